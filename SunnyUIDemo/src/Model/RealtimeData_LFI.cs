namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// 监控信息
    /// </summary>
    public class RealtimeData_LFI
    {
        /// <summary>
        /// Kept in the same byte[] form as the other readings; the class itself defines no meaning
        /// for it.
        /// </summary>
        public byte[] SettingDataSn { get; set; }

        /// <summary>
        /// 光伏模式 
        ///             0 初始化模式
        ///             1 待机模式(禁止模式)
        ///             2 电滤直流模式
        ///             3 监控模式
        ///             4 自检模式
        /// </summary>
        public byte[] PVMode { get; set; }

        /// <summary>
        /// 充电模式 
        ///             0 过流检查	 
        ///             1 电池充电	 
        ///             2 低压启动	
        ///             3 模拟开机	
        /// </summary>
        public byte[] ChgMode { get; set; }

        /// <summary>
        /// 故障ID
        /// </summary>
        public byte[] FaultId { get; set; }

        /// <summary>
        /// 故障信息 详情 参考 ProtocolByte.LFI.Sys 讲解
        /// </summary>
        public byte[] FaultMsg { get; set; }

        /// <summary>
        /// 警告信息 ，详情参考故障信息
        /// </summary>
        public byte[] AlarmMsg { get; set; }

        /// <summary>
        /// 电池电压 详情数目计算 1
        /// </summary>
        public byte[] BattVolt { get; set; }

        /// <summary>
        /// 电池电流 详情数目计算 2
        /// </summary>
        public byte[] BattCurr { get; set; }

        /// <summary>
        /// 电池电流*电池电压 无需数目计算 3
        /// </summary>
        public byte[] BattWatt { get; set; }

        /// <summary>
        /// 电池容量 无需数目计算 4
        /// </summary>
        public byte[] BattSOC { get; set; }

        /// <summary>
        /// 逆变电压 详情数目计算 5
        /// </summary>
        public byte[] RInvVolt { get; set; }

        /// <summary>
        /// 逆变电流 详情数目计算 6
        /// </summary>
        public byte[] RInvCurr { get; set; }

        /// <summary>
        /// 逆变频率 详情数目计算 7
        /// </summary>
        public byte[] RInvFreq { get; set; }

        /// <summary>
        /// 逆变有功功率（W）  无需数目计算 8
        /// </summary>
        public byte[] RInvWatt { get; set; }

        /// <summary>
        /// 逆变视在功率（VA） 9
        /// </summary>
        public byte[] RInvVA { get; set; }

        /// <summary>
        /// 逆变输出电压 详情数目计算 10
        /// </summary>
        public byte[] ROpVolt { get; set; }

        /// <summary>
        /// 逆变输出电流 详情数目计算 11
        /// </summary>
        public byte[] ROpCurr { get; set; }

        /// <summary>
        /// 逆变输出频率 详情数目计算 12
        /// </summary>
        public byte[] ROpFreq { get; set; }

        /// <summary>
        /// 逆变输出直流分量（DCI） 详情数目计算 13
        /// </summary>
        public byte[] ROpDVI { get; set; }

        /// <summary>
        /// 逆变输出功率（W）  无需数目计算 14
        /// </summary>
        public byte[] ROpWatt { get; set; }

        /// <summary>
        /// 逆变输出视在功率（VA） 15
        /// </summary>
        public byte[] ROpVA { get; set; }

        /// <summary>
        /// 逆变输出左电压 详情数目计算 16
        /// </summary>
        public byte[] RLineVolt { get; set; }

        /// <summary>
        /// 逆变输出左电流 详情数目计算 17
        /// </summary>
        public byte[] RLineCurr { get; set; }

        /// <summary>
        /// 逆变输出左频率 详情数目计算 18
        /// </summary>
        public byte[] RLineFreq { get; set; }

        /// <summary>
        /// 逆变输出左直流分量(DCI) 详情数目计算 19
        /// </summary>
        public byte[] RLineDCI { get; set; }

        /// <summary>
        /// 逆变输出左功率（W） 无需数目计算 20
        /// </summary>
        public byte[] RLineWatt { get; set; }

        /// <summary>
        /// 逆变输出左视在功率（VA） 21
        /// </summary>
        public byte[] RLineVA { get; set; }

        /// <summary>
        /// 逆变输出左功率因数 详情数目计算 22
        /// </summary>
        public byte[] RLinePF { get; set; }

        /// <summary>
        /// 逆变带载功率（W） 无需数目计算 23
        /// </summary>
        public byte[] RLoadWatt { get; set; }

        /// <summary>
        /// 逆变带载视在功率（VA） 24
        /// </summary>
        public byte[] RLoadVA { get; set; }

        /// <summary>
        /// 逆变带载百分比  无需数目计算 25
        /// </summary>
        public byte[] RLoadPct { get; set; }

        /// <summary>
        /// 变压器温度 详情数目计算 26
        /// </summary>
        public byte[] TxtTempC { get; set; }

        /// <summary>
        /// 逆变温度 详情数目计算 27
        /// </summary>
        public byte[] InvTempC { get; set; }

        /// <summary>
        /// 电池温度 详情数目计算 28
        /// </summary>
        public byte[] BatTempC { get; set; }

        /// <summary>
        /// 母线正电压 详情数目计算 29
        /// </summary>
        public byte[] PosBusVolt { get; set; }

        /// <summary>
        /// 母线负电压 详情数目计算 30
        /// </summary>
        public byte[] NegBusVolt { get; set; }

        /// <summary>
        /// SCC 光伏电压(V)  详情数目计算 31
        /// </summary>
        public byte[] SccPvVolt { get; set; }

        /// <summary>
        /// SCC 模块数 无需数目计算  32
        /// </summary>
        public byte[] SccModule { get; set; }

        /// <summary>
        /// SCC 电池电压(V) 详情数目计算 33
        /// </summary>
        public byte[] SccBattVolt { get; set; }

        /// <summary>
        /// SCC 充电电流 详情数目计算 34
        /// </summary>
        public byte[] SccChgCurr { get; set; }

        /// <summary>
        /// SCC 充电功率 详情数目计算 35
        /// </summary>
        public byte[] SccChgPower { get; set; }

        /// <summary>
        /// SCC 光伏模块中最高温度(℃) 详情数目计算 36
        /// </summary>
        public byte[] SccHsTemp { get; set; }

        /// <summary>
        /// SCC 光伏充电模式  无需数目计算  37
        /// 				 0：启动
        /// 				 1：充电
        /// 				 2：维护
        /// 				 3：限制
        /// 				 4：平衡内部
        /// 				 5：平衡外部
        /// </summary>
        public byte[] SccChgMode { get; set; }

        /// <summary>
        ///  SCC 故障信息  无需数目计算 38
        /// </summary>
        public byte[] SccFualtMsg { get; set; }
    }
}
