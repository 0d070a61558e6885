/*
 * Inverter settings EEPROM addresses: explicit values start blocks, and unset members follow at
 * the previous value plus one.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum EEPROMDataSlaveAddrEnum_Inverter //EEPROM Address
    {
        DischargeCutOffVoltage = 0x211F,
        /// <summary>
        /// wBatFloatVolt follows at 0x2123.
        /// </summary>
        AbsorptionVoltage =  0x2122,
        wBatFloatVolt,
        /// <summary>
        /// bOutputFrequency through bBatteryType then run 0x2129 to 0x212D.
        /// </summary>
        wEEOutputVolt = 0x2128,
        bOutputFrequency,
        bOutputPriority,
        bModeSelect,
        bChargePriority,
        bBatteryType,

        bMaxChargeCurr = 0x212E,
        /// <summary>
        /// bBeepOnOff follows at 0x2131.
        /// </summary>
        bMaxACCurr = 0x2130,
        bBeepOnOff,

        bLCDBackLighOnOff = 0x2135,
        bOverLoadBypassEn = 0x2137,
        wBatVoltBackToUtility = 0x2156,
        wBatVoltBackToBat = 0x2159,
    }
}
