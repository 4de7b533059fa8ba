/*
 * Lists error results with fixed numeric values, each paired with readable text in a Description
 * attribute that can be read back through reflection.
 */
using System.ComponentModel;

namespace Jalvavan22
{
    public enum PacketErrorCode
    {
        /// <summary>
        /// Zero is this enum's default value, so an unset code reads as no error.
        /// </summary>
        [Description("No error")]
        Ok = 0,
        [Description("Unknown Error")]
        Unknown = 1,
        [Description("Timeout Error")]
        Timeout = 2,
        [Description("Format Error")]
        Format = 3,
        [Description("Invalid Error")]
        Invalid = 4,
        [Description("Overrun Error")]
        Overrun = 5,
        [Description("Corrupt Error")]
        Corrupt = 6,
        [Description("NACK Error")]
        NACK = 7,
    }
}
