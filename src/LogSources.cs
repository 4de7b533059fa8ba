/*
 * Interop struct whose fields keep declared order when marshaled to native code.
 */
using System.Runtime.InteropServices;

namespace Jalvavan22
{
    [StructLayout(LayoutKind.Sequential)]
    public struct LogSources
    {
            /// <summary>
            /// Marshaled as a pointer to a null-terminated ANSI string.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string Sources;
            public int Count;
    }

}
