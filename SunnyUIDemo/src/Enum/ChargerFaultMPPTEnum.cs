/*
 * MPPT charger fault codes that start explicitly at 1, so the sixteen members take values 1
 * through 16 in the order declared.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum ChargerFaultMPPTEnum
    {
        通信丢失SCILoss = 1,
        BatDetDiff,
        BatDetErr,
        电池温度过低,
        电池温度过高,
        充电过流,
        机器过温,
        电池低压,
        电池高压,
        光伏输入过压,
        光伏输入欠压,
        RvsSolar,
        CalFlag,
        PVHighDet,
        TempHighDet,
        电池低温警告,
    }
}
