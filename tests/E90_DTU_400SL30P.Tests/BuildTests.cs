using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E90_DTU_400SL30P.Tests
{
    public class BuildTests
    {
        [Fact]
        public void TheWindowOpensWithItsResourcesChineseLabelsAndPorts()
        {
            using (Harness h = new Harness())
            {
                Assert.NotNull(h.Get<PictureBox>("pictureBox1").Image);
                Assert.NotNull(h.Form.Icon);
                Assert.Equal("波 特 率", h.Text("Baud_lable"));
                Assert.Equal("读取参数", h.Text("Read_button"));
                Assert.Contains(Harness.PortName, h.Get<ComboBox>("Portlist").Items.Cast<string>());
            }
        }
    }
}
