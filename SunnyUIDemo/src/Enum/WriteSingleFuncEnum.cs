/*
 * Single-write function codes ReStart to ResetStatistics, explicitly valued 0x01 to 0x04.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum WriteSingleFuncEnum
    {
        ReStart = 0x01,
        ShutDown = 0x02,
        ResetUserParams = 0x03,
        ResetStatistics = 0x04,
    }
}
