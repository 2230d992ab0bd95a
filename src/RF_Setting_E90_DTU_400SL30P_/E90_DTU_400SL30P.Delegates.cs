/*
 * Declares the form's shared model string and the delegate types for its UI updates: RSSI bars and
 * text, button enabling, download completion and redraw.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RF_Setting_E90_DTU_400SL30P_
{
    public partial class E90_DTU_400SL30P : Form
    {
        /// <summary>
        /// Module.EnumStrGet reads characters 4 to 6 of this string to pick the channel range.
        /// </summary>
        public static string deviceModelsType = "";//设备型号识别后的字符串

        /*******自定义数据类型***********/
        public delegate void UploadProgressDelegate(byte percent);

        public delegate void SetRssiDelegate(TrackBar bar, sbyte value);
        public delegate void SetRssitextDelegat(TextBox box, sbyte value);

        public delegate void ButtonEnableDelegate(Button but ,bool b);
        //定义DownloadFinish类型用于下载完毕或失败后 测试各个按键状态
        private delegate void DownloadFinish(Boolean finish);
        //定义TeDispDelegate类型用于显示信道rssi值
        private delegate void TeDispDelegate(Boolean value);
        //定义UI_DispDelegate类型用于ui拉伸显示数据
        private delegate void UI_DispDelegate();
    }
}
