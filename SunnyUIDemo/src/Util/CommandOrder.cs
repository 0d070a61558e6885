/*
 * Holds the fixed command tables for the demo's device requests. They include a slave address and
 * Modbus function codes, per-device arrays for block reads, control and write commands, lists
 * grouping those arrays into request batches, OHFI ASCII query strings, and expected total data
 * lengths. Most arrays are {start address, count, index}, while the OHFI arrays are {value,
 * index}. Consecutive parts of one block start one count apart: BMS realtime parts sit at 0x1300,
 * 0x1320 and 0x1340 with counts 0x20, 0x20 and 0x0A, and LFI EEPROM parts at 0x211F, 0x213F and
 * 0x215F.
 */
using System.Collections.Generic;


namespace Sunny.UI.Demo.Util
{
    /// <summary>
    /// Static initializers run in textual order, so each command array must stay declared above
    /// every list that contains it, or that list would capture null. The last element of every
    /// command array is distinct: 1 to 16 for reads, 17 to 22 for OHFI queries, 32 to 36 for
    /// control, and 81 and 82 for writes. In the control arrays the second element is not a block
    /// length. It tells apart commands that share an address (0x330A or 0x3316 with 1 or 2). The
    /// reset and clear lists put CommandControl_SecureUnlock first; keep that order. The OHFI
    /// strings are ASCII text that Common.ReArrByteOrderOHFI frames with a CRC and 0x0D.
    /// </summary>
    public static class CommandOrder
    {
        /// <summary>
        /// 站号
        /// </summary>
        /// 
        public static readonly byte SlaveAddress = 0x01;

        /// <summary>
        /// 读多字节功能码
        /// </summary>
        public static readonly byte FuncReadMultiple = 0x03;

        /// <summary>
        /// 写单字节功能码
        /// </summary>
        public static readonly byte FuncWriteSingle = 0x06;

        /// <summary>
        /// 写多字节功能码
        /// </summary>
        public static readonly byte FuncWriteMultiple = 0x10;

        #region BMS(通讯代码+命令长度+索引)

        /// <summary>
        /// 命令-信息类数据
        /// </summary>
        public static readonly ushort[] CommandInformationData = { 0xF800, 0x10, 1 };

        /// <summary>
        /// 命令-实时数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandRealtimeDataFirst_BMS = { 0x1300, 0x20, 2 };

        /// <summary>
        /// 命令-实时数据（第2部分）
        /// </summary>
        public static readonly ushort[] CommandRealtimeDataSecond_BMS = { 0x1320, 0x20, 3 };

        /// <summary>
        /// 命令-实时数据（第3部分）
        /// </summary>
        public static readonly ushort[] CommandRealtimeDataThird_BMS = { 0x1340, 0x0A, 4 };

        /// <summary>
        /// 命令-EEPROM数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataFirst_BMS = { 0x2320, 0x20, 5 };

        /// <summary>
        /// 命令-EEPROM数据（第2部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataSecond_BMS = { 0x2340, 0x20, 6 };

        /// <summary>
        /// 命令-EEPROM数据（第3部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataThird_BMS = { 0x2360, 0x20, 7 };


        #endregion


        #region LFI(通讯代码+命令长度+索引)

        /// <summary>
        /// 命令-实时数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandRealtimeDataFirst_LFI = { 0x1100, 0x20, 8 };

        /// <summary>
        /// 命令-实时数据（第2部分）
        /// </summary>
        public static readonly ushort[] CommandRealtimeDataSecond_LFI = { 0x1120, 0X0E, 9 };

        /// <summary>
        /// 命令-EEPROM数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataFirst_LFI = { 0x211F, 0x20, 10 };

        /// <summary>
        /// 命令-EEPROM数据（第2部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataSecond_LFI = { 0x213F, 0x20, 11 };

        /// <summary>
        /// 命令-EEPROM数据（第3部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataThird_LFI = { 0x215F, 0x0C, 12 };

        #endregion


        #region MPPT(通讯代码+命令长度+索引)

        /// <summary>
        /// 命令-实时数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandRealtimeDataFirst_MPPT = { 0x1200, 0x13, 13 };


        /// <summary>
        /// 命令-EEPROM数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataFirst_MPPT = { 0x2200, 0x1F, 14 };

        #endregion


        #region BMSAttachLCD(通讯代码+命令长度+索引)

        /// <summary>
        /// 命令-EEPROM数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataFirst_BMSAttachLCD = { 0x2340, 0x20, 15 };

        /// <summary>
        /// 命令-EEPROM数据（第2部分）
        /// </summary>
        public static readonly ushort[] CommandEEPROMDataSecond_BMSAttachLCD = { 0x2360, 0x20, 16 };

        #endregion


        #region OHFI
        /// <summary>
        /// 命令-OHFI-查询-设备序列号
        /// </summary>
        public static readonly ushort[] CommandDeviceSerNum_OHFI = { 0x12, 17 };

        /// <summary>
        /// 命令-OHFI-查询-主CPU软件版本号
        /// </summary>
        public static readonly ushort[] CommandMainCPUFirmwareVer_OHFI = { 0x12, 18 };

        /// <summary>
        /// 命令-OHFI-查询-副CPU软件版本号
        /// </summary>
        public static readonly ushort[] CommandAnotherCPUFirmwareVer_OHFI = { 0x13, 19 };

        /// <summary>
        /// 命令-OHFI-查询-设备常态数据
        /// </summary>
        public static readonly ushort[] CommandDeviceGeneralStatusParas_OHFI = { 0x6E, 20 };

        /// <summary>
        /// 命令-OHFI-查询-设备模式
        /// </summary>
        public static readonly ushort[] CommandDeviceMode_OHFI = { 0x05, 21 };

        /// <summary>
        /// 命令-OHFI-查询-设备警告状态
        /// </summary>
        public static readonly ushort[] CommandDeviceWarningStatus_OHFI = { 0x24, 22 };
        #endregion


        #region 控制反转
        /// <summary>
        /// 命令-控制反转-设备软件复位控制
        /// </summary>
        public static readonly ushort[] CommandControl_ReStart = { 0x330A, 0x01, 32 };

        /// <summary>
        /// 命令-控制反转-设备关机控制
        /// </summary>
        public static readonly ushort[] CommandControl_ShutDown = { 0x330A, 0x02, 33 };


        /// <summary>
        /// 命令-控制反转-安全密码解锁
        /// </summary>
        public static readonly ushort[] CommandControl_SecureUnlock = { 0x3315, 0x55AA, 34 };


        /// <summary>
        /// 命令-控制反转-恢复用户出厂参数
        /// </summary>
        public static readonly ushort[] CommandControl_ResetUserParams = { 0x3316, 0x01, 35 };


        /// <summary>
        /// 命令-控制反转-清除统计数据
        /// </summary>
        public static readonly ushort[] CommandControl_ResetStatistics = { 0x3316, 0x02, 36 };
        #endregion


        #region 写EEPROM
        /// <summary>
        /// 写-EEPROM数据（第1部分）
        /// </summary>
        public static readonly ushort[] CommandWriteEEPROMDataFirst_BMS = { 0x2329, 0x04, 81 };

        /// <summary>
        /// 写-EEPROM数据（第2部分）
        /// </summary>
        public static readonly ushort[] CommandWriteEEPROMDataSecond_BMS = { 0x2340, 0x16, 82 };


        /// <summary>
        /// 写-EEPROM数据命令列表
        /// </summary>
        public static readonly List<ushort[]> ListWriteEEPROMDataCommand_BMS = new List<ushort[]> { CommandWriteEEPROMDataFirst_BMS, CommandWriteEEPROMDataSecond_BMS };


        #endregion


        #region 命令列表
        /// <summary>
        /// 控制反转-设备软件复位-命令列表
        /// </summary>
        public static List<ushort[]> ListReStartCommand = new List<ushort[]> { CommandControl_ReStart };

        /// <summary>
        /// 控制反转-设备关机控制-命令列表
        /// </summary>
        public static List<ushort[]> ListShutDownCommand = new List<ushort[]> { CommandControl_ShutDown };

        /// <summary>
        /// 控制反转-恢复出厂参数-命令列表
        /// </summary>
        public static List<ushort[]> ListResetUserParamsCommand = new List<ushort[]> { CommandControl_SecureUnlock, CommandControl_ResetUserParams };

        /// <summary>
        /// 控制反转-清除统计数据-命令列表
        /// </summary>
        public static List<ushort[]> ListResetStatisticsCommand = new List<ushort[]> { CommandControl_SecureUnlock, CommandControl_ResetStatistics };

        /// <summary>
        /// 信息类数据-命令列表
        /// </summary>
        public static List<ushort[]> ListInformationData = new List<ushort[]> { CommandInformationData };

        /// <summary>
        /// BMS-实时数据-命令列表
        /// </summary>
        public static List<ushort[]> ListRealTimeCommand_BMS = new List<ushort[]> { CommandRealtimeDataFirst_BMS, CommandRealtimeDataSecond_BMS, CommandRealtimeDataThird_BMS };

        /// <summary>
        /// BMS-EEPROM数据-命令列表
        /// </summary>
        public static List<ushort[]> ListEEPROMDataCommand_BMS = new List<ushort[]> { CommandEEPROMDataFirst_BMS, CommandEEPROMDataSecond_BMS, CommandEEPROMDataThird_BMS };

        /// <summary>
        /// BMS-信息类数据和EEPROM数据-命令列表
        /// </summary>
        public static List<ushort[]> ListInfoAndEEPROMCommand_BMS = new List<ushort[]> { CommandInformationData, CommandEEPROMDataFirst_BMS, CommandEEPROMDataSecond_BMS, CommandEEPROMDataThird_BMS };

        /// <summary>
        /// LFI-实时数据-命令列表
        /// </summary>
        public static List<ushort[]> ListRealTimeCommand_LFI = new List<ushort[]> { CommandRealtimeDataFirst_LFI, CommandRealtimeDataSecond_LFI };

        /// <summary>
        /// LFI-EEPROM数据-命令列表
        /// </summary>
        public static List<ushort[]> ListEEPROMDataCommand_LFI = new List<ushort[]> { CommandEEPROMDataFirst_LFI, CommandEEPROMDataSecond_LFI, CommandEEPROMDataThird_LFI };

        /// <summary>
        /// LFI-信息类数据和EEPROM数据-命令列表
        /// </summary>
        public static List<ushort[]> ListInfoAndEEPROMCommand_LFI = new List<ushort[]> { CommandInformationData, CommandEEPROMDataFirst_LFI, CommandEEPROMDataSecond_LFI, CommandEEPROMDataThird_LFI };

        /// <summary>
        /// MPPT-实时数据-命令列表
        /// </summary>
        public static List<ushort[]> ListRealTimeCommand_MPPT = new List<ushort[]> { CommandRealtimeDataFirst_MPPT };

        /// <summary>
        /// MPPT-信息类数据和EEPROM数据-命令列表
        /// </summary>
        public static List<ushort[]> ListInfoAndEEPROMCommand_MPPT = new List<ushort[]> { CommandInformationData, CommandEEPROMDataFirst_MPPT };

        /// <summary>
        /// BMSAttachLCD-信息类数据和EEPROM数据-命令列表
        /// </summary>
        public static List<ushort[]> ListInfoAndEEPROMCommand_BMSAttachLCD = new List<ushort[]> { CommandInformationData, CommandEEPROMDataFirst_BMSAttachLCD, CommandEEPROMDataSecond_BMSAttachLCD };

        /// <summary>
        /// OHFI-查询命令列表
        /// </summary>
        public static List<ushort[]> ListInquiryInfoDataCommand_OHFI = new List<ushort[]> { CommandDeviceSerNum_OHFI, CommandMainCPUFirmwareVer_OHFI, CommandAnotherCPUFirmwareVer_OHFI };

        /// <summary>
        /// OHFI-查询实时数据命令列表
        /// </summary>
        public static List<ushort[]> ListInquiryRealDataCommand_OHFI = new List<ushort[]> { CommandDeviceMode_OHFI, CommandDeviceWarningStatus_OHFI, CommandDeviceGeneralStatusParas_OHFI };

        /// <summary>
        /// OHFI-查询指令列表
        /// </summary>
        public static List<string> ListInquiryInfoDataOrder = new List<string> { "QVFW2", "QVFW", "QID" };

        /// <summary>
        /// OHFI-查询实时数据指令列表
        /// </summary>
        public static List<string> ListInquiryRealDataOrder = new List<string> { "QPIWS", "QMOD", "QPIGS" };
        #endregion


        #region 数据长度定义

        /// <summary>
        /// 实时数据总长度
        /// </summary>
        public static readonly int RealTimeDataLength_BMS = 148;

        /// <summary>
        /// Each total is two bytes per counted unit, summed over the parts of the matching list.
        /// LFI realtime is 2 * (0x20 + 0x0E) = 92 and BMS realtime is 2 * (32 + 32 + 10) = 148. BMS
        /// EEPROM is 2 * (32 + 32 + 32) = 192 and LFI EEPROM is 2 * (32 + 32 + 12) = 152. Changing
        /// a count in those arrays means changing the matching total here.
        /// </summary>
        public static readonly int RealTimeDataLength_LFI = 2 * (32 + 14);

        /// <summary>
        /// BMS  EEPROM数据总长度
        /// </summary>
        public static readonly int EEPROMDataLength_BMS = 192;

        /// <summary>
        /// LFI  EEPROM数据总长度
        /// </summary>
        public static readonly int EEPROMDataLength_LFI = 2 * (32 + 32 + 12);
        #endregion


    }
}
