/*
 * Holds one serial port's connection state: the port name, the baud rate, the device type, the
 * serial object that queues outgoing packets and the devices reached through the port, plus a
 * cancellation source and a reset event for controlling work on that port.
 */
using Sunny.UI.Demo.Util;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// 每个串口的连接信息
    /// </summary>
    public class EquipConnectMsg
    {
        /// <summary>
        /// 控制 动态连接添加任务的取消信号
        /// </summary>
        public CancellationTokenSource cts { get; set; } = new CancellationTokenSource();
        /// <summary>
        /// Starts signaled, so waits on it pass at once until Reset is called.
        /// </summary>
        public ManualResetEvent ResetEvent { get; set; } = new ManualResetEvent(true);

        public int ECMIndex { get; set; }
        public String ComName { get; set; }
        public int ComBaud { get; set; } = 9600;
        public int DeviceType { get; set; }
        /// <summary>
        /// 串口通信对象，采用线程安全队列，存储要发送的数据包
        /// </summary>
        public SerialClass SericalClass { get; set; }
        /// <summary>
        /// 设备详细信息列表，设备基本信息，该变量在 地址管理表界面 添加使用
        /// </summary>
        public List<EquipDetailMsg> ListEquipDetailMsg { get; set; }
    }
}
