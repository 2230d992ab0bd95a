using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace RF_Setting_E90_DTU_400SL30P_
{
    public partial class E90_DTU_400SL30P : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E90_DTU_400SL30P));
            this.Parameter_panel = new System.Windows.Forms.Panel();
            this.Addr_lable = new System.Windows.Forms.Label();
            this.Addr_Set = new System.Windows.Forms.TextBox();
            this.ChanelRssi_Set = new System.Windows.Forms.ComboBox();
            this.ChannelRssi_Lable = new System.Windows.Forms.Label();
            this.Power_Set = new System.Windows.Forms.ComboBox();
            this.Power_lable = new System.Windows.Forms.Label();
            this.Keys_Set = new System.Windows.Forms.TextBox();
            this.Keys_label = new System.Windows.Forms.Label();
            this.WorCycle_Set = new System.Windows.Forms.ComboBox();
            this.WorCycle_label = new System.Windows.Forms.Label();
            this.WorEnable_Set = new System.Windows.Forms.ComboBox();
            this.WorEnable_label = new System.Windows.Forms.Label();
            this.NETID_Set = new System.Windows.Forms.TextBox();
            this.RelayEnable_Set = new System.Windows.Forms.ComboBox();
            this.DateRssi_Set = new System.Windows.Forms.ComboBox();
            this.TranslateMode_Set = new System.Windows.Forms.ComboBox();
            this.TranslateMode_lable = new System.Windows.Forms.Label();
            this.RelayEnable_lable = new System.Windows.Forms.Label();
            this.LbtEnable_lable = new System.Windows.Forms.Label();
            this.RssiEnable_lable = new System.Windows.Forms.Label();
            this.LbtEnable_Set = new System.Windows.Forms.ComboBox();
            this.Baud_lable = new System.Windows.Forms.Label();
            this.PacketLen_Set = new System.Windows.Forms.ComboBox();
            this.Airrate_Set = new System.Windows.Forms.ComboBox();
            this.Parity_Set = new System.Windows.Forms.ComboBox();
            this.Channel_Set = new System.Windows.Forms.TextBox();
            this.Baud_Set = new System.Windows.Forms.ComboBox();
            this.NETID_lable = new System.Windows.Forms.Label();
            this.PacketLen_lable = new System.Windows.Forms.Label();
            this.AirRate_lable = new System.Windows.Forms.Label();
            this.Channel_lable = new System.Windows.Forms.Label();
            this.Parity_lable = new System.Windows.Forms.Label();
            this.Supported_button = new System.Windows.Forms.Button();
            this.Web_Lable = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CopyRight_Lable = new System.Windows.Forms.Label();
            this.Preset_button = new System.Windows.Forms.Button();
            this.Write_Param_button = new System.Windows.Forms.Button();
            this.SerialCtr_button = new System.Windows.Forms.Button();
            this.Portlist = new System.Windows.Forms.ComboBox();
            this.EN_button = new System.Windows.Forms.Button();
            this.CN_button = new System.Windows.Forms.Button();
            this.MSG_TXB = new System.Windows.Forms.TextBox();
            this.Read_button = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Remote_Config_button = new System.Windows.Forms.Button();
            this.ModC_comboBox = new System.Windows.Forms.ComboBox();
            this.RssiD_trackBar = new System.Windows.Forms.TrackBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ConfigTabControl = new System.Windows.Forms.TabControl();
            this.LocalTabPage = new System.Windows.Forms.TabPage();
            this.modchooselabel = new System.Windows.Forms.Label();
            this.WirelessConlabel = new System.Windows.Forms.Label();
            this.WirelessConcomboBox = new System.Windows.Forms.ComboBox();
            this.RemoteTabPage = new System.Windows.Forms.TabPage();
            this.modchooselabel_r = new System.Windows.Forms.Label();
            this.WirelessConlabel_r = new System.Windows.Forms.Label();
            this.WirelessConcomboBox_r = new System.Windows.Forms.ComboBox();
            this.ModC_comboBox_r = new System.Windows.Forms.ComboBox();
            this.Read_button_r = new System.Windows.Forms.Button();
            this.Parameter_panel2 = new System.Windows.Forms.Panel();
            this.Addr_lable_r = new System.Windows.Forms.Label();
            this.Addr_Set_r = new System.Windows.Forms.TextBox();
            this.ChanelRssi_Set_r = new System.Windows.Forms.ComboBox();
            this.ChannelRssi_Lable_r = new System.Windows.Forms.Label();
            this.Power_Set_r = new System.Windows.Forms.ComboBox();
            this.Power_lable_r = new System.Windows.Forms.Label();
            this.Keys_Set_r = new System.Windows.Forms.TextBox();
            this.Keys_label_r = new System.Windows.Forms.Label();
            this.WorCycle_Set_r = new System.Windows.Forms.ComboBox();
            this.WorCycle_label_r = new System.Windows.Forms.Label();
            this.WorEnable_Set_r = new System.Windows.Forms.ComboBox();
            this.WorEnable_label_r = new System.Windows.Forms.Label();
            this.NETID_Set_r = new System.Windows.Forms.TextBox();
            this.RelayEnable_Set_r = new System.Windows.Forms.ComboBox();
            this.DateRssi_Set_r = new System.Windows.Forms.ComboBox();
            this.TranslateMode_Set_r = new System.Windows.Forms.ComboBox();
            this.TranslateMode_lable_r = new System.Windows.Forms.Label();
            this.RelayEnable_lable_r = new System.Windows.Forms.Label();
            this.LbtEnable_lable_r = new System.Windows.Forms.Label();
            this.RssiEnable_lable_r = new System.Windows.Forms.Label();
            this.LbtEnable_Set_r = new System.Windows.Forms.ComboBox();
            this.Baud_lable_r = new System.Windows.Forms.Label();
            this.PacketLen_Set_r = new System.Windows.Forms.ComboBox();
            this.Airrate_Set_r = new System.Windows.Forms.ComboBox();
            this.Parity_Set_r = new System.Windows.Forms.ComboBox();
            this.Channel_Set_r = new System.Windows.Forms.TextBox();
            this.Baud_Set_r = new System.Windows.Forms.ComboBox();
            this.NETID_lable_r = new System.Windows.Forms.Label();
            this.PacketLen_lable_r = new System.Windows.Forms.Label();
            this.AirRate_lable_r = new System.Windows.Forms.Label();
            this.Channel_lable_r = new System.Windows.Forms.Label();
            this.Parity_lable_r = new System.Windows.Forms.Label();
            this.Rssi_tabPage = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RssiH_trackBar = new System.Windows.Forms.TrackBar();
            this.RssiH_textBox = new System.Windows.Forms.TextBox();
            this.RssiD_textBox = new System.Windows.Forms.TextBox();
            this.RssiH_label = new System.Windows.Forms.Label();
            this.RssiD_label = new System.Windows.Forms.Label();
            this.Rssi_button = new System.Windows.Forms.Button();
            this.Search_button = new System.Windows.Forms.Button();
            this.Exit_button = new System.Windows.Forms.Button();
            this.Status_label = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.UpDownload = new System.Windows.Forms.TabPage();
            this.label_UploadProgress = new System.Windows.Forms.Label();
            this.Ymodem_Down = new System.Windows.Forms.Button();
            this.Ymodem_Open_file = new System.Windows.Forms.Button();
            this.Path_label = new System.Windows.Forms.Label();
            this.filepath = new System.Windows.Forms.TextBox();
            this.progressBar_Upload = new System.Windows.Forms.ProgressBar();
            this.Parameter_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RssiD_trackBar)).BeginInit();
            this.ConfigTabControl.SuspendLayout();
            this.LocalTabPage.SuspendLayout();
            this.RemoteTabPage.SuspendLayout();
            this.Parameter_panel2.SuspendLayout();
            this.Rssi_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RssiH_trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.UpDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // Parameter_panel
            // 
            this.Parameter_panel.Controls.Add(this.Addr_lable);
            this.Parameter_panel.Controls.Add(this.Addr_Set);
            this.Parameter_panel.Controls.Add(this.ChanelRssi_Set);
            this.Parameter_panel.Controls.Add(this.ChannelRssi_Lable);
            this.Parameter_panel.Controls.Add(this.Power_Set);
            this.Parameter_panel.Controls.Add(this.Power_lable);
            this.Parameter_panel.Controls.Add(this.Keys_Set);
            this.Parameter_panel.Controls.Add(this.Keys_label);
            this.Parameter_panel.Controls.Add(this.WorCycle_Set);
            this.Parameter_panel.Controls.Add(this.WorCycle_label);
            this.Parameter_panel.Controls.Add(this.WorEnable_Set);
            this.Parameter_panel.Controls.Add(this.WorEnable_label);
            this.Parameter_panel.Controls.Add(this.NETID_Set);
            this.Parameter_panel.Controls.Add(this.RelayEnable_Set);
            this.Parameter_panel.Controls.Add(this.DateRssi_Set);
            this.Parameter_panel.Controls.Add(this.TranslateMode_Set);
            this.Parameter_panel.Controls.Add(this.TranslateMode_lable);
            this.Parameter_panel.Controls.Add(this.RelayEnable_lable);
            this.Parameter_panel.Controls.Add(this.LbtEnable_lable);
            this.Parameter_panel.Controls.Add(this.RssiEnable_lable);
            this.Parameter_panel.Controls.Add(this.LbtEnable_Set);
            this.Parameter_panel.Controls.Add(this.Baud_lable);
            this.Parameter_panel.Controls.Add(this.PacketLen_Set);
            this.Parameter_panel.Controls.Add(this.Airrate_Set);
            this.Parameter_panel.Controls.Add(this.Parity_Set);
            this.Parameter_panel.Controls.Add(this.Channel_Set);
            this.Parameter_panel.Controls.Add(this.Baud_Set);
            this.Parameter_panel.Controls.Add(this.NETID_lable);
            this.Parameter_panel.Controls.Add(this.PacketLen_lable);
            this.Parameter_panel.Controls.Add(this.AirRate_lable);
            this.Parameter_panel.Controls.Add(this.Channel_lable);
            this.Parameter_panel.Controls.Add(this.Parity_lable);
            this.Parameter_panel.Enabled = false;
            this.Parameter_panel.Location = new System.Drawing.Point(0, 65);
            this.Parameter_panel.Margin = new System.Windows.Forms.Padding(4);
            this.Parameter_panel.Name = "Parameter_panel";
            this.Parameter_panel.Size = new System.Drawing.Size(888, 201);
            this.Parameter_panel.TabIndex = 71;
            // 
            // Addr_lable
            // 
            this.Addr_lable.AutoSize = true;
            this.Addr_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_lable.Location = new System.Drawing.Point(701, 18);
            this.Addr_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Addr_lable.Name = "Addr_lable";
            this.Addr_lable.Size = new System.Drawing.Size(69, 20);
            this.Addr_lable.TabIndex = 18;
            this.Addr_lable.Text = "模块地址";
            // 
            // Addr_Set
            // 
            this.Addr_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Addr_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_Set.HideSelection = false;
            this.Addr_Set.Location = new System.Drawing.Point(780, 13);
            this.Addr_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Addr_Set.MaxLength = 5;
            this.Addr_Set.Name = "Addr_Set";
            this.Addr_Set.Size = new System.Drawing.Size(99, 26);
            this.Addr_Set.TabIndex = 32;
            this.Addr_Set.TextChanged += new System.EventHandler(this.Addr_Set_TextChanged);
            this.Addr_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Addr_Set_KeyPress);
            this.Addr_Set.MouseHover += new System.EventHandler(this.Addr_Set_MouseHover);
            // 
            // ChanelRssi_Set
            // 
            this.ChanelRssi_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChanelRssi_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChanelRssi_Set.FormattingEnabled = true;
            this.ChanelRssi_Set.ItemHeight = 20;
            this.ChanelRssi_Set.Location = new System.Drawing.Point(572, 158);
            this.ChanelRssi_Set.Margin = new System.Windows.Forms.Padding(4);
            this.ChanelRssi_Set.Name = "ChanelRssi_Set";
            this.ChanelRssi_Set.Size = new System.Drawing.Size(99, 28);
            this.ChanelRssi_Set.TabIndex = 80;
            // 
            // ChannelRssi_Lable
            // 
            this.ChannelRssi_Lable.AutoSize = true;
            this.ChannelRssi_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChannelRssi_Lable.Location = new System.Drawing.Point(465, 161);
            this.ChannelRssi_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ChannelRssi_Lable.Name = "ChannelRssi_Lable";
            this.ChannelRssi_Lable.Size = new System.Drawing.Size(71, 20);
            this.ChannelRssi_Lable.TabIndex = 79;
            this.ChannelRssi_Lable.Text = "信道RSSI";
            // 
            // Power_Set
            // 
            this.Power_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Power_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_Set.FormattingEnabled = true;
            this.Power_Set.ItemHeight = 20;
            this.Power_Set.Location = new System.Drawing.Point(328, 110);
            this.Power_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Power_Set.Name = "Power_Set";
            this.Power_Set.Size = new System.Drawing.Size(99, 28);
            this.Power_Set.TabIndex = 78;
            // 
            // Power_lable
            // 
            this.Power_lable.AutoSize = true;
            this.Power_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_lable.Location = new System.Drawing.Point(229, 114);
            this.Power_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Power_lable.Name = "Power_lable";
            this.Power_lable.Size = new System.Drawing.Size(69, 20);
            this.Power_lable.TabIndex = 77;
            this.Power_lable.Text = "模块功率";
            // 
            // Keys_Set
            // 
            this.Keys_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keys_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_Set.HideSelection = false;
            this.Keys_Set.Location = new System.Drawing.Point(780, 158);
            this.Keys_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Keys_Set.MaxLength = 5;
            this.Keys_Set.Name = "Keys_Set";
            this.Keys_Set.Size = new System.Drawing.Size(99, 26);
            this.Keys_Set.TabIndex = 76;
            this.Keys_Set.TextChanged += new System.EventHandler(this.Keys_Set_TextChanged);
            this.Keys_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Keys_Set_KeyPress);
            this.Keys_Set.MouseHover += new System.EventHandler(this.Keys_Set_MouseHover);
            // 
            // Keys_label
            // 
            this.Keys_label.AutoSize = true;
            this.Keys_label.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_label.Location = new System.Drawing.Point(704, 161);
            this.Keys_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Keys_label.Name = "Keys_label";
            this.Keys_label.Size = new System.Drawing.Size(59, 20);
            this.Keys_label.TabIndex = 75;
            this.Keys_label.Text = "密     钥";
            // 
            // WorCycle_Set
            // 
            this.WorCycle_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorCycle_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_Set.FormattingEnabled = true;
            this.WorCycle_Set.ItemHeight = 20;
            this.WorCycle_Set.Location = new System.Drawing.Point(328, 62);
            this.WorCycle_Set.Margin = new System.Windows.Forms.Padding(4);
            this.WorCycle_Set.Name = "WorCycle_Set";
            this.WorCycle_Set.Size = new System.Drawing.Size(99, 28);
            this.WorCycle_Set.TabIndex = 74;
            // 
            // WorCycle_label
            // 
            this.WorCycle_label.AutoSize = true;
            this.WorCycle_label.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_label.Location = new System.Drawing.Point(229, 66);
            this.WorCycle_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorCycle_label.Name = "WorCycle_label";
            this.WorCycle_label.Size = new System.Drawing.Size(76, 20);
            this.WorCycle_label.TabIndex = 73;
            this.WorCycle_label.Text = "WOR周期";
            // 
            // WorEnable_Set
            // 
            this.WorEnable_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorEnable_Set.Enabled = false;
            this.WorEnable_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorEnable_Set.FormattingEnabled = true;
            this.WorEnable_Set.ItemHeight = 20;
            this.WorEnable_Set.Location = new System.Drawing.Point(328, 15);
            this.WorEnable_Set.Margin = new System.Windows.Forms.Padding(4);
            this.WorEnable_Set.Name = "WorEnable_Set";
            this.WorEnable_Set.Size = new System.Drawing.Size(99, 28);
            this.WorEnable_Set.TabIndex = 59;
            // 
            // WorEnable_label
            // 
            this.WorEnable_label.AutoSize = true;
            this.WorEnable_label.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorEnable_label.Location = new System.Drawing.Point(229, 19);
            this.WorEnable_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorEnable_label.Name = "WorEnable_label";
            this.WorEnable_label.Size = new System.Drawing.Size(76, 20);
            this.WorEnable_label.TabIndex = 58;
            this.WorEnable_label.Text = "WOR角色";
            // 
            // NETID_Set
            // 
            this.NETID_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NETID_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.NETID_Set.HideSelection = false;
            this.NETID_Set.Location = new System.Drawing.Point(780, 110);
            this.NETID_Set.Margin = new System.Windows.Forms.Padding(4);
            this.NETID_Set.MaxLength = 3;
            this.NETID_Set.Name = "NETID_Set";
            this.NETID_Set.Size = new System.Drawing.Size(99, 26);
            this.NETID_Set.TabIndex = 57;
            this.NETID_Set.TextChanged += new System.EventHandler(this.NETID_Set_TextChanged);
            this.NETID_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NETID_Set_KeyPress);
            this.NETID_Set.MouseHover += new System.EventHandler(this.NETID_Set_MouseHover);
            // 
            // RelayEnable_Set
            // 
            this.RelayEnable_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RelayEnable_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RelayEnable_Set.FormattingEnabled = true;
            this.RelayEnable_Set.ItemHeight = 20;
            this.RelayEnable_Set.Location = new System.Drawing.Point(572, 15);
            this.RelayEnable_Set.Margin = new System.Windows.Forms.Padding(4);
            this.RelayEnable_Set.Name = "RelayEnable_Set";
            this.RelayEnable_Set.Size = new System.Drawing.Size(99, 28);
            this.RelayEnable_Set.TabIndex = 51;
            // 
            // DateRssi_Set
            // 
            this.DateRssi_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateRssi_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.DateRssi_Set.FormattingEnabled = true;
            this.DateRssi_Set.ItemHeight = 20;
            this.DateRssi_Set.Location = new System.Drawing.Point(572, 110);
            this.DateRssi_Set.Margin = new System.Windows.Forms.Padding(4);
            this.DateRssi_Set.Name = "DateRssi_Set";
            this.DateRssi_Set.Size = new System.Drawing.Size(99, 28);
            this.DateRssi_Set.TabIndex = 50;
            // 
            // TranslateMode_Set
            // 
            this.TranslateMode_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TranslateMode_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_Set.FormattingEnabled = true;
            this.TranslateMode_Set.ItemHeight = 20;
            this.TranslateMode_Set.Location = new System.Drawing.Point(328, 158);
            this.TranslateMode_Set.Margin = new System.Windows.Forms.Padding(4);
            this.TranslateMode_Set.Name = "TranslateMode_Set";
            this.TranslateMode_Set.Size = new System.Drawing.Size(99, 28);
            this.TranslateMode_Set.TabIndex = 49;
            // 
            // TranslateMode_lable
            // 
            this.TranslateMode_lable.AutoSize = true;
            this.TranslateMode_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_lable.Location = new System.Drawing.Point(229, 161);
            this.TranslateMode_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TranslateMode_lable.Name = "TranslateMode_lable";
            this.TranslateMode_lable.Size = new System.Drawing.Size(69, 20);
            this.TranslateMode_lable.TabIndex = 46;
            this.TranslateMode_lable.Text = "传输方式";
            // 
            // RelayEnable_lable
            // 
            this.RelayEnable_lable.AutoSize = true;
            this.RelayEnable_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RelayEnable_lable.Location = new System.Drawing.Point(465, 19);
            this.RelayEnable_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RelayEnable_lable.Name = "RelayEnable_lable";
            this.RelayEnable_lable.Size = new System.Drawing.Size(69, 20);
            this.RelayEnable_lable.TabIndex = 47;
            this.RelayEnable_lable.Text = "中继使能";
            // 
            // LbtEnable_lable
            // 
            this.LbtEnable_lable.AutoSize = true;
            this.LbtEnable_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_lable.Location = new System.Drawing.Point(465, 66);
            this.LbtEnable_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LbtEnable_lable.Name = "LbtEnable_lable";
            this.LbtEnable_lable.Size = new System.Drawing.Size(69, 20);
            this.LbtEnable_lable.TabIndex = 21;
            this.LbtEnable_lable.Text = "LBT 使能";
            // 
            // RssiEnable_lable
            // 
            this.RssiEnable_lable.AutoSize = true;
            this.RssiEnable_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RssiEnable_lable.Location = new System.Drawing.Point(465, 114);
            this.RssiEnable_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RssiEnable_lable.Name = "RssiEnable_lable";
            this.RssiEnable_lable.Size = new System.Drawing.Size(71, 20);
            this.RssiEnable_lable.TabIndex = 45;
            this.RssiEnable_lable.Text = "数据RSSI";
            // 
            // LbtEnable_Set
            // 
            this.LbtEnable_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LbtEnable_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_Set.FormattingEnabled = true;
            this.LbtEnable_Set.ItemHeight = 20;
            this.LbtEnable_Set.Location = new System.Drawing.Point(572, 62);
            this.LbtEnable_Set.Margin = new System.Windows.Forms.Padding(4);
            this.LbtEnable_Set.Name = "LbtEnable_Set";
            this.LbtEnable_Set.Size = new System.Drawing.Size(99, 28);
            this.LbtEnable_Set.TabIndex = 37;
            // 
            // Baud_lable
            // 
            this.Baud_lable.AutoSize = true;
            this.Baud_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_lable.Location = new System.Drawing.Point(4, 19);
            this.Baud_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Baud_lable.Name = "Baud_lable";
            this.Baud_lable.Size = new System.Drawing.Size(62, 20);
            this.Baud_lable.TabIndex = 15;
            this.Baud_lable.Text = "波 特 率";
            // 
            // PacketLen_Set
            // 
            this.PacketLen_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PacketLen_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_Set.FormattingEnabled = true;
            this.PacketLen_Set.ItemHeight = 20;
            this.PacketLen_Set.Location = new System.Drawing.Point(99, 158);
            this.PacketLen_Set.Margin = new System.Windows.Forms.Padding(4);
            this.PacketLen_Set.Name = "PacketLen_Set";
            this.PacketLen_Set.Size = new System.Drawing.Size(99, 28);
            this.PacketLen_Set.TabIndex = 36;
            // 
            // Airrate_Set
            // 
            this.Airrate_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Airrate_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Airrate_Set.FormattingEnabled = true;
            this.Airrate_Set.ItemHeight = 20;
            this.Airrate_Set.Location = new System.Drawing.Point(99, 110);
            this.Airrate_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Airrate_Set.Name = "Airrate_Set";
            this.Airrate_Set.Size = new System.Drawing.Size(99, 28);
            this.Airrate_Set.TabIndex = 35;
            // 
            // Parity_Set
            // 
            this.Parity_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_Set.FormattingEnabled = true;
            this.Parity_Set.ItemHeight = 20;
            this.Parity_Set.Location = new System.Drawing.Point(99, 62);
            this.Parity_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Parity_Set.Name = "Parity_Set";
            this.Parity_Set.Size = new System.Drawing.Size(99, 28);
            this.Parity_Set.TabIndex = 34;
            // 
            // Channel_Set
            // 
            this.Channel_Set.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Channel_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_Set.HideSelection = false;
            this.Channel_Set.Location = new System.Drawing.Point(780, 62);
            this.Channel_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Channel_Set.MaxLength = 2;
            this.Channel_Set.Name = "Channel_Set";
            this.Channel_Set.Size = new System.Drawing.Size(99, 26);
            this.Channel_Set.TabIndex = 31;
            this.Channel_Set.TextChanged += new System.EventHandler(this.Channel_Set_TextChanged);
            this.Channel_Set.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Channel_Set_KeyPress);
            this.Channel_Set.MouseHover += new System.EventHandler(this.Channel_Set_MouseHover);
            // 
            // Baud_Set
            // 
            this.Baud_Set.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Baud_Set.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_Set.FormattingEnabled = true;
            this.Baud_Set.ItemHeight = 20;
            this.Baud_Set.Location = new System.Drawing.Point(99, 15);
            this.Baud_Set.Margin = new System.Windows.Forms.Padding(4);
            this.Baud_Set.Name = "Baud_Set";
            this.Baud_Set.Size = new System.Drawing.Size(99, 28);
            this.Baud_Set.TabIndex = 23;
            // 
            // NETID_lable
            // 
            this.NETID_lable.AutoSize = true;
            this.NETID_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.NETID_lable.Location = new System.Drawing.Point(701, 112);
            this.NETID_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NETID_lable.Name = "NETID_lable";
            this.NETID_lable.Size = new System.Drawing.Size(62, 20);
            this.NETID_lable.TabIndex = 22;
            this.NETID_lable.Text = "网络  ID";
            // 
            // PacketLen_lable
            // 
            this.PacketLen_lable.AutoSize = true;
            this.PacketLen_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_lable.Location = new System.Drawing.Point(4, 161);
            this.PacketLen_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PacketLen_lable.Name = "PacketLen_lable";
            this.PacketLen_lable.Size = new System.Drawing.Size(69, 20);
            this.PacketLen_lable.TabIndex = 20;
            this.PacketLen_lable.Text = "分包包长";
            // 
            // AirRate_lable
            // 
            this.AirRate_lable.AutoSize = true;
            this.AirRate_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.AirRate_lable.Location = new System.Drawing.Point(4, 114);
            this.AirRate_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AirRate_lable.Name = "AirRate_lable";
            this.AirRate_lable.Size = new System.Drawing.Size(69, 20);
            this.AirRate_lable.TabIndex = 19;
            this.AirRate_lable.Text = "空中速率";
            // 
            // Channel_lable
            // 
            this.Channel_lable.AutoSize = true;
            this.Channel_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_lable.Location = new System.Drawing.Point(701, 64);
            this.Channel_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Channel_lable.Name = "Channel_lable";
            this.Channel_lable.Size = new System.Drawing.Size(69, 20);
            this.Channel_lable.TabIndex = 17;
            this.Channel_lable.Text = "频率信道";
            // 
            // Parity_lable
            // 
            this.Parity_lable.AutoSize = true;
            this.Parity_lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_lable.Location = new System.Drawing.Point(4, 66);
            this.Parity_lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Parity_lable.Name = "Parity_lable";
            this.Parity_lable.Size = new System.Drawing.Size(69, 20);
            this.Parity_lable.TabIndex = 16;
            this.Parity_lable.Text = "奇偶校验";
            // 
            // Supported_button
            // 
            this.Supported_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Supported_button.Location = new System.Drawing.Point(727, 60);
            this.Supported_button.Margin = new System.Windows.Forms.Padding(4);
            this.Supported_button.Name = "Supported_button";
            this.Supported_button.Size = new System.Drawing.Size(117, 32);
            this.Supported_button.TabIndex = 72;
            this.Supported_button.Text = "查看支持型号";
            this.Supported_button.UseVisualStyleBackColor = true;
            this.Supported_button.Click += new System.EventHandler(this.Supported_button_Click);
            // 
            // Web_Lable
            // 
            this.Web_Lable.AutoSize = true;
            this.Web_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Web_Lable.Location = new System.Drawing.Point(712, 606);
            this.Web_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Web_Lable.Name = "Web_Lable";
            this.Web_Lable.Size = new System.Drawing.Size(202, 20);
            this.Web_Lable.TabIndex = 70;
            this.Web_Lable.TabStop = true;
            this.Web_Lable.Text = "官方网站：www.vendor.example";
            this.Web_Lable.Click += new System.EventHandler(this.Web_Lable_Clik);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(566, 90);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // CopyRight_Lable
            // 
            this.CopyRight_Lable.AutoSize = true;
            this.CopyRight_Lable.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.CopyRight_Lable.Location = new System.Drawing.Point(15, 606);
            this.CopyRight_Lable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CopyRight_Lable.Name = "CopyRight_Lable";
            this.CopyRight_Lable.Size = new System.Drawing.Size(339, 20);
            this.CopyRight_Lable.TabIndex = 68;
            this.CopyRight_Lable.Text = "本软件所属权归示例厂商所有";
            // 
            // Preset_button
            // 
            this.Preset_button.Enabled = false;
            this.Preset_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Preset_button.Location = new System.Drawing.Point(753, 15);
            this.Preset_button.Margin = new System.Windows.Forms.Padding(4);
            this.Preset_button.Name = "Preset_button";
            this.Preset_button.Size = new System.Drawing.Size(120, 32);
            this.Preset_button.TabIndex = 66;
            this.Preset_button.Text = "恢复出厂设置";
            this.Preset_button.UseVisualStyleBackColor = true;
            this.Preset_button.Click += new System.EventHandler(this.Preset_button_Click);
            // 
            // Write_Param_button
            // 
            this.Write_Param_button.Enabled = false;
            this.Write_Param_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Write_Param_button.Location = new System.Drawing.Point(185, 15);
            this.Write_Param_button.Margin = new System.Windows.Forms.Padding(4);
            this.Write_Param_button.Name = "Write_Param_button";
            this.Write_Param_button.Size = new System.Drawing.Size(100, 32);
            this.Write_Param_button.TabIndex = 65;
            this.Write_Param_button.Text = "写入参数";
            this.Write_Param_button.UseVisualStyleBackColor = true;
            this.Write_Param_button.Click += new System.EventHandler(this.WriteParam_button_Click);
            // 
            // SerialCtr_button
            // 
            this.SerialCtr_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.SerialCtr_button.Location = new System.Drawing.Point(727, 164);
            this.SerialCtr_button.Margin = new System.Windows.Forms.Padding(4);
            this.SerialCtr_button.Name = "SerialCtr_button";
            this.SerialCtr_button.Size = new System.Drawing.Size(117, 32);
            this.SerialCtr_button.TabIndex = 63;
            this.SerialCtr_button.Text = "打开串口";
            this.SerialCtr_button.UseVisualStyleBackColor = true;
            this.SerialCtr_button.Click += new System.EventHandler(this.SerialCtr_button_Click);
            // 
            // Portlist
            // 
            this.Portlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Portlist.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Portlist.FormattingEnabled = true;
            this.Portlist.Location = new System.Drawing.Point(591, 167);
            this.Portlist.Margin = new System.Windows.Forms.Padding(4);
            this.Portlist.Name = "Portlist";
            this.Portlist.Size = new System.Drawing.Size(100, 28);
            this.Portlist.TabIndex = 62;
            this.Portlist.Click += new System.EventHandler(this.Portlist_Click);
            // 
            // EN_button
            // 
            this.EN_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.EN_button.Location = new System.Drawing.Point(727, 114);
            this.EN_button.Margin = new System.Windows.Forms.Padding(4);
            this.EN_button.Name = "EN_button";
            this.EN_button.Size = new System.Drawing.Size(117, 31);
            this.EN_button.TabIndex = 61;
            this.EN_button.Text = "English";
            this.EN_button.UseVisualStyleBackColor = true;
            this.EN_button.Click += new System.EventHandler(this.EN_button_Click);
            // 
            // CN_button
            // 
            this.CN_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.CN_button.Location = new System.Drawing.Point(591, 114);
            this.CN_button.Margin = new System.Windows.Forms.Padding(4);
            this.CN_button.Name = "CN_button";
            this.CN_button.Size = new System.Drawing.Size(100, 31);
            this.CN_button.TabIndex = 60;
            this.CN_button.Text = "中 文";
            this.CN_button.UseVisualStyleBackColor = true;
            this.CN_button.Click += new System.EventHandler(this.CN_button_Click);
            // 
            // MSG_TXB
            // 
            this.MSG_TXB.BackColor = System.Drawing.Color.White;
            this.MSG_TXB.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.MSG_TXB.Location = new System.Drawing.Point(15, 114);
            this.MSG_TXB.Margin = new System.Windows.Forms.Padding(4);
            this.MSG_TXB.Multiline = true;
            this.MSG_TXB.Name = "MSG_TXB";
            this.MSG_TXB.ReadOnly = true;
            this.MSG_TXB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MSG_TXB.Size = new System.Drawing.Size(563, 135);
            this.MSG_TXB.TabIndex = 67;
            // 
            // Read_button
            // 
            this.Read_button.Enabled = false;
            this.Read_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Read_button.Location = new System.Drawing.Point(38, 15);
            this.Read_button.Margin = new System.Windows.Forms.Padding(4);
            this.Read_button.Name = "Read_button";
            this.Read_button.Size = new System.Drawing.Size(100, 32);
            this.Read_button.TabIndex = 73;
            this.Read_button.Text = "读取参数";
            this.Read_button.UseVisualStyleBackColor = true;
            this.Read_button.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // Remote_Config_button
            // 
            this.Remote_Config_button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Remote_Config_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Remote_Config_button.Enabled = false;
            this.Remote_Config_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Remote_Config_button.Location = new System.Drawing.Point(185, 15);
            this.Remote_Config_button.Margin = new System.Windows.Forms.Padding(4);
            this.Remote_Config_button.Name = "Remote_Config_button";
            this.Remote_Config_button.Size = new System.Drawing.Size(100, 32);
            this.Remote_Config_button.TabIndex = 74;
            this.Remote_Config_button.Text = "写入参数";
            this.Remote_Config_button.UseVisualStyleBackColor = true;
            this.Remote_Config_button.Click += new System.EventHandler(this.remote_config_button_Click);
            // 
            // ModC_comboBox
            // 
            this.ModC_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModC_comboBox.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ModC_comboBox.FormattingEnabled = true;
            this.ModC_comboBox.ItemHeight = 20;
            this.ModC_comboBox.Location = new System.Drawing.Point(389, 18);
            this.ModC_comboBox.Margin = new System.Windows.Forms.Padding(4);
            this.ModC_comboBox.Name = "ModC_comboBox";
            this.ModC_comboBox.Size = new System.Drawing.Size(131, 28);
            this.ModC_comboBox.TabIndex = 77;
            this.ModC_comboBox.SelectedIndexChanged += new System.EventHandler(this.ModC_comboBox_SelectedIndexChanged);
            // 
            // RssiD_trackBar
            // 
            this.RssiD_trackBar.Cursor = System.Windows.Forms.Cursors.PanNW;
            this.RssiD_trackBar.Location = new System.Drawing.Point(603, 19);
            this.RssiD_trackBar.Maximum = 0;
            this.RssiD_trackBar.Minimum = -127;
            this.RssiD_trackBar.Name = "RssiD_trackBar";
            this.RssiD_trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.RssiD_trackBar.Size = new System.Drawing.Size(56, 212);
            this.RssiD_trackBar.TabIndex = 50;
            this.RssiD_trackBar.TickFrequency = 25;
            this.RssiD_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(931, 24);
            this.menuStrip1.TabIndex = 80;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 636);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(931, 22);
            this.statusStrip1.TabIndex = 81;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ConfigTabControl
            // 
            this.ConfigTabControl.Controls.Add(this.LocalTabPage);
            this.ConfigTabControl.Controls.Add(this.RemoteTabPage);
            this.ConfigTabControl.Controls.Add(this.Rssi_tabPage);
            this.ConfigTabControl.Controls.Add(this.UpDownload);
            this.ConfigTabControl.Location = new System.Drawing.Point(15, 256);
            this.ConfigTabControl.Name = "ConfigTabControl";
            this.ConfigTabControl.SelectedIndex = 0;
            this.ConfigTabControl.ShowToolTips = true;
            this.ConfigTabControl.Size = new System.Drawing.Size(903, 307);
            this.ConfigTabControl.TabIndex = 82;
            this.ConfigTabControl.SelectedIndexChanged += new System.EventHandler(this.ConfigTabControl_SelectedIndexChanged);
            // 
            // LocalTabPage
            // 
            this.LocalTabPage.Controls.Add(this.modchooselabel);
            this.LocalTabPage.Controls.Add(this.WirelessConlabel);
            this.LocalTabPage.Controls.Add(this.WirelessConcomboBox);
            this.LocalTabPage.Controls.Add(this.Parameter_panel);
            this.LocalTabPage.Controls.Add(this.Write_Param_button);
            this.LocalTabPage.Controls.Add(this.ModC_comboBox);
            this.LocalTabPage.Controls.Add(this.Preset_button);
            this.LocalTabPage.Controls.Add(this.Read_button);
            this.LocalTabPage.Location = new System.Drawing.Point(4, 25);
            this.LocalTabPage.Name = "LocalTabPage";
            this.LocalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LocalTabPage.Size = new System.Drawing.Size(895, 278);
            this.LocalTabPage.TabIndex = 0;
            this.LocalTabPage.Text = "本地配置";
            this.LocalTabPage.UseVisualStyleBackColor = true;
            // 
            // modchooselabel
            // 
            this.modchooselabel.AutoSize = true;
            this.modchooselabel.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.modchooselabel.Location = new System.Drawing.Point(314, 21);
            this.modchooselabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.modchooselabel.Name = "modchooselabel";
            this.modchooselabel.Size = new System.Drawing.Size(69, 20);
            this.modchooselabel.TabIndex = 82;
            this.modchooselabel.Text = "模式选择";
            // 
            // WirelessConlabel
            // 
            this.WirelessConlabel.AutoSize = true;
            this.WirelessConlabel.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WirelessConlabel.Location = new System.Drawing.Point(543, 21);
            this.WirelessConlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WirelessConlabel.Name = "WirelessConlabel";
            this.WirelessConlabel.Size = new System.Drawing.Size(84, 20);
            this.WirelessConlabel.TabIndex = 81;
            this.WirelessConlabel.Text = "被无线配置";
            // 
            // WirelessConcomboBox
            // 
            this.WirelessConcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WirelessConcomboBox.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WirelessConcomboBox.FormattingEnabled = true;
            this.WirelessConcomboBox.ItemHeight = 20;
            this.WirelessConcomboBox.Location = new System.Drawing.Point(636, 18);
            this.WirelessConcomboBox.Margin = new System.Windows.Forms.Padding(4);
            this.WirelessConcomboBox.Name = "WirelessConcomboBox";
            this.WirelessConcomboBox.Size = new System.Drawing.Size(71, 28);
            this.WirelessConcomboBox.TabIndex = 79;
            // 
            // RemoteTabPage
            // 
            this.RemoteTabPage.Controls.Add(this.modchooselabel_r);
            this.RemoteTabPage.Controls.Add(this.WirelessConlabel_r);
            this.RemoteTabPage.Controls.Add(this.WirelessConcomboBox_r);
            this.RemoteTabPage.Controls.Add(this.ModC_comboBox_r);
            this.RemoteTabPage.Controls.Add(this.Read_button_r);
            this.RemoteTabPage.Controls.Add(this.Parameter_panel2);
            this.RemoteTabPage.Controls.Add(this.Remote_Config_button);
            this.RemoteTabPage.Location = new System.Drawing.Point(4, 25);
            this.RemoteTabPage.Name = "RemoteTabPage";
            this.RemoteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RemoteTabPage.Size = new System.Drawing.Size(895, 278);
            this.RemoteTabPage.TabIndex = 1;
            this.RemoteTabPage.Text = "远程配置";
            this.RemoteTabPage.UseVisualStyleBackColor = true;
            // 
            // modchooselabel_r
            // 
            this.modchooselabel_r.AutoSize = true;
            this.modchooselabel_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.modchooselabel_r.Location = new System.Drawing.Point(465, 21);
            this.modchooselabel_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.modchooselabel_r.Name = "modchooselabel_r";
            this.modchooselabel_r.Size = new System.Drawing.Size(69, 20);
            this.modchooselabel_r.TabIndex = 86;
            this.modchooselabel_r.Text = "模式选择";
            // 
            // WirelessConlabel_r
            // 
            this.WirelessConlabel_r.AutoSize = true;
            this.WirelessConlabel_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WirelessConlabel_r.Location = new System.Drawing.Point(694, 21);
            this.WirelessConlabel_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WirelessConlabel_r.Name = "WirelessConlabel_r";
            this.WirelessConlabel_r.Size = new System.Drawing.Size(84, 20);
            this.WirelessConlabel_r.TabIndex = 85;
            this.WirelessConlabel_r.Text = "被无线配置";
            // 
            // WirelessConcomboBox_r
            // 
            this.WirelessConcomboBox_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WirelessConcomboBox_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WirelessConcomboBox_r.FormattingEnabled = true;
            this.WirelessConcomboBox_r.ItemHeight = 20;
            this.WirelessConcomboBox_r.Location = new System.Drawing.Point(787, 18);
            this.WirelessConcomboBox_r.Margin = new System.Windows.Forms.Padding(4);
            this.WirelessConcomboBox_r.Name = "WirelessConcomboBox_r";
            this.WirelessConcomboBox_r.Size = new System.Drawing.Size(92, 28);
            this.WirelessConcomboBox_r.TabIndex = 84;
            // 
            // ModC_comboBox_r
            // 
            this.ModC_comboBox_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModC_comboBox_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ModC_comboBox_r.FormattingEnabled = true;
            this.ModC_comboBox_r.ItemHeight = 20;
            this.ModC_comboBox_r.Location = new System.Drawing.Point(540, 18);
            this.ModC_comboBox_r.Margin = new System.Windows.Forms.Padding(4);
            this.ModC_comboBox_r.Name = "ModC_comboBox_r";
            this.ModC_comboBox_r.Size = new System.Drawing.Size(131, 28);
            this.ModC_comboBox_r.TabIndex = 83;
            this.ModC_comboBox_r.SelectedIndexChanged += new System.EventHandler(this.ModC_comboBox_r_SelectedIndexChanged);
            // 
            // Read_button_r
            // 
            this.Read_button_r.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Read_button_r.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Read_button_r.Enabled = false;
            this.Read_button_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Read_button_r.Location = new System.Drawing.Point(38, 15);
            this.Read_button_r.Margin = new System.Windows.Forms.Padding(4);
            this.Read_button_r.Name = "Read_button_r";
            this.Read_button_r.Size = new System.Drawing.Size(100, 32);
            this.Read_button_r.TabIndex = 76;
            this.Read_button_r.Text = "读取参数";
            this.Read_button_r.UseVisualStyleBackColor = true;
            this.Read_button_r.Click += new System.EventHandler(this.Read_button_r_Click);
            // 
            // Parameter_panel2
            // 
            this.Parameter_panel2.Controls.Add(this.Addr_lable_r);
            this.Parameter_panel2.Controls.Add(this.Addr_Set_r);
            this.Parameter_panel2.Controls.Add(this.ChanelRssi_Set_r);
            this.Parameter_panel2.Controls.Add(this.ChannelRssi_Lable_r);
            this.Parameter_panel2.Controls.Add(this.Power_Set_r);
            this.Parameter_panel2.Controls.Add(this.Power_lable_r);
            this.Parameter_panel2.Controls.Add(this.Keys_Set_r);
            this.Parameter_panel2.Controls.Add(this.Keys_label_r);
            this.Parameter_panel2.Controls.Add(this.WorCycle_Set_r);
            this.Parameter_panel2.Controls.Add(this.WorCycle_label_r);
            this.Parameter_panel2.Controls.Add(this.WorEnable_Set_r);
            this.Parameter_panel2.Controls.Add(this.WorEnable_label_r);
            this.Parameter_panel2.Controls.Add(this.NETID_Set_r);
            this.Parameter_panel2.Controls.Add(this.RelayEnable_Set_r);
            this.Parameter_panel2.Controls.Add(this.DateRssi_Set_r);
            this.Parameter_panel2.Controls.Add(this.TranslateMode_Set_r);
            this.Parameter_panel2.Controls.Add(this.TranslateMode_lable_r);
            this.Parameter_panel2.Controls.Add(this.RelayEnable_lable_r);
            this.Parameter_panel2.Controls.Add(this.LbtEnable_lable_r);
            this.Parameter_panel2.Controls.Add(this.RssiEnable_lable_r);
            this.Parameter_panel2.Controls.Add(this.LbtEnable_Set_r);
            this.Parameter_panel2.Controls.Add(this.Baud_lable_r);
            this.Parameter_panel2.Controls.Add(this.PacketLen_Set_r);
            this.Parameter_panel2.Controls.Add(this.Airrate_Set_r);
            this.Parameter_panel2.Controls.Add(this.Parity_Set_r);
            this.Parameter_panel2.Controls.Add(this.Channel_Set_r);
            this.Parameter_panel2.Controls.Add(this.Baud_Set_r);
            this.Parameter_panel2.Controls.Add(this.NETID_lable_r);
            this.Parameter_panel2.Controls.Add(this.PacketLen_lable_r);
            this.Parameter_panel2.Controls.Add(this.AirRate_lable_r);
            this.Parameter_panel2.Controls.Add(this.Channel_lable_r);
            this.Parameter_panel2.Controls.Add(this.Parity_lable_r);
            this.Parameter_panel2.Enabled = false;
            this.Parameter_panel2.Location = new System.Drawing.Point(0, 65);
            this.Parameter_panel2.Margin = new System.Windows.Forms.Padding(4);
            this.Parameter_panel2.Name = "Parameter_panel2";
            this.Parameter_panel2.Size = new System.Drawing.Size(888, 201);
            this.Parameter_panel2.TabIndex = 72;
            // 
            // Addr_lable_r
            // 
            this.Addr_lable_r.AutoSize = true;
            this.Addr_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_lable_r.Location = new System.Drawing.Point(701, 18);
            this.Addr_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Addr_lable_r.Name = "Addr_lable_r";
            this.Addr_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Addr_lable_r.TabIndex = 18;
            this.Addr_lable_r.Text = "模块地址";
            // 
            // Addr_Set_r
            // 
            this.Addr_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Addr_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Addr_Set_r.HideSelection = false;
            this.Addr_Set_r.Location = new System.Drawing.Point(780, 13);
            this.Addr_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Addr_Set_r.MaxLength = 5;
            this.Addr_Set_r.Name = "Addr_Set_r";
            this.Addr_Set_r.Size = new System.Drawing.Size(99, 26);
            this.Addr_Set_r.TabIndex = 32;
            this.Addr_Set_r.TextChanged += new System.EventHandler(this.Addr_Set_r_TextChanged);
            this.Addr_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Addr_Set_r_KeyPress);
            // 
            // ChanelRssi_Set_r
            // 
            this.ChanelRssi_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChanelRssi_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChanelRssi_Set_r.FormattingEnabled = true;
            this.ChanelRssi_Set_r.ItemHeight = 20;
            this.ChanelRssi_Set_r.Location = new System.Drawing.Point(572, 158);
            this.ChanelRssi_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.ChanelRssi_Set_r.Name = "ChanelRssi_Set_r";
            this.ChanelRssi_Set_r.Size = new System.Drawing.Size(99, 28);
            this.ChanelRssi_Set_r.TabIndex = 80;
            // 
            // ChannelRssi_Lable_r
            // 
            this.ChannelRssi_Lable_r.AutoSize = true;
            this.ChannelRssi_Lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.ChannelRssi_Lable_r.Location = new System.Drawing.Point(465, 161);
            this.ChannelRssi_Lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ChannelRssi_Lable_r.Name = "ChannelRssi_Lable_r";
            this.ChannelRssi_Lable_r.Size = new System.Drawing.Size(71, 20);
            this.ChannelRssi_Lable_r.TabIndex = 79;
            this.ChannelRssi_Lable_r.Text = "信道RSSI";
            // 
            // Power_Set_r
            // 
            this.Power_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Power_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_Set_r.FormattingEnabled = true;
            this.Power_Set_r.ItemHeight = 20;
            this.Power_Set_r.Location = new System.Drawing.Point(328, 110);
            this.Power_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Power_Set_r.Name = "Power_Set_r";
            this.Power_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Power_Set_r.TabIndex = 78;
            // 
            // Power_lable_r
            // 
            this.Power_lable_r.AutoSize = true;
            this.Power_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Power_lable_r.Location = new System.Drawing.Point(229, 114);
            this.Power_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Power_lable_r.Name = "Power_lable_r";
            this.Power_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Power_lable_r.TabIndex = 77;
            this.Power_lable_r.Text = "模块功率";
            // 
            // Keys_Set_r
            // 
            this.Keys_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keys_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_Set_r.HideSelection = false;
            this.Keys_Set_r.Location = new System.Drawing.Point(780, 158);
            this.Keys_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Keys_Set_r.MaxLength = 5;
            this.Keys_Set_r.Name = "Keys_Set_r";
            this.Keys_Set_r.Size = new System.Drawing.Size(99, 26);
            this.Keys_Set_r.TabIndex = 76;
            this.Keys_Set_r.TextChanged += new System.EventHandler(this.Keys_Set_r_TextChanged);
            this.Keys_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Keys_Set_r_KeyPress);
            // 
            // Keys_label_r
            // 
            this.Keys_label_r.AutoSize = true;
            this.Keys_label_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Keys_label_r.Location = new System.Drawing.Point(704, 161);
            this.Keys_label_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Keys_label_r.Name = "Keys_label_r";
            this.Keys_label_r.Size = new System.Drawing.Size(59, 20);
            this.Keys_label_r.TabIndex = 75;
            this.Keys_label_r.Text = "密     钥";
            // 
            // WorCycle_Set_r
            // 
            this.WorCycle_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorCycle_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_Set_r.FormattingEnabled = true;
            this.WorCycle_Set_r.ItemHeight = 20;
            this.WorCycle_Set_r.Location = new System.Drawing.Point(328, 62);
            this.WorCycle_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.WorCycle_Set_r.Name = "WorCycle_Set_r";
            this.WorCycle_Set_r.Size = new System.Drawing.Size(99, 28);
            this.WorCycle_Set_r.TabIndex = 74;
            // 
            // WorCycle_label_r
            // 
            this.WorCycle_label_r.AutoSize = true;
            this.WorCycle_label_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorCycle_label_r.Location = new System.Drawing.Point(229, 66);
            this.WorCycle_label_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorCycle_label_r.Name = "WorCycle_label_r";
            this.WorCycle_label_r.Size = new System.Drawing.Size(76, 20);
            this.WorCycle_label_r.TabIndex = 73;
            this.WorCycle_label_r.Text = "WOR周期";
            // 
            // WorEnable_Set_r
            // 
            this.WorEnable_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WorEnable_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorEnable_Set_r.FormattingEnabled = true;
            this.WorEnable_Set_r.ItemHeight = 20;
            this.WorEnable_Set_r.Location = new System.Drawing.Point(328, 15);
            this.WorEnable_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.WorEnable_Set_r.Name = "WorEnable_Set_r";
            this.WorEnable_Set_r.Size = new System.Drawing.Size(99, 28);
            this.WorEnable_Set_r.TabIndex = 59;
            // 
            // WorEnable_label_r
            // 
            this.WorEnable_label_r.AutoSize = true;
            this.WorEnable_label_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.WorEnable_label_r.Location = new System.Drawing.Point(229, 19);
            this.WorEnable_label_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.WorEnable_label_r.Name = "WorEnable_label_r";
            this.WorEnable_label_r.Size = new System.Drawing.Size(76, 20);
            this.WorEnable_label_r.TabIndex = 58;
            this.WorEnable_label_r.Text = "WOR角色";
            // 
            // NETID_Set_r
            // 
            this.NETID_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NETID_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.NETID_Set_r.HideSelection = false;
            this.NETID_Set_r.Location = new System.Drawing.Point(780, 110);
            this.NETID_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.NETID_Set_r.MaxLength = 3;
            this.NETID_Set_r.Name = "NETID_Set_r";
            this.NETID_Set_r.Size = new System.Drawing.Size(99, 26);
            this.NETID_Set_r.TabIndex = 57;
            this.NETID_Set_r.TextChanged += new System.EventHandler(this.NETID_Set_r_TextChanged);
            this.NETID_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NETID_Set_r_KeyPress);
            // 
            // RelayEnable_Set_r
            // 
            this.RelayEnable_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RelayEnable_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RelayEnable_Set_r.FormattingEnabled = true;
            this.RelayEnable_Set_r.ItemHeight = 20;
            this.RelayEnable_Set_r.Location = new System.Drawing.Point(572, 15);
            this.RelayEnable_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.RelayEnable_Set_r.Name = "RelayEnable_Set_r";
            this.RelayEnable_Set_r.Size = new System.Drawing.Size(99, 28);
            this.RelayEnable_Set_r.TabIndex = 51;
            // 
            // DateRssi_Set_r
            // 
            this.DateRssi_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateRssi_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.DateRssi_Set_r.FormattingEnabled = true;
            this.DateRssi_Set_r.ItemHeight = 20;
            this.DateRssi_Set_r.Location = new System.Drawing.Point(572, 110);
            this.DateRssi_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.DateRssi_Set_r.Name = "DateRssi_Set_r";
            this.DateRssi_Set_r.Size = new System.Drawing.Size(99, 28);
            this.DateRssi_Set_r.TabIndex = 50;
            // 
            // TranslateMode_Set_r
            // 
            this.TranslateMode_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TranslateMode_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_Set_r.FormattingEnabled = true;
            this.TranslateMode_Set_r.ItemHeight = 20;
            this.TranslateMode_Set_r.Location = new System.Drawing.Point(328, 158);
            this.TranslateMode_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.TranslateMode_Set_r.Name = "TranslateMode_Set_r";
            this.TranslateMode_Set_r.Size = new System.Drawing.Size(99, 28);
            this.TranslateMode_Set_r.TabIndex = 49;
            // 
            // TranslateMode_lable_r
            // 
            this.TranslateMode_lable_r.AutoSize = true;
            this.TranslateMode_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.TranslateMode_lable_r.Location = new System.Drawing.Point(229, 161);
            this.TranslateMode_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TranslateMode_lable_r.Name = "TranslateMode_lable_r";
            this.TranslateMode_lable_r.Size = new System.Drawing.Size(69, 20);
            this.TranslateMode_lable_r.TabIndex = 46;
            this.TranslateMode_lable_r.Text = "传输方式";
            // 
            // RelayEnable_lable_r
            // 
            this.RelayEnable_lable_r.AutoSize = true;
            this.RelayEnable_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RelayEnable_lable_r.Location = new System.Drawing.Point(465, 19);
            this.RelayEnable_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RelayEnable_lable_r.Name = "RelayEnable_lable_r";
            this.RelayEnable_lable_r.Size = new System.Drawing.Size(69, 20);
            this.RelayEnable_lable_r.TabIndex = 47;
            this.RelayEnable_lable_r.Text = "中继使能";
            // 
            // LbtEnable_lable_r
            // 
            this.LbtEnable_lable_r.AutoSize = true;
            this.LbtEnable_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_lable_r.Location = new System.Drawing.Point(465, 66);
            this.LbtEnable_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LbtEnable_lable_r.Name = "LbtEnable_lable_r";
            this.LbtEnable_lable_r.Size = new System.Drawing.Size(69, 20);
            this.LbtEnable_lable_r.TabIndex = 21;
            this.LbtEnable_lable_r.Text = "LBT 使能";
            // 
            // RssiEnable_lable_r
            // 
            this.RssiEnable_lable_r.AutoSize = true;
            this.RssiEnable_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.RssiEnable_lable_r.Location = new System.Drawing.Point(465, 114);
            this.RssiEnable_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RssiEnable_lable_r.Name = "RssiEnable_lable_r";
            this.RssiEnable_lable_r.Size = new System.Drawing.Size(71, 20);
            this.RssiEnable_lable_r.TabIndex = 45;
            this.RssiEnable_lable_r.Text = "数据RSSI";
            // 
            // LbtEnable_Set_r
            // 
            this.LbtEnable_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LbtEnable_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.LbtEnable_Set_r.FormattingEnabled = true;
            this.LbtEnable_Set_r.ItemHeight = 20;
            this.LbtEnable_Set_r.Location = new System.Drawing.Point(572, 62);
            this.LbtEnable_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.LbtEnable_Set_r.Name = "LbtEnable_Set_r";
            this.LbtEnable_Set_r.Size = new System.Drawing.Size(99, 28);
            this.LbtEnable_Set_r.TabIndex = 37;
            // 
            // Baud_lable_r
            // 
            this.Baud_lable_r.AutoSize = true;
            this.Baud_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_lable_r.Location = new System.Drawing.Point(4, 19);
            this.Baud_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Baud_lable_r.Name = "Baud_lable_r";
            this.Baud_lable_r.Size = new System.Drawing.Size(62, 20);
            this.Baud_lable_r.TabIndex = 15;
            this.Baud_lable_r.Text = "波 特 率";
            // 
            // PacketLen_Set_r
            // 
            this.PacketLen_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PacketLen_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_Set_r.FormattingEnabled = true;
            this.PacketLen_Set_r.ItemHeight = 20;
            this.PacketLen_Set_r.Location = new System.Drawing.Point(99, 158);
            this.PacketLen_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.PacketLen_Set_r.Name = "PacketLen_Set_r";
            this.PacketLen_Set_r.Size = new System.Drawing.Size(99, 28);
            this.PacketLen_Set_r.TabIndex = 36;
            // 
            // Airrate_Set_r
            // 
            this.Airrate_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Airrate_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Airrate_Set_r.FormattingEnabled = true;
            this.Airrate_Set_r.ItemHeight = 20;
            this.Airrate_Set_r.Location = new System.Drawing.Point(99, 110);
            this.Airrate_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Airrate_Set_r.Name = "Airrate_Set_r";
            this.Airrate_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Airrate_Set_r.TabIndex = 35;
            // 
            // Parity_Set_r
            // 
            this.Parity_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Parity_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_Set_r.FormattingEnabled = true;
            this.Parity_Set_r.ItemHeight = 20;
            this.Parity_Set_r.Location = new System.Drawing.Point(99, 62);
            this.Parity_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Parity_Set_r.Name = "Parity_Set_r";
            this.Parity_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Parity_Set_r.TabIndex = 34;
            // 
            // Channel_Set_r
            // 
            this.Channel_Set_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Channel_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_Set_r.HideSelection = false;
            this.Channel_Set_r.Location = new System.Drawing.Point(780, 62);
            this.Channel_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Channel_Set_r.MaxLength = 2;
            this.Channel_Set_r.Name = "Channel_Set_r";
            this.Channel_Set_r.Size = new System.Drawing.Size(99, 26);
            this.Channel_Set_r.TabIndex = 31;
            this.Channel_Set_r.TextChanged += new System.EventHandler(this.Channel_Set_r_TextChanged);
            this.Channel_Set_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Channel_Set_r_KeyPress);
            // 
            // Baud_Set_r
            // 
            this.Baud_Set_r.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Baud_Set_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Baud_Set_r.FormattingEnabled = true;
            this.Baud_Set_r.ItemHeight = 20;
            this.Baud_Set_r.Location = new System.Drawing.Point(99, 15);
            this.Baud_Set_r.Margin = new System.Windows.Forms.Padding(4);
            this.Baud_Set_r.Name = "Baud_Set_r";
            this.Baud_Set_r.Size = new System.Drawing.Size(99, 28);
            this.Baud_Set_r.TabIndex = 23;
            // 
            // NETID_lable_r
            // 
            this.NETID_lable_r.AutoSize = true;
            this.NETID_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.NETID_lable_r.Location = new System.Drawing.Point(701, 112);
            this.NETID_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NETID_lable_r.Name = "NETID_lable_r";
            this.NETID_lable_r.Size = new System.Drawing.Size(62, 20);
            this.NETID_lable_r.TabIndex = 22;
            this.NETID_lable_r.Text = "网络  ID";
            // 
            // PacketLen_lable_r
            // 
            this.PacketLen_lable_r.AutoSize = true;
            this.PacketLen_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.PacketLen_lable_r.Location = new System.Drawing.Point(4, 161);
            this.PacketLen_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PacketLen_lable_r.Name = "PacketLen_lable_r";
            this.PacketLen_lable_r.Size = new System.Drawing.Size(69, 20);
            this.PacketLen_lable_r.TabIndex = 20;
            this.PacketLen_lable_r.Text = "分包包长";
            // 
            // AirRate_lable_r
            // 
            this.AirRate_lable_r.AutoSize = true;
            this.AirRate_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.AirRate_lable_r.Location = new System.Drawing.Point(4, 114);
            this.AirRate_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AirRate_lable_r.Name = "AirRate_lable_r";
            this.AirRate_lable_r.Size = new System.Drawing.Size(69, 20);
            this.AirRate_lable_r.TabIndex = 19;
            this.AirRate_lable_r.Text = "空中速率";
            // 
            // Channel_lable_r
            // 
            this.Channel_lable_r.AutoSize = true;
            this.Channel_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Channel_lable_r.Location = new System.Drawing.Point(701, 64);
            this.Channel_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Channel_lable_r.Name = "Channel_lable_r";
            this.Channel_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Channel_lable_r.TabIndex = 17;
            this.Channel_lable_r.Text = "频率信道";
            // 
            // Parity_lable_r
            // 
            this.Parity_lable_r.AutoSize = true;
            this.Parity_lable_r.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Parity_lable_r.Location = new System.Drawing.Point(4, 66);
            this.Parity_lable_r.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Parity_lable_r.Name = "Parity_lable_r";
            this.Parity_lable_r.Size = new System.Drawing.Size(69, 20);
            this.Parity_lable_r.TabIndex = 16;
            this.Parity_lable_r.Text = "奇偶校验";
            // 
            // Rssi_tabPage
            // 
            this.Rssi_tabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Rssi_tabPage.Controls.Add(this.label9);
            this.Rssi_tabPage.Controls.Add(this.label10);
            this.Rssi_tabPage.Controls.Add(this.label11);
            this.Rssi_tabPage.Controls.Add(this.label12);
            this.Rssi_tabPage.Controls.Add(this.label13);
            this.Rssi_tabPage.Controls.Add(this.label14);
            this.Rssi_tabPage.Controls.Add(this.label8);
            this.Rssi_tabPage.Controls.Add(this.label7);
            this.Rssi_tabPage.Controls.Add(this.label6);
            this.Rssi_tabPage.Controls.Add(this.label5);
            this.Rssi_tabPage.Controls.Add(this.label4);
            this.Rssi_tabPage.Controls.Add(this.label3);
            this.Rssi_tabPage.Controls.Add(this.label2);
            this.Rssi_tabPage.Controls.Add(this.label1);
            this.Rssi_tabPage.Controls.Add(this.RssiH_trackBar);
            this.Rssi_tabPage.Controls.Add(this.RssiH_textBox);
            this.Rssi_tabPage.Controls.Add(this.RssiD_textBox);
            this.Rssi_tabPage.Controls.Add(this.RssiH_label);
            this.Rssi_tabPage.Controls.Add(this.RssiD_label);
            this.Rssi_tabPage.Controls.Add(this.Rssi_button);
            this.Rssi_tabPage.Controls.Add(this.RssiD_trackBar);
            this.Rssi_tabPage.Location = new System.Drawing.Point(4, 25);
            this.Rssi_tabPage.Name = "Rssi_tabPage";
            this.Rssi_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Rssi_tabPage.Size = new System.Drawing.Size(895, 278);
            this.Rssi_tabPage.TabIndex = 2;
            this.Rssi_tabPage.Text = "RSSI实时监测:";
            this.Rssi_tabPage.UseVisualStyleBackColor = true;
            this.Rssi_tabPage.Leave += new System.EventHandler(this.Rssi_tabPage_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 15);
            this.label9.TabIndex = 105;
            this.label9.Text = "-50";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(250, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 15);
            this.label10.TabIndex = 104;
            this.label10.Text = "-25";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(250, 135);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 15);
            this.label11.TabIndex = 103;
            this.label11.Text = "-75";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(250, 172);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 15);
            this.label12.TabIndex = 102;
            this.label12.Text = "-100";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(250, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 15);
            this.label13.TabIndex = 101;
            this.label13.Text = "-125";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 15);
            this.label14.TabIndex = 100;
            this.label14.Text = "0  (NO RSSI)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(664, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 15);
            this.label8.TabIndex = 99;
            this.label8.Text = "dbm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(252, 243);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 15);
            this.label7.TabIndex = 98;
            this.label7.Text = "dbm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(664, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 15);
            this.label6.TabIndex = 97;
            this.label6.Text = "-50";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(664, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 15);
            this.label5.TabIndex = 96;
            this.label5.Text = "-25";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(664, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 15);
            this.label4.TabIndex = 95;
            this.label4.Text = "-75";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(664, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 15);
            this.label3.TabIndex = 94;
            this.label3.Text = "-100";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(664, 206);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 15);
            this.label2.TabIndex = 93;
            this.label2.Text = "-125";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(664, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 15);
            this.label1.TabIndex = 92;
            this.label1.Text = "0  (NO RSSI)";
            // 
            // RssiH_trackBar
            // 
            this.RssiH_trackBar.Cursor = System.Windows.Forms.Cursors.PanNW;
            this.RssiH_trackBar.Location = new System.Drawing.Point(189, 19);
            this.RssiH_trackBar.Maximum = 0;
            this.RssiH_trackBar.Minimum = -127;
            this.RssiH_trackBar.Name = "RssiH_trackBar";
            this.RssiH_trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.RssiH_trackBar.Size = new System.Drawing.Size(56, 212);
            this.RssiH_trackBar.TabIndex = 91;
            this.RssiH_trackBar.TickFrequency = 25;
            this.RssiH_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // RssiH_textBox
            // 
            this.RssiH_textBox.Location = new System.Drawing.Point(189, 237);
            this.RssiH_textBox.Name = "RssiH_textBox";
            this.RssiH_textBox.ReadOnly = true;
            this.RssiH_textBox.Size = new System.Drawing.Size(57, 25);
            this.RssiH_textBox.TabIndex = 89;
            // 
            // RssiD_textBox
            // 
            this.RssiD_textBox.Location = new System.Drawing.Point(603, 240);
            this.RssiD_textBox.Name = "RssiD_textBox";
            this.RssiD_textBox.ReadOnly = true;
            this.RssiD_textBox.Size = new System.Drawing.Size(56, 25);
            this.RssiD_textBox.TabIndex = 88;
            // 
            // RssiH_label
            // 
            this.RssiH_label.AutoSize = true;
            this.RssiH_label.Location = new System.Drawing.Point(102, 243);
            this.RssiH_label.Name = "RssiH_label";
            this.RssiH_label.Size = new System.Drawing.Size(69, 15);
            this.RssiH_label.TabIndex = 87;
            this.RssiH_label.Text = "环境Rssi";
            // 
            // RssiD_label
            // 
            this.RssiD_label.AutoSize = true;
            this.RssiD_label.Location = new System.Drawing.Point(529, 243);
            this.RssiD_label.Name = "RssiD_label";
            this.RssiD_label.Size = new System.Drawing.Size(69, 15);
            this.RssiD_label.TabIndex = 86;
            this.RssiD_label.Text = "数据Rssi";
            // 
            // Rssi_button
            // 
            this.Rssi_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Rssi_button.Location = new System.Drawing.Point(29, 19);
            this.Rssi_button.Margin = new System.Windows.Forms.Padding(4);
            this.Rssi_button.Name = "Rssi_button";
            this.Rssi_button.Size = new System.Drawing.Size(100, 32);
            this.Rssi_button.TabIndex = 84;
            this.Rssi_button.Text = "打开";
            this.Rssi_button.UseVisualStyleBackColor = true;
            this.Rssi_button.Click += new System.EventHandler(this.Rssi_button_Click);
            // 
            // Search_button
            // 
            this.Search_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Search_button.Location = new System.Drawing.Point(591, 217);
            this.Search_button.Margin = new System.Windows.Forms.Padding(4);
            this.Search_button.Name = "Search_button";
            this.Search_button.Size = new System.Drawing.Size(100, 32);
            this.Search_button.TabIndex = 83;
            this.Search_button.Text = "搜索设备";
            this.Search_button.UseVisualStyleBackColor = true;
            this.Search_button.Click += new System.EventHandler(this.Search_button_Click);
            // 
            // Exit_button
            // 
            this.Exit_button.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Exit_button.Location = new System.Drawing.Point(727, 217);
            this.Exit_button.Margin = new System.Windows.Forms.Padding(4);
            this.Exit_button.Name = "Exit_button";
            this.Exit_button.Size = new System.Drawing.Size(117, 32);
            this.Exit_button.TabIndex = 84;
            this.Exit_button.Text = "退出";
            this.Exit_button.UseVisualStyleBackColor = true;
            this.Exit_button.Click += new System.EventHandler(this.Exit_button_Click);
            // 
            // Status_label
            // 
            this.Status_label.AutoSize = true;
            this.Status_label.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.Status_label.Location = new System.Drawing.Point(15, 576);
            this.Status_label.Name = "Status_label";
            this.Status_label.Size = new System.Drawing.Size(54, 20);
            this.Status_label.TabIndex = 86;
            this.Status_label.Text = "状态：";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(806, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 15);
            this.label15.TabIndex = 87;
            // 
            // UpDownload
            // 
            this.UpDownload.Controls.Add(this.label_UploadProgress);
            this.UpDownload.Controls.Add(this.Ymodem_Down);
            this.UpDownload.Controls.Add(this.Ymodem_Open_file);
            this.UpDownload.Controls.Add(this.Path_label);
            this.UpDownload.Controls.Add(this.filepath);
            this.UpDownload.Controls.Add(this.progressBar_Upload);
            this.UpDownload.Location = new System.Drawing.Point(4, 25);
            this.UpDownload.Name = "UpDownload";
            this.UpDownload.Size = new System.Drawing.Size(895, 278);
            this.UpDownload.TabIndex = 3;
            this.UpDownload.Text = "固件升级";
            this.UpDownload.UseVisualStyleBackColor = true;
            // 
            // label_UploadProgress
            // 
            this.label_UploadProgress.AutoSize = true;
            this.label_UploadProgress.BackColor = System.Drawing.Color.Transparent;
            this.label_UploadProgress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_UploadProgress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_UploadProgress.Location = new System.Drawing.Point(422, 137);
            this.label_UploadProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_UploadProgress.Name = "label_UploadProgress";
            this.label_UploadProgress.Size = new System.Drawing.Size(45, 25);
            this.label_UploadProgress.TabIndex = 86;
            this.label_UploadProgress.Text = "0 %";
            // 
            // Ymodem_Down
            // 
            this.Ymodem_Down.Location = new System.Drawing.Point(743, 68);
            this.Ymodem_Down.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Ymodem_Down.Name = "Ymodem_Down";
            this.Ymodem_Down.Size = new System.Drawing.Size(119, 34);
            this.Ymodem_Down.TabIndex = 85;
            this.Ymodem_Down.Text = "开始下载";
            this.Ymodem_Down.UseVisualStyleBackColor = true;
            this.Ymodem_Down.Click += new System.EventHandler(this.Ymodem_Down_Click);
            // 
            // Ymodem_Open_file
            // 
            this.Ymodem_Open_file.Location = new System.Drawing.Point(621, 68);
            this.Ymodem_Open_file.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Ymodem_Open_file.Name = "Ymodem_Open_file";
            this.Ymodem_Open_file.Size = new System.Drawing.Size(100, 34);
            this.Ymodem_Open_file.TabIndex = 84;
            this.Ymodem_Open_file.Text = "打开文件";
            this.Ymodem_Open_file.UseVisualStyleBackColor = true;
            this.Ymodem_Open_file.Click += new System.EventHandler(this.Ymodem_Open_file_Click);
            // 
            // Path_label
            // 
            this.Path_label.AutoSize = true;
            this.Path_label.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Path_label.Location = new System.Drawing.Point(23, 74);
            this.Path_label.Name = "Path_label";
            this.Path_label.Size = new System.Drawing.Size(69, 20);
            this.Path_label.TabIndex = 83;
            this.Path_label.Text = "Path：";
            // 
            // filepath
            // 
            this.filepath.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filepath.Location = new System.Drawing.Point(119, 68);
            this.filepath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.filepath.Name = "filepath";
            this.filepath.Size = new System.Drawing.Size(476, 34);
            this.filepath.TabIndex = 82;
            // 
            // progressBar_Upload
            // 
            this.progressBar_Upload.Location = new System.Drawing.Point(27, 120);
            this.progressBar_Upload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar_Upload.Name = "progressBar_Upload";
            this.progressBar_Upload.Size = new System.Drawing.Size(836, 58);
            this.progressBar_Upload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_Upload.TabIndex = 81;
            // 
            // E90_DTU_400SL30P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(931, 658);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Status_label);
            this.Controls.Add(this.Exit_button);
            this.Controls.Add(this.Search_button);
            this.Controls.Add(this.ConfigTabControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Supported_button);
            this.Controls.Add(this.Web_Lable);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CopyRight_Lable);
            this.Controls.Add(this.SerialCtr_button);
            this.Controls.Add(this.Portlist);
            this.Controls.Add(this.EN_button);
            this.Controls.Add(this.MSG_TXB);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.CN_button);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "E90_DTU_400SL30P";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E90_DTU_400SLxxP_Setting_V1.4";
            this.Parameter_panel.ResumeLayout(false);
            this.Parameter_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RssiD_trackBar)).EndInit();
            this.ConfigTabControl.ResumeLayout(false);
            this.LocalTabPage.ResumeLayout(false);
            this.LocalTabPage.PerformLayout();
            this.RemoteTabPage.ResumeLayout(false);
            this.RemoteTabPage.PerformLayout();
            this.Parameter_panel2.ResumeLayout(false);
            this.Parameter_panel2.PerformLayout();
            this.Rssi_tabPage.ResumeLayout(false);
            this.Rssi_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RssiH_trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.UpDownload.ResumeLayout(false);
            this.UpDownload.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
