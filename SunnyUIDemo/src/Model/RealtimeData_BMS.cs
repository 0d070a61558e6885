namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// BMS 监控参数
    /// </summary>
    public class RealtimeData_BMS
    {
        /// <summary>
        /// Kept in the same byte[] form as the other readings; the class itself defines no meaning
        /// for it.
        /// </summary>
        public byte[] RT_SettingDataSn { get; set; }

        /// <summary>
        /// BMS工作模式：
        /// 0=初始化
        /// 1=待机
        /// 2=充电
        /// 3=放电
        /// </summary>
        public byte[] RT_BmsMode { get; set; }

        /// <summary>
        /// BMS标志： 硬件状态
        /// BIT0→充电允许； 1：允许
        /// BIT1→放电允许；  1：允许
        /// BIT2→预充继电器；1：开启
        /// BIT3→负载继电器；1：开启
        /// BIT4→充电继电器；1：开启
        /// </summary>
        public byte[] RT_BmsFlag { get; set; }

        /// <summary>
        /// BMS故障代码(不同厂家不同定义)
        /// </summary>
        public byte[] RT_BmsFaultCode { get; set; }

        /// <summary>
        /// BMS故障标志： 按位处理
        /// BIT0→欠压
        /// BIT1→过压
        /// BIT2→单体欠压
        /// BIT3→单体过压
        /// BIT4→放电过流
        /// BIT5→总过流
        /// BIT6→低温
        /// BIT7→高温
        /// BIT8→烟雾
        /// BIT9→通讯断开
        /// </summary>
        public byte[] RT_BmsFaultFlag { get; set; }

        /// <summary>
        /// BMS 告警标志： 按位处理
        /// BIT0→温度低告警
        /// BIT1→温度高告警
        /// BIT2→电池单体不平衡告警
        /// BIT3→静置告警
        /// BIT4→保护板温度高
        /// BIT5→烟雾
        /// BIT6→保护板门开
        /// BIT7→保护板前面板开
        /// BIT8~15 预留
        /// </summary>
        public byte[] RT_BmsAlarmFlag { get; set; }

        /// <summary>
        /// BMS当前总电压
        /// </summary>
        public byte[] RT_BattVolt { get; set; }

        /// <summary>
        /// BMS当前总电流
        /// </summary>
        public byte[] RT_BattCurr { get; set; }

        /// <summary>
        /// BMS小电流
        /// </summary>
        public byte[] RT_BattLitCurr { get; set; }

        /// <summary>
        /// BMS大电流
        /// </summary>
        public byte[] RT_BattBigCurr { get; set; }

        /// <summary>
        /// BMS保留
        /// </summary>
        public byte[] RSVD1 { get; set; }

        /// <summary>
        /// BMS保留
        /// </summary>
        public byte[] RSVD2 { get; set; }

        /// <summary>
        /// BMS temperature held as raw bytes; sign and scale are applied where it is read.
        /// </summary>
        public byte[] RT_BmsTemp { get; set; }

        /// <summary>
        /// State of charge held as raw bytes; the unit is not fixed in this class.
        /// </summary>
        public byte[] RT_BmsSoc { get; set; }

        /// <summary>
        /// State of health held as raw bytes; the unit is not fixed in this class.
        /// </summary>
        public byte[] RT_BmsSoh { get; set; }

        /// <summary>
        /// Cycle count held as raw bytes; it is stored as an int column when the row is saved.
        /// </summary>
        public byte[] RT_BmsCycleCnt { get; set; }

        /// <summary>
        /// BMS累计充电容量低字节 单位：AH
        /// </summary>
        public byte[] RT_BmsChgAhLo { get; set; }

        /// <summary>
        /// BMS累计充电容量高字节 单位：AH
        /// </summary>
        public byte[] RT_BmsChgAhHi { get; set; }

        /// <summary>
        /// BMS累计充电能量低字节 单位：WH
        /// </summary>
        public byte[] BmsChgWhLo { get; set; }

        /// <summary>
        /// BMS累计充电能量高字节 单位：WH
        /// </summary>
        public byte[] BmsChgWhHi { get; set; }

        /// <summary>
        /// BMS累计充电时间低字节 单位：AH
        /// </summary>
        public byte[] RT_BmsChgTimeLo { get; set; }

        /// <summary>
        /// BMS累计充电时间高字节 单位：AH
        /// </summary>
        public byte[] RT_BmsChgTimeHi { get; set; }

        /// <summary>
        /// BMS累计放电容量低字节 单位：AH
        /// </summary>
        public byte[] RT_BmsDcgAhLo { get; set; }

        /// <summary>
        /// BMS累计放电容量高字节 单位：AH
        /// </summary>
        public byte[] RT_BmsDcgAhHi { get; set; }

        /// <summary>
        /// BMS累计放电能量低字节 单位：WH
        /// </summary>
        public byte[] BmsDcgWhLo { get; set; }

        /// <summary>
        /// BMS累计放电能量高字节 单位：WH
        /// </summary>
        public byte[] BmsDcgWhHi { get; set; }

        /// <summary>
        /// BMS累计放电时间低字节 单位：AH
        /// </summary>
        public byte[] RT_BmsDcgTimeLo { get; set; }

        /// <summary>
        /// BMS累计放电时间高字节 单位：AH
        /// </summary>
        public byte[] RT_BmsDcgTimeHi { get; set; }

        /// <summary>
        /// Low half of the run time; it pairs with RT_BmsRunTimeHi and should match the single
        /// BmsRunTime database column.
        /// </summary>
        public byte[] RT_BmsRunTimeLo { get; set; }

        /// <summary>
        /// High half of the run time; combine it with the Lo field, high part first, to rebuild one
        /// value.
        /// </summary>
        public byte[] RT_BmsRunTimeHi { get; set; }

        /// <summary>
        /// Reserved slot kept so that later fields keep their positions.
        /// </summary>
        public byte[] RSVD3 { get; set; }

        /// <summary>
        /// Reserved slot kept so that later fields keep their positions.
        /// </summary>
        public byte[] RSVD4 { get; set; }

        /// <summary>
        /// Reserved slot kept so that later fields keep their positions.
        /// </summary>
        public byte[] RSVD5 { get; set; }

        /// <summary>
        /// Reserved slot; the cell maximum and minimum fields follow it.
        /// </summary>
        public byte[] RSVD6 { get; set; }

        /// <summary>
        /// 最高单体电压
        /// </summary>
        public byte[] RT_CellVoltMax { get; set; }

        /// <summary>
        /// 最高单体电压序列 第几节
        /// </summary>
        public byte[] RT_CellVoltMaxNo { get; set; }

        /// <summary>
        /// 最低单体电压 
        /// </summary>
        public byte[] RT_CellVoltMin { get; set; }

        /// <summary>
        /// 最低单体电压序列 第几节
        /// </summary>
        public byte[] RT_CellVoltMinNo { get; set; }

        /// <summary>
        /// 最高单体温度
        /// </summary>
        public byte[] RT_CellTempMax { get; set; }

        /// <summary>
        /// 最高单体温度序列 第几节
        /// </summary>
        public byte[] RT_CellTempMaxNo { get; set; }

        /// <summary>
        /// 最低单体温度
        /// </summary>
        public byte[] RT_CellTempMin { get; set; }

        /// <summary>
        /// 最低单体温度序列 第几节
        /// </summary>
        public byte[] RT_CellTempMinNo { get; set; }

        /// <summary>
        /// Reserved slot kept so that later fields keep their positions.
        /// </summary>
        public byte[] RSVD7 { get; set; }

        /// <summary>
        /// Reserved slot; the per-cell voltages start right after it.
        /// </summary>
        public byte[] RSVD8 { get; set; }

        /// <summary>
        /// Voltage of cell 1. Cells 1 to 16 map one to one onto CellVolt01 to CellVolt16 in
        /// tb_RealTimeDataBMS.
        /// </summary>
        public byte[] RT_CellVolt1 { get; set; }

        public byte[] RT_CellVolt2 { get; set; }

        public byte[] RT_CellVolt3 { get; set; }

        public byte[] RT_CellVolt4 { get; set; }

        public byte[] RT_CellVolt5 { get; set; }

        public byte[] RT_CellVolt6 { get; set; }

        public byte[] RT_CellVolt7 { get; set; }

        public byte[] RT_CellVolt8 { get; set; }

        public byte[] RT_CellVolt9 { get; set; }

        public byte[] RT_CellVolt10 { get; set; }

        public byte[] RT_CellVolt11 { get; set; }

        public byte[] RT_CellVolt12 { get; set; }

        public byte[] RT_CellVolt13 { get; set; }

        public byte[] RT_CellVolt14 { get; set; }

        public byte[] RT_CellVolt15 { get; set; }

        public byte[] RT_CellVolt16 { get; set; }

        /// <summary>
        /// External temperature 1. Sensors 1 to 16 line up with the nullable CellTemp01 to
        /// CellTemp16 columns.
        /// </summary>
        public byte[] RT_ExtTemp1 { get; set; }

        public byte[] RT_ExtTemp2 { get; set; }

        public byte[] RT_ExtTemp3 { get; set; }

        public byte[] RT_ExtTemp4 { get; set; }

        public byte[] RT_ExtTemp5 { get; set; }

        public byte[] RT_ExtTemp6 { get; set; }

        public byte[] RT_ExtTemp7 { get; set; }

        public byte[] RT_ExtTemp8 { get; set; }

        public byte[] RT_ExtTemp9 { get; set; }

        public byte[] RT_ExtTemp10 { get; set; }

        public byte[] RT_ExtTemp11 { get; set; }

        public byte[] RT_ExtTemp12 { get; set; }

        public byte[] RT_ExtTemp13 { get; set; }

        public byte[] RT_ExtTemp14 { get; set; }

        public byte[] RT_ExtTemp15 { get; set; }
        /// <summary>
        /// Last of the sixteen temperature fields; adding a seventeenth would also need a new
        /// column in the database row.
        /// </summary>
        public byte[] RT_ExtTemp16 { get; set; }
    }
}
