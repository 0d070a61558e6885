/*
 * BMS EEPROM data addresses grouped in blocks: each explicit value sets the start of a block, and
 * every unset member is the previous value plus one.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum EEPROMDataSlaveAddrEnum_BMS
    {
        /// <summary>
        /// The next three members take 0x232A, 0x232B and 0x232C by implicit increment.
        /// </summary>
        wCellSocFullVolt = 0x2329,
        wCellSocPct95Volt,
        wCellSocPct05Volt,
        wCellSocEmptyVolt,

        /// <summary>
        /// This block restarts at 0x2340; counting on, wCellVoltLoAlm lands at 0x2344 and
        /// wCellDcgTempLo at 0x2355.
        /// </summary>
        wCellVoltHiAlm = 0x2340,	//数据格式  XXXX.XX
        wCellVoltHiAlmBack,
        wCellVoltHi,
        wCellVoltHiBack,

        wCellVoltLoAlm,		//数据格式 XXXX.XX
        wCellVoltLoAlmBack,
        wCellVoltLo,
        wCellVoltLoBack,

        wBattChgCurrHiAlm,	//单位Ｍａ
        wBattChgCurrHiAlmBack,
        wBattChgCurrHi,		//Ｕ

        wBattDcgCurrHiAlm,
        wBattDcgCurrHiAlmBack,
        wBattDcgCurrHi,		//Ｕ

        wCellChgTempHiAlm,	//数据格式　XX.X 
        wCellChgTempHi,

        wCellChgTempLoAlm,	//数据格式　XX.X 
        wCellChgTempLo,

        wCellDcgTempHiAlm,	//数据格式　XX.X 
        wCellDcgTempHi,

        wCellDcgTempLoAlm,	//数据格式　XX.X 
        wCellDcgTempLo,

        /// <summary>
        /// Set explicitly, which leaves 0x2356 to 0x235D unassigned after wCellDcgTempLo.
        /// </summary>
        wCellEqEnable = 0x235E,

        /// <summary>
        /// SN1 to SN5 take 0x3300 to 0x3304, and SNLen takes 0x3305.
        /// </summary>
        SN1 = 0x3300,
        SN2,
        SN3,
        SN4,
        SN5,
        SNLen,

        /// <summary>
        /// The ATE entries are each set explicitly, two apart at 0x3315, 0x3317 and 0x3319.
        /// </summary>
        ATE_SecureUnLock = 0x3315,
        ATE_DeviceSubType = 0x3317,
        ATE_BattChgCurrAdj3 = 0x3319,

    };
}
