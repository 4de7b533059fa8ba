using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalvavan22
{
	/// <summary>
	/// Parameter structure that defines a light animation.
	/// </summary>
	public struct LEDArrayAnimationDescription
	{
		/// <summary>
		/// Start address of the textZone.
		/// </summary>
		public short StartAddress;
		/// <summary>
		/// Length of the textZone.
		/// </summary>
		public short Span;
		/// <summary>
		/// Duration, in ms of a single instance of the effect.
		/// </summary>
		public short Time;
		/// <summary>
		/// Type of Animation to apply to the lighting zone.
		/// </summary>
		public LEDArrayAnimationType AnimationType;
	};
	/// <summary>
	/// Data structure for specifying RGB (and optional White) for multiple LEDs.  Jalvavan Library will change the byte order of this for different LEDs
	/// </summary>
	public struct LEDArrayRGBW
	{
		/// <summary>
		/// Red level (0-255)
		/// </summary>
		public byte R;
		/// <summary>
		/// Green level (0-255)
		/// </summary>
		public byte G;
		/// <summary>
		/// Blue size level (0-255)
		/// </summary>
		public byte B;
		/// <summary>
		/// White level (0-255), will be ignored and assumed to be 0 for devices without a physical white LED.
		/// </summary>
		public byte W;
	};
	/// <summary>
	/// List of LED Array protocols
	/// </summary>
	public enum LEDArrayProtocol : int
	{
		/// <summary>
		/// Byte order RGB (WS2811)
		/// </summary>
		[Description("Byte order RGB (WS2811)")]
		RGB = 1,
		/// <summary>
		/// Byte order GRB (WS2812B, SK6812)
		/// </summary>
		[Description("Byte order GRB (WS2812B, SK6812)")]
		GRB = 2,
		/// <summary>
		/// Byte order RGBW
		/// </summary>
		[Description("Byte order RGBW")]
		RGBW = 3,
		/// <summary>
		/// Byte order GRBW (SK6812RGBW)
		/// </summary>
		[Description("Byte order GRBW (SK6812RGBW)")]
		GRBW = 4,
	};
	/// <summary>
	/// Kinds of animation that the device can apply to a lighting zone.
	/// </summary>
	public enum LEDArrayAnimationType : int
	{
		/// <summary>
		/// Scroll the zone's pattern forward along the zone
		/// </summary>
		[Description("Forward Scroll")]
		FORWARD_SCROLL = 1,
		/// <summary>
		/// Scroll the zone's pattern in reverse along the zone
		/// </summary>
		[Description("Reverse Scroll")]
		REVERSE_SCROLL = 2,
	};
}
