/*
 * Checks enum numbers and Description texts, how adapter return structs and LED structs map to
 * native memory, and that event args pass on the values and arrays given to them. Read allocates a
 * block, lets the caller fill it, copies it into a managed struct and then frees it.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Jalvavan22;
using Jalvavan22.Events;
using Xunit;

public class DeviceDataTests
{
	/// <summary>
	/// This throws if the value is not a declared member or has no Description attribute, because
	/// GetField or GetCustomAttribute then returns null.
	/// </summary>
	static string Text(Enum value) =>
		value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;

	// Lays out native memory as the native library does, then reads it back as T.
	static T Read<T>(Action<IntPtr> layOut)
	{
		// 32 bytes covers the largest layout read here, a pointer plus an int, and finally frees
		// the block even if a step throws.
		IntPtr p = Marshal.AllocHGlobal(32);
		try { layOut(p); return Marshal.PtrToStructure<T>(p); }
		finally { Marshal.FreeHGlobal(p); }
	}

	[Fact]
	public void PacketErrorCodesKeepTheirNumbersAndTexts()
	{
		Assert.Equal(PacketErrorCode.Ok, default(PacketErrorCode));
		// Casting to int[] works because the enum's underlying type is int, and the eight codes
		// run from 0 to 7 with no gaps.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, (int[])Enum.GetValues(typeof(PacketErrorCode)));
		Assert.Equal("No error", Text(PacketErrorCode.Ok));
		Assert.Equal("Timeout Error", Text(PacketErrorCode.Timeout));
		Assert.Equal("NACK Error", Text((PacketErrorCode)7));
	}

	[Fact]
	public void DataAdapterReturnsReadBackFromNativeMemory()
	{
		var data = Read<DataAdapterData>(p => { Marshal.WriteByte(p, 0, 0x5A); Marshal.WriteInt32(p, 4, 6); });
		Assert.Equal(new byte[] { 0x5A }, data.Data);
		Assert.Equal(PacketErrorCode.Corrupt, data.LastDataError);

		var send = Read<DataAdapterSendPacketWaitResponseReturn>(p => { Marshal.WriteByte(p, 0, 9); Marshal.WriteIntPtr(p, IntPtr.Size, 3); });
		Assert.Equal(new byte[] { 9 }, send.RecvData);
		Assert.Equal((IntPtr)3, send.RecvDataLen);

		var i2c = Read<DataAdapterI2CComplexTransactionReturn>(p => { Marshal.WriteByte(p, 0, 0xC3); Marshal.WriteInt32(p, 4, 1); });
		Assert.Equal(new byte[] { 0xC3 }, i2c.RecvData);
		Assert.Equal(1, i2c.ReceiveLength);

		// The string block is freed only after both reads, because marshalling copies each
		// struct's string field out of it.
		IntPtr text = Marshal.StringToHGlobalAnsi("OK 42");
		try
		{
			var line = Read<DataAdapterWriteLineWaitResponseReturn>(p => { Marshal.WriteIntPtr(p, 0, text); Marshal.WriteInt32(p, IntPtr.Size, 7); });
			Assert.Equal("OK 42", line.RecvData);
			Assert.Equal(PacketErrorCode.NACK, line.Error);

			var log = Read<LogSources>(p => { Marshal.WriteIntPtr(p, 0, text); Marshal.WriteInt32(p, IntPtr.Size, 2); });
			Assert.Equal("OK 42", log.Sources);
			Assert.Equal(2, log.Count);
		}
		finally { Marshal.FreeHGlobal(text); }
	}

	[Fact]
	public void MotorSettingsShowTheirTexts()
	{
		Assert.Equal("Coast", Text(MotorDriveType.COAST));
		Assert.Equal("Active", Text(MotorDriveType.ACTIVE));
		Assert.Equal("Encoder", Text(MotorPositionType.ENCODER));
		Assert.Equal("Hall-Effect", Text(MotorPositionType.HALL));
		// Zero is not a declared drive type, so a default-initialised field holds no valid
		// setting.
		Assert.False(Enum.IsDefined(default(MotorDriveType)));
	}

	[Fact]
	public void LedArrayStructsMarshalAsTheDeviceExpects()
	{
		IntPtr p = Marshal.AllocHGlobal(16);
		try
		{
			Assert.Equal(4, Marshal.SizeOf<LEDArrayRGBW>());
			Marshal.StructureToPtr(new LEDArrayRGBW { R = 1, G = 2, B = 3, W = 4 }, p, false);
			// The fields lie in R, G, B, W order, so on a little-endian machine the bytes 01 02 03
			// 04 read as 0x04030201.
			Assert.Equal(0x04030201, Marshal.ReadInt32(p));

			var zone = new LEDArrayAnimationDescription { StartAddress = 10, Span = 20, Time = 500, AnimationType = LEDArrayAnimationType.REVERSE_SCROLL };
			Marshal.StructureToPtr(zone, p, false);
			// Three shorts fill offsets 0, 2 and 4, the int-sized animation type is aligned to
			// offset 8, and REVERSE_SCROLL has the value 2.
			Assert.Equal(new[] { 10, 20, 500, 2 }, new int[] { Marshal.ReadInt16(p, 0), Marshal.ReadInt16(p, 2), Marshal.ReadInt16(p, 4), Marshal.ReadInt32(p, 8) });
			Assert.Equal(zone, Marshal.PtrToStructure<LEDArrayAnimationDescription>(p));
		}
		finally { Marshal.FreeHGlobal(p); }
		Assert.Equal("Byte order GRB (WS2812B, SK6812)", Text(LEDArrayProtocol.GRB));
		Assert.Equal("Byte order GRBW (SK6812RGBW)", Text((LEDArrayProtocol)4));
	}

	[Fact]
	public void NdefRecordTnfHoldsTheHeaderCode()
	{
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6 }, (int[])Enum.GetValues(typeof(RFIDTNF)));
		// 0xD1 & 0x07 is 1, because an NDEF header's low three bits carry the TNF, which here is
		// WELL_KNOWN.
		var record = new NDEFRecord { TNF = (RFIDTNF)(0xD1 & 0x07), Type = new[] { (byte)'T' } };
		Assert.Equal(RFIDTNF.WELL_KNOWN, record.TNF);
	}

	[Fact]
	public void HandlersGetTheValuesAndTheVeryArrays()
	{
		byte[] calibration = { 1 }, packet = { 2 }, adapter = { 3 };
		double[] quaternion = { 0, 0, 0, 1 };
		object array = null, value = null;

		new CalibrationDataEventHandler((s, e) => array = e.Data)(this, new CalibrationDataEventArgs(calibration));
		// Assert.Same passes only if the args hold the very array passed in, not a copy of it.
		Assert.Same(calibration, array);

		new GenericPacketEventHandler((s, e) => array = e.Packet)(this, new GenericPacketEventArgs(packet));
		Assert.Same(packet, array);

		new DataAdapterPacketEventHandler((s, e) => { array = e.Data; value = e.Error; })(this, new DataAdapterPacketEventArgs(adapter, PacketErrorCode.Overrun));
		Assert.Same(adapter, array);
		Assert.Equal(PacketErrorCode.Overrun, value);

		new SpatialAHRSDataEventHandler((s, e) => { array = e.Quaternion; value = e.Timestamp; })(this, new SpatialAHRSDataEventArgs(quaternion, 12.5));
		Assert.Same(quaternion, array);
		Assert.Equal(12.5, value);
	}
}
