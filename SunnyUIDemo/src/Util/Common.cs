/*
 * Converts raw device bytes to and from display values and strings, and holds lookup tables for
 * the demo UI. The DataHandle overloads read big-endian 16- and 32-bit words scaled by a power of
 * ten, or turn a value back into two big-endian bytes. StrReSNCode builds a serial number from
 * five such words, and GetWriteSN splits one back into five four-digit groups. Fault, alarm and
 * warning flags become text by mapping each set bit or '1' character to a name. ReArrByteOrderOHFI
 * frames an ASCII command with CRCHelper.cal_crc_half and a 0x0D byte.
 */
using Sunny.UI.Demo.Enum;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace Sunny.UI.Demo.Util
{
    public static class Common
    {
    

        /// <summary>
        /// 数据处理方法
        /// </summary>
        public static double DataHandle(byte[] byteRec, int times)
        {
            // Expects exactly two bytes, high byte first; any other length gives 0, and 0xFFFF
            // (read as -1) also gives 0. The signed value is scaled by 10^times and rounded to
            // three places, so {0x01, 0x2C} with times -1 gives 300 * 0.1 = 30.0.
            if (byteRec.Length != 2)
                return 0f;

            short data = BitConverter.ToInt16(byteRec.Reverse().ToArray(), 0);

            if (data == -1)
            {
                return 0.000;
            }
            else
            {
                return Math.Round(data * Math.Pow(10, times), 3);
            }
        }

        /// <summary>
        /// 数据处理方法（两个字节为一组，处理成四个字节）
        /// </summary>
        /// <param name="byteRecHi">高位数据</param>
        /// <param name="byteRecLo">低位数据</param>
        public static double DataHandle(byte[] byteRecHi, byte[] byteRecLo, int times)
        {
            // The high pair then the low pair form one big-endian unsigned 32-bit value: hi {0x00,
            // 0x01} and lo {0x00, 0x00} give 65536 before scaling. Together the two arrays need at
            // least four bytes.
            uint data = BitConverter.ToUInt32(byteRecHi.Concat(byteRecLo).Reverse().ToArray(), 0);

            return Math.Round(data * Math.Pow(10, times), 3);
        }


        /// <summary>
        /// 数据处理方法
        /// </summary>
        public static byte[] DataHandle(double idata, int times)
        {
            // Reverses the two-byte reader: it scales, truncates toward zero to int, keeps the low
            // two bytes and puts the high one first. For example, 30.0 with times 1 gives 300 =
            // {0x01, 0x2C}. Values outside 16 bits lose their upper bytes.
            idata *= Math.Pow(10, times);
            byte[] data = BitConverter.GetBytes((int)(idata));
            data = data.Take(2).Reverse().ToArray();

            return data;
        }

        /// <summary>
        /// 处理实时故障数据
        /// </summary>
        public static string StrReFaultFlag(int dec)
        {
            // The binary digits, read from the right, give bit positions: 5 is "101", so the names
            // of BmsFaultFlagEnum values 0 and 2 are joined by single spaces. An input of 0 yields
            // an empty string.
            string bConvert = Convert.ToString(dec, 2);
            //将字符串转为char[]类型
            char[] chArray = StringEx.Reverse(bConvert).ToArray();
            string strFlag = "";
            for (int i = 0; i < chArray.Length; i++)
            {
                if (chArray[i] == '1')
                {
                    // A bit with no matching enum value adds only a space, since GetName returns
                    // null for it.
                    strFlag += System.Enum.GetName(typeof(BmsFaultFlagEnum), i) + " ";
                }
            }

            return strFlag.TrimEnd(' ');
        }

        /// <summary>
        /// 处理实时告警数据
        /// </summary>
        public static string StrReAlarmFlag(int dec)
        {
            // Same bit-to-name walk as StrReFaultFlag, using BmsAlarmFlagEnum.
            string bConvert = Convert.ToString(dec, 2);
            //将字符串转为char[]类型
            char[] chArray = StringEx.Reverse(bConvert).ToArray();
            string strFlag = "";
            for (int i = 0; i < chArray.Length; i++)
            {
                if (chArray[i] == '1')
                {
                    strFlag += System.Enum.GetName(typeof(BmsAlarmFlagEnum), i) + " ";
                }
            }

            return strFlag.TrimEnd(' ');
        }

        /// <summary>
        /// 反转序列号
        /// </summary>
        /// <param name="byteSN">数据记录</param>
        /// <param name="iSNLen">反转长度</param>
        public static string StrReSNCode(byte[] byteSN, int iSNLen)
        {
            // Lengths from 8 to 20 are used as given; any other length switches to the length
            // encoded in the number itself.
            iSNLen = iSNLen <= 20 && iSNLen >= 8 ? iSNLen : 0;

            string strWholeSN = "";

            //每一个UInt16数据分成4个单位
            for (int i = 0; i < 5; i++)
            {
                // Each of the five big-endian words becomes at least four zero-padded digits,
                // giving 20 characters when every word is below 10000. A missing word, or 0xFFFF,
                // reads as 0 and gives "0000".
                strWholeSN += DataHandle(byteSN.Skip(2 * i).Take(2).ToArray(), 0).ToString().PadLeft(4, '0');
            }

            if (iSNLen == 0)
            {
                //反转
                int iLenDigits = Convert.ToInt32(strWholeSN.Substring(2, 2));

                // Characters 2 and 3 pick the trim. With a first word of 1234 they read 34, so six
                // characters are dropped, leaving 14; a value under 10 drops three, leaving 17.
                if (iLenDigits < 10)
                    return strWholeSN.Substring(0, strWholeSN.Length - 3);
                else
                    return strWholeSN.Substring(0, strWholeSN.Length - 6);
            }
            else
            {
                return strWholeSN.Substring(0, iSNLen);
            }

        }

        /// <summary>
        /// 反转序列号
        /// </summary>
        /// <param name="byteSN">数据记录</param>
        public static string StrReSNCode_Abandon(byte[] byteSN)
        {
            string strWholeSN = "";

            // Every byte except the last two adds its high nibble and then its low nibble as
            // decimal text, so 0x12 adds "12" and 0xAB adds "1011".
            for (int i = 0; i < byteSN.Length - 2; i++)
            {
                string bin = Convert.ToString(byteSN[i], 2).PadLeft(8, '0');
                for (int j = 0; j < bin.Length / 4; j++)
                {
                    string nibble = new string(bin.Skip(j * 4).Take(4).ToArray());
                    strWholeSN += Convert.ToInt32(nibble, 2);
                }
            }

            return strWholeSN;
        }

        /// <summary>
        /// 重组OHFI中一些数据的发送命令
        /// </summary>
        public static byte[] ReArrByteOrderOHFI(string strOrder)
        {
            //将传入的命令转变为Ascll码对应的字节
            byte[] byteOrder = Encoding.ASCII.GetBytes(strOrder);

            //将byteOrder作为输入给CRC，计算出对应的Byte
            byte[] tempByteS = System.BitConverter.GetBytes(CRCHelper.cal_crc_half(byteOrder));

            //重组为最终需要发送的命令
            // Frame: the ASCII command, the OHFI CRC high byte then low byte, then 0x0D; "QID"
            // yields six bytes.
            return byteOrder.Concat(tempByteS.Reverse()).Concat(CRByte).ToArray();
        }

        /// <summary>
        /// OHFI警告译码
        /// </summary>
        /// <param name="status">状态码</param>
        public static string StrReDeviceWarningStatusOHFI(string status)
        {
            string str = "";

            // Position i of the status string maps to ArrDeviceWarningStatus[i], so a '1' may
            // appear only in the first 32 positions. For example, "0100" gives " Inverter fault"
            // with its leading space, and an empty string gives an empty result.
            if (status != "")
            {
                for (int i = 0; i < status.Length; i++)
                {
                    if (status[i] == '1')
                    {
                        str += ArrDeviceWarningStatus[i] + ",";
                    }
                }
            }


            return str.TrimEnd(',');
        }

        /// <summary>
        /// 设备模式匹配(OHFI命令集)
        /// </summary>
        public static Dictionary<string, string> DicDeviceModeMatch_OHFI = new Dictionary<string, string>() {
                                                                       {"P" ,"上电模式"},{"S" ,"待机模式" },{ "L", "市电模式"},{ "B", "电池模式" },
                                                                        {"F", "故障模式" },{"H", "Power saving Mode" },};

        /// <summary>
        /// 设备警告信息代码查询(OHFI命令集)
        /// </summary>
        public static string[] ArrDeviceWarningStatus = new string[32] {"Reserved",    " Inverter fault",  "Bus Over",  "Bus Under",
                                                                       "Bus Soft Fail",    "LINE_FAIL",    "OPVShort",  "Inverter voltage too low",
                                                                       "Inverter voltage too high",    "Over temperature",
                                                                       "Fan locked",    "Battery voltage high",    "Battery low alarm",
                                                                       "Reserved",    " Battery under shutdown",    "Reserved",    "Over load",    "Eeprom fault",
                                                                       "Inverter Over Current" ,   "Inverter Soft Fail",   "Self Test Fail",   "OP DC Voltage Over",   "Bat Open",
                                                                       "Current Sensor Fail",   "Battery Short",   "Power limit",   "PV voltage high",   "MPPT overload fault",   "MPPT overload warning"
                                                                       ,"Battery too low to charge", "Reserved",   "Reserved" };

        /// <summary>
        /// 回车指令
        /// </summary>
        private static byte[] CRByte = { 0x0D };

        /// <summary>
        /// 备注信息
        /// </summary>
        public static string ReLogMsg(string title, string method, string content)
        {
            // With title "Main", method "Open" and content "ok", this yields 【Main】【Open】——>ok.
            return string.Format("【{0}】【{1}】——>{2}", title, method, content);
        }

        /// <summary>
        /// 序列号转换为写入数据（每4位数字为一组）
        /// </summary>
        public static short[] GetWriteSN(string strSN)
        {
            // Uses StrReSNCode's layout of five four-digit groups. Character i adds its digit
            // times 1000, 100, 10 or 1 (chosen by i % 4) to group i / 4. So "12345678" gives
            // {1234, 5678, 0, 0, 0}, and "12345" puts 5000 in group 1. Input must be at most 20
            // characters, since a 21st would address a sixth group.
            short[] arrSN = new short[5];

            for (int i = 0; i < strSN.Length; i++)
            {
                switch (4 - i % 4)
                {
                    case 1:
                        arrSN[i / 4] += (short)(strSN[i] - '0');
                        break;
                    case 2:
                        arrSN[i / 4] += (short)((strSN[i] - '0') * 10);
                        break;
                    case 3:
                        arrSN[i / 4] += (short)((strSN[i] - '0') * 100);
                        break;
                    case 4:
                        arrSN[i / 4] += (short)((strSN[i] - '0') * 1000);
                        break;
                }
            }

            return arrSN;
        }

        /// <summary>
        /// 窗口位置-屏幕中央
        /// </summary>
        public static readonly Point CenterScreenPoint = new Point(SystemInformation.PrimaryMonitorSize.Width / 2, SystemInformation.PrimaryMonitorSize.Height / 2);

        /// <summary>
        /// 串口波特率
        /// </summary>
        public static readonly int[] ArrComBaud = { 9600, 2400 };


        /// <summary>
        /// 输入设备型号所对应的标签页(命令集Inverter)
        /// </summary>
        public static Dictionary<int, string> DicDeviceSubtypeMatch_Inverter = new Dictionary<int, string>() {
            {0x0102,  "2012" }, {0x0103,  "2512" },  {0x0202,  "2024" }, {0x0203,  "2524" }, {0x0204,  "3024" },
            {0x0205,  "3524" }, {0x0208,  "5024" },  {0x0405,  "3548" }, {0x0406,  "4048" }, { 0x0408,  "5048" },
            {0x040D,  "7548" }, {0x0412, "10048" }};

        #region OHFI设备

        /// <summary>
        /// 查表法-实时故障信息数据
        /// </summary>
        public static Dictionary<int, string> DicHFIFaultIDMatch = new Dictionary<int, string>() {
        {0x0001,  "Bus voltage is too high" }, {0x0002,  "Bus voltage is too low" },  {0x0003,  "Bus soft start fail" }, {0x0004,  "Inverter soft start fail" }, {0x0005,  "Over current or surge detected by software" },
        {0x0006,  "Over current or surge detected by hardware" }, {0x0007,  "Output voltage is too low" },  {0x0008,  "Output voltage is too high" }, {0x0009,  "Output short circuited" }, { 0x000A,  "Overload time out" },
        {0x000B,  "Battery voltge is too high" }, {0x000C, "Over current happen at DCDC circuit" },
        {0x000D, "PV voltage is too high" }, {0x000E, "Short circuited happen at PV port" }, {0x000F, "PV power is abnormal" }, {0x0010, "Over current happen at PV port" },
        {0x0011, "Fan is locked" }, {0x0012, "Over temperature happen at PV circuit" }, {0x0013, "Over temperature happen at battery circuit" }, {0x0014, "Over temperatrue happen at inverter circuit" }, {0x0015, "The inner temperature over" },
        {0x0016, "DCDC current sensor failed" }, {0x0017, "No.2 DCDC current sensor failed" },
        {0x0018, "Inverter current sensor failed" }, {0x0019,"OP current sensor failed" }, {0x001A,"Sharing current sensor failed" }};
        #endregion

        /// <summary>
        /// 查表法-设备子类型码
        /// </summary>
        public static Dictionary<int, string> DicSubTypeBMS = new Dictionary<int, string>() {
            { 1400 , "070948100"},{ 1401 , "070648170"},{ 1402 , "071048050"},{ 1403 , "071048100"},{ 1404 , "071048200"},
            { 2200 , "070224100"},{ 2201 , "070224150"},{ 2202 , "070224200"},{ 2203 , "070324150"},{ 2204 , "070324200"},
            { 2205 , "070324100"},{ 2400 , "070248100"},{ 2401 , "070248150"},{ 2402 , "070248200"},{ 2403 , "070348150"},
            { 2404 , "070348200"},{ 2405 , "070248250"},{ 2406 , "070348100"},{ 2407 , "070348170"},{ 2408 , "070248300"},
            { 2409 , "070848200"},{ 3200 , "070424150"},{ 3201 , "070424200"},{ 3202 , "070424250"},{ 3203 , "070424300"},
            { 3400 , "070548150"},{ 3401 , "070448200"},{ 3402 , "070448300"},{ 3403 , "070548100"},{ 3404 , "070548200"},
            { 3405 , "070448250"},{ 4200 , "070124200"},{ 4201 , "070124250"},{ 4202 , "070124300"},{ 4400 , "070148200"},
            { 4401 , "070148250"},{ 4402 , "070148300"}};

    }
}
