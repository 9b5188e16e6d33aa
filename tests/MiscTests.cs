using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BoardStandIn;
using UpdateServerStandIn;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class MiscTests
    {
        /// <summary>
        /// Find with true searches nested containers. The [0] index throws IndexOutOfRangeException
        /// when no control has the name, and the cast throws InvalidCastException when the type
        /// differs.
        /// </summary>
        private static T Designer_control<T>(Form_VZ form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Language_switches_the_texts_at_once_and_survives_a_restart()
        {
            string data_folder;
            using (App app = new App())
            {
                data_folder = app.Data_folder;
                // The texts change without a restart, and the second App starts with the same
                // language, so the choice is stored in the data folder.
                app.Form.menu2_1_2.PerformClick();
                Assert.Equal("File", app.Form.menu_1.Text);
                Assert.Equal("Manual mode", app.Form.tabControl_action.TabPages[1].Text);
                Assert.Equal("State: waiting for the device", app.Form.StatusLabel2.Text);
            }
            using (App app = new App(data_folder))
            {
                Assert.Equal("File", app.Form.menu_1.Text);
                // Switching back to Czech also changes the texts at once, and neither switch shows
                // a message box.
                app.Form.menu2_1_1.PerformClick();
                Assert.Equal("Soubor", app.Form.menu_1.Text);
                Assert.Equal("Manuální režim", app.Form.tabControl_action.TabPages[1].Text);
                Assert.Equal("Stav: čekání na zařízení", app.Form.StatusLabel2.Text);
                Assert.Empty(app.Boxes.Texts);
            }
        }

        [Fact]
        public void Language_file_that_cannot_be_read_ends_the_program_with_its_message()
        {
            string english = Path.Combine(App.Program_folder, "language_files", "en_lang.resx");
            // The English resource file is moved aside and restored in finally, so later tests
            // find it even when an assertion fails.
            File.Move(english, english + ".away");
            try
            {
                using (App app = new App())
                {
                    app.Form.menu2_1_2.PerformClick();
                    App.Pump(() => app.Form.IsDisposed, 2000);
                    // Assert.Single checks that exactly one message was shown and returns it. The
                    // message is in Czech, the language in effect before the failed switch.
                    Assert.StartsWith("Nelze nalézt jazyková lokalizace", Assert.Single(app.Boxes.Texts));
                    Assert.True(app.Form.IsDisposed);
                }
            }
            finally
            {
                File.Move(english + ".away", english);
            }
        }

        [Fact]
        public void Update_check_offers_a_newer_version_stays_silent_for_the_same_one_and_notes_a_missing_server()
        {
            using (App app = new App())
            {
                XmlAddress(app).InnerText = "http://127.0.0.1:8765/version-list-VZ.xml";
                using (new Update_server("http://127.0.0.1:8765/", "v_1.05"))
                {
                    // With the server offering v_1.05, no message box may appear. The pump's
                    // result is not asserted because its timing out is the expected outcome.
                    app.Form.menu_5_1.PerformClick();
                    App.Pump(() => app.Boxes.Texts.Count > 0, 3000);
                    Assert.Empty(app.Boxes.Texts);
                }
                using (new Update_server("http://127.0.0.1:8765/", "v_1.06"))
                {
                    // Offering v_1.06 must give exactly one info message, with its own caption.
                    app.Form.menu_5_1.PerformClick();
                    Assert.True(App.Pump(() => app.Boxes.Texts.Count > 0, 5000));
                    Assert.Equal(new[] { app.Form.CurLan.text_report_info4 }, app.Boxes.Texts);
                    Assert.Equal(app.Form.CurLan.text_title8, app.Boxes.Captions[0]);
                }
                app.Form.textBox_inf.Clear();
                // Port 1 on loopback gives a server that cannot be reached. The failure is only
                // written to the information log, and the form stays open.
                XmlAddress(app).InnerText = "http://127.0.0.1:1/version-list-VZ.xml";
                app.Form.menu_5_1.PerformClick();
                Assert.True(App.Pump(() => app.Form.textBox_inf.Text.Contains("Update wasn't downloaded"), 5000));
                Assert.False(app.Form.IsDisposed);
            }
        }

        private static System.Xml.XmlNode XmlAddress(App app)
        {
            return app.Form.CurXML.settings_file.SelectSingleNode("VZ_settings_file/Update_address");
        }

        [Fact]
        public void Indicator_click_toggles_its_state_and_raises_StateChanged()
        {
            using (App app = new App())
            {
                Designer_control<TabControl>(app.Form, "mainTabControl").SelectedIndex = 3;
                Form_VZ.ioControl indicator = Designer_control<Form_VZ.ioControl>(app.Form, "ioc_mc1");
                int raised = 0;
                // Each click toggles State and raises StateChanged once, so two clicks give a
                // count of 2. The on and off states each set their own fore colour, and TextOn is
                // shown while on.
                indicator.StateChanged += delegate { raised++; };
                indicator.PerformClick();
                Assert.True(indicator.State);
                Assert.Equal(indicator.OnTextColor, indicator.ForeColor);
                Assert.Equal(indicator.TextOn, indicator.Text);
                indicator.PerformClick();
                Assert.False(indicator.State);
                Assert.Equal(indicator.OffTextColor, indicator.ForeColor);
                Assert.Equal(2, raised);
            }
        }

        [Fact]
        public void Configuration_tab_keeps_a_software_mode_and_a_workstation_at_once()
        {
            using (App app = new App())
            {
                Designer_control<TabControl>(app.Form, "mainTabControl").SelectedIndex = 1;
                RadioButton service_software = Designer_control<RadioButton>(app.Form, "radioButton_eSW");
                RadioButton workstation_2 = Designer_control<RadioButton>(app.Form, "radioButton_sOrder");
                // The two buttons sit in separate groups, so checking the workstation leaves the
                // software mode checked. radioButton_default then clears only the software mode.
                service_software.PerformClick();
                workstation_2.PerformClick();
                Assert.True(service_software.Checked);
                Assert.True(workstation_2.Checked);
                Designer_control<RadioButton>(app.Form, "radioButton_default").PerformClick();
                Assert.False(service_software.Checked);
                Assert.True(workstation_2.Checked);
            }
        }

        [Fact]
        public void About_shows_the_info_tab_with_the_version_and_OK_returns()
        {
            using (App app = new App())
            {
                TabControl tabs = Designer_control<TabControl>(app.Form, "mainTabControl");
                // About is shown as a page of mainTabControl rather than a separate window, and
                // its OK button selects the main page again.
                app.Form.menu_4_1.PerformClick();
                Assert.Equal("OTab", tabs.SelectedTab.Name);
                Assert.Equal(app.Form.CurLan.version, Designer_control<Label>(app.Form, "label21").Text);
                Designer_control<Button>(app.Form, "okButton").PerformClick();
                Assert.Equal("tabPage_VZ", tabs.SelectedTab.Name);
            }
        }

        [Fact]
        public void Esc_clears_the_information_log()
        {
            using (App app = new App())
            {
                // The log must hold text before the key, or clearing could not be observed.
                Assert.NotEmpty(app.Form.textBox_inf.Text);
                // OnKeyDown is protected on Control, so reflection calls it on the form with
                // Escape to raise KeyDown without a real keystroke.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Form, new object[] { new KeyEventArgs(Keys.Escape) });
                Assert.Empty(app.Form.textBox_inf.Text);
            }
        }

        [Fact]
        public void Exit_closes_the_window_and_the_serial_port()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 2);
                app.Form.menu_5_2.PerformClick();
                App.Pump(() => app.Form.IsDisposed, 2000);
                Assert.True(app.Form.IsDisposed);
                // Exit must also close the serial port and stop both timers, not only dispose the
                // window.
                Assert.False(app.Form.serialPort.IsOpen);
                Assert.False(app.Form.state_timer.Enabled);
                Assert.False(app.Form.timer_receive_serial_port.Enabled);
            }
        }
    }
}
