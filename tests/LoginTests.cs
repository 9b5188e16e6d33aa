/*
 * Logs in through the form's password panel, with licence data put straight into memory, and
 * checks the user level, the locked or unlocked form and the boxes shown. The level follows the
 * protection value passed to Licence_in_memory. App catches boxes in the order they appear, so
 * each expected list is also an expected order. Only the first test plugs in a board.
 */
using System;
using System.IO;
using System.Linq;
using BoardStandIn;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Valid_licence_and_password_unlock_the_form_for_the_user_level()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                // This protection value is expected to give the admin level, with no box on the
                // way.
                app.Log_in_and_connect(board, 43211234);
                Form_VZ form = app.Form;
                Assert.Empty(app.Boxes.Texts);
                Assert.False(form.panel_login.Visible);
                Assert.Equal(TUsers.USER_ID.ADMIN, form.CurUser.UID);
                // The title joins the first name, surname and company set by Licence_in_memory.
                Assert.Equal("Konfigurátor VZ - Jana Nováková - Servis s.r.o.", form.Text);
                Assert.True(form.tabControl_action.Enabled);
                Assert.True(form.panel_main.Enabled);
                // The second tab holds manual mode, which this level may use.
                form.tabControl_action.SelectedIndex = 1;
                Assert.True(form.panel_manually_mode.Visible);
                Assert.True(form.menu_3_1.Available);
                Assert.Equal(new object[] { "KBT controller", "LSR converter" }, form.listBox_select.Items.Cast<object>());
            }
        }

        [Fact]
        public void Maintenance_licence_gets_no_manual_mode()
        {
            using (App app = new App())
            {
                // Protection 1 is expected to give the maintenance level. That level sees a label
                // in place of the manual panel.
                app.Licence_in_memory(1, DateTime.Today.AddDays(400));
                app.Log_in("heslo1");
                Assert.Equal(TUsers.USER_ID.MAINTENANCE, app.Form.CurUser.UID);
                app.Form.tabControl_action.SelectedIndex = 1;
                Assert.False(app.Form.panel_manually_mode.Visible);
                Assert.True(app.Form.label_manual_mode.Visible);
            }
        }

        [Fact]
        public void Wrong_password_and_expired_licence_are_refused_and_the_form_stays_locked()
        {
            using (App app = new App())
            {
                app.Licence_in_memory(2, DateTime.Today.AddDays(400));
                // A wrong password comes first. Then a licence that ended yesterday is tried with
                // the right password. Each refusal shows one box, in that order.
                app.Log_in("heslo2");
                app.Licence_in_memory(2, DateTime.Today.AddDays(-1));
                app.Log_in("heslo1");
                App.Pump(() => app.Boxes.Texts.Count == 2, 2000);
                Assert.Equal(new[] { app.Form.CurLan.text_user_report1, app.Form.CurLan.text_old_licence }, app.Boxes.Texts);
                Assert.Equal(TUsers.USER_ID.NONE, app.Form.CurUser.UID);
                Assert.True(app.Form.panel_login.Visible);
                // The change password menu stays disabled while nobody is logged in.
                Assert.False(app.Form.menu_2_2.Enabled);
            }
        }

        [Fact]
        public void Licence_soon_ending_is_accepted_with_a_warning()
        {
            using (App app = new App())
            {
                // Ending in 30 days, the licence still logs in at the production level but shows
                // one box. StartsWith allows text after the warning.
                app.Licence_in_memory(2, DateTime.Today.AddDays(30));
                app.Log_in("heslo1");
                App.Pump(() => app.Boxes.Texts.Count == 1, 2000);
                Assert.StartsWith(app.Form.CurLan.text_older_licence, Assert.Single(app.Boxes.Texts));
                Assert.Equal(TUsers.USER_ID.PRODUCE, app.Form.CurUser.UID);
            }
        }

        [Fact]
        public void File_that_is_not_a_licence_is_refused()
        {
            using (App app = new App())
            {
                string path = Path.Combine(app.Data_folder, "other.azdlic");
                // The file has the licence extension but only zero bytes, and load_licence is
                // expected to return false. Logging in afterwards gives two boxes, error 30 and
                // then the licence file message.
                File.WriteAllBytes(path, new byte[200]);
                Assert.False(app.Form.CurBin.load_licence(path));
                app.Log_in("heslo1");
                App.Pump(() => app.Boxes.Texts.Count == 2, 2000);
                Assert.Equal(new[] { app.Form.CurLan.text_report_error30, app.Form.CurLan.text_licence_file_2 }, app.Boxes.Texts);
                Assert.Equal(TUsers.USER_ID.NONE, app.Form.CurUser.UID);
            }
        }

        [Fact]
        public void Changed_password_is_saved_in_the_licence_and_needed_next_time()
        {
            using (App app = new App())
            {
                app.Licence_in_memory(2, DateTime.Today.AddDays(400));
                app.Log_in("heslo1");
                Form_VZ form = app.Form;
                // Three attempts follow: a wrong old password, a confirmation that differs, then a
                // matching one. Each is answered by one box, in that order.
                form.menu_2_2.PerformClick();
                form.textBox_old_password.Text = "wrong";
                form.button_change_ok.PerformClick();
                form.textBox_old_password.Text = "heslo1";
                form.textBox_new_password.Text = "nove1";
                form.textBox_confirmation.Text = "nove2";
                form.button_change_ok.PerformClick();
                form.textBox_confirmation.Text = "nove1";
                form.button_change_ok.PerformClick();
                App.Pump(() => app.Boxes.Texts.Count == 3, 3000);
                Assert.Equal(new[] { form.CurLan.text_user_report1, form.CurLan.text_user_report2, form.CurLan.text_user_report3 }, app.Boxes.Texts);
                Assert.False(form.panel_change_password.Visible);

                // Loading again from the licence path shows the new password was written to the
                // file, while other data such as the company kept its value.
                Assert.True(form.CurBin.load_licence(form.CurBin.licence_path));
                Assert.Equal("nove1", form.CurBin.licence_password_buff);
                Assert.Equal("Servis s.r.o.", form.CurBin.licence_company_buff);
            }
        }

        [Fact]
        public void User_information_shows_the_licence_data()
        {
            using (App app = new App())
            {
                app.Licence_in_memory(2, DateTime.Today.AddDays(400));
                app.Log_in("heslo1");
                // The panel is expected to show the full name, the applications joined by a comma
                // and a space, and the first licence state text.
                app.Form.menu_2_3.PerformClick();
                string shown = app.Form.label_user_information.Text;
                Assert.True(app.Form.panel_user_information.Visible);
                Assert.Contains("Jana Nováková", shown);
                Assert.Contains("KBT, LSR", shown);
                Assert.Contains(app.Form.CurLan.text_licence_state_1, shown);
            }
        }
    }
}
