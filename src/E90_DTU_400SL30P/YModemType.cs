/*
 * Block size choice for YModem transfers: 128-byte or 1K blocks.
 */
using System.Windows.Forms;
using System.IO.Ports;

using System.Diagnostics;  //用于查看程序运行时间

namespace E90_DTU_400SL30P
{
    public enum YModemType
    {
        YModem = 0, YModem_1K = 1
    };


}
