/*
 * Holds two copies of the radio module's parameters, one for the local module and one for a remote
 * module in the fields ending in _r, and converts each set between separate fields and the packed
 * byte frame sent over the serial port. CovertBuffToByteParam and its _r twin unpack a received
 * frame into the fields. CovertByteParamToBuff and its _r twin pack the fields back into a frame,
 * and ParamToSring prints that frame as hex. The remote frame carries the same nine setting bytes,
 * two bytes later behind a prefix. The string arrays turn field values and the language choice
 * into display text.
 */
using System;
namespace RF_Setting_E90_DTU_400SL30P_
{
    public class Module
    {
        /// <summary>
        /// English is 0 and Chinese is 1; these values select column 0 or 1 of Enum_str in
        /// EnumStrGet and the element of each two-entry text array.
        /// </summary>
        public enum Language
        {
            English,
            Chinese,
        };

        //模块参数设置

        public byte AddrH;//高8位地址
        public byte AddrL;//低8位地址
        public byte NETID;//网络ID
        public byte Channel;//工作信道
        //UART:0x00  1200bps;0x01  2400;0x02  4800;0x03  9600;0x04  19200;0x05  38400;0x06  57600;0x07  115200
        public byte KeysH;//高8位密钥
        public byte KeysL;//低8位密钥
        public byte RSSI;//模块RSSI功能
        public byte ChannelRSSI;//信道RSSI功能

        public byte LBT;//LBT功能
        public byte WOR;//WOR周期
        public byte RelayEnable;//中继功能
        public byte TranslateMode;//传输方式
        public byte UartRate;//串口波特率
        public byte AirRate; //空中速率
        public byte WorEnable;//WOR角色
        public byte PacketLen;//数据包长度
        public byte Power;//模块功率
        public byte UartParity;//奇偶校验方式
        public byte WirelessCon;//无线可配
        public string SoftVersion;
        public byte Version;//读取版本号
        public UInt16 Name;//读取型号
        public byte myFrequency;
        public byte myAirRate;
        public byte myPower;
        public byte defAirRate;
        public byte defChannel;
        public byte Mod;//工作模式

        //remote
        public byte AddrH_r;//高8位地址
        /// <summary>
        /// The _r fields mirror the local ones for the remote module and are read and written only
        /// by the _r methods.
        /// </summary>
        public byte AddrL_r;//低8位地址
        public byte NETID_r;//网络ID
        public byte Channel_r;//工作信道
        //UART:0x00  1200bps;0x01  2400;0x02  4800;0x03  9600;0x04  19200;0x05  38400;0x06  57600;0x07  115200
        public byte KeysH_r;//高8位密钥
        public byte KeysL_r;//低8位密钥
        public byte RSSI_r;//模块RSSI功能
        public byte ChannelRSSI_r;//信道RSSI功能

        public byte LBT_r;//LBT功能
        public byte WOR_r;//WOR周期
        public byte RelayEnable_r;//中继功能
        public byte TranslateMode_r;//传输方式
        public byte UartRate_r;//串口波特率
        public byte AirRate_r; //空中速率
        public byte WorEnable_r;//WOR角色
        public byte PacketLen_r;//数据包长度
        public byte Power_r;//模块功率
        public byte UartParity_r;//奇偶校验方式
        /// <summary>
        /// CovertByteParamToBuff_r packs this into bit 4 of byte 9, so a remote frame built before
        /// any remote parse carries 1 there.
        /// </summary>
        public byte WirelessCon_r = 0x01;//默认无线可配为1
        public byte Mod_r;//工作模式

        public byte Version_r;//读取版本号
        public UInt16 Name_r;//读取型号
        public byte myFrequency_r;
        public byte myAirRate_r;
        public byte myPower_r;
        public byte defAirRate_r;
        public byte defChannel_r;

        public byte Search_flags = 0;//用于控制搜索

        public byte Airrate_Set__flag = 0x01;//频谱lk


        ////rssi相关
        public SByte RssiD;//数据内强度
        public byte RssiH;//环境强度

        public SByte RssiH_tex;//环境强度

        public byte read_flagsr = 0;//读取远程参数成功标志
        public byte write_flagsr = 0;//写入远程参数成功标志
        /// <summary>
        /// Starts as Chinese, so the two-entry text arrays give their second element until this is
        /// changed.
        /// </summary>
        public byte LanguageFlag = (byte)Module.Language.Chinese;

        /// <summary>
        /// The order must match the rows of Enum_str in EnumStrGet: address, channel, network ID,
        /// key.
        /// </summary>
        public enum TextBoxEnum
        {
            AddrSet_Order,
            ChannelSet_Order,
            NETIDSet_Order,
            KeysSet_Order,
        };
        /*
          获取型号及功率信息
          */
        public string GetModelsType(UInt16 name, Int32 num, Int32 power)
        {
            // num is a 1-based position in Frequency_enum, so num 4 reads 433MHz, and num 0 or
            // above 11 throws IndexOutOfRangeException. For name 0x22 the power value 22 or 30
            // picks the T22S or T30S entry: name 0x22, num 4 and power 30 return
            // ModulesType_enum[1].
            if (name == 0x22)
            {
                if (Frequency_enum[num - 1] == "433MHz" || Frequency_enum[num - 1] == "400MHz")
                {
                    if (22 == power)
                    {
                        return ModulesType_enum[0];
                    }
                    else if (30 == power)
                    {
                        return ModulesType_enum[1];
                    }
                }
                else if ("230MHz" == Frequency_enum[num - 1])
                {
                    if (22 == power)
                    {
                        return ModulesType_enum[2];
                    }
                    else if (30 == power)
                    {
                        return ModulesType_enum[3];
                    }
                }
                else if (Frequency_enum[num - 1] == "900MHz")
                {
                    if (22 == power)
                    {
                        return ModulesType_enum[4];
                    }
                    else if (30 == power)
                    {
                        return ModulesType_enum[5];
                    }
                }
            }
            else if (name == 0x90)
            {
                // For name 0x90 the power is ignored, and 433MHz and 400MHz both give
                // ModulesType_enum[6].
                if (Frequency_enum[num - 1] == "433MHz")
                {
                    return ModulesType_enum[6];
                }
                else if ("230MHz" == Frequency_enum[num - 1])
                {
                    return ModulesType_enum[7];
                }
                else if ("400MHz" == Frequency_enum[num - 1])
                {
                    return ModulesType_enum[6];
                }
            }
            // Any other name, frequency or power falls through to the last entry of
            // ModulesType_enum, including 0x22 with a power other than 22 or 30.
            return ModulesType_enum[8];
        }


        //中英文界面切换
        public string EnumStrGet(TextBoxEnum value, byte lan)
        {
            // type selects the row of Enum_str and lan selects its column, so lan must be 0 or 1,
            // as in Language.
            byte type = (byte)value;
            // Returning here keeps Substring from running on a string shorter than the seven
            // characters it needs.
            if (E90_DTU_400SL30P.deviceModelsType == "")
                return "";
            string ChannelLimit_ch;
            string ChannelLimit_en;
            // Characters 4 to 6 of the model string set the upper channel limit. For 900-900T22S
            // they are 900, which gives 0 -- 81, and unmatched text gives 0 -- 83. A model string
            // shorter than seven characters throws ArgumentOutOfRangeException.
            if ("400" == E90_DTU_400SL30P.deviceModelsType.Substring(4, 3))
            {
                ChannelLimit_en = "Decimal Format, 0 -- 84";
                ChannelLimit_ch = "十进制, 0 -- 84";
            }
            else if (E90_DTU_400SL30P.deviceModelsType.Substring(4, 3) == "230")
            {
                ChannelLimit_en = "Decimal Format, 0 -- 64";
                ChannelLimit_ch = "十进制, 0 -- 64";
            }
            else if (E90_DTU_400SL30P.deviceModelsType.Substring(4, 3) == "900")
            {
                ChannelLimit_en = "Decimal Format, 0 -- 81";//915M
                ChannelLimit_ch = "十进制, 0 -- 81";
            }
            else
            {
                ChannelLimit_en = "Decimal Format, 0 -- 83";
                ChannelLimit_ch = "十进制, 0 -- 83";
            }

            // Rows follow TextBoxEnum order and columns follow Language order; only the channel
            // row changes with the model.
            string[,] Enum_str = {
                {"Decimal Format，0 -- 65535", "十进制，0 -- 65535"},//Addr
                {ChannelLimit_en, ChannelLimit_ch},//Channel
                {"Decimal Format，0 -- 255", "十进制，0 -- 255"},//NetID 
                {"Decimal Format，0 -- 65535", "十进制，0 -- 65535"}//Key
            };
            return Enum_str[type, lan];
        }


        //对串口收到的buff字符串转换为对应的模块设置结构体
        public void CovertBuffToByteParam(byte[] buff)
        {
            //本机参数
            AddrH = buff[3];
            // The setting bytes start at index 3, after a three-byte header that is not checked,
            // so buff needs at least 12 bytes or an IndexOutOfRangeException is thrown.
            AddrL = buff[4];
            NETID = buff[5];
            // Byte 6 packs the baud rate in bits 7–5, parity in bits 4–3 and air rate in bits 2–0.
            // For example, 0x62 gives UartRate 3 (9600bps in UartRate_enum), UartParity 0 (8N1)
            // and AirRate 2 (2.4Kbps).
            UartRate = (byte)((buff[6] >> 5) & 0x07);
            UartParity = (byte)((buff[6] >> 3) & 0x03);
            AirRate = (byte)(buff[6] & 0x07);
            // Only the local parse copies the air rate into Airrate_Set__flag; the remote parse
            // leaves it unchanged.
            Airrate_Set__flag = (byte)(buff[6] & 0x07);
            // Byte 7 packs the packet length in bits 7–6, channel RSSI in bit 5, wireless
            // configuration in bit 4, Mod in bits 3–2 and power in bits 1–0. For example, 0xC3
            // gives PacketLen 3 (32 Bytes), ChannelRSSI 0, WirelessCon 0, Mod 0 and Power 3.
            PacketLen = (byte)((buff[7] >> 6) & 0x03);
            ChannelRSSI = (byte)((buff[7] >> 5) & 0x01);
            WirelessCon = (byte)((buff[7] >> 4) & 0x01);
            Mod = (byte)((buff[7] >> 2) & 0x03);
            Power = (byte)(buff[7] & 0x03);
            Channel = buff[8];
            // Byte 9 holds one-bit flags in bits 7 to 3 (RSSI, transfer mode, relay, LBT, WOR
            // role) and the WOR cycle in bits 2–0, where WOR 3 means 2000ms in WOR_enum.
            RSSI = (byte)((buff[9] >> 7) & 0x01);
            TranslateMode = (byte)((buff[9] >> 6) & 0x01);
            RelayEnable = (byte)((buff[9] >> 5) & 0x01);
            LBT = (byte)((buff[9] >> 4) & 0x01);
            WorEnable = (byte)((buff[9] >> 3) & 0x01);
            WOR = (byte)(buff[9] & 0x07);
            KeysH = buff[10];
            KeysL = buff[11];
        }

        /// <summary>
        /// Uses the same bit layout as CovertBuffToByteParam, shifted past a two-byte prefix, so
        /// the setting bytes sit at indexes 5 to 13 and buff needs at least 14 bytes.
        /// </summary>
        public void CovertBuffToByteParam_r(byte[] buff)
        {
            //远程参数
            AddrH_r = buff[5];
            AddrL_r = buff[6];
            NETID_r = buff[7];
            UartRate_r = (byte)((buff[8] >> 5) & 0x07);
            UartParity_r = (byte)((buff[8] >> 3) & 0x03);
            AirRate_r = (byte)(buff[8] & 0x07);
            PacketLen_r = (byte)((buff[9] >> 6) & 0x03);
            ChannelRSSI_r = (byte)((buff[9] >> 5) & 0x01);
            // The parsed bit replaces the initial value of 1 that a remote write would otherwise
            // send.
            WirelessCon_r = (byte)((buff[9] >> 4) & 0x01);
            Mod_r = (byte)((buff[9] >> 2) & 0x03);
            Power_r = (byte)(buff[9] & 0x03);
            Channel_r = buff[10];
            RSSI_r = (byte)((buff[11] >> 7) & 0x01);
            TranslateMode_r = (byte)((buff[11] >> 6) & 0x01);
            RelayEnable_r = (byte)((buff[11] >> 5) & 0x01);
            LBT_r = (byte)((buff[11] >> 4) & 0x01);
            WorEnable_r = (byte)((buff[11] >> 3) & 0x01);
            WOR_r = (byte)(buff[11] & 0x07);
            KeysH_r = buff[12];
            KeysL_r = buff[13];
        }


        //把模块保存的设置字节保存为文本字符
        public void CovertByteParamToBuff(ref byte[] buff)
        {
            // Writes the header 0xC0 0x00 0x09 and then the nine setting bytes, so buff must hold
            // at least 12 bytes. Every bit of bytes 6, 7 and 9 maps to a field, so parsing a frame
            // and packing it again reproduces bytes 3 to 11 exactly.
            buff[0] = 0xC0;
            buff[1] = 0x00;
            buff[2] = 0x09;
            buff[3] = (AddrH);
            buff[4] = (AddrL);
            buff[5] = (NETID);
            // The fields are shifted and ORed without masking, so each must fit its bit width (3,
            // 2 and 3 bits here); values taken from a parse always fit.
            buff[6] = (byte)((UartRate << 5) | (UartParity << 3) | AirRate);
            buff[7] = (byte)((PacketLen << 6) | (ChannelRSSI << 5) | (WirelessCon << 4) | (Mod << 2) | Power);
            buff[8] = (Channel);
            buff[9] = (byte)((RSSI << 7) | (TranslateMode << 6) | (RelayEnable << 5) | (LBT << 4) | (WorEnable << 3) | WOR);
            buff[10] = (KeysH);
            buff[11] = (KeysL);
        }

        /// <summary>
        /// Puts two 0xCF bytes in front of the same 12-byte layout, so buff needs at least 14
        /// bytes, and the _r fields must fit their bit widths as in the local packer.
        /// </summary>
        public void CovertByteParamToBuff_r(ref byte[] buff)
        {

            buff[0] = 0xcf;
            buff[1] = 0xcf;
            buff[2] = 0xC0;
            buff[3] = 0x00;
            buff[4] = 0x09;
            buff[5] = (AddrH_r);
            buff[6] = (AddrL_r);
            buff[7] = (NETID_r);
            buff[8] = (byte)((UartRate_r << 5) | (UartParity_r << 3) | AirRate_r);
            buff[9] = (byte)((PacketLen_r << 6) | (ChannelRSSI_r << 5) | (WirelessCon_r << 4) | (Mod_r << 2) | Power_r);
            buff[10] = (Channel_r);
            buff[11] = (byte)((RSSI_r << 7) | (TranslateMode_r << 6) | (RelayEnable_r << 5) | (LBT_r << 4) | (WorEnable_r << 3) | WOR_r);
            buff[12] = (KeysH_r);
            buff[13] = (KeysL_r);
        }

        //用于打印的字符串
        public string ParamToSring()
        {
            // Packs the current local fields into a new 12-byte frame and appends, for each byte,
            // a space, 0x and two lowercase hex digits; 9 becomes " 0x09" and 0xC0 becomes "
            // 0xc0".
            string Outstr = "";
            byte[] buff = new byte[12];
            CovertByteParamToBuff(ref buff);

            for (byte i = 0; i < buff.Length; i++)
            {
                Outstr = Outstr + " 0x" + (Convert.ToString(buff[i], 16)).PadLeft(2, '0');
            }
            return Outstr;
        }

        //用于打印的字符串
        public string ParamToSring_r()
        {
            // Works like ParamToSring on the 14-byte remote frame, so the text starts with " 0xcf
            // 0xcf 0xc0".
            string Outstr = "";
            byte[] buff = new byte[14];
            CovertByteParamToBuff_r(ref buff);

            for (byte i = 0; i < buff.Length; i++)
            {
                Outstr = Outstr + " 0x" + (Convert.ToString(buff[i], 16)).PadLeft(2, '0');
            }
            return Outstr;
        }


        //What'sThis【工作方式】
        public string[] Module_enum_CH = { "透传模式", "WOR发送模式", "WOR接收模式" };
        /// <summary>
        /// Both mode arrays are indexed by Mod and cover values 0 to 2 of its 2-bit field.
        /// </summary>
        public string[] Module_enum_EN = { "Passthrough", "WORSend", "WORReceive" };

        //What'sThis【LBT使能】
        public string[] LBT_enum_EN = { "Disable", "Enable" };
        //What'sThis【RSSI使能】
        public string[] RSSI_enum_EN = { "Disable", "Enable" };
        //What'sThis【信道RSSI使能】
        public string[] ChanbelRSSI_enum_EN = { "Disable", "Enable" };
        //What'sThis【中继使能】
        public string[] RelayEnable_enum_EN = { "Disable", "Enable" };
        //What'sThis【传输方式】
        public string[] TranslateMode_enum_EN = { "Normal", "Fixed" };
        //What'sThis【wor角色】
        public string[] WorEnable_enum_EN = { "Recieve", "Translate" };

        //What'sThis【LBT使能】
        public string[] LBT_enum_CH = { "关闭", "打开" };
        //What'sThis【RSSI使能】
        public string[] RSSI_enum_CH = { "关闭", "打开" };
        //What'sThis【信道RSSI使能】
        public string[] ChanbelRSSI_enum_CH = { "关闭", "打开" };
        //What'sThis【中继使能】
        public string[] RelayEnable_enum_CH = { "关闭", "打开" };
        //What'sThis【传输方式】
        public string[] TranslateMode_enum_CH = { "透传", "定点" };
        //What'sThis【wor角色】
        public string[] WorEnable_enum_CH = { "接收方", "发送方" };

        public string[] WirelessCon_enum_CH = { ("否"), ("能") };
        public string[] WirelessCon_enum_EN = { "Disable", "Enable" };
        /// <summary>
        /// Like the other two-entry text arrays, this holds the English text first and the Chinese
        /// text second.
        /// </summary>
        public string[] WirelessConlabel = { "WireCon", "被无线配置" };

        //表示标签名字
        public string[] ModulesType_enum = { "E90_DTU_400SL30P-400T22S"
                                              , "E90_DTU_400SL30P-400T30S"
                                              , "E90_DTU_400SL30P-230T22S"
                                              , "E90_DTU_400SL30P-230T30S"
                                              ,"900-900T22S"
                                              ,"900-900T30S"
                                              ,"E90-DTU(400SL37)"
                                              ,"E90-DTU(230SL37)"
                                              ,""};

        /// <summary>
        /// GetModelsType reads this with a 1-based num, so num 1 gives the first entry and num 11
        /// gives the last.
        /// </summary>
        public string[] Frequency_enum = { "170MHz", "230MHz", "315MHz", "433MHz", "470MHz", "780MHz", "868MHz", "915MHz", "2.4GHz", "400MHz", "900MHz" };
        /// <summary>
        /// Eight entries, one for each value of the 3-bit UartRate field.
        /// </summary>
        public string[] UartRate_enum = {"1200bps",  "2400bps",  "4800bps",  "9600bps",  "19200bps",  "38400bps",  "57600bps",  "115200bps" };
        /// <summary>
        /// Indexed directly by the 3-bit AirRate field, from 0 to 7.
        /// </summary>
        public string[] AirRate_enum = { "0.3Kbps",  "1.2Kbps",  "2.4Kbps",  "4.8Kbps",  "9.6Kbps",  "19.2Kbps",  "38.4Kbps",  "62.5Kbps" };
        /// <summary>
        /// WOR cycle n maps to 500 × (n + 1) ms, so 7 gives 4000ms.
        /// </summary>
        public string[] WOR_enum = { "500ms",  "1000ms",  "1500ms",  "2000ms",  "2500ms",  "3000ms",  "3500ms",  "4000ms" };
        /// <summary>
        /// Indexed by the 2-bit PacketLen field, where 0 is the largest packet.
        /// </summary>
        public string[] PacketLen_enum = { "240 Bytes", "128 Bytes", "64 Bytes", "32 Bytes" };
        /// <summary>
        /// Power_enum and Power_enum_22 name the same 2-bit Power field for the two power classes
        /// that GetModelsType tells apart, 30 and 22; in both, 0 is the highest power.
        /// </summary>
        public string[] Power_enum = { "30dbm", "27dbm", "24dbm", "21dbm" };
        public string[] Power_enum_22 = { "22dBm", "17dBm", "13dBm", "10dBm" };
        /// <summary>
        /// Four entries for the 2-bit parity field, where 3 shows as 8N1, the same as 0.
        /// </summary>
        public string[] UartParity_enum = { "8N1", "8O1", "8E1", "8N1" };

        //表示标签名字
        public string[] Addr_lable = { "Addres", "模块地址" };
        /// <summary>
        /// This and the label and button arrays below hold English first and Chinese second,
        /// matching the Language values.
        /// </summary>
        public string[] NETID_lable = { "NET  ID", "网络  ID" };
        public string[] Channel_lable = { "Channel", "频率信道" };
        public string[] Keys_label = { "Key", "密     钥" };
        public string[] RssiEnable_lable = { "Packet RSSI", "数据RSSI" };
        public string[] ChannelRssi_lable = { "Channel RSSI", "信道RSSI" };
        public string[] LbtEnable_lable = { "LBT", "LBT 使能" };
        public string[] WorCycle_label = { "Wor Cycle", "WOR周期" };
        public string[] RelayEnable_lable = { "Relay", "中继使能" };
        public string[] TranslateMode_lable = { "Tran Mode", "传输方式" };
        public string[] UartRate_lable = { "Baud Rate", "波 特 率" };
        public string[] AirRate_lable = { "Air Rate", "空中速率" };
        public string[] WorEnable_label = { "WOR Role", "WOR角色" };
        public string[] PacketLen_lable = { "Packet Size", "分包包长" };
        public string[] Power_lable = { "Power", "模块功率" };
        public string[] UartParity_lable = { "Parity", "奇偶校验" };

        //表示按键名字
        public string[] Read_button_Text = { "Get Param", "读取参数" };
        public string[] SerialCtr_button_OpenText = { "Open Port", "打开串口" };
        public string[] SerialCtr_button_CloseText = { "Close Port", "关闭串口" };
        public string[] Write_Param_button_Text = { "Set Param", "写入参数" };
        public string[] Supported_button_Text = { "Modules", "查看支持型号" };
        public string[] Preset_button_Text = { "Param Reset", "恢复出厂设置" };
        public string[] reset_button_text = { "Reset Redault Date", "恢复默认数据" };

        public string[] LocalTabPage_text = { "Local Configuration", "本地配置" };
        public string[] RemoteTabPage_text = { "Remote Configuration", "远程配置" };
        public string[] Rssi_tabPage_text = { "RSSI Monitoring", "RSSI实时监测" };

        public string[] ModChoosebutton_text = { "Module", "模式选择" };

        public string[] Exit_button_text = { "Exit", "退出" };

        public string[] RssiD_label_text = { "Date Rssi", "数据Rssi" };
        public string[] RssiH_label_text = { "Envir Rssi", "环境Rssi" };

        public string[] Company_Lable = { "Copyright@ Chengdu Fenrenia Electronic Technology Co.Ltd", "本软件所属权归成都亿佰特电子科技有限公司所有" };
        public string[] Link_Lable = { "Website：www.fenrenia.example", "官方网站：www.fenrenia.example" };

        public string[] RSSIopen_enum_text = { "Open", "打开" };
        public string[] RSSIclose_enum_text = { "Close", "关闭" };

        public string[] Open_file_Text = { "Open file", "打开文件" };
        public string[] Ymodem_Down_Text = { "Download", "开始下载" };
        public string[] UpDownload = { "Download mode", "固件升级" };

        public string[] ConfigSuccess = { "Configured connection successful！！！", "配置连接成功！！！" };
        public string[] Configzhong = { "Set up connection！！！", "建立连接中！！！" };
        public string[] Config = { "It has been connected successfully.！！！", "已经连接成功！！！" };
        public string[] ConfigFailed = { "Disconnected！！！", "连接已断开！！！" };
        public string[] ConfigStatu = { "Status：", "状态：" };

        public string[] Search_button_text = { "Search ", "搜索设备" };
    }
}
