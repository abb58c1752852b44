/*
 * Wraps two Windows API calls used by the sales form a1, along with the delegate that passes chat
 * text back to the form's thread. MEMORYSTATUSEX writes its own size into dwLength when it is
 * constructed, and GlobalMemoryStatusEx needs that size before it fills the remaining fields in
 * place. NetworkBrowser asks NetServerEnum for level-100 entries of workstations and servers. It
 * reads each entry out of the unmanaged buffer the API allocates, then frees that buffer in
 * finally. Each call to getram or getNetworkComputers queries Windows again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CYVELIN
{
    partial class a1
    {
        // Run() hands each received chat message to write_msg_to_textbox on the form's thread.
        public delegate void write_Recive_Delegate(string recMessage);

        /// <summary>
        /// The machine's memory figures (Windows GlobalMemoryStatusEx); getram gives the total
        /// physical memory in bytes for the memory bar.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class MEMORYSTATUSEX
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;

            public MEMORYSTATUSEX()
            {
                // The API reads this size to check which structure layout it was given, so it must
                // be set before any call.
                dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
            }

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            private static extern bool GlobalMemoryStatusEx([In, Out] MEMORYSTATUSEX lpBuffer);

            public ulong getram()
            {
                // The object is passed [In, Out], so the call fills every field of this instance;
                // only the total physical memory is returned.
                GlobalMemoryStatusEx(this);
                return ullTotalPhys;
            }
        }

        /// <summary>
        /// Names of the computers (workstations and servers) the network shows, from Windows
        /// NetServerEnum; the chat panel lists them.
        /// </summary>
        private class NetworkBrowser
        {
            private const int SV_TYPE_WORKSTATION = 0x00000001;
            private const int SV_TYPE_SERVER = 0x00000002;
            /// <summary>
            /// -1 asks the API to allocate a buffer large enough for every entry in one call.
            /// </summary>
            private const int MAX_PREFERRED_LENGTH = -1;

            /// <summary>
            /// Level 100 gives a platform id and a pointer to the name; LPWStr turns that pointer
            /// into a managed string.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct SERVER_INFO_100
            {
                public int sv100_platform_id;
                [MarshalAs(UnmanagedType.LPWStr)]
                public string sv100_name;
            }

            [DllImport("netapi32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
            private static extern int NetServerEnum(string servername, int level, out IntPtr bufptr, int prefmaxlen,
                out int entriesread, out int totalentries, int servertype, string domain, IntPtr resume_handle);

            [DllImport("netapi32.dll", ExactSpelling = true)]
            private static extern int NetApiBufferFree(IntPtr Buffer);

            public List<string> getNetworkComputers()
            {
                List<string> names = new List<string>();
                IntPtr buffer = IntPtr.Zero;
                try
                {
                    int entriesRead, totalEntries;
                    // A null server means the local computer, and a null domain means its primary
                    // domain. The zero resume handle asks for a single pass with no continuation.
                    int ret = NetServerEnum(null, 100, out buffer, MAX_PREFERRED_LENGTH, out entriesRead, out totalEntries,
                        SV_TYPE_WORKSTATION | SV_TYPE_SERVER, null, IntPtr.Zero);
                    if (ret == 0)
                    {
                        // Entry i starts at buffer + i × size. On a 64-bit process the size is 16
                        // (4-byte int, 4 bytes of padding, 8-byte pointer), so entry 2 starts at
                        // byte 32.
                        int size = Marshal.SizeOf(typeof(SERVER_INFO_100));
                        for (int i = 0; i < entriesRead; i++)
                        {
                            // The name is copied into a managed string here, so it stays valid
                            // after the buffer is freed.
                            SERVER_INFO_100 info = (SERVER_INFO_100)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(SERVER_INFO_100));
                            names.Add(info.sv100_name);
                        }
                    }
                }
                finally
                {
                    // The buffer is freed in finally, so it is released even if reading an entry
                    // throws.
                    if (buffer != IntPtr.Zero)
                        NetApiBufferFree(buffer);
                }
                // When NetServerEnum returns anything other than 0, the list comes back empty.
                return names;
            }
        }
    }
}
