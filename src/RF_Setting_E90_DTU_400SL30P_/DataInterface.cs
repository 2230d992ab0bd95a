/*
 * The form's link to the radio module over a serial port. A reading thread of its own puts what
 * arrives into a RingBuff, since Mono never raises DataReceived; Query sends a frame and takes the
 * module's whole answer from the buffer, or gives up after Timeout milliseconds.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace RF_Setting_E90_DTU_400SL30P_
{
    class DataInterface
    {
        const int Timeout = 1000;
        SerialPort port;
        Thread reader;
        RingBuff fifo = new RingBuff(1024);

        public bool Open(string portName, string baud, string parity)
        {
            try
            {
                port = new SerialPort(portName, Convert.ToInt32(baud), (Parity)Enum.Parse(typeof(Parity), parity));
                port.ReadTimeout = 50;
                port.Open();
            }
            catch (Exception)
            {
                port = null;
                return false;
            }
            reader = new Thread(ReadPort);
            reader.Start();
            return true;
        }

        public bool IsOpen()
        {
            return port != null;
        }

        public void Close()
        {
            lock (this)
            {
                if (port == null)
                    return;
                reader.Abort();
                reader.Join();
                port.Close();
                port = null;
            }
        }

        void ReadPort()
        {
            byte[] buff = new byte[256];
            while (true)
            {
                int n;
                try
                {
                    n = port.Read(buff, 0, buff.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (IOException)
                {
                    return;     // the device went away
                }
                lock (fifo)
                    fifo.FIFO_Write(buff, (ushort)n);
            }
        }

        /// <summary>
        /// Sends frame and returns the answer of length bytes when it arrives in time and starts
        /// with head; otherwise, or with the port closed, null.
        /// </summary>
        public byte[] Query(byte[] frame, byte[] head, int length)
        {
            lock (this)
            {
                if (port == null)
                    return null;
                lock (fifo)
                    fifo.FIFO_Discard_All();
                port.Write(frame, 0, frame.Length);
                DateTime end = DateTime.Now.AddMilliseconds(Timeout);
                byte[] answer = new byte[length];
                while (true)
                {
                    lock (fifo)
                    {
                        if (fifo.FIFO_GetSize() >= length)
                        {
                            fifo.FIFO_Read(ref answer, (ushort)length);
                            break;
                        }
                    }
                    if (DateTime.Now > end)
                        return null;
                    Thread.Sleep(10);
                }
                for (int i = 0; i < head.Length; i++)
                {
                    if (answer[i] != head[i])
                        return null;
                }
                return answer;
            }
        }
    }
}
