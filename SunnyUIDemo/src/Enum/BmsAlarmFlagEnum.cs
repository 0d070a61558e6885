/*
 * Fifteen BMS alarm flags numbered implicitly from 0, so BattVoltHiAlarm is 0 and
 * CellVoltErrHiAlarm is 14; inserting or reordering members shifts every later value.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum BmsAlarmFlagEnum
    {
        BattVoltHiAlarm,
        BattVoltLoAlarm,
        CellVoltHiAlarm,
        CellVoltLoAlarm,
        BattChgCurrHiAlarm,
        BattDcgCurrHiAlarm,
        HsTempHiAlarm,
        HsTempLoAlarm,
        CellTempHiAlarm,
        CellTempLoAlarm,
        FanLockedAlarm,
        EepromRwAlarm,
        AdcTimingAlarm,
        FloatTimeOutAlarm,
        CellVoltErrHiAlarm,
    };
}
