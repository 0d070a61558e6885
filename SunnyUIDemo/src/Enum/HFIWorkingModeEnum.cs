/*
 * HFI working modes numbered from 0, PowerOnMode at 0 through PVChargeMode at 6.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum HFIWorkingModeEnum
    {
        PowerOnMode,
        StandbyMode,
        BypassMode,
        BatteryMode,
        FaultMode,
        LineMode,
        PVChargeMode,
    }
}
