/*
 * MPPT charger alarm codes that start explicitly at 1, so the four members run 1 to 4.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum ChargerAlarmMPPTEnum
    {
        光伏电压高降额 = 1,
        机器温度高降额,
        电池低温警告,
        电池低压警告
    }
}
