/*
 * Block size choice for YModem transfers: 128-byte or 1K blocks.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using System.Diagnostics;  //用于查看程序运行时间

namespace E90_DTU_400SL30P
{
    public enum YModemType
    {
        YModem = 0, YModem_1K = 1
    };

    /// <summary>
    /// Sends one file as a YModem sender over a serial port: block 0 with the file's name and
    /// size, the data in 128-byte or 1K blocks as YModemType says, each with its CRC-16 high byte
    /// first and sent again on NAK, then EOT and the closing empty block 0.
    /// </summary>
    public class Ymodem
    {
        const byte SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NAK = 0x15, C = 0x43;
        Crc16Ccitt crc = new Crc16Ccitt(InitialCrcValue.Zeros);
        SerialPort port;

        /// <summary>
        /// Sends the file at path to the receiver on portName and returns whether it took all of
        /// it; progress gets the percentage sent after each block that the receiver takes.
        /// </summary>
        public bool Send(string portName, string path, YModemType type, Action<int> progress)
        {
            byte[] file = File.ReadAllBytes(path);
            int size = type == YModemType.YModem_1K ? 1024 : 128;
            using (port = new SerialPort(portName, 9600))
            {
                port.ReadTimeout = 3000;
                port.Open();
                port.DiscardInBuffer();
                byte[] head = new byte[128];
                Encoding.ASCII.GetBytes(Path.GetFileName(path) + "\0" + file.Length).CopyTo(head, 0);
                if (!WaitFor(C) || !SendBlock(0, head) || !WaitFor(C))
                    return false;
                for (int sent = 0; sent < file.Length; sent += size)
                {
                    byte[] data = new byte[size];
                    for (int i = 0; i < size; i++)
                        data[i] = sent + i < file.Length ? file[sent + i] : (byte)0x1A;
                    if (!SendBlock((byte)(sent / size + 1), data))
                        return false;
                    progress(Math.Min(sent + size, file.Length) * 100 / file.Length);
                }
                if (!SendFrame(new byte[] { EOT }) || !WaitFor(C))
                    return false;
                return SendBlock(0, new byte[128]);
            }
        }

        bool SendBlock(byte number, byte[] data)
        {
            ushort sum = crc.ComputeChecksum(data, data.Length);
            byte[] block = new byte[data.Length + 5];
            block[0] = data.Length == 1024 ? STX : SOH;
            block[1] = number;
            block[2] = (byte)~number;
            data.CopyTo(block, 3);
            block[data.Length + 3] = (byte)(sum >> 8);
            block[data.Length + 4] = (byte)sum;
            return SendFrame(block);
        }

        bool SendFrame(byte[] frame)
        {
            for (int tries = 0; tries < 10; tries++)
            {
                port.Write(frame, 0, frame.Length);
                if (WaitFor(ACK))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Reads up to five bytes for the wanted one; a NAK, or nothing for ReadTimeout, ends the
        /// wait.
        /// </summary>
        bool WaitFor(byte wanted)
        {
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    int b = port.ReadByte();
                    if (b == wanted)
                        return true;
                    if (b == NAK)
                        return false;
                }
            }
            catch (TimeoutException)
            {
            }
            return false;
        }
    }

}
