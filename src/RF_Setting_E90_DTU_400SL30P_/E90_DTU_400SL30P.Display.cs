/*
 * Fills and localizes two parallel sets of configuration controls, one for the local module and
 * one for the remote module (the _r controls), and shows the values held in the shared Modules
 * object. UI_Init clears every list and text box, loads the lists that do not depend on language,
 * then sets captions and the language-dependent lists for the current LanguageFlag. UI_ValueUpdate
 * and UI_ValueUpdate_r then use Modules fields directly as list indices, so UI_Init must have
 * filled the lists first. MSG_TXB_Disp and MSG_TXB_Disp_r each overwrite the one shared MSG_TXB
 * box with a text summary of the local or the remote module.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
namespace RF_Setting_E90_DTU_400SL30P_
{
	partial class E90_DTU_400SL30P
    {
        /// <summary>
        /// Rebuilds every choice list from scratch and sets all captions for the language in
        /// Modules.LanguageFlag. Because it clears the lists first, it can be called again after a
        /// language switch without leaving duplicate entries. Clearing a list also drops its
        /// selection, so the displayed values have to be selected again with UI_ValueUpdate or
        /// UI_ValueUpdate_r afterwards.
        /// </summary>
        private void UI_Init()
        {
            // Local and remote controls are cleared in matching pairs. A control added to one side
            // usually needs the same treatment on the other side, or the two tabs drift apart.
            Baud_Set.Items.Clear();
            Parity_Set.Items.Clear();
            Airrate_Set.Items.Clear();
            PacketLen_Set.Items.Clear();
            TranslateMode_Set.Items.Clear();
            DateRssi_Set.Items.Clear();
            ChanelRssi_Set.Items.Clear();
            RelayEnable_Set.Items.Clear();
            LbtEnable_Set.Items.Clear();
            WorEnable_Set.Items.Clear();
            WorCycle_Set.Items.Clear();
            Power_Set.Items.Clear();
            // These are text boxes, so Clear empties the typed text rather than a list of items.
            Addr_Set.Clear();
            Channel_Set.Clear();
            NETID_Set.Clear();
            Keys_Set.Clear();
            // The mode and wireless-connection lists are cleared here but refilled only inside the
            // language branches below, because their entries differ by language.
            ModC_comboBox.Items.Clear();
            WirelessConcomboBox.Items.Clear();
            //remote
            Baud_Set_r.Items.Clear();
            Parity_Set_r.Items.Clear();
            Airrate_Set_r.Items.Clear();
            PacketLen_Set_r.Items.Clear();
            TranslateMode_Set_r.Items.Clear();
            DateRssi_Set_r.Items.Clear();
            ChanelRssi_Set_r.Items.Clear();
            RelayEnable_Set_r.Items.Clear();
            LbtEnable_Set_r.Items.Clear();
            WorEnable_Set_r.Items.Clear();
            WorCycle_Set_r.Items.Clear();
            Power_Set_r.Items.Clear();
            Addr_Set_r.Clear();
            Channel_Set_r.Clear();
            NETID_Set_r.Clear();
            Keys_Set_r.Clear();
            ModC_comboBox_r.Items.Clear();
            WirelessConcomboBox_r.Items.Clear();

            // Baud, parity, air rate, packet length, WOR cycle and power lists share one set of
            // entries in both languages, so they are filled once, before the language check. The
            // index order of each array must match the numeric values stored in the matching
            // Modules field, because UI_ValueUpdate selects by those values.
            Baud_Set.Items.AddRange (Modules.UartRate_enum);
            Parity_Set.Items.AddRange(Modules.UartParity_enum);
            Airrate_Set.Items.AddRange (Modules.AirRate_enum);
		   	PacketLen_Set.Items.AddRange (Modules.PacketLen_enum);
            WorCycle_Set.Items.AddRange (Modules.WOR_enum);
            Power_Set.Items.AddRange (Modules.Power_enum);

            // The remote lists get the same arrays, so a given Modules value selects the same
            // entry on both tabs.
            Baud_Set_r.Items.AddRange(Modules.UartRate_enum);
            Parity_Set_r.Items.AddRange(Modules.UartParity_enum);
            Airrate_Set_r.Items.AddRange(Modules.AirRate_enum);
            PacketLen_Set_r.Items.AddRange(Modules.PacketLen_enum);
            WorCycle_Set_r.Items.AddRange(Modules.WOR_enum);
            Power_Set_r.Items.AddRange(Modules.Power_enum);

            // If LanguageFlag is neither Chinese nor English, neither branch runs. The lists cleared above
            // then stay empty, and any later SelectedIndex assignment on them would be out of
            // range.
            if (Modules.LanguageFlag == (uint)Module.Language.Chinese)
            {
                // Each caption array is indexed by LanguageFlag, so every array needs an entry at
                // the index of each supported language.
                Baud_lable.Text = Modules.UartRate_lable[Modules.LanguageFlag];
                Parity_lable.Text = Modules.UartParity_lable[Modules.LanguageFlag];
                AirRate_lable.Text = Modules.AirRate_lable[Modules.LanguageFlag];
                PacketLen_lable.Text = Modules.PacketLen_lable[Modules.LanguageFlag];
                TranslateMode_lable.Text = Modules.TranslateMode_lable[Modules.LanguageFlag];
                RssiEnable_lable.Text = Modules.RssiEnable_lable[Modules.LanguageFlag];
                ChannelRssi_Lable.Text = Modules.ChannelRssi_lable[Modules.LanguageFlag];
                RelayEnable_lable.Text = Modules.RelayEnable_lable[Modules.LanguageFlag];
                LbtEnable_lable.Text = Modules.LbtEnable_lable[Modules.LanguageFlag];
                WorEnable_label.Text = Modules.WorEnable_label[Modules.LanguageFlag];
                WorCycle_label.Text = Modules.WorCycle_label[Modules.LanguageFlag];
                Power_lable.Text = Modules.Power_lable[Modules.LanguageFlag];
                Addr_lable.Text = Modules.Addr_lable[Modules.LanguageFlag];
                Channel_lable.Text = Modules.Channel_lable[Modules.LanguageFlag];
                NETID_lable.Text = Modules.NETID_lable[Modules.LanguageFlag];
                Keys_label.Text = Modules.Keys_label[Modules.LanguageFlag];
                Read_button.Text = Modules.Read_button_Text[Modules.LanguageFlag];

                Baud_lable_r.Text = Modules.UartRate_lable[Modules.LanguageFlag];
                Parity_lable_r.Text = Modules.UartParity_lable[Modules.LanguageFlag];
                AirRate_lable_r.Text = Modules.AirRate_lable[Modules.LanguageFlag];
                PacketLen_lable_r.Text = Modules.PacketLen_lable[Modules.LanguageFlag];
                TranslateMode_lable_r.Text = Modules.TranslateMode_lable[Modules.LanguageFlag];
                RssiEnable_lable_r.Text = Modules.RssiEnable_lable[Modules.LanguageFlag];
                ChannelRssi_Lable_r.Text = Modules.ChannelRssi_lable[Modules.LanguageFlag];
                RelayEnable_lable_r.Text = Modules.RelayEnable_lable[Modules.LanguageFlag];
                LbtEnable_lable_r.Text = Modules.LbtEnable_lable[Modules.LanguageFlag];
                WorEnable_label_r.Text = Modules.WorEnable_label[Modules.LanguageFlag];
                WorCycle_label_r.Text = Modules.WorCycle_label[Modules.LanguageFlag];
                Power_lable_r.Text = Modules.Power_lable[Modules.LanguageFlag];
                Addr_lable_r.Text = Modules.Addr_lable[Modules.LanguageFlag];
                Channel_lable_r.Text = Modules.Channel_lable[Modules.LanguageFlag];
                NETID_lable_r.Text = Modules.NETID_lable[Modules.LanguageFlag];
                Keys_label_r.Text = Modules.Keys_label[Modules.LanguageFlag];
                Read_button_r.Text = Modules.Read_button_Text[Modules.LanguageFlag];
                Exit_button.Text = Modules.Exit_button_text[Modules.LanguageFlag];
                RssiD_label.Text = Modules.RssiD_label_text[Modules.LanguageFlag];
                RssiH_label.Text = Modules.RssiH_label_text[Modules.LanguageFlag];
                Search_button.Text = Modules.Search_button_text[Modules.LanguageFlag];

                // Both wireless-connection captions use one text array, so the local and remote
                // tabs read the same.
                WirelessConlabel.Text = Modules.WirelessConlabel[Modules.LanguageFlag];
                WirelessConlabel_r.Text = Modules.WirelessConlabel[Modules.LanguageFlag];

                // Status_label can hold text from an earlier run in the other language. Each
                // branch compares it with one known English phrase, either ConfigStatu alone or
                // ConfigStatu plus a suffix, and swaps in the Chinese version of the same phrase.
                // The comparison is exact, so any other text, including one built from a different
                // combination, is left unchanged.
                if (Status_label.Text == Modules.ConfigStatu[(uint)Module.Language.English])
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.English] + Modules.ConfigSuccess[(uint)Module.Language.English]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.ConfigSuccess[(uint)Module.Language.Chinese];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.English] + Modules.Configzhong[(uint)Module.Language.English]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.Configzhong[(uint)Module.Language.Chinese];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.English] + Modules.Config[(uint)Module.Language.English]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.Config[(uint)Module.Language.Chinese];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.English] + Modules.ConfigFailed[(uint)Module.Language.English]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.ConfigFailed[(uint)Module.Language.Chinese];



                // The serial button shows the action the user can take next: the close caption
                // while the port is open, the open caption while it is closed.
                if (Port_handler.IsOpen())
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[Modules.LanguageFlag];
                else
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[Modules.LanguageFlag];
                Write_Param_button.Text = Modules.Write_Param_button_Text[Modules.LanguageFlag];
                Supported_button.Text = Modules.Supported_button_Text[Modules.LanguageFlag];
                Preset_button.Text = Modules.Preset_button_Text[Modules.LanguageFlag];
                modchooselabel.Text = Modules.ModChoosebutton_text[Modules.LanguageFlag];
                modchooselabel_r.Text = Modules.ModChoosebutton_text[Modules.LanguageFlag];
                // The remote write button reuses the local write button's caption array, so the
                // two write buttons always show the same text.
                Remote_Config_button.Text = Modules.Write_Param_button_Text[Modules.LanguageFlag];
                LocalTabPage.Text = Modules.LocalTabPage_text[Modules.LanguageFlag];
                RemoteTabPage.Text = Modules.RemoteTabPage_text[Modules.LanguageFlag];
                Rssi_tabPage.Text = Modules.Rssi_tabPage_text[Modules.LanguageFlag];

                // The index -LanguageFlag + 1 turns 0 into 1 and 1 into 0, so it reads the entry
                // for the other language. If the button still shows the open or close caption of
                // that language, it is switched to the current one. Any other caption is left as
                // it is. This only works while exactly two languages use indices 0 and 1.
                if (Rssi_button.Text == Modules.RSSIopen_enum_text[-Modules.LanguageFlag + 1])
                {
                    Rssi_button.Text = Modules.RSSIopen_enum_text[Modules.LanguageFlag];
                }
                if (Rssi_button.Text == Modules.RSSIclose_enum_text[-Modules.LanguageFlag + 1])
                {
                    Rssi_button.Text = Modules.RSSIclose_enum_text[Modules.LanguageFlag];
                }

                Ymodem_Open_file.Text = Modules.Open_file_Text[Modules.LanguageFlag];
                Ymodem_Down.Text = Modules.Ymodem_Down_Text[Modules.LanguageFlag];
                UpDownload.Text = Modules.UpDownload[Modules.LanguageFlag];
                // The language-dependent lists are added after the shared ones. Each _CH array
                // must keep the same length and order as its _EN counterpart, so a stored index
                // selects the same meaning in both languages.
                LbtEnable_Set.Items.AddRange(Modules.LBT_enum_CH);
                TranslateMode_Set.Items.AddRange(Modules.TranslateMode_enum_CH);
                DateRssi_Set.Items.AddRange(Modules.RSSI_enum_CH);
                ChanelRssi_Set.Items.AddRange(Modules.ChanbelRSSI_enum_CH);
                RelayEnable_Set.Items.AddRange(Modules.RelayEnable_enum_CH);
                WorEnable_Set.Items.AddRange(Modules.WorEnable_enum_CH);
                ModC_comboBox.Items.AddRange(Modules.Module_enum_CH);
                WirelessConcomboBox.Items.AddRange(Modules.WirelessCon_enum_CH);
                LbtEnable_Set_r.Items.AddRange(Modules.LBT_enum_CH);
                TranslateMode_Set_r.Items.AddRange(Modules.TranslateMode_enum_CH);
                DateRssi_Set_r.Items.AddRange(Modules.RSSI_enum_CH);
                ChanelRssi_Set_r.Items.AddRange(Modules.ChanbelRSSI_enum_CH);
                RelayEnable_Set_r.Items.AddRange(Modules.RelayEnable_enum_CH);
                WorEnable_Set_r.Items.AddRange(Modules.WorEnable_enum_CH);
                ModC_comboBox_r.Items.AddRange(Modules.Module_enum_CH);
                WirelessConcomboBox_r.Items.AddRange(Modules.WirelessCon_enum_CH);
                CopyRight_Lable.Text = Modules.Company_Lable[Modules.LanguageFlag];
                Web_Lable.Text = Modules.Link_Lable[Modules.LanguageFlag];
            }
            else if (Modules.LanguageFlag == (uint)Module.Language.English)
            {
                // The English branch sets the same captions as the Chinese branch. Only the list
                // arrays (_EN instead of _CH) and the direction of the Status_label translation
                // differ, so a caption added to one branch has to be added to the other.
                Baud_lable.Text = Modules.UartRate_lable[Modules.LanguageFlag];
                Parity_lable.Text = Modules.UartParity_lable[Modules.LanguageFlag];
                AirRate_lable.Text = Modules.AirRate_lable[Modules.LanguageFlag];
                PacketLen_lable.Text = Modules.PacketLen_lable[Modules.LanguageFlag];
                TranslateMode_lable.Text = Modules.TranslateMode_lable[Modules.LanguageFlag];
                RssiEnable_lable.Text = Modules.RssiEnable_lable[Modules.LanguageFlag];
                ChannelRssi_Lable.Text = Modules.ChannelRssi_lable[Modules.LanguageFlag];
                RelayEnable_lable.Text = Modules.RelayEnable_lable[Modules.LanguageFlag];
                LbtEnable_lable.Text = Modules.LbtEnable_lable[Modules.LanguageFlag];
                WorEnable_label.Text = Modules.WorEnable_label[Modules.LanguageFlag];
                WorCycle_label.Text = Modules.WorCycle_label[Modules.LanguageFlag];
                Power_lable.Text = Modules.Power_lable[Modules.LanguageFlag];
                Addr_lable.Text = Modules.Addr_lable[Modules.LanguageFlag];
                Channel_lable.Text = Modules.Channel_lable[Modules.LanguageFlag];
                NETID_lable.Text = Modules.NETID_lable[Modules.LanguageFlag];
                Keys_label.Text = Modules.Keys_label[Modules.LanguageFlag];
                Read_button.Text = Modules.Read_button_Text[Modules.LanguageFlag];

                WirelessConlabel.Text = Modules.WirelessConlabel[Modules.LanguageFlag];
                WirelessConlabel_r.Text = Modules.WirelessConlabel[Modules.LanguageFlag];

                Baud_lable_r.Text = Modules.UartRate_lable[Modules.LanguageFlag];
                Parity_lable_r.Text = Modules.UartParity_lable[Modules.LanguageFlag];
                AirRate_lable_r.Text = Modules.AirRate_lable[Modules.LanguageFlag];
                PacketLen_lable_r.Text = Modules.PacketLen_lable[Modules.LanguageFlag];
                TranslateMode_lable_r.Text = Modules.TranslateMode_lable[Modules.LanguageFlag];
                RssiEnable_lable_r.Text = Modules.RssiEnable_lable[Modules.LanguageFlag];
                ChannelRssi_Lable_r.Text = Modules.ChannelRssi_lable[Modules.LanguageFlag];
                RelayEnable_lable_r.Text = Modules.RelayEnable_lable[Modules.LanguageFlag];
                LbtEnable_lable_r.Text = Modules.LbtEnable_lable[Modules.LanguageFlag];
                WorEnable_label_r.Text = Modules.WorEnable_label[Modules.LanguageFlag];
                WorCycle_label_r.Text = Modules.WorCycle_label[Modules.LanguageFlag];
                Power_lable_r.Text = Modules.Power_lable[Modules.LanguageFlag];
                Addr_lable_r.Text = Modules.Addr_lable[Modules.LanguageFlag];
                Channel_lable_r.Text = Modules.Channel_lable[Modules.LanguageFlag];
                NETID_lable_r.Text = Modules.NETID_lable[Modules.LanguageFlag];
                Keys_label_r.Text = Modules.Keys_label[Modules.LanguageFlag];
                Read_button_r.Text = Modules.Read_button_Text[Modules.LanguageFlag];
                Exit_button.Text = Modules.Exit_button_text[Modules.LanguageFlag];
                RssiD_label.Text = Modules.RssiD_label_text[Modules.LanguageFlag];
                RssiH_label.Text = Modules.RssiH_label_text[Modules.LanguageFlag];
                Search_button.Text = Modules.Search_button_text[Modules.LanguageFlag];

                // This is the mirror of the Chinese branch: a known Chinese status phrase is
                // replaced by its English version, and unknown text is kept.
                if (Status_label.Text == Modules.ConfigStatu[(uint)Module.Language.Chinese])
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.ConfigSuccess[(uint)Module.Language.Chinese]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English] + Modules.ConfigSuccess[(uint)Module.Language.English];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.Configzhong[(uint)Module.Language.Chinese]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English] + Modules.Configzhong[(uint)Module.Language.English];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.Config[(uint)Module.Language.Chinese]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English] + Modules.Config[(uint)Module.Language.English];
                else if (Status_label.Text == (Modules.ConfigStatu[(uint)Module.Language.Chinese] + Modules.ConfigFailed[(uint)Module.Language.Chinese]))
                    Status_label.Text = Modules.ConfigStatu[(uint)Module.Language.English] + Modules.ConfigFailed[(uint)Module.Language.English];




                // The serial button caption again follows the live port state, so switching
                // language never inverts the open and close captions.
                if (Port_handler.IsOpen())
                    SerialCtr_button.Text = Modules.SerialCtr_button_CloseText[Modules.LanguageFlag];
                else
                    SerialCtr_button.Text = Modules.SerialCtr_button_OpenText[Modules.LanguageFlag];
                Write_Param_button.Text = Modules.Write_Param_button_Text[Modules.LanguageFlag];
                Supported_button.Text = Modules.Supported_button_Text[Modules.LanguageFlag];
                Preset_button.Text = Modules.Preset_button_Text[Modules.LanguageFlag];
                modchooselabel.Text = Modules.ModChoosebutton_text[Modules.LanguageFlag];
                modchooselabel_r.Text = Modules.ModChoosebutton_text[Modules.LanguageFlag];
                Remote_Config_button.Text = Modules.Write_Param_button_Text[Modules.LanguageFlag];
                LocalTabPage.Text = Modules.LocalTabPage_text[Modules.LanguageFlag];
                RemoteTabPage.Text = Modules.RemoteTabPage_text[Modules.LanguageFlag];
                Rssi_tabPage.Text = Modules.Rssi_tabPage_text[Modules.LanguageFlag];
                // The index -LanguageFlag + 1 again reads the other language's caption. If the
                // button shows it, the button is switched to the same caption in English.
                if (Rssi_button.Text == Modules.RSSIopen_enum_text[-Modules.LanguageFlag + 1])
                {
                    Rssi_button.Text = Modules.RSSIopen_enum_text[Modules.LanguageFlag];
                }
                if (Rssi_button.Text == Modules.RSSIclose_enum_text[-Modules.LanguageFlag + 1])
                {
                    Rssi_button.Text = Modules.RSSIclose_enum_text[Modules.LanguageFlag];
                }

                Ymodem_Open_file.Text = Modules.Open_file_Text[Modules.LanguageFlag];
                Ymodem_Down.Text = Modules.Ymodem_Down_Text[Modules.LanguageFlag];
                UpDownload.Text = Modules.UpDownload[Modules.LanguageFlag];
                // These English arrays must have the same entry counts as the _CH arrays, because
                // the selections set later are plain numeric indices.
                LbtEnable_Set.Items.AddRange(Modules.LBT_enum_EN);
                TranslateMode_Set.Items.AddRange(Modules.TranslateMode_enum_EN);
                DateRssi_Set.Items.AddRange(Modules.RSSI_enum_EN);
                ChanelRssi_Set.Items.AddRange(Modules.ChanbelRSSI_enum_EN);
                RelayEnable_Set.Items.AddRange(Modules.RelayEnable_enum_EN);
                WorEnable_Set.Items.AddRange(Modules.WorEnable_enum_EN);
                ModC_comboBox.Items.AddRange(Modules.Module_enum_EN);
                WirelessConcomboBox.Items.AddRange(Modules.WirelessCon_enum_EN);
                LbtEnable_Set_r.Items.AddRange(Modules.LBT_enum_EN);
                TranslateMode_Set_r.Items.AddRange(Modules.TranslateMode_enum_EN);
                DateRssi_Set_r.Items.AddRange(Modules.RSSI_enum_EN);
                ChanelRssi_Set_r.Items.AddRange(Modules.ChanbelRSSI_enum_EN);
                RelayEnable_Set_r.Items.AddRange(Modules.RelayEnable_enum_EN);
                WorEnable_Set_r.Items.AddRange(Modules.WorEnable_enum_EN);
                ModC_comboBox_r.Items.AddRange(Modules.Module_enum_EN);
                WirelessConcomboBox_r.Items.AddRange(Modules.WirelessCon_enum_EN);
                CopyRight_Lable.Text = Modules.Company_Lable[Modules.LanguageFlag];
                Web_Lable.Text = Modules.Link_Lable[Modules.LanguageFlag];
            }
        }

        /// <summary>
        /// Copies the local module's stored settings into the local controls. Each list's
        /// SelectedIndex is set directly from a Modules field, so every field must already be a
        /// valid index into the list UI_Init filled. Otherwise the assignment throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void UI_ValueUpdate()
        {
            // windowDisplay runs before any selection is made, ahead of the control updates below.
            windowDisplay();    //显示模块型号
            // Assigning SelectedIndex can fire the combo boxes' selection-changed handlers, if any
            // are attached, while the values are being loaded.
            Baud_Set.SelectedIndex = Modules.UartRate;
            Parity_Set.SelectedIndex = Modules.UartParity;
            Airrate_Set.SelectedIndex = Modules.AirRate;
            PacketLen_Set.SelectedIndex = Modules.PacketLen;
            TranslateMode_Set.SelectedIndex = Modules.TranslateMode;
            DateRssi_Set.SelectedIndex = Modules.RSSI;
            ChanelRssi_Set.SelectedIndex = Modules.ChannelRSSI;
            RelayEnable_Set.SelectedIndex = Modules.RelayEnable;
            LbtEnable_Set.SelectedIndex = Modules.LBT;
            WorEnable_Set.SelectedIndex = Modules.WorEnable;
            WorCycle_Set.SelectedIndex = Modules.WOR;
            Power_Set.SelectedIndex = Modules.Power;
            // The two address bytes are joined high byte first and shown in decimal. For example,
            // AddrH 0x12 and AddrL 0x34 give 0x1234, shown as 4660. ToUpper has no effect on
            // decimal digits.
            Addr_Set.Text = (Convert.ToString(Modules.AddrH << 8 | Modules.AddrL, 10)).ToUpper();
            Channel_Set.Text = (Convert.ToString(Modules.Channel, 10)).ToUpper();
            NETID_Set.Text = (Convert.ToString(Modules.NETID, 10)).ToUpper();
            // The key is joined the same way as the address: KeysH in the upper eight bits, KeysL
            // in the lower eight.
            Keys_Set.Text = (Convert.ToString(Modules.KeysH << 8 | Modules.KeysL, 10)).ToUpper();

            // Mod values 1 and 2 are not shown as they are. The mode list entry depends on the WOR
            // setting selected above instead: WorEnable index 0 selects entry 2, and any other
            // index selects entry 1. For example, Mod 1 with WorEnable 0 shows entry 2. This
            // relies on WorEnable_Set having been set earlier in this method.
            if (Modules.Mod == 1 || Modules.Mod == 2)
            {
                if(WorEnable_Set.SelectedIndex == 0)
                {
                    // This reads the control's SelectedIndex, not Modules.WorEnable, so the two
                    // lines must keep this order.
                    ModC_comboBox.SelectedIndex = 2; 
                }
                else
                {  ModC_comboBox.SelectedIndex = 1;}
                }
            else
            {ModC_comboBox.SelectedIndex = Modules.Mod;}

            // WirelessCon is used directly as an index into the wireless-connection list, which
            // only the language branches of UI_Init fill.
            WirelessConcomboBox.SelectedIndex = Modules.WirelessCon;
            // For the 22 power variant the power list is swapped for Power_enum_22. Clearing the
            // items drops the selection, so Modules.Power is selected again against the new list.
            // The first Power_Set assignment above still runs against the previous list and must fit
            // it too.
            if (Modules.myPower == 22)
            {
                Power_Set.Items.Clear();
                Power_Set.Items.AddRange(Modules.Power_enum_22);
                Power_Set.SelectedIndex = Modules.Power;
            }

        }
        /// <summary>
        /// Copies the remote module's stored settings into the remote controls, in the same way as
        /// UI_ValueUpdate. Unlike the local version it does not call windowDisplay, and it swaps
        /// the power list before the mode logic.
        /// </summary>
        private void UI_ValueUpdate_r()
        {
            // As on the local side, each _r field must be a valid index into the list UI_Init
            // filled for that control.
            Baud_Set_r.SelectedIndex = Modules.UartRate_r;
            Parity_Set_r.SelectedIndex = Modules.UartParity_r;
            Airrate_Set_r.SelectedIndex = Modules.AirRate_r;
            PacketLen_Set_r.SelectedIndex = Modules.PacketLen_r;
            TranslateMode_Set_r.SelectedIndex = Modules.TranslateMode_r;
            DateRssi_Set_r.SelectedIndex = Modules.RSSI_r;
            ChanelRssi_Set_r.SelectedIndex = Modules.ChannelRSSI_r;
            RelayEnable_Set_r.SelectedIndex = Modules.RelayEnable_r;
            LbtEnable_Set_r.SelectedIndex = Modules.LBT_r;
            WorEnable_Set_r.SelectedIndex = Modules.WorEnable_r;
            WorCycle_Set_r.SelectedIndex = Modules.WOR_r;
            Power_Set_r.SelectedIndex = Modules.Power_r;
            // The remote address is joined the same way, high byte in the upper eight bits and
            // shown in decimal.
            Addr_Set_r.Text = Convert.ToString(Modules.AddrH_r << 8 | Modules.AddrL_r, 10).ToUpper();
            Channel_Set_r.Text = (Convert.ToString(Modules.Channel_r, 10)).ToUpper();
            NETID_Set_r.Text = (Convert.ToString(Modules.NETID_r, 10)).ToUpper();
            Keys_Set_r.Text = (Convert.ToString(Modules.KeysH_r << 8 | Modules.KeysL_r, 10)).ToUpper();
            // As on the local side, clearing the list drops the first Power_Set_r selection, so
            // Power_r is selected again against Power_enum_22. It must therefore be a valid index
            // into both lists.
            if (Modules.myPower_r == 22)
            {
                Power_Set_r.Items.Clear();
                Power_Set_r.Items.AddRange(Modules.Power_enum_22);
                Power_Set_r.SelectedIndex = Modules.Power_r;
            }
            // The mode and wireless-connection values are shown only when the remote Name_r equals
            // 144. That value prints as 90 in the hexadecimal model line of MSG_TXB_Disp_r.
            if (Modules.Name_r == 144)
            {
                // Mod_r 1 or 2 is mapped through the remote WOR selection in the same way as the
                // local mode: WOR index 0 selects entry 2, any other index selects entry 1.
                if (Modules.Mod_r == 1 || Modules.Mod_r == 2)
                {
                    if (WorEnable_Set_r.SelectedIndex == 0)
                    { ModC_comboBox_r.SelectedIndex = 2;  }
                    else
                    { ModC_comboBox_r.SelectedIndex = 1; }
                }
                else
                { ModC_comboBox_r.SelectedIndex = Modules.Mod_r; }
                WirelessConcomboBox_r.SelectedIndex = Modules.WirelessCon_r;
            }
            else
            {
                // For any other remote model both combos are disabled instead of being filled with
                // values. This method sets Enabled only to false.
                ModC_comboBox_r.Enabled = false;
                WirelessConcomboBox_r.Enabled = false;
            }
 
        }
        /// <summary>
        /// Rewrites MSG_TXB with a summary of the local module. Each label array holds English at
        /// index 0 and Chinese at index 1, and is indexed by LanguageFlag. The box is cleared
        /// first, so this summary replaces any remote summary that was shown before.
        /// </summary>
        private void MSG_TXB_Disp()
        {
            string[] DtuLocate = { "Local Model", "本地模块" };
            string[] ModelType = { "Model: ", "型号: " };
            string[] ModelVersion = { "Version: ", "版本: " };
            string[] Parameterstr = { "Parameter: ", "参数: " };
            string[] FrequencyStr = { "FrequencyStr: ", "频率: " };
            MSG_TXB.Clear();
            // Each line ends with CRLF, the line break a Windows Forms TextBox shows as a new
            // line.
            MSG_TXB.AppendText(DtuLocate[Modules.LanguageFlag] + "\r\n");
            // When modeflag is 1, the model comes from Modules.Name in hexadecimal plus a suffix
            // chosen by myPower. A myPower other than 22 or 30 writes no model line. In both cases
            // the version line is built from the Version byte.
            if (modeflag == 1)
            {
                if (Modules.myPower == 22)
                {
                    MSG_TXB.AppendText(ModelType[Modules.LanguageFlag] + Convert.ToString(Modules.Name, 16) + "-DTU(400SL22P)" + "\r\n");
                }
                if (Modules.myPower == 30)
                {
                    MSG_TXB.AppendText(ModelType[Modules.LanguageFlag] + Convert.ToString(Modules.Name, 16) + "-DTU(400SL30P)" + "\r\n");
                }
                // The version byte is split into nibbles, each printed in decimal. For example,
                // 0x23 gives 2.3, and 0x1A gives 1.10.
                MSG_TXB.AppendText(ModelVersion[Modules.LanguageFlag] + (Convert.ToString((Modules.Version >> 4))) + "." + (Convert.ToString(((Modules.Version & 0x0f)))) + "\r\n");
            }
            else
            {
                // In any other mode the model text comes from BuffSTR and the version from
                // SoftVersion, not from Name and Version.
                MSG_TXB.AppendText(ModelType[Modules.LanguageFlag] + (Convert.ToString(BuffSTR)) + "\r\n");
                MSG_TXB.AppendText(ModelVersion[Modules.LanguageFlag] + (Convert.ToString(Modules.SoftVersion + "\r\n")));
            }
            // The frequency is derived from the channel number with a formula chosen by
            // myFrequency. An unmatched myFrequency writes no frequency line but still goes on to
            // print the parameters.
            if (Modules.myFrequency == 11)
            {
                // Steps are 1 MHz from 850.125. For example, channel 23 gives 873.125 MHz.
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + ((Modules.Channel) + 850.125).ToString() + "MHz" + "\r\n");  //850.125
            }
            else if (Modules.myFrequency == 10 ||
                    Modules.myFrequency == 4)
          {
               // myFrequency values 10 and 4 share one formula: steps of 1 MHz from 410.125. For
               // example, channel 23 gives 433.125 MHz.
               MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + ((Modules.Channel) + 410.125).ToString() + "MHz" + "\r\n");
            }
            else if (Modules.myFrequency == 2)
           {
                // This band uses 0.25 MHz steps from 220.125. For example, channel 20 gives 20 ×
                // 0.25 + 220.125 = 225.125 MHz.
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + ((Modules.Channel) * 0.25 + 220.125).ToString() + "MHz" + "\r\n");
            }
            else
            {
                // MessageBox.Show takes the text first and the caption second, so "error" is the
                // message body and "read err!" is the title. The call blocks until the user closes
                // the box.
                MessageBox.Show("error", "read err!");
            }
            // The parameter text comes from ParamToSring, and no line break is added after it.
            MSG_TXB.AppendText(Parameterstr[Modules.LanguageFlag] + Modules.ParamToSring());
            // Resetting the caret to position 0 and scrolling to it leaves the box showing the top
            // of the summary instead of its last line.
            MSG_TXB.SelectionLength = 0;
            MSG_TXB.SelectionStart = 0;
            MSG_TXB.ScrollToCaret();
        }
        /// <summary>
        /// Rewrites MSG_TXB with a summary of the remote module, using the _r fields. It has no
        /// modeflag branch: the model is always built from Name_r, and the version always from
        /// Version_r.
        /// </summary>
        private void MSG_TXB_Disp_r()
        {
            string[] DtuRmote = { "Remote Model", "远程模块" };
            // Here the model prefix already ends in E, so Name_r is printed right after it in
            // hexadecimal. For example, Name_r 144 prints as E90.
            string[] ModelType = { "Model: E", "型号: E" };
            string[] ModelVersion = { "Version: ", "版本: " };
            string[] Parameterstr = { "Parameter: ", "参数: " };
            string[] FrequencyStr = { "FrequencyStr: ", "频率: " };
            MSG_TXB.Clear();
            MSG_TXB.AppendText(DtuRmote[Modules.LanguageFlag] + "\r\n");
            MSG_TXB.AppendText(ModelType[Modules.LanguageFlag] + Convert.ToString(Modules.Name_r, 16) + "\r\n");
            // The remote version byte is split into nibbles the same way: 0x23 prints as 2.3.
            MSG_TXB.AppendText(ModelVersion[Modules.LanguageFlag] + (Convert.ToString((Modules.Version_r >> 4))) + "." + (Convert.ToString(((Modules.Version_r & 0x0f)))) + "\r\n");

            // The remote frequency uses the same three formulas as the local one, but it is chosen
            // by myFrequency_r and computed from Channel_r.
            if (Modules.myFrequency_r == 11)
            {
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + ((Modules.Channel_r) + 850.125).ToString() + "MHz" + "\r\n");  //850.125
            }
            else if (Modules.myFrequency_r == 10 ||
                    Modules.myFrequency_r == 4)
            {
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + ((Modules.Channel_r) + 410.125).ToString() + "MHz" + "\r\n");
            }
            else if (Modules.myFrequency_r == 2)
            {
                MSG_TXB.AppendText(FrequencyStr[Modules.LanguageFlag] + ((Modules.Channel_r) * 0.25 + 220.125).ToString() + "MHz" + "\r\n");
            }
            else
            {
                // An unrecognized remote band shows the same blocking error box, and the parameter
                // line is still appended after it.
                MessageBox.Show("error", "read err!");
            }
            // ParamToSring_r supplies the remote parameter text. As on the local side, no line
            // break is added after it.
            MSG_TXB.AppendText(Parameterstr[Modules.LanguageFlag] + Modules.ParamToSring_r());
            // The caret is moved back to the top so the summary is read from its first line.
            MSG_TXB.SelectionLength = 0;
            MSG_TXB.SelectionStart = 0;
            MSG_TXB.ScrollToCaret();
        }
    }
}
