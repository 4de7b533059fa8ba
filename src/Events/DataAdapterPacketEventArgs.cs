/*
 * Bundles a packet's bytes with a PacketErrorCode for event subscribers, and declares the matching
 * handler delegate.
 */
namespace Jalvavan22.Events {
	using System;
	using Jalvavan22;
	using Jalvavan22.Events;
	public class DataAdapterPacketEventArgs: EventArgs {
		public readonly byte[] Data;
		public readonly PacketErrorCode Error;
		/// <summary>
		/// Only code in this assembly can construct instances; the array reference is stored as
		/// passed, so its contents stay mutable.
		/// </summary>
		internal DataAdapterPacketEventArgs(byte[] data, PacketErrorCode error) {
			Data = data;
			Error = error;
		}
	}
	public delegate void DataAdapterPacketEventHandler(object sender, DataAdapterPacketEventArgs e);
}
