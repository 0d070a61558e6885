/*
 * Fifteen BMS fault flags numbered from 0, BattVoltHiFault at 0 through IsPiratedFault at 14;
 * their order differs from the IDs in BmsFaultCode.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum BmsFaultFlagEnum
    {
        BattVoltHiFault,
        BattVoltLoFault,
        CellVoltHiFault,
        CellVoltLoFault,
        BattChgCurrHiFault,
        BattDcgCurrHiFault,
        HsTempHiFault,
        HsTempLoFault,
        CellTempHiFault,
        CellTempLoFault,
        SampSensorFault,
        OutputResLoFault,
        ParallelFault,
        BreakWireFault,
        IsPiratedFault,
    };
}
