/*
 * Device type codes that all end in a zero nibble, running 0x10 to 0x70 plus 0xF0.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum DeviceTypeEnum
    {
        工频逆变器 = 0x10,
        MPPT控制器 = 0x20,
        电池包BMS = 0x30,
        路灯控制器 = 0x40,
        高频逆变器 = 0x50,
        均衡器 = 0x60,
        带LCD电池包BMS = 0x70,
        老款高频逆变器 = 0xF0,
    }
}
