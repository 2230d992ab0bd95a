/*
 * Test helpers: the module stand-in (stubs/module.py) as a process on /dev/ttyUSB57, and the main
 * form as Program creates it, its private members reached by reflection. Message boxes are closed
 * as they open and their text kept in Messages; an open-file dialog is answered with FileToOpen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using MainForm = RF_Setting_E90_DTU_400SL30P_.E90_DTU_400SL30P;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace E90_DTU_400SL30P.Tests
{
    sealed class Harness : IDisposable
    {
        public const string PortName = "/dev/ttyUSB57";
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public readonly MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public string FileToOpen;
        readonly Process stub;
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>Starts the stand-in with stubArgs after its port number, then the form.</summary>
        public Harness(string stubArgs = "")
        {
            stub = Process.Start(new ProcessStartInfo("python3", "\"" + Root + "/stubs/module.py\" 57 " + stubArgs) { UseShellExecute = false });
            Assert.True(Pump(() => File.Exists(PortName)), "the stand-in made no port");
            MainForm.deviceModelsType = "";
            Form = new MainForm();
            Form.Show();
            Get<ComboBox>("Portlist").SelectedItem = PortName;
            closer.Tick += AnswerDialogs;
            closer.Start();
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs/module.py")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Any).GetValue(Form);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        public void Call(string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, Any).Invoke(Form, args);
        }

        public void ShowTab(string page)
        {
            Get<TabControl>("ConfigTabControl").SelectedTab = Get<TabPage>(page);
            Application.DoEvents();
        }

        /// <summary>Opens the port and finds the module, as a user starts.</summary>
        public void Connect()
        {
            Click("SerialCtr_button");
            Click("Search_button");
            Assert.Equal("状态：配置连接成功！！！", Text("Status_label"));
        }

        /// <summary>Clicks a read button and waits until its thread shows the answer or a message.</summary>
        public void Read(string button)
        {
            TextBox shown = Get<TextBox>("MSG_TXB");
            int messages = Messages.Count;
            shown.Clear();
            Click(button);
            Assert.True(Pump(() => shown.Text != "" || Messages.Count > messages), "the read showed nothing");
        }

        /// <summary>Stops the stand-in answering, as a module that went silent.</summary>
        public void SilenceStub()
        {
            Process.Start("kill", "-STOP " + stub.Id).WaitForExit();
        }

        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                Type type = dialog.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    Messages.Add((string)type.GetField("msgbox_text", Any).GetValue(dialog));
                    dialog.Close();
                }
                else if (type.Name == "DialogForm")
                {
                    object fileDialog = type.GetField("owner", Any).GetValue(dialog);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(fileDialog)).Text = FileToOpen;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(fileDialog)).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            closer.Stop();
            if (!Form.IsDisposed)
                Form.Close();
            Form.Dispose();
            stub.Kill();
            stub.WaitForExit();
            File.Delete(PortName);
        }
    }
}
