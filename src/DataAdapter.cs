/*
 * Structs that pair received data, as bytes or a string, with a length or error code, laid out for
 * marshaling to native code.
 */
using System;
using System.Runtime.InteropServices;
namespace Jalvavan22
{
	public struct DataAdapterData
	{
		/// <summary>
		/// Marshaled inline as a fixed one-byte field, not as a pointer.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
		public byte[] Data;
		public PacketErrorCode LastDataError;
	}

	public struct DataAdapterSendPacketWaitResponseReturn
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
		public byte[] RecvData;
		public IntPtr RecvDataLen;
	}

	public struct DataAdapterWriteLineWaitResponseReturn
	{

		/// <summary>
		/// Marshaled as a pointer to a null-terminated ANSI string.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public string RecvData;
		public PacketErrorCode Error;
	}
}
