using System.Collections.Concurrent;
using System.IO.Ports;

namespace Sunny.UI.Demo.Util
{
    /// <summary>
    /// 串口通信对象，采用线程安全队列，存储要发送的数据包
    /// </summary>
    public class SerialClass
    {
        /// <summary>
        /// 串口
        /// </summary>
        public SerialPort Port { get; set; }

        /// <summary>
        /// 要发送的数据包
        /// </summary>
        public ConcurrentQueue<byte[]> SendQueue { get; } = new ConcurrentQueue<byte[]>();
    }
}
