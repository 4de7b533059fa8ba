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
}
