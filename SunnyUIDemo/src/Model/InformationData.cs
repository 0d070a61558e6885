namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// 信息数据
    /// </summary>
    public class InformationData
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        public byte[] DeviceType { get; set; }

        /// <summary>
        /// 子类型  例如：雪山
        /// </summary>
        public byte[] SubType { get; set; }

        /// <summary>
        /// 协议版本
        /// </summary>
        public byte[] CommProVer { get; set; }

        /// <summary>
        /// 功能模块
        /// </summary>
        public byte[] CommInfo { get; set; }

        /// <summary>
        /// SN 不是所定义
        /// </summary>
        public byte[] SN { get; set; }

        /// <summary>
        /// SN长度
        /// </summary>
        public byte[] SNLen { get; set; }

        /// <summary>
        /// 彩屏版本
        /// </summary>
        public byte[] DispSwVer { get; set; }

        /// <summary>
        /// MCU1版本
        /// </summary>
        public byte[] MCU1SwVer { get; set; }

        /// <summary>
        /// MCU2版本
        /// </summary>
        public byte[] MCU2SwVer { get; set; }

        /// <summary>
        /// 彩屏板硬件版本
        /// </summary>
        public byte[] DispHwVer { get; set; }

        /// <summary>
        /// 控制板硬件版本
        /// </summary>
        public byte[] CtrlHwVer { get; set; }

        /// <summary>
        /// 功率板硬件版本
        /// </summary>
        public byte[] PowerHwVer { get; set; }
    }
}
