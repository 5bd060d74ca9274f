-- Stand-in database change of 2024-03-05 served by stubs/UpdateServer.
commit;
