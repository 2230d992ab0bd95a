using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace E90_DTU_400SL30P.Tests
{
    public class FirmwareTests
    {
        [Fact]
        public void DownloadSendsTheChosenFileToTheBootLoader()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string firmware = Path.Combine(dir, "firmware.bin"), received = Path.Combine(dir, "received.bin");
            byte[] content = new byte[3000];
            new Random(7).NextBytes(content);
            File.WriteAllBytes(firmware, content);
            using (Harness h = new Harness("--boot \"" + received + "\""))
            {
                h.ShowTab("UpDownload");
                h.Click("Ymodem_Down");
                Assert.Equal(new[] { "请先打开文件！！！" }, h.Messages);
                h.FileToOpen = firmware;
                h.Click("Ymodem_Open_file");
                Assert.Equal(firmware, h.Text("filepath"));
                h.Click("Ymodem_Down");
                Assert.False(h.Get<Button>("Ymodem_Down").Enabled);
                Assert.True(Harness.Pump(() => h.Messages.Count == 2, 20000));
                Assert.Equal("下载成功！！！", h.Messages[1]);
                Assert.True(h.Get<Button>("Ymodem_Down").Enabled);
                Assert.Equal(100, h.Get<ProgressBar>("progressBar_Upload").Value);
                Assert.Equal("100 %", h.Text("label_UploadProgress"));
            }
            Assert.Equal(content, File.ReadAllBytes(received));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DownloadWithNoBootLoaderFails()
        {
            string firmware = Path.GetTempFileName();
            using (Harness h = new Harness())
            {
                h.ShowTab("UpDownload");
                h.FileToOpen = firmware;
                h.Click("Ymodem_Open_file");
                h.Click("Ymodem_Down");
                Assert.True(Harness.Pump(() => h.Messages.Count == 1, 20000));
                Assert.Equal("下载失败！！！", h.Messages[0]);
            }
            File.Delete(firmware);
        }

        [Fact]
        public void Crc16CcittGivesTheStandardCheckValue()
        {
            Crc16Ccitt crc = new Crc16Ccitt(InitialCrcValue.Zeros);
            Assert.Equal(0x31C3, crc.ComputeChecksum(Encoding.ASCII.GetBytes("123456789"), 9));
        }
    }
}
