/*
 * Computes two 16-bit checksums over byte arrays and checks frames against one of them.
 * CRC16_MODBUS runs a bitwise CRC with start value 0xFFFF and polynomial 0x8005. It uses
 * InvertByte and InvertUInt16 to mirror bits, and CrcValid recomputes that CRC over all but a
 * frame's last two bytes and compares the result with those two bytes. cal_crc_half runs a
 * table-driven CRC four bits at a time from 0, then moves its result bytes off three values.
 */
using System;
using System.Linq;
using System.Text;

namespace Sunny.UI.Demo.Util
{
    public static class CRCHelper
    {
        /// <summary>
        ///  CRC16_MODBUS
        /// </summary>
        public static ushort CRC16_MODBUS(byte[] ucData)
        {
            int len = ucData.Length;
            ushort CRCin = 0xFFFF;
            ushort CPOLY = 0x8005;
            byte ch = 0;

            for (int i = 0; i < len; i++)
            {
                ch = ucData[i];
                // Each input byte is bit-mirrored before it enters the top of the 16-bit register,
                // so this MSB-first loop processes the byte's bits lowest first.
                ch = InvertByte(ch);
                CRCin ^= (ushort)(ch << 8);
                for (byte j = 0; j < 8; j++)
                {
                    if ((CRCin & 0x8000) > 0)
                    {
                        CRCin = (ushort)((CRCin << 1) ^ CPOLY);
                    }
                    else
                    {
                        CRCin <<= 1;
                    }
                }
            }
            // Mirroring the register and then swapping its halves puts the CRC's low byte in the
            // high half: 0x1234 becomes 0x3412. An empty array leaves 0xFFFF, which stays 0xFFFF.
            CRCin = InvertUInt16(CRCin);
            byte CH = (byte)(CRCin >> 8);
            return (ushort)((CRCin << 8) | CH);
        }
        static byte InvertByte(byte srcBuf)
        {
            byte i;
            byte tmp = 0x00;
            for (i = 0; i < 8; i++)
            {
                if ((srcBuf & (1 << i)) > 0)
                {
                    tmp |= (byte)(1 << (7 - i));
                }
            }
            return tmp;
        }
        static ushort InvertUInt16(ushort srcBuf)
        {
            byte i;
            ushort tmp = 0x0000;
            for (i = 0; i < 16; i++)
            {
                if ((srcBuf & (1 << i)) > 0)
                {
                    tmp |= (ushort)(1 << (15 - i));
                }
            }
            return tmp;
        }

        /// <summary>
        /// 校验CRC是否正确
        /// </summary>
        /// <param name="bits">校验数据</param>
        public static bool CrcValid(byte[] bits)
        {
            // On a little-endian machine, GetBytes followed by Reverse turns the swapped result
            // back into low byte then high byte, the order compared with the frame's last two
            // bytes. Arrays shorter than two bytes always compare false.
            var crc = bits.Skip(bits.Length - 2).ToArray();
            var testCrc = BitConverter.GetBytes(CRC16_MODBUS(bits.Take(bits.Length - 2).ToArray()));
            Array.Reverse(testCrc);
            return crc.SequenceEqual(testCrc);
        }
        #region OHFI的CRC校验

        /// <summary>
        /// 22-14位的CRC判断值
        /// </summary>
        static ushort[] crc_ta = new ushort[16]{
            0x0000,0x1021,0x2042,0x3063,0x4084,0x50a5,0x60c6,0x70e7,
            0x8108,0x9129,0xa14a,0xb16b,0xc18c,0xd1ad,0xe1ce,0xf1ef,
        };

        /// <summary>
        /// OHFI计算CRC
        /// </summary>
        public static ushort cal_crc_half(byte[] data)
        {
            ushort crc = 0;
            int len = data.Length;

            byte da;
            for (int i = 0; i < len; i++)
            {
                // The register's top nibble, XORed with the byte's high nibble and then with its
                // low nibble, picks the table entry folded in after each 4-bit shift.
                da = (byte)((byte)(crc >> 8) >> 4);
                crc <<= 4;
                crc ^= crc_ta[da ^ (data[i] / 16)];
                da = (byte)((byte)(crc >> 8) >> 4);
                crc <<= 4;
                crc ^= crc_ta[da ^ (data[i] & 0x0F)];
            }
            byte uCRCLo = (byte)(crc & 0xff);
            byte uCRCHi = (byte)(crc >> 8);
            // Bytes equal to 0x28, 0x0D or 0x0A are raised by one so the checksum never contains
            // them; 0x0D is the terminator ReArrByteOrderOHFI appends.
            if (uCRCLo == 0x28 || uCRCLo == 0x0d || uCRCLo == 0x0a)
            {
                uCRCLo++;
            }
            if (uCRCHi == 0x28 || uCRCHi == 0x0d || uCRCHi == 0x0a)
            {
                uCRCHi++;
            }

            // For example, a low byte of 0x0D becomes 0x0E before the halves are recombined.
            crc = (ushort)(uCRCHi << 8);
            crc += uCRCLo;

            return crc;
        }
        #endregion
    }
}
