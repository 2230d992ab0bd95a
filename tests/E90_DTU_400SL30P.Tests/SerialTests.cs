using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RF_Setting_E90_DTU_400SL30P_;
using Xunit;

namespace E90_DTU_400SL30P.Tests
{
    public class SerialTests
    {
        [Fact]
        public void SerialButtonOpensAndClosesThePort()
        {
            using (Harness h = new Harness())
            {
                h.Click("SerialCtr_button");
                Assert.True(h.Get<DataInterface>("Port_handler").IsOpen());
                Assert.Equal("关闭串口", h.Text("SerialCtr_button"));
                Assert.True(h.Get<Button>("Search_button").Enabled);
                h.Click("SerialCtr_button");
                Assert.False(h.Get<DataInterface>("Port_handler").IsOpen());
                Assert.Equal("打开串口", h.Text("SerialCtr_button"));
                Assert.False(h.Get<Button>("Search_button").Enabled);
            }
        }

        [Fact]
        public void APortLostInEnglishIsPutBackToClosedByTheButton()
        {
            using (Harness h = new Harness())
            {
                h.Click("EN_button");
                h.Click("SerialCtr_button");
                h.Get<DataInterface>("Port_handler").Close();
                h.Click("SerialCtr_button");
                Assert.False(h.Get<DataInterface>("Port_handler").IsOpen());
                Assert.Equal("Open Port", h.Text("SerialCtr_button"));
                Assert.False(h.Get<Button>("Search_button").Enabled);
            }
        }

        [Fact]
        public void APortThatCannotOpenIsReported()
        {
            using (Harness h = new Harness())
            {
                ComboBox ports = h.Get<ComboBox>("Portlist");
                ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB58");
                h.Click("SerialCtr_button");
                Assert.Equal(new[] { "串口打开失败！！！" }, h.Messages);
                Assert.False(h.Get<DataInterface>("Port_handler").IsOpen());
            }
        }

        [Fact]
        public void SearchFindsTheModuleAndEnablesTheSettings()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                Assert.True(h.Get<Panel>("Parameter_panel").Enabled);
                Assert.True(h.Get<Panel>("Parameter_panel2").Enabled);
                Assert.True(h.Get<Button>("Rssi_button").Enabled);
                Assert.True(h.Get<Button>("Exit_button").Enabled);
                Assert.False(h.Get<Button>("SerialCtr_button").Enabled);
                h.Click("Search_button");
                Assert.Equal("状态：已经连接成功！！！", h.Text("Status_label"));
            }
        }

        [Fact]
        public void SearchWithNoAnswerEnablesNothing()
        {
            using (Harness h = new Harness())
            {
                h.Click("SerialCtr_button");
                h.SilenceStub();
                h.Click("Search_button");
                Assert.Equal("状态：连接已断开！！！", h.Text("Status_label"));
                Assert.False(h.Get<Panel>("Parameter_panel").Enabled);
                Assert.False(h.Get<Button>("Exit_button").Enabled);
                Assert.True(h.Get<Button>("SerialCtr_button").Enabled);
            }
        }

        [Fact]
        public void ExitPutsAllBackAsBeforeThePortOpened()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                h.Read("Read_button");
                h.Click("Exit_button");
                Assert.False(h.Get<DataInterface>("Port_handler").IsOpen());
                Assert.Equal("状态：", h.Text("Status_label"));
                Assert.Equal("打开串口", h.Text("SerialCtr_button"));
                Assert.True(h.Get<Button>("SerialCtr_button").Enabled);
                Assert.True(h.Get<ComboBox>("Portlist").Enabled);
                Assert.False(h.Get<Panel>("Parameter_panel").Enabled);
                Assert.False(h.Get<Button>("Exit_button").Enabled);
                Assert.False(h.Get<Button>("Search_button").Enabled);
                Assert.Equal("", h.Text("MSG_TXB"));
            }
        }

        [Fact]
        public void LanguageSwitchKeepsWhatWasRead()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                h.Read("Read_button");
                h.Click("EN_button");
                Assert.Equal("Get Param", h.Text("Read_button"));
                Assert.Equal("Status：Configured connection successful！！！", h.Text("Status_label"));
                Assert.Equal("23", h.Text("Channel_Set"));
                Assert.Equal("9600bps", h.Text("Baud_Set"));
                Assert.StartsWith("Local Model", h.Text("MSG_TXB"));
                h.Click("CN_button");
                Assert.Equal("读取参数", h.Text("Read_button"));
                Assert.Equal("透传", h.Text("TranslateMode_Set"));
            }
        }

        [Fact]
        public void ClosingTheWindowStopsItsThreadsAndPort()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                h.ShowTab("Rssi_tabPage");
                h.Click("Rssi_button");
                h.Form.Close();
                Assert.False(h.Get<Thread>("Rssi_thread").IsAlive);
                Assert.False(h.Get<DataInterface>("Port_handler").IsOpen());
            }
        }

        [Fact]
        public void RingBuffReadsAcrossItsWrapAndStopsWhenEmpty()
        {
            RingBuff fifo = new RingBuff(8);
            byte[] outbuf = new byte[8];
            fifo.FIFO_Write(new byte[] { 1, 2, 3, 4, 5, 6 }, 6);
            Assert.Equal(6, fifo.FIFO_Read(ref outbuf, 6));
            fifo.FIFO_Write(new byte[] { 7, 8, 9, 10, 11 }, 5);
            Assert.Equal(5, fifo.FIFO_GetSize());
            Assert.Equal(5, fifo.FIFO_Read(ref outbuf, 8));
            Assert.Equal(new byte[] { 7, 8, 9, 10, 11 }, outbuf.Take(5));
            Assert.Equal(0, fifo.FIFO_GetSize());
            Assert.Equal(0, fifo.FIFO_Read(ref outbuf, 1));
        }
    }
}
