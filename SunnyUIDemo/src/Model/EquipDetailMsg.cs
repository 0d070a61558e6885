using System;

namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// Per-slave state on one port, one entry for each address under a connection's
    /// ListEquipDetailMsg.
    /// </summary>
    public class EquipDetailMsg
    {
        /// <summary>
        /// 记录索引index
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 设备的地址
        /// </summary>
        public byte SlaveAddress { get; set; }
        /// <summary>
        /// 存储 设备 系统采集到的数据
        /// </summary>
        public byte[] ArrByteInfoData { get; set; }
        /// <summary>
        /// Starts true, so a device counts as well-formed until a reply of the wrong length clears
        /// it.
        /// </summary>
        public bool IsDataLenCorrect { get; set; } = true;//每次接收长度是否和预期相符合
        /// <summary>
        /// Starts at 0; the counting and reset rules are kept by the polling code, not by this
        /// class.
        /// </summary>
        public int GetDataFailCount { get; set; } = 0;//若为设置的时间内，与设备通信错误，则为 0
        /// <summary>
        /// Starts true, so every newly added device may be monitored until something disables it.
        /// </summary>
        public bool CanMonitor { get; set; } = true;//根据是否相符合，可以进入监控界面，如果为false，所有监控界面都不会主动去获取数据
        /// <summary>
        /// 设备的SN码，预留，暂未使用
        /// </summary>
        public String SN { get; set; }  //设备的记录
    }
}
