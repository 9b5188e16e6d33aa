using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    //closes every message box the program shows and keeps its caption and text
    public class MessageBoxes : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        public readonly List<string> Texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Captions.Add(box.Text);
                    Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    //starts the program's form on fresh data folders, as Program.Main does
    public class App : IDisposable
    {
        public readonly Form_VZ Form;
        public readonly MessageBoxes Boxes = new MessageBoxes();
        public readonly string Data_folder;

        public App()
        {
            Data_folder = Path.Combine(Path.GetTempPath(), "vz_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Data_folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Data_folder);
            Form = new Form_VZ();
            Form.Show();
            Pump(() => false, 300);
        }

        public static bool Pump(Func<bool> condition, int timeout_ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout_ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(5);
            }
            return condition();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Boxes.Dispose();
            Pump(() => false, 50);
        }
    }
}
