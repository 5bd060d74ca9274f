#!/usr/bin/env python3
"""Part of the stand-in for SQL Anywhere (stubs/Database): the front between the ODBC entries and
MariaDB. It hands on every packet of the MariaDB protocol unchanged, but for the text of a
statement (COM_QUERY, and COM_STMT_PREPARE for prepared ones), where SQL Anywhere's
"SELECT [DISTINCT] TOP n ..." becomes MariaDB's "SELECT [DISTINCT] ... LIMIT n".
usage: sql_front.py LISTEN_PORT MARIADB_PORT        (both on 127.0.0.1)
"""
import asyncio
import re
import sys

# A ";" outside string literals ends a statement (quotes in a literal are doubled).
STATEMENT_END = re.compile(r"(;)(?=(?:[^']*'[^']*')*[^']*$)")
SELECT_TOP = re.compile(r"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+(.*?)(\s*)$", re.I | re.S)
COM_QUERY, COM_STMT_PREPARE = 0x03, 0x16


def limit_for_top(sql):
    return "".join(SELECT_TOP.sub(r"\1\3 limit \2\4", part) for part in STATEMENT_END.split(sql))


async def statements(reader, writer):
    """Client to MariaDB, a packet at a time: a command starts a packet with sequence id 0."""
    try:
        while True:
            header = await reader.readexactly(4)
            payload = await reader.readexactly(int.from_bytes(header[:3], "little"))
            if header[3] == 0 and payload[:1] and payload[0] in (COM_QUERY, COM_STMT_PREPARE):
                payload = payload[:1] + limit_for_top(payload[1:].decode("latin-1")).encode("latin-1")
                header = len(payload).to_bytes(3, "little") + header[3:]
            writer.write(header + payload)
            await writer.drain()
    except (asyncio.IncompleteReadError, ConnectionError):
        pass
    finally:
        writer.close()


async def replies(reader, writer):
    """MariaDB to client, as it comes."""
    try:
        while data := await reader.read(65536):
            writer.write(data)
            await writer.drain()
    except ConnectionError:
        pass
    finally:
        writer.close()


async def main(listen_port, mariadb_port):
    async def connection(client_reader, client_writer):
        server_reader, server_writer = await asyncio.open_connection("127.0.0.1", mariadb_port)
        await asyncio.gather(statements(client_reader, server_writer), replies(server_reader, client_writer))

    server = await asyncio.start_server(connection, "127.0.0.1", listen_port)
    async with server:
        await server.serve_forever()


if __name__ == "__main__":
    asyncio.run(main(int(sys.argv[1]), int(sys.argv[2])))
