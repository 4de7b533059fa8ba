/*
 * Holds received bytes and their length in a struct laid out for unmanaged marshaling.
 */
using System.Runtime.InteropServices;

namespace Jalvavan22
{

    public struct DataAdapterI2CComplexTransactionReturn
    {
        /// <summary>
        /// Marshals inline as a fixed array of exactly one byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] RecvData;
        public int ReceiveLength;
    }
}
