/*
 * Battery type choices, numbered implicitly from AGM as 0 through LiFePo4 as 3.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum BattTypeEnum { AGM, Flood, UserDefined, LiFePo4 };
}
