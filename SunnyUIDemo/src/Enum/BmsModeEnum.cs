/*
 * BMS operating modes numbered implicitly from 0, PowerOnMode at 0 through UpgradeMode at 9.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum BmsModeEnum
    {
        PowerOnMode,
        StandbyMode,
        BatteryMode,
        DischargeMode,
        ChargeMode,
        LowPowerMode,
        FaultMode,
        Shutdown,
        TestMode,
        UpgradeMode,
    }
}
