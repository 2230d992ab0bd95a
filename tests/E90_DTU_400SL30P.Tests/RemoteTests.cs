using System.Windows.Forms;
using RF_Setting_E90_DTU_400SL30P_;
using Xunit;

namespace E90_DTU_400SL30P.Tests
{
    public class RemoteTests
    {
        [Fact]
        public void ReadRemoteShowsTheRemoteModule()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                h.ShowTab("RemoteTabPage");
                h.Read("Read_button_r");
                Assert.Equal("1", h.Text("Addr_Set_r"));
                Assert.Equal("23", h.Text("Channel_Set_r"));
                Assert.Equal("透传模式", h.Text("ModC_comboBox_r"));
                Assert.Equal("远程模块\r\n型号: E90\r\n版本: 1.2\r\n频率: 433.125MHz\r\n"
                    + "参数:  0xcf 0xcf 0xc0 0x00 0x09 0x00 0x01 0x00 0x62 0x10 0x17 0x03 0x00 0x00", h.Text("MSG_TXB"));
                Assert.Equal(1, h.Get<Module>("Modules").read_flagsr);
            }
        }

        [Fact]
        public void ARemoteOnAnotherChannelDoesNotAnswer()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                h.Read("Read_button");
                h.Get<TextBox>("Channel_Set").Text = "24";
                h.Click("Write_Param_button");
                h.ShowTab("RemoteTabPage");
                h.Read("Read_button_r");
                Assert.Equal(new[] { "模块无应答！！！" }, h.Messages);
                Assert.Equal("", h.Text("Addr_Set_r"));
                Assert.Equal(0, h.Get<Module>("Modules").read_flagsr);
            }
        }

        [Fact]
        public void WriteRemoteKeepsTheSettingsUntilWirelessConfigIsOff()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                h.ShowTab("RemoteTabPage");
                h.Read("Read_button_r");
                TextBox addr = h.Get<TextBox>("Addr_Set_r");
                addr.Text = "65536";
                Assert.Equal("0 -- 65535", h.Get<ErrorProvider>("errorProvider1").GetError(addr));
                h.Click("Remote_Config_button");
                Assert.Equal(new[] { "0 -- 65535" }, h.Messages);
                addr.Text = "300";
                h.Get<ComboBox>("ModC_comboBox_r").SelectedIndex = 2;
                Assert.Equal(0, h.Get<ComboBox>("WorEnable_Set_r").SelectedIndex);
                h.Click("Remote_Config_button");
                Assert.Equal(1, h.Get<Module>("Modules").write_flagsr);
                h.Read("Read_button_r");
                Assert.Equal("300", h.Text("Addr_Set_r"));
                Assert.Equal("WOR接收模式", h.Text("ModC_comboBox_r"));
                h.Get<ComboBox>("WirelessConcomboBox_r").SelectedIndex = 0;
                h.Click("Remote_Config_button");
                Assert.Single(h.Messages);
                h.Read("Read_button_r");
                Assert.Equal("模块无应答！！！", h.Messages[1]);
            }
        }
    }
}
