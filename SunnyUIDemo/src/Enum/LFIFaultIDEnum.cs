namespace Sunny.UI.Demo.Enum
{
    /// <summary>
    /// HF50K 机器告警、故障ID
    /// </summary>
    public enum LFIFaultIDEnum
    {
        /// <summary>
        /// Values are explicit and listed out of order, so declaration order says nothing about the
        /// numbers.
        /// </summary>
        WarningOverload = 0x01,///<警告 过载
        cWarningFanlock = 0x02,///<警告 风扇锁住
        cWarningOverTemp = 0x03,///<警告 过温
        cWarningBatLow = 0x04,///<警告 电池电压低
        cPowerDerate = 0x05,///<功率降额
        cTxNtcDis = 0x06,///<变压器温度传感器不一致
        cInvNtcDis = 0x07,///<功率管温度传感器不一致
        cWarningBM = 0x08,///<电池温度传感器不一致
        cWarningBatOpen = 0x09,///<电池温度未接
        cFanLock = 0x13,///<风扇锁住
        cOverTemperature = 0x12,///<过温
        cBatteryOverVolt = 0x11,///<电池电压过高
        cBatUnder = 0x10,///<电池电压过低
        cInvShort = 0x0F,///<逆变短路
        cInvVoltOver = 0x0E,///<逆变电压过高
        cOverLoadFault = 0x0D,///<过载
        cBusOver = 0x0C,///<母线电压过高
        cBusSoftTimeOut = 0x0B,///<母线软启动超时
        cAvrFail = 0x14,///< Avr fail
        cRInvOverCurrent = 0x15,///< 充电器超过最大电流
        cInvSoftTimeOut = 0x16,///<逆变软启动超时
        cInvDCVoltOver = 0x17,///< 逆变器电压DC 电压过高
        cInvVoltUnder = 0x18,///< 逆变器输出电压过低
        cBatOpenFault = 0x1B,///< 电池温度未接
        cCurrSensorFail = 0x1C,///< 电流采样故障
        cInvNegPower = 0x1E,///< 逆变负功率故障
        cBusUnder = 0x1A,///< BUS电压过低
        cSelfTestFail = 0x19,///< 自检故障
        cBootFault = 0x1D,///< 软件启动故障
        /// <summary>
        /// The 0x51 to 0x59 block is kept separate from the lower codes.
        /// </summary>
        cPwmSciLoss = 0x51,///<通信丢失
        cPwmChgCurrReverse = 0x52,
        cPwmChgCurrOv = 0x53,
        cPwmBatLow = 0x54,///<电池电压过低
        cPwmBatHigh = 0x55,
        cPwmPvLow = 0x56,
        cPwmOverTemp = 0x57,///<过温
        cPwmPvHigh = 0x58,
        cPwmPvLost = 0x59,///<光伏输入丢失
    }
}
