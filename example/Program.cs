/*
 * Prints the Description texts of a few enum values, the hex colours of a small RGBW gradient, an
 * animation zone, an NDEF record and a data-adapter return read from hand-filled native memory.
 * All output text goes through Text, so every enum value shown needs a Description attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Jalvavan22;

// Shows the Description text of an enum value, as a display would.
static string Text(Enum value) =>
	value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;

Console.WriteLine($"Drive: {Text(MotorDriveType.COAST)}, position: {Text(MotorPositionType.HALL)}, strip: {Text(LEDArrayProtocol.GRBW)}");

var colours = new LEDArrayRGBW[3];
// Red rises and blue falls by 85 per step, so the three colours print as #00FFFF00 #55FFAA00
// #AAFF5500.
for (int i = 0; i < colours.Length; i++)
	colours[i] = new LEDArrayRGBW { R = (byte)(85 * i), G = 255, B = (byte)(255 - 85 * i), W = 0 };
Console.WriteLine("Colours: " + string.Join(" ", Array.ConvertAll(colours, c => $"#{c.R:X2}{c.G:X2}{c.B:X2}{c.W:X2}")));

var zone = new LEDArrayAnimationDescription { StartAddress = 0, Span = (short)colours.Length, Time = 250, AnimationType = LEDArrayAnimationType.FORWARD_SCROLL };
Console.WriteLine($"Zone {zone.StartAddress}..{zone.StartAddress + zone.Span - 1}: {Text(zone.AnimationType)} every {zone.Time} ms");

var record = new NDEFRecord { TNF = RFIDTNF.WELL_KNOWN, Type = new[] { (byte)'U' }, ID = new byte[0], Payload = new byte[] { 0x04, (byte)'a', (byte)'.', (byte)'b' } };
Console.WriteLine($"NDEF record: {Text(record.TNF)} ({(int)record.TNF}), type {(char)record.Type[0]}, {record.Payload.Length}-byte payload");

// What a native call would hand back: one inline byte, then the packet error code.
IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<DataAdapterData>());
Marshal.WriteByte(native, 0, 0x42);
// The error code goes at offset 4, the position that LastDataError is read from.
Marshal.WriteInt32(native, 4, (int)PacketErrorCode.Timeout);
var data = Marshal.PtrToStructure<DataAdapterData>(native);
Marshal.FreeHGlobal(native);
Console.WriteLine($"Data adapter: byte 0x{data.Data[0]:X2}, {Text(data.LastDataError)}");
