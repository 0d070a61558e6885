/*
 * Flat record of one inverter sample, holding decoded decimal values for a subset of the battery,
 * output, line, load and SCC readings in RealtimeData_LFI, plus string fields for SN, device type,
 * record time, data type and mode.
 */
namespace Sunny.UI.Demo.Model
{
    public class tb_RealTimeDataInverter
    {
        /// <summary>
        /// All decimals start at zero and all strings at null.
        /// </summary>
        public tb_RealTimeDataInverter()
        {
        }

        public int ID { get; set; }

        public string SN { get; set; }

        public string DeviceType { get; set; }

        public string RecordTime { get; set; }

        public int PVMode { get; set; }

        public decimal BattVolt { get; set; }

        public decimal BattCurr { get; set; }

        public decimal BattWatt { get; set; }

        public decimal ROpVolt { get; set; }

        public decimal ROpCurr { get; set; }

        public decimal ROpFreq { get; set; }

        public decimal RLineVolt { get; set; }

        public decimal RLineCurr { get; set; }

        public decimal RLineFreq { get; set; }

        public decimal RLoadWatt { get; set; }

        public decimal RLoadVA { get; set; }

        /// <summary>
        /// Load percentage held as a decimal, where RealtimeData_LFI keeps RLoadPct as raw bytes.
        /// </summary>
        public decimal RLoadPct { get; set; }
        /// <summary>
        /// 太阳能电压
        /// </summary>
        public decimal SccPvVolt { get; set; }

        public decimal SccChgPower { get; set; }

        public string DataType { get; set; }

        public string DeviceMode { get; set; }
    }
}
