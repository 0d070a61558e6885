/*
 * LFI working modes numbered from 0, PowerOnMode at 0 through ShutdownMode at 7.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum LFIWorkingModeEnum
    {
        PowerOnMode,
        TestMode,
        StandbyMode,
        BatteryMode,
        LineMode,
        BypassMode,
        FaultMode,
        ShutdownMode,
    }
}
