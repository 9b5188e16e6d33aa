/*
 * Sets up what the test classes share. App builds a Form_VZ on its own temporary data folder, with
 * the update check pointed at a closed local port. It can fill the licence buffers as a loaded
 * licence would, log in and connect to a Board, and Pump keeps the UI message loop running while a
 * test waits. MessageBoxes closes each box soon after it opens, so no test blocks on one. Parallel
 * runs are off because all tests share one board link name, the process environment and the open
 * form list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BoardStandIn;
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
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread and only while messages are pumped, which
        /// Pump and a modal box's own loop both do.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                // The matching forms are copied to a list first, because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Captions.Add(box.Text);
                    // The text is read from the private field msgbox_text by reflection. Captions
                    // and texts stay in the order the boxes were closed.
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

        public App(string data_folder = null)
        {
            // Each App gets a new random folder unless one is passed, so no test sees another's
            // settings or licence.
            Data_folder = data_folder ?? Path.Combine(Path.GetTempPath(), "vz_test_" + Guid.NewGuid().ToString("N"));
            string settings = Path.Combine(Data_folder, "CALDANIA_Praha", "KVZ_data", "settings.xml");
            // An existing settings file is kept, so a folder passed in starts from what it already
            // holds.
            if (!File.Exists(settings))
            {
                //the update check points at this machine, where nothing listens on port 1
                Directory.CreateDirectory(Path.GetDirectoryName(settings));
                string shipped = File.ReadAllText(Path.Combine(Program_folder, "settings.xml"));
                File.WriteAllText(settings, System.Text.RegularExpressions.Regex.Replace(shipped, "<Update_address>.*</Update_address>", "<Update_address>http://127.0.0.1:1/version-list-VZ.xml</Update_address>"));
            }
            // Set before the form is built, since the settings file written above lies under this
            // folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Data_folder);
            Form = new Form_VZ();
            Form.Show();
            // Lets the form's load and first timer events run before the test acts.
            Pump(() => false, 300);
        }

        //the state a successful CurBin.load_licence leaves; the licence file itself is the user's
        public void Licence_in_memory(int protection, DateTime ending_date)
        {
            TBinary_file bin = Form.CurBin;
            bin.licence_path_buff = Path.Combine(Data_folder, "user.azdlic");
            bin.licence_identification_buff = "CALDANIA_licence_file_VZ_konfigurator";
            bin.licence_name_buff = "Jana";
            bin.licence_surname_buff = "Nováková";
            bin.licence_company_buff = "Servis s.r.o.";
            bin.licence_count_application_buff = 2;
            bin.licence_application_buff[0] = "KBT";
            bin.licence_application_buff[1] = "LSR";
            bin.licence_protection_buff = protection;
            bin.licence_password_buff = "heslo1";
            // Dates use the current culture's short pattern. The licence began 30 days ago and
            // ends on the given date.
            bin.licence_date_buff = DateTime.Today.AddDays(-30).ToString("d");
            bin.licence_ending_date_buff = ending_date.ToString("d");
            bin.user_id_for_signature_buff = "USER_0042";
            bin.correct_loaded_licence = true;
        }

        public void Log_in(string password)
        {
            Form.textBox_password.Text = password;
            Form.button_login_ok.PerformClick();
            // 100 ms of events, so the login's effects and any box happen before the caller
            // checks.
            Pump(() => false, 100);
        }

        //behind the licence, with the board stand-in connected
        public void Log_in_and_connect(Board board, int protection)
        {
            // The end date 400 days ahead and the password stored above make the login succeed.
            // The admin login test expects no box from it.
            Licence_in_memory(protection, DateTime.Today.AddDays(400));
            Log_in("heslo1");
            board.Plug();
            Assert.True(Pump(() => Form.CurXC167.connected_with_XC167, 20000));
        }

        //the program's folder, where the build puts its data files
        public static readonly string Program_folder = Path.GetDirectoryName(typeof(Form_VZ).Assembly.Location);

        public static string Conf_path(string name)
        {
            return Path.Combine(Program_folder, "conf_files", name);
        }

        public static byte[] Conf_file(string name)
        {
            return File.ReadAllBytes(Conf_path(name));
        }

        public static bool Pump(Func<bool> condition, int timeout_ms)
        {
            // Checks the condition about every 5 ms between event passes, and once more after the
            // deadline, so a condition met at the very end still counts. Passing () => false gives
            // a plain wait that keeps the form responsive. On timeout it returns false and does
            // not throw.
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
            // A test may already have closed the form. The last pump lets the close events run.
            if (!Form.IsDisposed) Form.Close();
            Boxes.Dispose();
            Pump(() => false, 50);
        }
    }
}
