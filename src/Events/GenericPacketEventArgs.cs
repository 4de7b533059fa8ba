using System;

namespace Jalvavan22.Events
{
	/// <summary>
	/// Event Data for the GenericPacket Event
	/// </summary>
	public class GenericPacketEventArgs : EventArgs
	{
		/// <summary>
		/// Data contained in the packet
		/// </summary>
		public readonly byte[] Packet;

		internal GenericPacketEventArgs(byte[] packet)
		{
			// The array is kept by reference without a copy, so every handler sees the same bytes
			// and changes made by one reach the others.
			Packet = packet;
		}
	}
}
