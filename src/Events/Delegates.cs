/*
 * Declares event handler signatures that take a sender plus calibration or packet event data.
 */
namespace Jalvavan22.Events
{
	//Events
	public delegate void CalibrationDataEventHandler(object sender, CalibrationDataEventArgs e);

	public delegate void GenericPacketEventHandler(object sender, GenericPacketEventArgs e);
}
