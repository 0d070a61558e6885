/*
 * MPPT charger modes with Chinese names, implicitly numbered 0 through 5.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum ChargerModeMPPTEnum
    {
        关机模式,
        上电模式,
        待机模式,
        充电模式,
        故障模式,
        校准模式
    }
}
