using System;

namespace Jalvavan22.Events
{
	/// <summary>
	/// Event Data for the CalibrationData Event
	/// </summary>
	public class CalibrationDataEventArgs : EventArgs
	{
		/// <summary>
		/// Data contained in the calibration packet
		/// </summary>
		public readonly byte[] Data;

		internal CalibrationDataEventArgs(byte[] data)
		{
			// The array is stored as given, not copied, so later writes to it by the caller or a
			// handler show through this field.
			Data = data;
		}
	}
}
