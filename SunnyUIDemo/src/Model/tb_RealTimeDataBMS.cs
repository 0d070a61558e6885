/*
 * Flat record of one BMS sample in decoded numeric form, unlike the raw byte arrays of
 * RealtimeData_BMS, keyed by ID with the device SN and a timestamp. Charge and discharge totals
 * are single decimals where RealtimeData_BMS carries Lo/Hi pairs, and the per-cell voltage and
 * temperature slots cover up to 16 cells.
 */
namespace Sunny.UI.Demo.Model
{
    public class tb_RealTimeDataBMS
    {
        /// <summary>
        /// Leaves every property at its default: numbers at zero, strings and the nullable cell
        /// fields at null.
        /// </summary>
        public tb_RealTimeDataBMS()
        {
        }

        public int ID { get; set; }

        public string SN { get; set; }

        /// <summary>
        /// Kept as text, so sorting or range filtering on it compares strings unless it is parsed
        /// first.
        /// </summary>
        public string RecordTime { get; set; }

        public int BmsMode { get; set; }

        public decimal BattVolt { get; set; }

        public decimal BattCurr { get; set; }

        public int AmbTemp { get; set; }

        public int BmsSoc { get; set; }

        public int BmsSoh { get; set; }

        public int BmsCycleCnt { get; set; }

        public decimal BmsChgAh { get; set; }

        public decimal BmsChgWh { get; set; }

        public decimal BmsChgTime { get; set; }

        public decimal BmsDcgAh { get; set; }

        public decimal BmsDcgWh { get; set; }

        public decimal BmsDcgTime { get; set; }

        public decimal BmsRunTime { get; set; }

        /// <summary>
        /// Nullable so that a cell with no value reads as null rather than as a zero reading.
        /// </summary>
        public decimal? CellVolt01 { get; set; }

        public decimal? CellVolt02 { get; set; }

        public decimal? CellVolt03 { get; set; }

        public decimal? CellVolt04 { get; set; }

        public decimal? CellVolt05 { get; set; }

        public decimal? CellVolt06 { get; set; }

        public decimal? CellVolt07 { get; set; }

        public decimal? CellVolt08 { get; set; }

        public decimal? CellVolt09 { get; set; }

        public decimal? CellVolt10 { get; set; }

        public decimal? CellVolt11 { get; set; }

        public decimal? CellVolt12 { get; set; }

        public decimal? CellVolt13 { get; set; }

        public decimal? CellVolt14 { get; set; }

        public decimal? CellVolt15 { get; set; }

        public decimal? CellVolt16 { get; set; }

        /// <summary>
        /// Whole-number temperatures, which are also null when the slot is not filled.
        /// </summary>
        public int? CellTemp01 { get; set; }

        public int? CellTemp02 { get; set; }

        public int? CellTemp03 { get; set; }

        public int? CellTemp04 { get; set; }

        public int? CellTemp05 { get; set; }

        public int? CellTemp06 { get; set; }

        public int? CellTemp07 { get; set; }

        public int? CellTemp08 { get; set; }

        public int? CellTemp09 { get; set; }

        public int? CellTemp10 { get; set; }

        public int? CellTemp11 { get; set; }

        public int? CellTemp12 { get; set; }

        public int? CellTemp13 { get; set; }

        public int? CellTemp14 { get; set; }

        public int? CellTemp15 { get; set; }

        public int? CellTemp16 { get; set; }
    }
}
