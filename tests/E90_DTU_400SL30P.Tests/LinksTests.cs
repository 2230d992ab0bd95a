using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace E90_DTU_400SL30P.Tests
{
    public class LinksTests
    {
        [Fact]
        public void SupportedModelsShowsTheModelList()
        {
            using (Harness h = new Harness())
            {
                h.Click("Supported_button");
                string list = File.ReadAllText(Path.Combine(Harness.Root, "src/E90_DTU_400SL30P/Resources/配置.txt"));
                Assert.Equal(new[] { list }, h.Messages);
                Assert.Contains("E90-DTU(400SL30P)", list);
            }
        }

        [Fact]
        public void WebsiteOpensInTheBrowser()
        {
            string opened = Path.GetTempFileName(), browser = Path.GetTempFileName();
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            File.Delete(opened);
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            using (Harness h = new Harness())
            {
                LinkLabel link = h.Get<LinkLabel>("Web_Lable");
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
                Assert.True(Harness.Pump(() => File.Exists(opened) && File.ReadAllText(opened) != ""));
                Assert.Equal("http://www.fenrenia.example\n", File.ReadAllText(opened));
            }
            File.Delete(opened);
            File.Delete(browser);
        }
    }
}
