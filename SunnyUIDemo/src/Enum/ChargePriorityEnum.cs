/*
 * Charge priority choices numbered 0 to 3, from UtilityFrist to SolarOnly.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum ChargePriorityEnum
    {
        UtilityFrist,
        SolarFrist,
        SolarAndUtilityFrist,
        SolarOnly,
    }
}
