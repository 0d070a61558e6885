/*
 * BMS fault and alarm IDs kept in two numbered blocks, with faults running 1 to 15 and alarms 21
 * to 35.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum BmsFaultCode
    {
        /// <summary>
        /// Starting at 1 keeps 0 out of the fault IDs; the following members count up to
        /// cIsPiratedId at 15.
        /// </summary>
        cBattVoltHiId = 1,
        cBattVoltLoId,
        cBattChgCurrHiId,
        cBattDcgCurrHiId,
        cCellVoltHiId,
        cCellVoltLoId,
        cCellTempHiId,
        cCellTempLoId,
        cHsTempHiId,
        cHsTempLoId,
        cSampSensorId,
        cOutputResLoId,
        cParallelFaultId,
        cBreakWireFaultId,
        cIsPiratedId,

        /// <summary>
        /// An explicit 21 restarts the numbering so alarm IDs stay apart from fault IDs, leaving 16
        /// to 20 unused; cCellVoltErrHiAlarmId ends at 35.
        /// </summary>
        cBattVoltHiAlarmId = 21,
        cBattVoltLoAlarmId,
        cBattChgCurrHiAlarmId,
        cBattDcgCurrHiAlarmId,
        cCellVoltHiAlarmId,
        cCellVoltLoAlarmId,
        cCellTempHiAlarmId,
        cCellTempLoAlarmId,
        cHsTempHiAlarmId,
        cHsTempLoAlarmId,
        cFanLockedAlarmId,
        cEepromRWAlarmId,
        cAdcTimingAlarmId,
        cFloatTimeOutAlarmId,
        cCellVoltErrHiAlarmId
    }
}
