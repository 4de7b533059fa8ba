namespace Jalvavan22.Events
{
///<summary>Holds the data for the SpatialAHRSData event</summary>
	public class SpatialAHRSDataEventArgs : System.EventArgs
	{
///<summary>An array containing the AHRS Quaternion</summary>
		public readonly double[] Quaternion;
///<summary>The timestamp of the AHRS orientation</summary>
		public readonly double Timestamp;
		/// <summary>
		/// Internal, so only this assembly can raise the event.
		/// </summary>
		internal SpatialAHRSDataEventArgs(double[] quaternion, double timestamp)
		{
			// The caller's array reference is stored as is, so readonly fixes only the reference
			// and the caller can still change its elements afterward.
			Quaternion = quaternion;
			Timestamp = timestamp;
		}
	}
///<summary>Represents the delegate that handles the SpatialAHRSData event</summary>
	public delegate void SpatialAHRSDataEventHandler(object sender, SpatialAHRSDataEventArgs e);
}
