/*
 * Configures a radio module over a serial port from a Windows Forms window, and uploads firmware
 * to it. The user opens a port at 9600 baud. Search then sends the info-read frame and, once the
 * module answers, unlocks the local and remote parameter pages, the RSSI monitor and Exit. Reads
 * run on their own threads and hand the answer bytes to the shared Modules object before redrawing
 * the controls through Invoke; writes copy the controls into Modules, send the packed frame on the
 * UI thread and redraw from the module's answer. The flags readFilish, Modules.read_flagsr and
 * Modules.Search_flags record what has been read or found, and com_close clears them all when a
 * session ends.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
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
        /// <summary>
        /// Replaced by a fresh thread on every remote read click, because a thread that has run
        /// cannot be started again; aborted when the form closes.
        /// </summary>
        Thread Read_thread_r;
        /// <summary>
        /// Polling loop for RSSI, created unstarted in the constructor so StopRssi, SetRssi and
        /// SetRssitext can test IsAlive before any monitoring has begun.
        /// </summary>
        Thread Rssi_thread;
        StreamReader _textStreamReader;
        /// <summary>
        /// Text of the embedded resource loaded in the constructor; Supported_button shows it
        /// unchanged.
        /// </summary>
        string ConfigFile;
        public static string[] _ConfigFile;
        /// <summary>
        /// Firmware upload thread; it stays null until the first download, which is why
        /// OnFormClosed checks it before aborting.
        /// </summary>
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
        /// <summary>
        /// Set true when serial_fun opens a port and false when it closes one.
        /// </summary>
        bool serch_flage = false;
        System.Reflection.Assembly _assembly = Assembly.GetExecutingAssembly();
        /// <summary>
        /// Becomes true once a file is picked and is not reset afterwards, so later downloads reuse
        /// _updatePath until another file is chosen.
        /// </summary>
        private bool _loadUpdateFileStatus = false;
        private string _updatePath = "";
        private global::E90_DTU_400SL30P.Ymodem ymodem = new global::E90_DTU_400SL30P.Ymodem();
        /// <summary>
        /// Transfer variant handed to Ymodem.Send with each download.
        /// </summary>
        private global::E90_DTU_400SL30P.YModemType _yModemType = global::E90_DTU_400SL30P.YModemType.YModem;
        private byte succ = 0x00;
        /// <summary>
        /// Set to 1 when a local read completes.
        /// </summary>
        private int modeflag = 0x00;
        private byte airEnumLength = 0x00;
        /// <summary>
        /// 1 once a local read has finished and been shown; Preset, LanguageSwitch and the tab
        /// switch depend on it, and com_close returns it to 0.
        /// </summary>
        private byte readFilish = 0x00;
        private System.ComponentModel.IContainer components = null;
        #endregion
        //防止跨现场操作控件
        public E90_DTU_400SL30P()
        {
            // Must come first, since every later line of the constructor touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Cross-thread calls go unchecked; ReadParameter, ReadParameter_r, RssiThread and the
            // download thread still update controls through Invoke.
            CheckForIllegalCrossThreadCalls = false;
            // GetManifestResourceStream returns null when the resource name does not match, and
            // the StreamReader constructor then throws, so the name must match the embedded
            // resource exactly.
            _textStreamReader = new System.IO.StreamReader(_assembly.GetManifestResourceStream("E90_DTU_400SL30P.Resources.配置.txt"));
            ConfigFile = _textStreamReader.ReadToEnd();
            _textStreamReader.Close();
            // The port list and the language-dependent texts are filled before any thread object
            // exists.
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
            // Each click on the drop-down rebuilds the list, so ports that appear after start-up
            // can be chosen.
            SerialPortGet();
        }
        //--------- 获取真实存在的端口 ---------
        private void SerialPortGet()
        {
            // Cleared first so repeated calls do not duplicate entries; when there are no ports
            // the list stays empty and nothing is selected.
            Portlist.Items.Clear();
            String[] AllPort = SerialPort.GetPortNames();
            if (AllPort.Length != 0x00 && AllPort != null)
            {
                for (byte i = 0x00; i < AllPort.Length; i++)
                {
                    Portlist.Items.Add(AllPort[i]);
                }
                // Selects the first port found so that serial_fun has a name to open.
                Portlist.SelectedIndex = 0x00;
            }
        }
        //--------- 目标参数界面使能更新 ---------
        private void UI_EnableUpdate(bool value)
        {
            // true means a module was found: the serial button offers Close, the port list is
            // locked and the local parameter controls are enabled. false reverses this and wipes
            // the info box. A LanguageFlag that matches neither language leaves the button text as
            // it was.
            if (value)
            {
                if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[(uint)Module.Language.Chinese];
                }
                else if (Modules.LanguageFlag == (uint)Module.Language.English)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[(uint)Module.Language.English];
                }
            }
            else
            {
                if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.Chinese];
                }
                else if (Modules.LanguageFlag == (uint)Module.Language.English)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.English];
                }
                MSG_TXB.Clear();

            }
            // The port choice is locked exactly while the parameter controls can be used, so the
            // port cannot change under an open session.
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
            // Sets the serial button text and clears the info box just as UI_EnableUpdate does,
            // then toggles only the remote page's controls.
            if (value)
            {
                if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[(uint)Module.Language.Chinese];
                }
                else if (Modules.LanguageFlag == (uint)Module.Language.English)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[(uint)Module.Language.English];
                }
            }
            else
            {
                if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.Chinese];
                }
                else if (Modules.LanguageFlag == (uint)Module.Language.English)
                {
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.English];
                }
                MSG_TXB.Clear();

            }
            // The remote page leaves the port list alone; UI_EnableUpdate owns its state and is
            // always called alongside this method.
            Parameter_panel2.Enabled = value;
            Remote_Config_button.Enabled = value;
            Read_button_r.Enabled = value;

        }
        /// <summary>
        /// Ends a session, from the Exit button or before a firmware download. It turns the
        /// controls off, stops and resets the RSSI display, aborts the local read and closes the
        /// port. It then clears the read, write and search flags, so the next session must Search
        /// again before anything is enabled.
        /// </summary>
        private void com_close()
        {
            UI_EnableUpdate(false);
            UI_EnableUpdate_r(false);
            Rssi_button.Enabled = false;
            StopRssi();
            Read_thread.Abort();
            RssiD_trackBar.Value = 0x00;
            RssiH_trackBar.Value = 0x00;
            RssiD_textBox.Text = "";
            RssiH_textBox.Text = "";
            Search_button.Enabled = true;
            // A successful Search disabled the serial button; enabling it here lets a port be
            // chosen again.
            SerialCtr_button.Enabled = true;
            Exit_button.Enabled = false;
            Search_button.Enabled = false;
            Port_handler.Close();
            Modules.read_flagsr = 0x00;
            Modules.write_flagsr = 0x00;
            Modules.Search_flags = 0x00;
            readFilish = 0x00;
            // Resets the status text to the plain prefix, dropping any search result that was
            // appended to it.
            Status_label.Text = Modules.ConfigStatu[Modules.LanguageFlag];
        }
        /// <summary>
        /// Chooses one of three cases. If the port is open, it is closed and the session is reset.
        /// If the handler reports the port closed while the button still reads Close, the controls
        /// are reset to match. Otherwise the selected port is opened at 9600 baud without parity,
        /// and Search is enabled.
        /// </summary>
        private void serial_fun()
        {
            // Tips are listed English first, then Chinese, and picked by LanguageFlag, as in every
            // tip array of this form.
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
                // Only this branch sets Modules.Airrate_Set__flag back to 1.
                Modules.Airrate_Set__flag = 0x01;
                if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                {
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.Chinese];
                }
                else if (Modules.LanguageFlag == (uint)Module.Language.English)
                {
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.English];
                }
            }
            else if (!Port_handler.IsOpen() && SerialCtr_button.Text == Modules.SerialCtr_button_CloseText[Modules.LanguageFlag])
            {
                // Here the port is already closed while the button still reads Close; the same UI
                // reset runs, but unlike the first branch the read and write flags and
                // Airrate_Set__flag are left as they were.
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
                if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                {
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.Chinese];
                }
                else if (Modules.LanguageFlag == (uint)Module.Language.English)
                {
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English];
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[(uint)Module.Language.English];
                }
            }
            else
            {

                if (Port_handler.IsOpen())
                {
                    //--------- 串口处于close方式 ---------
                    Port_handler.Close();
                }
                //--------- 打开指定串口 ---------
                if (Port_handler.Open(Portlist.Text, "9600", "None"))
                {
                    // The open succeeded, so only the port list is locked and Search is unlocked;
                    // the parameter controls wait for a module to answer.
                    if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
                    {
                        SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[(uint)Module.Language.Chinese];
                    }
                    else if (Modules.LanguageFlag == (uint)Module.Language.English)
                    {
                        SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[(uint)Module.Language.English];
                    }
                    Portlist.Enabled = false;
                    Search_button.Enabled = true;
                    serch_flage = true;
                    Search_button.Enabled = true;
                }
                else
                {
                    // On failure the button text and the controls stay unchanged.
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

            // Both flags drop to 0 before the read. With read_flagsr at 0, LanguageSwitch will not
            // redisplay remote values until the remote page is read again.
            Modules.write_flagsr = 0x00;
            Modules.read_flagsr = 0x00;
            // Any read still waiting for an answer is aborted. A new Thread is built because a
            // thread that has run cannot be started twice.
            Read_thread.Abort();
            Read_thread = new Thread(ReadParameter);
            Read_thread.Start();
        }

        //--------- 读取帧：模块的应答以同样的帧头开始（RSSI的应答以RssiHead开始） ---------
        static readonly byte[] ReadParamFrame = { 0xC1, 0x00, 0x09 };
        /// <summary>
        /// The answer lengths used with these frames are three header bytes plus the frame's last
        /// byte: 3 + 9 = 12 for parameters and 3 + 7 = 10 for info.
        /// </summary>
        static readonly byte[] ReadInfoFrame = { 0xC1, 0x80, 0x07 };
        /// <summary>
        /// The remote frames are the local ones behind two 0xCF bytes. Their answers carry the same
        /// prefix, so the answer lengths grow by two (14 and 12) and every info index moves up by
        /// two.
        /// </summary>
        static readonly byte[] ReadParamFrame_r = { 0xCF, 0xCF, 0xC1, 0x00, 0x09 };
        static readonly byte[] ReadInfoFrame_r = { 0xCF, 0xCF, 0xC1, 0x80, 0x07 };
        /// <summary>
        /// The RSSI request. Its answer starts with RssiHead and is 5 bytes long, so the two
        /// readings sit at indexes 3 and 4.
        /// </summary>
        static readonly byte[] ReadRssiFrame = { 0xC0, 0xC1, 0xC2, 0xC3, 0x00, 0x02 };
        static readonly byte[] RssiHead = { 0xC1, 0x00, 0x02 };

        //--------- 模块无应答 ---------
        private void NoAnswer()
        {
            // Must run on the UI thread: the read threads reach it through Invoke, and the write
            // handlers call it directly.
            string[] tipStr = { "No answer from the module！！！", "模块无应答！！！" };
            MessageBox.Show(tipStr[Modules.LanguageFlag]);
        }

        //--------- 搜索设备 ---------
        private void Search_button_Click(object sender, EventArgs e)
        {
            // The status text is the ConfigStatu prefix followed by the outcome.
            string statu = Modules.ConfigStatu[Modules.LanguageFlag];
            // After one successful search the module is not queried again until com_close clears
            // Search_flags.
            if (Modules.Search_flags == 0x01)
            {
                Status_label.Text = statu + Modules.Config[Modules.LanguageFlag];
                return;
            }
            Status_label.Text = statu + Modules.Configzhong[Modules.LanguageFlag];
            // Repaints now, because the query below blocks the UI thread and the form cannot paint
            // while it waits.
            Status_label.Refresh();
            // The info frame serves only as a presence check. Its answer bytes are not kept here,
            // and null means no module answered.
            if (Port_handler.Query(ReadInfoFrame, ReadInfoFrame, 10) == null)
            {
                Status_label.Text = statu + Modules.ConfigFailed[Modules.LanguageFlag];
                return;
            }
            Modules.Search_flags = 0x01;
            Status_label.Text = statu + Modules.ConfigSuccess[Modules.LanguageFlag];
            UI_EnableUpdate(true);
            UI_EnableUpdate_r(true);
            Rssi_button.Enabled = true;
            Exit_button.Enabled = true;
            // With the serial button disabled, the session can only end through Exit, which runs
            // com_close and clears the flags.
            SerialCtr_button.Enabled = false;
        }

        //--------- 退出 ---------
        private void Exit_button_Click(object sender, EventArgs e)
        {
            com_close();
        }

        //--------- 关闭窗口：停止所有线程和串口，程序随之结束 ---------
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Every thread that uses the port is stopped before the port is closed; the download
            // thread exists only after a download has started.
            StopRssi();
            Read_thread.Abort();
            Read_thread_r.Abort();
            if (_fileDownloadThread != null)
                _fileDownloadThread.Abort();
            Port_handler.Close();
            base.OnFormClosed(e);
        }

        //--------- 中英文切换 ---------
        private void EN_button_Click(object sender, EventArgs e)
        {
            LanguageSwitch(Module.Language.English);
        }

        private void CN_button_Click(object sender, EventArgs e)
        {
            LanguageSwitch(Module.Language.Chinese);
        }

        private void LanguageSwitch(Module.Language language)
        {
            // The enum value also serves as the index into every two-entry text array.
            Modules.LanguageFlag = (byte)language;
            UI_Init();
            // UI_Init empties the lists and boxes, so what was already read is shown again.
            if (Modules.read_flagsr == 0x01)
                UI_ValueUpdate_r();
            // Local values come back only after a completed local read. The info box then shows
            // the local module, whichever tab is open.
            if (readFilish == 0x01)
            {
                UI_ValueUpdate();
                MSG_TXB_Disp();
            }
        }

        //--------- 读取本地参数（Read_thread） ---------
        private void ReadParameter()
        {
            // Runs on Read_thread and blocks on the port. The parameter read comes first, and the
            // info read is sent only if it answered, so a single null check covers both failures.
            byte[] param = Port_handler.Query(ReadParamFrame, ReadParamFrame, 12);
            byte[] info = param == null ? null : Port_handler.Query(ReadInfoFrame, ReadInfoFrame, 10);
            if (info == null)
            {
                // NoAnswer shows a MessageBox, so it is marshalled to the UI thread rather than
                // shown from this thread.
                Invoke(new UI_DispDelegate(NoAnswer));
                return;
            }
            // All twelve bytes, header included, go to Modules to be decoded.
            Modules.CovertBuffToByteParam(param);
            // The model number is big-endian across info[3] and info[4]; bytes 0x12 and 0x34 give
            // 0x1234.
            Modules.Name = (UInt16)(info[3] << 8 | info[4]);
            Modules.Version = info[5];
            Modules.myFrequency = info[6];
            Modules.myPower = info[7];
            // The factory air rate and channel are kept for Preset_button.
            Modules.defAirRate = info[8];
            Modules.defChannel = info[9];
            modeflag = 1;
            // Invoke waits until the UI has redrawn, so readFilish turns 1 only after the new
            // values are on screen.
            Invoke(new UI_DispDelegate(() => { UI_ValueUpdate(); MSG_TXB_Disp(); }));
            readFilish = 0x01;
        }

        //--------- 显示模块型号 ---------
        private void windowDisplay()
        {
            // The model text is built from the name, frequency and power of the last local info
            // read.
            deviceModelsType = Modules.GetModelsType(Modules.Name, Modules.myFrequency, Modules.myPower);
            label15.Text = deviceModelsType;
        }

        //--------- 写入本地参数 ---------
        private void WriteParam_button_Click(object sender, EventArgs e)
        {
            // The arrays must list the boxes in TextBoxEnum order, since BoxesValid turns each
            // index into the enum. Nothing is sent unless all four boxes hold values in range.
            if (!BoxesValid(new TextBox[] { Addr_Set, Channel_Set, NETID_Set, Keys_Set }, new Label[] { Addr_lable, Channel_lable, NETID_lable, Keys_label }))
                return;
            int addr = BoxValue(Addr_Set, Module.TextBoxEnum.AddrSet_Order);
            int keys = BoxValue(Keys_Set, Module.TextBoxEnum.KeysSet_Order);
            // 16-bit values are split high byte first: address 4660 (0x1234) gives AddrH 0x12 and
            // AddrL 0x34.
            Modules.AddrH = (byte)(addr >> 8);
            Modules.AddrL = (byte)addr;
            Modules.Channel = (byte)BoxValue(Channel_Set, Module.TextBoxEnum.ChannelSet_Order);
            Modules.NETID = (byte)BoxValue(NETID_Set, Module.TextBoxEnum.NETIDSet_Order);
            Modules.KeysH = (byte)(keys >> 8);
            Modules.KeysL = (byte)keys;
            // Each combo box's SelectedIndex is stored as the field code, so the item order must
            // match the codes. An unselected box (-1) becomes 255 in the byte cast.
            Modules.UartRate = (byte)Baud_Set.SelectedIndex;
            Modules.UartParity = (byte)Parity_Set.SelectedIndex;
            Modules.AirRate = (byte)Airrate_Set.SelectedIndex;
            Modules.PacketLen = (byte)PacketLen_Set.SelectedIndex;
            Modules.TranslateMode = (byte)TranslateMode_Set.SelectedIndex;
            Modules.RSSI = (byte)DateRssi_Set.SelectedIndex;
            Modules.ChannelRSSI = (byte)ChanelRssi_Set.SelectedIndex;
            Modules.RelayEnable = (byte)RelayEnable_Set.SelectedIndex;
            Modules.LBT = (byte)LbtEnable_Set.SelectedIndex;
            Modules.WorEnable = (byte)WorEnable_Set.SelectedIndex;
            Modules.WOR = (byte)WorCycle_Set.SelectedIndex;
            Modules.Power = (byte)Power_Set.SelectedIndex;
            Modules.Mod = (byte)ModC_comboBox.SelectedIndex;
            Modules.WirelessCon = (byte)WirelessConcomboBox.SelectedIndex;
            // Sends from the UI thread and blocks it until the module answers or Query returns
            // null.
            WriteParameter();
        }

        //--------- 恢复出厂设置 ---------
        private void Preset_button_Click(object sender, EventArgs e)
        {
            string[] tipStr = { "Get Param first！！！", "请先读取参数！！！" };
            // The defaults for air rate and channel come from the info read, so a completed local
            // read is required first.
            if (readFilish == 0x00)
            {
                MessageBox.Show(tipStr[Modules.LanguageFlag]);
                return;
            }
            // The fields are first decoded from a zero-filled 12-byte buffer. Then the serial rate
            // index is set to 3, and the air rate and channel are set to the module's own
            // defaults.
            byte[] buff = new byte[12];
            Modules.CovertBuffToByteParam(buff);
            Modules.UartRate = 0x03;
            Modules.AirRate = Modules.defAirRate;
            Modules.Channel = Modules.defChannel;
            WriteParameter();
        }

        //--------- 发送本地参数，显示模块现在的参数 ---------
        private void WriteParameter()
        {
            // Packs Modules into a 12-byte frame, the same size as the parameter answer.
            byte[] buff = new byte[12];
            Modules.CovertByteParamToBuff(ref buff);
            // The answer is expected to start with the parameter-read header. It is decoded again
            // so that the controls show what the module stored rather than what was typed.
            byte[] answer = Port_handler.Query(buff, ReadParamFrame, 12);
            if (answer == null)
            {
                NoAnswer();
                return;
            }
            Modules.CovertBuffToByteParam(answer);
            UI_ValueUpdate();
            MSG_TXB_Disp();
        }

        //--------- 参数输入框的范围 ---------
        /// <summary>
        /// The range text of a parameter box: EnumStrGet's, or, while no read has named the model
        /// and EnumStrGet gives none, the width of the box's field.
        /// </summary>
        private string BoxRange(Module.TextBoxEnum order)
        {
            // For example, when EnumStrGet gives no range text, AddrSet gets "0 -- 65535" and
            // ChannelSet gets "0 -- 255".
            string range = Modules.EnumStrGet(order, Modules.LanguageFlag);
            if (range == "")
                range = order == Module.TextBoxEnum.AddrSet_Order || order == Module.TextBoxEnum.KeysSet_Order ? "0 -- 65535" : "0 -- 255";
            return range;
        }

        /// <summary>
        /// The value in a parameter box, or -1 when it is empty or past the number that ends its
        /// range text.
        /// </summary>
        private int BoxValue(TextBox box, Module.TextBoxEnum order)
        {
            string range = BoxRange(order);
            int value;
            // The upper limit is whatever follows the last space: with "0 -- 255", the text "255"
            // gives 255 and "256" gives -1. Digits too long for an int fail TryParse and also give
            // -1. Range text that does not end in a number makes int.Parse throw.
            return int.TryParse(box.Text, out value) && value >= 0 && value <= int.Parse(range.Substring(range.LastIndexOf(' ') + 1)) ? value : -1;
        }

        /// <summary>
        /// Boxes in TextBoxEnum order: shows the range of the first that is empty or out of range,
        /// under its label.
        /// </summary>
        private bool BoxesValid(TextBox[] boxes, Label[] labels)
        {
            // Checking stops at the first bad box, so only one message shows even if several boxes
            // are wrong. The message body is the range and the caption is that box's label.
            for (int i = 0; i < boxes.Length; i++)
            {
                if (BoxValue(boxes[i], (Module.TextBoxEnum)i) < 0)
                {
                    MessageBox.Show(BoxRange((Module.TextBoxEnum)i), labels[i].Text);
                    return false;
                }
            }
            return true;
        }

        private void BoxCheck(TextBox box, Module.TextBoxEnum order)
        {
            // An empty box shows no error mark while the user is typing, but BoxesValid still
            // rejects it when writing.
            errorProvider1.SetError(box, box.Text != "" && BoxValue(box, order) < 0 ? BoxRange(order) : "");
        }

        private void DigitsOnly(KeyPressEventArgs e)
        {
            // Only digits and backspace reach the box. Pasted text does not pass through KeyPress,
            // so BoxValue still parses and range-checks.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
        }

        /// <summary>
        /// All eight digit filters, local and remote, share DigitsOnly.
        /// </summary>
        private void Addr_Set_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void Channel_Set_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void NETID_Set_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void Keys_Set_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void Addr_Set_r_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void Channel_Set_r_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void NETID_Set_r_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }
        private void Keys_Set_r_KeyPress(object sender, KeyPressEventArgs e) { DigitsOnly(e); }

        /// <summary>
        /// Remote boxes are checked against the same ranges as the local ones.
        /// </summary>
        private void Addr_Set_TextChanged(object sender, EventArgs e) { BoxCheck(Addr_Set, Module.TextBoxEnum.AddrSet_Order); }
        private void Channel_Set_TextChanged(object sender, EventArgs e) { BoxCheck(Channel_Set, Module.TextBoxEnum.ChannelSet_Order); }
        private void NETID_Set_TextChanged(object sender, EventArgs e) { BoxCheck(NETID_Set, Module.TextBoxEnum.NETIDSet_Order); }
        private void Keys_Set_TextChanged(object sender, EventArgs e) { BoxCheck(Keys_Set, Module.TextBoxEnum.KeysSet_Order); }
        private void Addr_Set_r_TextChanged(object sender, EventArgs e) { BoxCheck(Addr_Set_r, Module.TextBoxEnum.AddrSet_Order); }
        private void Channel_Set_r_TextChanged(object sender, EventArgs e) { BoxCheck(Channel_Set_r, Module.TextBoxEnum.ChannelSet_Order); }
        private void NETID_Set_r_TextChanged(object sender, EventArgs e) { BoxCheck(NETID_Set_r, Module.TextBoxEnum.NETIDSet_Order); }
        private void Keys_Set_r_TextChanged(object sender, EventArgs e) { BoxCheck(Keys_Set_r, Module.TextBoxEnum.KeysSet_Order); }

        /// <summary>
        /// Tooltips are set on each hover so they follow the current language and the model from
        /// the last read.
        /// </summary>
        private void Addr_Set_MouseHover(object sender, EventArgs e) { toolTip.SetToolTip(Addr_Set, BoxRange(Module.TextBoxEnum.AddrSet_Order)); }
        private void Channel_Set_MouseHover(object sender, EventArgs e) { toolTip.SetToolTip(Channel_Set, BoxRange(Module.TextBoxEnum.ChannelSet_Order)); }
        private void NETID_Set_MouseHover(object sender, EventArgs e) { toolTip.SetToolTip(NETID_Set, BoxRange(Module.TextBoxEnum.NETIDSet_Order)); }
        private void Keys_Set_MouseHover(object sender, EventArgs e) { toolTip.SetToolTip(Keys_Set, BoxRange(Module.TextBoxEnum.KeysSet_Order)); }

        //--------- 模式选择：WOR发送模式是发送方(1)，WOR接收模式是接收方(0) ---------
        private void ModC_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the WOR setting untouched; index 1 sets WorEnable to 2 - 1 = 1, and
            // index 2 sets it to 0.
            if (ModC_comboBox.SelectedIndex > 0)
                WorEnable_Set.SelectedIndex = 2 - ModC_comboBox.SelectedIndex;
        }

        private void ModC_comboBox_r_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping for the remote page.
            if (ModC_comboBox_r.SelectedIndex > 0)
                WorEnable_Set_r.SelectedIndex = 2 - ModC_comboBox_r.SelectedIndex;
        }

        //--------- 切换本地/远程页：显示该页的模块 ---------
        private void ConfigTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MSG_TXB is shared by both pages, so switching tabs redraws it with that page's
            // module, but only if that page has been read.
            if (ConfigTabControl.SelectedTab == LocalTabPage && readFilish == 0x01)
                MSG_TXB_Disp();
            else if (ConfigTabControl.SelectedTab == RemoteTabPage && Modules.read_flagsr == 0x01)
                MSG_TXB_Disp_r();
        }

        //--------- 读取远程参数 ---------
        private void Read_button_r_Click(object sender, EventArgs e)
        {
            // Unlike the local read button, this one clears no flags before the remote read
            // starts.
            Read_thread_r.Abort();
            Read_thread_r = new Thread(ReadParameter_r);
            Read_thread_r.Start();
        }

        private void ReadParameter_r()
        {
            // Same sequence as ReadParameter, with 14- and 12-byte answers because of the two-byte
            // prefix.
            byte[] param = Port_handler.Query(ReadParamFrame_r, ReadParamFrame_r, 14);
            byte[] info = param == null ? null : Port_handler.Query(ReadInfoFrame_r, ReadInfoFrame_r, 12);
            if (info == null)
            {
                Invoke(new UI_DispDelegate(NoAnswer));
                return;
            }
            Modules.CovertBuffToByteParam_r(param);
            // The model number sits at info[5] and info[6] here, two places later than in the
            // local answer.
            Modules.Name_r = (UInt16)(info[5] << 8 | info[6]);
            Modules.Version_r = info[7];
            Modules.myFrequency_r = info[8];
            Modules.myPower_r = info[9];
            Modules.defAirRate_r = info[10];
            Modules.defChannel_r = info[11];
            Invoke(new UI_DispDelegate(() => { UI_ValueUpdate_r(); MSG_TXB_Disp_r(); }));
            // Set after Invoke returns, so the flag turns 1 only after the remote values are
            // displayed.
            Modules.read_flagsr = 0x01;
        }

        //--------- 写入远程参数 ---------
        private void remote_config_button_Click(object sender, EventArgs e)
        {
            // Validation, byte splitting and index mapping follow WriteParam_button_Click but fill
            // the _r fields.
            if (!BoxesValid(new TextBox[] { Addr_Set_r, Channel_Set_r, NETID_Set_r, Keys_Set_r }, new Label[] { Addr_lable_r, Channel_lable_r, NETID_lable_r, Keys_label_r }))
                return;
            int addr = BoxValue(Addr_Set_r, Module.TextBoxEnum.AddrSet_Order);
            int keys = BoxValue(Keys_Set_r, Module.TextBoxEnum.KeysSet_Order);
            Modules.AddrH_r = (byte)(addr >> 8);
            Modules.AddrL_r = (byte)addr;
            Modules.Channel_r = (byte)BoxValue(Channel_Set_r, Module.TextBoxEnum.ChannelSet_Order);
            Modules.NETID_r = (byte)BoxValue(NETID_Set_r, Module.TextBoxEnum.NETIDSet_Order);
            Modules.KeysH_r = (byte)(keys >> 8);
            Modules.KeysL_r = (byte)keys;
            Modules.UartRate_r = (byte)Baud_Set_r.SelectedIndex;
            Modules.UartParity_r = (byte)Parity_Set_r.SelectedIndex;
            Modules.AirRate_r = (byte)Airrate_Set_r.SelectedIndex;
            Modules.PacketLen_r = (byte)PacketLen_Set_r.SelectedIndex;
            Modules.TranslateMode_r = (byte)TranslateMode_Set_r.SelectedIndex;
            Modules.RSSI_r = (byte)DateRssi_Set_r.SelectedIndex;
            Modules.ChannelRSSI_r = (byte)ChanelRssi_Set_r.SelectedIndex;
            Modules.RelayEnable_r = (byte)RelayEnable_Set_r.SelectedIndex;
            Modules.LBT_r = (byte)LbtEnable_Set_r.SelectedIndex;
            Modules.WorEnable_r = (byte)WorEnable_Set_r.SelectedIndex;
            Modules.WOR_r = (byte)WorCycle_Set_r.SelectedIndex;
            Modules.Power_r = (byte)Power_Set_r.SelectedIndex;
            Modules.Mod_r = (byte)ModC_comboBox_r.SelectedIndex;
            Modules.WirelessCon_r = (byte)WirelessConcomboBox_r.SelectedIndex;
            // The remote frame is 14 bytes, two longer than the local one.
            byte[] buff = new byte[14];
            Modules.CovertByteParamToBuff_r(ref buff);
            // The write blocks the UI thread; the answer is expected with the remote parameter
            // header.
            byte[] answer = Port_handler.Query(buff, ReadParamFrame_r, 14);
            if (answer == null)
            {
                NoAnswer();
                return;
            }
            Modules.CovertBuffToByteParam_r(answer);
            UI_ValueUpdate_r();
            MSG_TXB_Disp_r();
            // write_flagsr becomes 1 only when the module answered.
            Modules.write_flagsr = 0x01;
        }

        //--------- RSSI实时监测 ---------
        private void Rssi_button_Click(object sender, EventArgs e)
        {
            // The button text decides the action: anything other than the open text means
            // monitoring is running, so it is stopped.
            if (Rssi_button.Text != Modules.RSSIopen_enum_text[Modules.LanguageFlag])
            {
                StopRssi();
                return;
            }
            // A new thread is built each time, because a stopped one cannot be restarted.
            Rssi_thread = new Thread(RssiThread);
            Rssi_thread.Start();
            Rssi_button.Text = Modules.RSSIclose_enum_text[Modules.LanguageFlag];
        }

        private void Rssi_tabPage_Leave(object sender, EventArgs e)
        {
            StopRssi();
        }

        private void RssiThread()
        {
            // Runs until StopRssi aborts it, querying twice a second; a missed answer simply waits
            // for the next round.
            while (true)
            {
                byte[] answer = Port_handler.Query(ReadRssiFrame, RssiHead, 5);
                if (answer != null)
                {
                    // The first reading is kept both unsigned and signed: a byte 0xB0 is 176 as
                    // RssiH and -80 as RssiH_tex.
                    Modules.RssiH = answer[3];
                    Modules.RssiH_tex = (sbyte)answer[3];
                    Modules.RssiD = (sbyte)answer[4];
                    // Each Invoke blocks this thread until the UI thread has applied the value.
                    Invoke(new SetRssiDelegate(SetRssi), RssiH_trackBar, Modules.RssiH_tex);
                    Invoke(new SetRssitextDelegat(SetRssitext), RssiH_textBox, Modules.RssiH_tex);
                    Invoke(new SetRssiDelegate(SetRssi), RssiD_trackBar, Modules.RssiD);
                    Invoke(new SetRssitextDelegat(SetRssitext), RssiD_textBox, Modules.RssiD);
                }
                Thread.Sleep(500);
            }
        }

        // A call that the stopped thread left queued changes nothing.
        private void SetRssi(TrackBar bar, sbyte value)
        {
            if (Rssi_thread.IsAlive)
                bar.Value = value;
        }

        private void SetRssitext(TextBox box, sbyte value)
        {
            if (Rssi_thread.IsAlive)
                box.Text = value.ToString();
        }

        private void StopRssi()
        {
            // Join waits for the aborted thread to end before the displays are reset and the
            // button shows the open text again.
            if (Rssi_thread.IsAlive)
            {
                Rssi_thread.Abort();
                Rssi_thread.Join();
            }
            RssiH_trackBar.Value = 0x00;
            RssiD_trackBar.Value = 0x00;
            RssiH_textBox.Text = "";
            RssiD_textBox.Text = "";
            Rssi_button.Text = Modules.RSSIopen_enum_text[Modules.LanguageFlag];
        }

        //--------- 固件升级：打开文件 ---------
        private void Ymodem_Open_file_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps any file chosen before.
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            filepath.Text = dialog.FileName;
            _updatePath = dialog.FileName;
            _loadUpdateFileStatus = true;
        }

        //--------- 固件升级：开始下载 ---------
        private void Ymodem_Down_Click(object sender, EventArgs e)
        {
            string[] tipStr = { "Open a file first！！！", "请先打开文件！！！" };
            if (!_loadUpdateFileStatus)
            {
                MessageBox.Show(tipStr[Modules.LanguageFlag]);
                return;
            }
            // Ymodem.Send is given only the port name, so the configuration session is closed
            // first.
            if (Port_handler.IsOpen())
                com_close();
            Ymodem_Down.Enabled = false;
            Ymodem_Open_file.Enabled = false;
            SerialCtr_button.Enabled = false;
            UploadProgress(0);
            // The port name is read here on the UI thread and captured, so the download thread
            // never touches the port list.
            string portName = Portlist.Text;
            _fileDownloadThread = new Thread(() =>
            {
                bool finish;
                try
                {
                    // Progress is reported as a number, cast to byte and shown on the UI thread
                    // through Invoke.
                    finish = ymodem.Send(portName, _updatePath, _yModemType, percent => Invoke(new UploadProgressDelegate(UploadProgress), (byte)percent));
                }
                catch (IOException)
                {
                    // An IOException counts as a failed download; other exceptions are not caught
                    // here.
                    finish = false;
                }
                // DownloadDone runs on the UI thread to re-enable the buttons and report the
                // result.
                Invoke(new DownloadFinish(DownloadDone), finish);
            });
            _fileDownloadThread.Start();
        }

        private void UploadProgress(byte percent)
        {
            // Called with 0 before each download to reset the bar and its label.
            progressBar_Upload.Value = percent;
            label_UploadProgress.Text = percent + " %";
        }

        private void DownloadDone(Boolean finish)
        {
            // The index is 2 for success or 0 for failure, plus LanguageFlag; a success in Chinese
            // shows entry 3.
            string[] tipStr = { "Download failed！！！", "下载失败！！！", "Download succeeded！！！", "下载成功！！！" };
            Ymodem_Down.Enabled = true;
            Ymodem_Open_file.Enabled = true;
            SerialCtr_button.Enabled = true;
            MessageBox.Show(tipStr[(finish ? 2 : 0) + Modules.LanguageFlag]);
        }

        //--------- 查看支持型号 ---------
        private void Supported_button_Click(object sender, EventArgs e)
        {
            // Shows the resource text loaded at start-up.
            MessageBox.Show(ConfigFile);
        }

        //--------- 官方网站 ---------
        private void Web_Lable_Clik(object sender, EventArgs e)
        {
            // The address is the text after the full-width colon '：' in the current language's
            // link label. With no such colon, IndexOf gives -1 and the whole text is used.
            string link = Modules.Link_Lable[Modules.LanguageFlag];
            string site = "http://" + link.Substring(link.IndexOf('：') + 1);
            try
            {
                // Process.Start opens the address with the system's default handler; a
                // Win32Exception falls back to xdg-open.
                Process.Start(site);
            }
            catch (Win32Exception)
            {
                Process.Start("xdg-open", site);    // Mono's Process.Start opens no web address itself
            }
        }
    }
}
