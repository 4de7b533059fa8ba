using System.ComponentModel;
using System.Text;

namespace Jalvavan22
{
	/// <summary>
	/// Values start at 1, so default(MotorDriveType) is 0 and matches no named member.
	/// </summary>
	public enum MotorDriveType
	{
		[Description("Coast")]
		COAST = 1,
		[Description("Active")]
		ACTIVE = 2,
	}

	public enum MotorPositionType
	{
		[Description("Encoder")]
		ENCODER = 1,
		[Description("Hall-Effect")]
		HALL = 2,
	}

	/// <summary>
	/// Type Name Format of an NDEF record: the 3-bit TNF field of the record header.
	/// </summary>
	public enum RFIDTNF
	{
		[Description("Empty")]
		EMPTY = 0,
		[Description("NFC Well-Known Type")]
		WELL_KNOWN = 1,
		[Description("Media Type")]
		MEDIA = 2,
		[Description("Absolute URI")]
		ABSOLUTE_URI = 3,
		[Description("External Type")]
		EXTERNAL = 4,
		[Description("Unknown")]
		UNKNOWN = 5,
		[Description("Unchanged")]
		UNCHANGED = 6,
	}
}
