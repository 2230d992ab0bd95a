/*
 * A fixed-size byte FIFO over a circular array: FIFO_Write advances next_in, FIFO_Read advances
 * next_out, and both wrap to zero at the capacity. Equal indexes mean the buffer is empty.
 */
namespace RF_Setting_E90_DTU_400SL30P_
{
    class RingBuff
    {
        public ushort next_in;
        public ushort next_out;// volatile

        byte[] FIFOBuf;
        ushort FIFOBufMax;

        public RingBuff(ushort bufmax)
        {
            next_in = 0;
            next_out = 0;
            FIFOBufMax = bufmax;
            FIFOBuf = new byte[bufmax];
        }
        /// <summary>
        /// Returns the unread count, adding the capacity back once next_in has wrapped; capacity
        /// 100, next_in 10 and next_out 90 give 20.
        /// </summary>
        public ushort FIFO_GetSize()                         //获取FIFO可读杩可写吆度
        {
            if (next_in < next_out)
                return (ushort)(next_in + FIFOBufMax - next_out);
            else
                return (ushort)(next_in - next_out);
        }
        /// <summary>
        /// Stops when the buffer is empty and returns the number of bytes copied; outbuf needs room
        /// for len bytes.
        /// </summary>
        public ushort FIFO_Read(ref byte[] outbuf, ushort len)                 //读FIFO的len个数据到outbuf，返回实际读到的数量
        {
            ushort i = 0;
            for (i = 0; i < len; i++)
            {
                if (next_out != next_in)
                {
                    outbuf[i] = FIFOBuf[next_out++];
                    if (next_out >= FIFOBufMax)
                        next_out = 0;
                }
                else
                {
                    break;
                }
            }
            return i;
        }
        /// <summary>
        /// Free space is not checked, so callers must keep len below the capacity minus
        /// FIFO_GetSize to keep unread bytes intact.
        /// </summary>
        public void FIFO_Write(byte[] inbuf, ushort len)               //向FIFO写入len个数据	
        {
            ushort i = 0;
            for (i = 0; i < len; i++)
            {
                FIFOBuf[next_in++] = inbuf[i];
                if (next_in >= FIFOBufMax)
                    next_in = 0;
            }
        }
        public void FIFO_Discard_All()                     // 丢弃FIFO里所有数据
        {
            next_in = next_out;
        }
    }
}
