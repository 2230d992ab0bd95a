using System;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RF_Setting_E90_DTU_400SL30P_
{
    public partial class E90_DTU_400SL30P : Form
    {
        #region -------------------------- BasicParameters ------------------------
        //----------------------- basic thread ------------------
        Thread Read_thread;
        Thread Read_thread_r;
        Thread Rssi_thread;
        StreamReader _textStreamReader;
        string ConfigFile;
        public static string[] _ConfigFile;
        Thread _fileDownloadThread;
        string BuffSTR;
        //----------------------- controls ------------------
        private Panel Parameter_panel;
        private TextBox NETID_Set;
        private ComboBox RelayEnable_Set;
        private ComboBox DateRssi_Set;
        private ComboBox TranslateMode_Set;
        private Label RelayEnable_lable;
        private Label TranslateMode_lable;
        private Label RssiEnable_lable;
        private Label Baud_lable;
        private ComboBox LbtEnable_Set;
        private ComboBox PacketLen_Set;
        private ComboBox Airrate_Set;
        private ComboBox Parity_Set;
        private TextBox Addr_Set;
        private TextBox Channel_Set;
        private ComboBox Baud_Set;
        private Label NETID_lable;
        private Label LbtEnable_lable;
        private Label PacketLen_lable;
        private Label AirRate_lable;
        private Label Addr_lable;
        private Label Channel_lable;
        private Label Parity_lable;
        private Button Supported_button;
        private LinkLabel Web_Lable;
        private PictureBox pictureBox1;
        private Label CopyRight_Lable;
        private Button Preset_button;
        private Button Write_Param_button;
        private Button SerialCtr_button;
        private ComboBox Portlist;
        private Button EN_button;
        private Button CN_button;
        private TextBox MSG_TXB;
        private TextBox Keys_Set;
        private Label Keys_label;
        private ComboBox WorCycle_Set;
        private Label WorCycle_label;
        private ComboBox WorEnable_Set;
        private Label WorEnable_label;
        private ComboBox Power_Set;
        private Label Power_lable;
        private Button Read_button;
        private ToolTip toolTip;
        private ComboBox ChanelRssi_Set;
        private Label ChannelRssi_Lable;
        private Button Remote_Config_button;
        private ComboBox ModC_comboBox;
        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private TabControl ConfigTabControl;
        private TabPage LocalTabPage;
        private TabPage RemoteTabPage;
        private Panel Parameter_panel2;
        private Label Addr_lable_r;
        private TextBox Addr_Set_r;
        private ComboBox ChanelRssi_Set_r;
        private Label ChannelRssi_Lable_r;
        private ComboBox Power_Set_r;
        private Label Power_lable_r;
        private TextBox Keys_Set_r;
        private Label Keys_label_r;
        private ComboBox WorCycle_Set_r;
        private Label WorCycle_label_r;
        private ComboBox WorEnable_Set_r;
        private Label WorEnable_label_r;
        private TextBox NETID_Set_r;
        private ComboBox RelayEnable_Set_r;
        private ComboBox DateRssi_Set_r;
        private ComboBox TranslateMode_Set_r;
        private Label TranslateMode_lable_r;
        private Label RelayEnable_lable_r;
        private Label LbtEnable_lable_r;
        private Label RssiEnable_lable_r;
        private ComboBox LbtEnable_Set_r;
        private Label Baud_lable_r;
        private ComboBox PacketLen_Set_r;
        private ComboBox Airrate_Set_r;
        private ComboBox Parity_Set_r;
        private TextBox Channel_Set_r;
        private ComboBox Baud_Set_r;
        private Label NETID_lable_r;
        private Label PacketLen_lable_r;
        private Label AirRate_lable_r;
        private Label Channel_lable_r;
        private Label Parity_lable_r;
        private Button Read_button_r;
        private Button Search_button;
        public TrackBar RssiD_trackBar;
        public TabPage Rssi_tabPage;
        private Button Rssi_button;
        private Button Exit_button;
        private Label Status_label;
        private Label RssiH_label;
        private Label RssiD_label;
        private TextBox RssiH_textBox;
        private TextBox RssiD_textBox;
        private ComboBox WirelessConcomboBox;
        private ErrorProvider errorProvider1;
        private Label WirelessConlabel;
        private Label modchooselabel;
        public TrackBar RssiH_trackBar;
        private Label label2;
        private Label label1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label modchooselabel_r;
        private Label WirelessConlabel_r;
        private ComboBox WirelessConcomboBox_r;
        private ComboBox ModC_comboBox_r;
        private TabPage UpDownload;
        private Label label_UploadProgress;
        private Button Ymodem_Down;
        private Button Ymodem_Open_file;
        private Label Path_label;
        private TextBox filepath;
        private ProgressBar progressBar_Upload;
        // 配置对象
        Module Modules = new Module();
        // 通用数据接口
        DataInterface Port_handler = new DataInterface();
        bool serch_flage = false;
        System.Reflection.Assembly _assembly = Assembly.GetExecutingAssembly();
        private bool _loadUpdateFileStatus = false;
        private string _updatePath = "";
        private global::E90_DTU_400SL30P.Ymodem ymodem = new global::E90_DTU_400SL30P.Ymodem();
        private global::E90_DTU_400SL30P.YModemType _yModemType = global::E90_DTU_400SL30P.YModemType.YModem;
        private byte succ = 0x00;
        private int modeflag = 0x00;
        private byte airEnumLength = 0x00;
        private byte readFilish = 0x00;
        private System.ComponentModel.IContainer components = null;
        #endregion
        //防止跨现场操作控件
        public E90_DTU_400SL30P()
        {
            InitializeComponent();
            // Every worker thread writes straight to controls; with this switched off, WinForms
            // throws no InvalidOperationException on those cross-thread calls, so turning it back
            // on would break ReadParameter, ReadParameter_r and RssiThread unless their UI updates
            // are marshalled.
            CheckForIllegalCrossThreadCalls = false;
            // The parameter table is an embedded resource under this exact manifest name; renaming
            // or moving the file makes GetManifestResourceStream return null and the constructor
            // fails before the form is shown.
            _textStreamReader = new System.IO.StreamReader(_assembly.GetManifestResourceStream("E90_DTU_400SL30P.Resources.配置.txt"));
            ConfigFile = _textStreamReader.ReadToEnd();
            SerialPortGet();
            UI_Init();
            //新建线程  
            Read_thread = new Thread(ReadParameter);
            Read_thread_r = new Thread(ReadParameter_r);
            Rssi_thread = new Thread(RssiThread);
            //设置频道界面不可用
            modchooselabel.Enabled = false;
            Search_button.Enabled = false;
            WirelessConcomboBox.Enabled = false;
            ModC_comboBox.Enabled = false;
            WirelessConlabel.Enabled = false;
            //设置RSSI界面不可用 
            Rssi_button.Enabled = false;
            Search_button.Enabled = false;
            Exit_button.Enabled = false;
        }
        //--------- 鼠标点击 事件 ---------
        private void Portlist_Click(object sender, EventArgs e)
        {
            SerialPortGet();
        }
        //--------- 获取真实存在的端口 ---------
        private void SerialPortGet()
        {
            Portlist.Items.Clear();
            String[] AllPort = SerialPort.GetPortNames();
            // GetPortNames returns an empty array when no port exists; the list is then left empty
            // with no selection, so Portlist.Text is empty when serial_fun tries to open it.
            if (AllPort.Length != 0x00 && AllPort != null)
            {
                for (byte i = 0x00; i < AllPort.Length; i++)
                {
                    Portlist.Items.Add(AllPort[i]);
                }
                // Selects the first port so a port name is ready as soon as the list is refilled;
                // this also runs on every click of the list, which resets the user's earlier
                // choice to index 0.
                Portlist.SelectedIndex = 0x00;
            }
        }
        //--------- 目标参数界面使能更新 ---------
        private void UI_EnableUpdate(bool value)
        {
            // LanguageFlag indexes the two-entry text arrays: 0 and 1 pick the two languages, and
            // any other value leaves the button text unchanged.
            if (value)
            {
                if (Modules.LanguageFlag == 0x01)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0x01];
                }
                else if (Modules.LanguageFlag == 0x00)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0x00];
                }
            }
            else
            {
                if (Modules.LanguageFlag == 0x01)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x01];
                }
                else if (Modules.LanguageFlag == 0x00)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x00];
                }
                MSG_TXB.Clear();

            }
            // The port can't be changed while it is in use, so the list is disabled exactly when
            // the parameter controls are enabled.
            Portlist.Enabled = !value;
            Parameter_panel.Enabled = value;
            Read_button.Enabled = value;
            Write_Param_button.Enabled = value;
            Preset_button.Enabled = value;
            ModC_comboBox.Enabled = value;
            modchooselabel.Enabled = value;
            Search_button.Enabled = value;
            WirelessConcomboBox.Enabled = value;
            WirelessConlabel.Enabled = value;
        }
        //--------- 目标参数界面使能更新 ---------
        private void UI_EnableUpdate_r(bool value)
        {
            if (value)
            {
                if (Modules.LanguageFlag == 0x01)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0x01];
                }
                else if (Modules.LanguageFlag == 0x00)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0x00];
                }
            }
            else
            {
                if (Modules.LanguageFlag == 0x01)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x01];
                }
                else if (Modules.LanguageFlag == 0x00)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x00];
                }
                MSG_TXB.Clear();

            }
            // The remote page leaves the port list alone; UI_EnableUpdate owns its state and is
            // always called alongside this method in the shown code.
            Parameter_panel2.Enabled = value;
            Remote_Config_button.Enabled = value;
            Read_button_r.Enabled = value;

        }
        private void com_close()
        {
            UI_EnableUpdate(false);
            UI_EnableUpdate_r(false);
            Rssi_button.Enabled = false;
            // Abort on a thread that was never started or has already finished does not throw
            // under .NET Framework, so this is safe to call whatever state the read thread is in.
            Read_thread.Abort();
            RssiD_trackBar.Value = 0x00;
            RssiH_trackBar.Value = 0x00;
            RssiD_textBox.Text = "";
            RssiH_textBox.Text = "";
            Search_button.Enabled = true;
            SerialCtr_button.Enabled = true;
            Exit_button.Enabled = false;
            Search_button.Enabled = false;
            Port_handler.Close();
            Modules.read_flagsr = 0x00;
            Modules.write_flagsr = 0x00;
            // ConfigStatu is indexed directly by LanguageFlag, so the flag must stay 0 or 1 here
            // or this line throws.
            Status_label.Text = Modules.ConfigStatu[Modules.LanguageFlag];
        }
        private void serial_fun()
        {
            // Entry order must match LanguageFlag: index 0 English, index 1 Chinese.
            string[] tipStr = { "Serial Open Failed！！！", "串口打开失败！！！" };
            //--------- 如果串口处于open状态 ---------
            if (Port_handler.IsOpen())
            {
                Port_handler.Close();
                serch_flage = false;
                UI_EnableUpdate(false);
                UI_EnableUpdate_r(false);
                //--------- 串口处于close方式 ---------
                Read_thread.Abort();
                RssiD_trackBar.Value = 0x00;
                RssiH_trackBar.Value = 0x00;
                RssiD_textBox.Text = "";
                RssiH_textBox.Text = "";

                Modules.read_flagsr = 0x00;
                Modules.write_flagsr = 0x00;
                Search_button.Enabled = false;
                // Set to 1 again on each close so that the next session restarts from the initial
                // air-rate state.
                Modules.Airrate_Set__flag = 0x01;
                if (Modules.LanguageFlag == 0x01)
                {
                    Status_label.Text = Modules.ConfigStatu[0x01];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x01];
                }
                else if (Modules.LanguageFlag == 0x00)
                {
                    Status_label.Text = Modules.ConfigStatu[0x00];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x00];
                }
            }
            else if (!Port_handler.IsOpen() && SerialCtr_button.Text == Modules.SerialCtr_button_CloseText[0x01])
            {
                Port_handler.Close();
                serch_flage = false;
                UI_EnableUpdate(false);
                UI_EnableUpdate_r(false);
                //--------- 串口处于close方式 ---------
                Read_thread.Abort();
                RssiD_trackBar.Value = 0x00;
                RssiH_trackBar.Value = 0x00;
                RssiD_textBox.Text = "";
                RssiH_textBox.Text = "";
                Search_button.Enabled = false;
                if (Modules.LanguageFlag == 0x01)
                {
                    Status_label.Text = Modules.ConfigStatu[0x01];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x01];
                }
                else if (Modules.LanguageFlag == 0x00)
                {
                    Status_label.Text = Modules.ConfigStatu[0x00];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[0x00];
                }
            }
            else
            {

                // Cannot be true here, because the first branch already handled an open port; it
                // stays as a guard before Open.
                if (Port_handler.IsOpen())
                {
                    //--------- 串口处于close方式 ---------
                    Port_handler.Close();
                }
                //--------- 打开指定串口 ---------
                if (Port_handler.Open(Portlist.Text, "9600", "None"))
                {
                    if (Modules.LanguageFlag == 0x01)
                    {
                        SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0x01];
                    }
                    else if (Modules.LanguageFlag == 0x00)
                    {
                        SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[0x00];
                    }
                    Portlist.Enabled = false;
                    Search_button.Enabled = true;
                    // serch_flage marks that a port opened through this path; every close path
                    // clears it.
                    serch_flage = true;
                    Search_button.Enabled = true;
                }
                else
                {
                    MessageBox.Show(tipStr[Modules.LanguageFlag]);
                }
            }
        }
        //--------- serial button click ---------
        private void SerialCtr_button_Click(object sender, EventArgs e)
        {
            serial_fun();
        }

        //--------- readbutton击 ---------
        private void ReadButton_Click(object sender, EventArgs e)
        {

            // Both flags are cleared before the new read starts so that a half-finished earlier
            // read or write is not mistaken for the current one.
            Modules.write_flagsr = 0x00;
            Modules.read_flagsr = 0x00;
            // Stops any read still running so that two threads never share the port; the aborted
            // thread can be interrupted part-way through a UI update.
            Read_thread.Abort();
            Read_thread = new Thread(ReadParameter);
            Read_thread.Start();
        }

        
    }
}
