/*
 * Command order codes QID to QPIWS, explicitly valued 0x11 through 0x16.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum CommandOrderOHFIEnum
    {
        QID = 0x11,
        QVFW = 0x12,
        QVFW2 = 0x13,
        QPIGS = 0x14,
        QMOD = 0x15,
        QPIWS = 0x16,
    }
}
