/*
 * A table-driven CRC-16 with polynomial 0x1021 (4129), processed most significant bit first, with
 * no reflection and no final XOR. The start value comes from InitialCrcValue.
 */
using System;
using System.Text;

namespace E90_DTU_400SL30P
{
    /// <summary>
    /// CRC参数
    /// </summary>
    public enum InitialCrcValue
    {
        Zeros = 0x0000, NonZero1 = 0xffff, NonZero2 = 0x1D0F
    };
    /// <summary>
    /// CRC格式
    /// </summary>
    class Crc16Ccitt
    {
        const ushort poly = 4129;
        ushort[] table = new ushort[256];
        ushort initialValue = 0;
        public ushort ComputeChecksum(byte[] bytes, Int32 length)
        {
            ushort crc = initialValue;
            for (int i = 0; i < length; ++i)
            {
                // The top byte of crc XORed with the input byte picks a table entry, and the cast
                // drops the bits shifted past 16.
                crc = (ushort)(crc << 8 ^ table[(crc >> 8 ^ (0xff & bytes[i]))]);
            }
            return crc;
        }
        public byte[] ComputeChecksumBytes(byte[] bytes, Int32 length)
        {
            ushort crc = ComputeChecksum(bytes, length);
            // BitConverter uses machine byte order, so on little-endian machines the low byte
            // comes first.
            return BitConverter.GetBytes(crc);
        }
        public Crc16Ccitt(InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;
            ushort temp, a;
            for (int i = 0; i < table.Length; ++i)
            {
                temp = 0;
                // Each entry is the CRC of byte i alone, built from zero through eight polynomial
                // steps.
                a = (ushort)(i << 8);
                for (Int32 j = 0; j < 8; ++j)
                {
                    if (((temp ^ a) & 0x8000) != 0)
                    {
                        temp = (ushort)((temp << 1) ^ poly);
                    }
                    else
                    {
                        temp <<= 1;
                    }
                    a <<= 1;
                }
                table[i] = temp;
            }
        }
    }
}
