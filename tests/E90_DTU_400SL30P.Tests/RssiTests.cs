using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace E90_DTU_400SL30P.Tests
{
    public class RssiTests
    {
        static void Start(Harness h)
        {
            h.ShowTab("Rssi_tabPage");
            h.Click("Rssi_button");
            Assert.Equal("关闭", h.Text("Rssi_button"));
            Assert.True(Harness.Pump(() => h.Text("RssiH_textBox") != "" && h.Text("RssiD_textBox") != ""));
        }

        static void AssertStopped(Harness h)
        {
            Assert.False(h.Get<Thread>("Rssi_thread").IsAlive);
            Harness.Pump(() => false, 600);
            Assert.Equal(0, h.Get<TrackBar>("RssiH_trackBar").Value);
            Assert.Equal(0, h.Get<TrackBar>("RssiD_trackBar").Value);
            Assert.Equal("", h.Text("RssiH_textBox"));
            Assert.Equal("打开", h.Text("Rssi_button"));
        }

        [Fact]
        public void RssiShowsTheLevelsUntilClosed()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                Start(h);
                int ambient = h.Get<TrackBar>("RssiH_trackBar").Value;
                Assert.InRange(ambient, -110, -90);
                Assert.Equal(ambient.ToString(), h.Text("RssiH_textBox"));
                Assert.Equal(h.Get<TrackBar>("RssiD_trackBar").Value.ToString(), h.Text("RssiD_textBox"));
                h.Click("Rssi_button");
                AssertStopped(h);
            }
        }

        [Fact]
        public void LeavingTheTabOrExitStopsRssi()
        {
            using (Harness h = new Harness())
            {
                h.Connect();
                Start(h);
                h.Get<Button>("Rssi_button").Focus();
                h.ShowTab("LocalTabPage");
                AssertStopped(h);
                Start(h);
                h.Click("Exit_button");
                AssertStopped(h);
            }
        }
    }
}
