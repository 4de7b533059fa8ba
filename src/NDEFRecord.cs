/*
 * Plain value type grouping an NDEF record's TNF with its type, ID and payload byte arrays.
 */
using System;
using Jalvavan22.Events;

namespace Jalvavan22 {
	public struct NDEFRecord {
		public RFIDTNF TNF;
		public byte[] Type;
		public byte[] ID;
		public byte[] Payload;
	}
}
