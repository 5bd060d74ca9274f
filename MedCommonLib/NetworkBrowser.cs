/*
 * Hands address lookups to the SolriVex Methods helpers and lists the computers known to the
 * Windows network browser. The list comes from NetServerEnum at info level 100, whose native
 * buffer of SERVER_INFO_100 records is read one record at a time and then freed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using SolriVex;

namespace MedCommonLib
{
    /// <summary>
    /// Addresses of this computer, and the computers of the network.
    /// </summary>
    public class NetworkBrowser
    {
        private const int SV_TYPE_WORKSTATION = 1;
        private const int SV_TYPE_SERVER = 2;
        /// <summary>
        /// -1 asks NetServerEnum to allocate one buffer large enough for all entries.
        /// </summary>
        private const int MAX_PREFERRED_LENGTH = -1;

        /// <summary>
        /// Sequential layout and the Unicode charset match the native record, so its name pointer
        /// marshals to a string.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SERVER_INFO_100
        {
            public int sv100_platform_id;
            public string sv100_name;
        }

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        private static extern int NetServerEnum(string serverName, int level, out IntPtr bufPtr, int prefMaxLen, out int entriesRead, out int totalEntries, int serverType, string domain, IntPtr resumeHandle);

        [DllImport("netapi32.dll")]
        private static extern int NetApiBufferFree(IntPtr buffer);

        public string GetIP()
        {
            return Methods.GetIPAddress("");
        }

        public string GetMacAddress()
        {
            return Methods.GetMacAddress("");
        }

        /// <summary>
        /// The names of the workstations and servers the network browser lists; none when it
        /// cannot be asked.
        /// </summary>
        public ArrayList getNetworkComputers()
        {
            ArrayList arrComputers = new ArrayList();
            try
            {
                IntPtr buffer;
                int iEntriesRead, iTotalEntries;
                // A null server and domain ask the local machine about its primary domain; 0 means
                // success, and any other result leaves the list empty without a log line.
                if (NetServerEnum(null, 100, out buffer, MAX_PREFERRED_LENGTH, out iEntriesRead, out iTotalEntries, SV_TYPE_WORKSTATION | SV_TYPE_SERVER, null, IntPtr.Zero) == 0)
                {
                    int iSize = Marshal.SizeOf(typeof(SERVER_INFO_100));
                    for (int i = 0; i < iEntriesRead; i++)
                    {
                        // Records sit back to back, so record i starts at buffer + i * iSize;
                        // using ToInt64 keeps the sum correct in both 32- and 64-bit processes.
                        arrComputers.Add(((SERVER_INFO_100)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * iSize), typeof(SERVER_INFO_100))).sv100_name);
                    }
                    // Each name is already a managed string by this point, so freeing the native
                    // buffer leaves the list usable.
                    NetApiBufferFree(buffer);
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Unable to list the computers of the network: " + ex.Message);
            }
            return arrComputers;
        }
    }
}
