/*
 * Main window of the program: it builds nine helper objects, hands each one the form, and passes
 * its controls' events on to them. Loading runs a chain of checks on the data files, settings,
 * configuration and the binary file. If those pass, it sets up the interface, reads the serial
 * port and starts the controller connection. A receive timer passes new serial bytes to the
 * controller state task, while other timers drive the interface state and the watchdog. The rest
 * is login, a guided selection stepped by select_step, manual per-row reading or writing, and the
 * nested ioControl indicator button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    //main form: creates the parts and hands the events of its controls on to them
    public partial class Form_VZ : Form
    {
        /// <summary>
        /// Each helper gets this form in its constructor, and these fields are public, so any code
        /// holding the form can reach every helper through it.
        /// </summary>
        public TReport CurReport;
        public TUsers CurUser;
        public TXC167 CurXC167;
        public Tlanguage CurLan;
        public TXML CurXML;
        public TBinary_file CurBin;
        public TCOM_port CurCOM;
        public TSignature CurSignature;
        public TGUI CurGUI;

        //level of the guided selection: 0 application, 1 unit, 2 categories, 3 ended
        private int select_step;
        /// <summary>
        /// Holds the tab that was showing when the about tab was opened. It stays null until
        /// menu_4_1 runs from another tab, and until then button2 leaves the tab as it is.
        /// </summary>
        private TabPage tab_before_about;

        //constructor
        public Form_VZ()
        {
            // The designer's controls are created before any helper is built, so each helper
            // constructor gets a form whose controls already exist.
            InitializeComponent();
            // Helpers are created in this order, so a helper constructor that reaches another one
            // through the form sees null for any created after it, for example CurGUI, which comes
            // last.
            CurReport = new TReport(this);
            CurUser = new TUsers(this);
            CurXC167 = new TXC167(this);
            CurLan = new Tlanguage(this);
            CurXML = new TXML(this);
            CurBin = new TBinary_file(this);
            CurCOM = new TCOM_port(this);
            CurSignature = new TSignature(this);
            CurGUI = new TGUI(this);
        }

        //start: a false result closes the program, as its message says
        private void Form_VZ_Load(object sender, EventArgs e)
        {
            // The || chain short-circuits, so the checks run left to right and stop at the first
            // false one: if Load_settings fails, the configuration load, Check_hash_code and
            // Open_file never run. The return keeps the setup below from running on a failed
            // start.
            if (!CurBin.Check_Data_Files() || !CurXML.Load_settings() || !CurXML.Load_BP_configuration() || !CurBin.Check_hash_code() || !CurBin.Open_file())
            {
                Close();
                return;
            }
            // Setup runs only after every check passed: init comes before the saved configuration
            // is loaded, and the port is read before the controller connection is started.
            CurGUI.init();
            CurGUI.load_last_configuration();
            CurCOM.Read_COM_Port();
            CurXC167.Start_connection_with_XC167(1);
            // When Check_last_version is true, the same update download that menu_5_1 offers runs
            // at once during startup.
            if (CurBin.Check_last_version)
            {
                CurBin.Download_Open_Update_File();
            }
            // When First_login_form is set, the login panel opens right away; button_login_ok
            // clears it on a successful login.
            if (CurGUI.First_login_form)
            {
                show_login_panel();
            }
        }

        private void Form_VZ_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing stops the interface state timer first, then turns the controller watchdog
            // off, and closes the serial port last.
            CurGUI.disable_State_timer();
            CurXC167.Watchdog_off();
            CurCOM.Close_COM_Port();
        }

        private void Form_VZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                CurReport.Clear_all_panels();
            }
        }

        ////////////////////////// TIMERS //////////////////////////
        private void timer_receive_serial_port_Tick(object sender, EventArgs e)
        {
            // Each tick polls the port. new_byte_received is cleared before the buffer is handed
            // over, so the next tick passes received_bytes_array on again only if
            // new_received_byte sets the flag once more.
            CurCOM.new_received_byte();
            if (CurCOM.new_byte_received)
            {
                CurCOM.new_byte_received = false;
                CurXC167.Task_of_state(CurCOM.received_bytes_array);
            }
        }

        private void state_timer_Tick(object sender, EventArgs e)
        {
            CurGUI.Timer_state_task();
        }

        private void timer_watchdog_Tick(object sender, EventArgs e)
        {
            // The watchdog task gets 2 while connected_with_XC167 is true and 1 otherwise.
            CurXC167.Watchdog_state_task(CurXC167.connected_with_XC167 ? 2 : 1);
        }

        ////////////////////////// LOG IN //////////////////////////
        private void show_misc_panel(Panel misc_panel)
        {
            // Every extra panel gets the same size from the TGUI constants; BringToFront lifts it
            // above controls that would otherwise cover it.
            misc_panel.Size = new Size(TGUI.misc_panel_width, TGUI.misc_panel_height);
            misc_panel.Visible = true;
            misc_panel.BringToFront();
        }

        private void show_login_panel()
        {
            // Captions are reloaded from CurLan each time the panel opens, so a language change
            // shows the next time it appears.
            label_log_in.Text = CurLan.text_log_in;
            label_licence_file.Text = CurLan.text_licence_file;
            label_password.Text = CurLan.text_password;
            button_select_licence.Text = CurLan.text_select;
            button_login_ok.Text = CurLan.text_ok;
            button_login_cancel.Text = CurLan.text_canceled;
            // The last licence path is filled in only when last_licence_opened is set; the
            // password box is cleared on every opening.
            if (CurGUI.last_licence_opened)
            {
                textBox_licence_path.Text = CurXML.last_licence_file;
            }
            textBox_password.Clear();
            show_misc_panel(panel_login);
        }

        private void menu_1_1_Click(object sender, EventArgs e)
        {
            show_login_panel();
        }

        private void toolStripMenu_last_Click(object sender, EventArgs e)
        {
            show_login_panel();
        }

        private void button_select_licence_Click(object sender, EventArgs e)
        {
            // Picking a file records into correct_loaded_licence whether it loaded, and the OK
            // button checks that flag; cancelling the dialog keeps the previous path and result.
            if (open_licence_dialog.ShowDialog() == DialogResult.OK)
            {
                textBox_licence_path.Text = open_licence_dialog.FileName;
                CurBin.correct_loaded_licence = CurBin.load_licence(open_licence_dialog.FileName);
            }
        }

        private void button_login_ok_Click(object sender, EventArgs e)
        {
            // Login checks run in order, and the first failure shows a message and stops. A
            // licence must have loaded, then the typed password must equal licence_password_buff
            // under string.Compare, which is case-sensitive, so "abc" against "ABC" fails.
            if (!CurBin.correct_loaded_licence)
            {
                MessageBox.Show(CurLan.text_licence_file_2, CurLan.text_title4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (string.Compare(textBox_password.Text, CurBin.licence_password_buff) != 0)
            {
                MessageBox.Show(CurLan.text_user_report1, CurLan.text_title4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            try
            {
                // A false result from warning_for_old_licence ends the login here with no message
                // from this handler. A FormatException thrown while it handles
                // licence_ending_date_buff is reported with an error message instead of escaping
                // the handler.
                if (!CurGUI.warning_for_old_licence(CurBin.licence_ending_date_buff))
                {
                    return;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(CurLan.text_report_error28, CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // From here the login counts as made: the user ID comes from licence_protection,
            // correct_sign is set and First_login_form is cleared. Selection and the action tab
            // are started only when the controller is already connected; otherwise the login
            // succeeds and they stay as they were.
            CurUser.Change_UID(CurBin.licence_protection);
            CurGUI.correct_sign = true;
            CurGUI.First_login_form = false;
            panel_login.Visible = false;
            if (CurXC167.connected_with_XC167)
            {
                CurGUI.start_new_select();
                select_step = 0;
                CurGUI.possibility_change_password(true);
                tabControl_action.Enabled = true;
                // Only an ADMIN user gets the own configuration file menu and the service items
                // switched on.
                if (CurUser.UID == TUsers.USER_ID.ADMIN)
                {
                    CurGUI.en_dis_abled_menu_own_conf_file(true);
                    CurUser.Change_service_items(true);
                }
            }
        }

        private void button_login_cancel_Click(object sender, EventArgs e)
        {
            // Cancel only hides the panel; login state and the licence loaded so far stay as they
            // were.
            panel_login.Visible = false;
        }

        private void menu_2_2_Click(object sender, EventArgs e)
        {
            label_old_password.Text = CurLan.text_old_password;
            label_new_password.Text = CurLan.text_new_password;
            label_confirmation.Text = CurLan.text_confirmation;
            button_change_ok.Text = CurLan.text_changed;
            button_change_cancel.Text = CurLan.text_canceled;
            textBox_old_password.Clear();
            textBox_new_password.Clear();
            textBox_confirmation.Clear();
            // Status label 3 is saved before it is overwritten, so close_change_password_panel can
            // put the earlier text back whether the change succeeds or is cancelled.
            CurGUI.text_before_change_password = StatusLabel3.Text;
            CurReport.write_to_status_label(3, CurLan.text_menu_3_2);
            CurGUI.current_panel_changed_password = true;
            show_misc_panel(panel_change_password);
        }

        private void close_change_password_panel()
        {
            panel_change_password.Visible = false;
            CurGUI.current_panel_changed_password = false;
            CurReport.write_to_status_label(3, CurGUI.text_before_change_password);
        }

        private void button_change_ok_Click(object sender, EventArgs e)
        {
            // The old password is checked by CurUser, then the new one must equal its confirmation
            // exactly; two empty fields compare equal, so an empty new password passes this check.
            if (!CurUser.Check_old_password(textBox_old_password.Text))
            {
                MessageBox.Show(CurLan.text_user_report1, CurLan.text_title6, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (string.Compare(textBox_new_password.Text, textBox_confirmation.Text) != 0)
            {
                MessageBox.Show(CurLan.text_user_report2, CurLan.text_title6, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The new password is stored in the licence and the whole licence is saved back to
            // licence_path; the panel closes and the status text returns after either outcome.
            CurBin.licence_password = textBox_new_password.Text;
            if (CurBin.save_licence(CurBin.licence_path))
            {
                MessageBox.Show(CurLan.text_user_report3, CurLan.text_title6, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(CurLan.text_report_error26, CurLan.text_title6, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            close_change_password_panel();
        }

        private void button_change_cancel_Click(object sender, EventArgs e)
        {
            close_change_password_panel();
        }

        private void menu_2_3_Click(object sender, EventArgs e)
        {
            string applications = "";
            // Application names are joined with ", " between them: a licence with two applications
            // A and B gives "A, B", and with none the text stays empty.
            for (int i = 0; i < CurBin.licence_count_application; i++)
            {
                applications += (i > 0 ? ", " : "") + CurBin.licence_application[i];
            }
            // Convert.ToDateTime parses with the current culture. DateTime.Today is midnight, so a
            // licence ending today still counts as valid, and one that ended yesterday does not.
            bool valid = Convert.ToDateTime(CurBin.licence_ending_date) >= DateTime.Today;
            label_user_information.Text = CurLan.text_user_title1 + ": " + CurUser.user_authorization + "\r\n\r\n"
                + CurLan.text_name_surname + " " + CurBin.licence_name + " " + CurBin.licence_surname + "\r\n"
                + CurLan.text_company + " " + CurBin.licence_company + "\r\n"
                + CurLan.text_available_app + " " + applications + "\r\n"
                + CurLan.text_date_activation + " " + CurBin.licence_date + "\r\n"
                + CurLan.text_validity + " " + CurBin.licence_ending_date + " - " + (valid ? CurLan.text_licence_state_1 : CurLan.text_licence_state_2);
            button_user_information_ok.Text = CurLan.text_ok;
            // The flag stays set while the information panel is open and is cleared by its OK
            // button.
            CurGUI.current_visible_misc_information_panel = true;
            show_misc_panel(panel_user_information);
        }

        private void button_user_information_ok_Click(object sender, EventArgs e)
        {
            panel_user_information.Visible = false;
            CurGUI.current_visible_misc_information_panel = false;
        }

        ////////////////////////// GUIDED SELECTION //////////////////////////
        private void add_user_choice(string choice)
        {
            // Each choice becomes one line of the text box, ending in \r\n, the separator
            // remove_last_user_choice splits on.
            textBox_user_choice.AppendText(choice + "\r\n");
        }

        private void remove_last_user_choice()
        {
            // The text is trimmed of trailing line breaks, split into lines and rebuilt without
            // the last one. "App\r\nUnit\r\n" gives ["App", "Unit"] and becomes "App\r\n". An
            // empty box splits into one empty line, so the loop runs zero times and the box stays
            // empty.
            string[] lines = textBox_user_choice.Text.TrimEnd('\r', '\n').Split(new string[] { "\r\n" }, StringSplitOptions.None);
            textBox_user_choice.Clear();
            for (int i = 0; i < lines.Length - 1; i++)
            {
                add_user_choice(lines[i]);
            }
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            // Next does nothing without a selected list item, whatever the step.
            if (listBox_select.SelectedIndex < 0)
            {
                return;
            }
            string chosen = listBox_select.SelectedItem.ToString();
            switch (select_step)
            {
                case 0:
                    // A find_item result of 0 counts as no match and leaves the step at 0; the
                    // application is recorded as a choice only after its units list fills.
                    if (CurGUI.find_item(chosen, CurGUI.count_applications, 0) == 0)
                    {
                        return;
                    }
                    CurGUI.manually_mode_read_write = false;
                    CurGUI.current_name_application = chosen;
                    if (!CurGUI.Fill_units_listbox(CurGUI.current_application))
                    {
                        return;
                    }
                    add_user_choice(chosen);
                    select_step = 1;
                    break;
                case 1:
                    // A unit is taken only when find_item matches and check_Requests passes; the
                    // category walk then starts at level 1 with an empty category_string.
                    if (CurGUI.find_item(chosen, CurGUI.count_units, 1) == 0 || !CurGUI.check_Requests())
                    {
                        return;
                    }
                    CurGUI.current_name_unit = chosen;
                    add_user_choice(chosen);
                    CurGUI.category_string = "";
                    CurGUI.state_of_guide = 1;
                    // If the category list can't be filled, the guide drops back to step 0.
                    if (!CurGUI.Fill_categories_listbox())
                    {
                        select_step = 0;
                        return;
                    }
                    // A unit without categories ends the selection at once, skipping step 2.
                    if (CurGUI.current_count_categories == 0)
                    {
                        CurGUI.select_ending();
                        select_step = 3;
                    }
                    else
                    {
                        select_step = 2;
                    }
                    break;
                case 2:
                    // The chosen position is stored 1-based and appended as C<level>_<index> with
                    // no separator: at level 2, picking the third item adds "C2_3", so "C1_1"
                    // becomes "C1_1C2_3".
                    CurGUI.index_selected_item = listBox_select.SelectedIndex + 1;
                    CurGUI.category_string += "C" + Convert.ToString(CurGUI.state_of_guide) + "_" + Convert.ToString(CurGUI.index_selected_item);
                    add_user_choice(chosen);
                    // Levels run from 1 to current_count_categories; the last one ends the
                    // selection instead of filling another list.
                    if (CurGUI.state_of_guide < CurGUI.current_count_categories)
                    {
                        CurGUI.state_of_guide++;
                        CurGUI.Fill_categories_listbox();
                    }
                    else
                    {
                        CurGUI.select_ending();
                        select_step = 3;
                    }
                    break;
            }
            button_prev.Enabled = select_step > 0;
        }

        private void button_prev_Click(object sender, EventArgs e)
        {
            // Prev at step 0 does nothing; at step 1 the whole selection restarts from the
            // application list.
            switch (select_step)
            {
                case 1:
                    start_new_selection();
                    return;
                case 2:
                    // Above level 1, going back drops the previous level's choice. The string is
                    // cut at its last 'C', so at level 2 "C1_1" becomes "", and level 1 is offered
                    // again.
                    if (CurGUI.state_of_guide > 1)
                    {
                        CurGUI.state_of_guide--;
                        CurGUI.category_string = CurGUI.category_string.Substring(0, CurGUI.category_string.LastIndexOf('C'));
                        remove_last_user_choice();
                        CurGUI.Fill_categories_listbox();
                    }
                    else
                    {
                        // From level 1 the unit line is removed and the units list refilled;
                        // category_string is left as it is, since picking a unit again resets it.
                        remove_last_user_choice();
                        CurGUI.Fill_units_listbox(CurGUI.current_application);
                        select_step = 1;
                    }
                    break;
                case 3:
                    //back from the ended selection as from one category past the last
                    button_read_write_automatic.Enabled = false;
                    button_next.Enabled = true;
                    // Setting the level one past the last lets case 2 step back onto the last
                    // level: with 2 categories and "C1_1C2_3", level 3 becomes 2 and the string
                    // "C1_1". With 0 categories the level becomes 1, so case 2 goes back to the
                    // unit list.
                    CurGUI.state_of_guide = CurGUI.current_count_categories + 1;
                    select_step = 2;
                    goto case 2;
            }
        }

        private void listBox_select_DoubleClick(object sender, EventArgs e)
        {
            // A double click acts as Next only while the Next button is enabled.
            if (button_next.Enabled)
            {
                button_next_Click(sender, e);
            }
        }

        private void start_new_selection()
        {
            // Clears the manual flag and the interface selection, enables the main panel and
            // returns to the application step.
            CurGUI.manually_mode_read_write = false;
            CurGUI.start_new_select();
            CurGUI.DisEnAbled_main_panel(true);
            select_step = 0;
        }

        private void button_new_choose_Click(object sender, EventArgs e)
        {
            start_new_selection();
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // Reset works only with a connected controller and a completed login.
            if (CurXC167.connected_with_XC167 && CurGUI.correct_sign)
            {
                start_new_selection();
            }
        }

        private void button_read_write_automatic_Click(object sender, EventArgs e)
        {
            // The button runs only with a connected controller and either an ended selection or
            // manually_mode_read_write set. That flag stays true after a manual run until a new
            // selection or a Next from step 0 clears it.
            if (!CurXC167.connected_with_XC167 || (select_step != 3 && !CurGUI.manually_mode_read_write))
            {
                return;
            }
            // At an ended selection the manual flag is cleared and check_Requests must pass again
            // before writing.
            if (select_step == 3)
            {
                CurGUI.manually_mode_read_write = false;
                if (!CurGUI.check_Requests())
                {
                    return;
                }
            }
            // This path always writes, whatever the radio buttons chose; configuration_runs is set
            // and the controls are disabled before start_read_write begins the transfer.
            CurXC167.Cur_mode = TXC167.mode_communication.WRITE;
            CurXC167.configuration_runs = true;
            CurGUI.all_en_dis_abled(false);
            CurXC167.start_read_write(1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            button_read_write_automatic_Click(sender, e);
        }

        ////////////////////////// MANUAL MODE //////////////////////////
        private void radio_read_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the radio button that loses the check, so only the one
            // now checked sets the mode and the button caption.
            if (radio_read.Checked)
            {
                CurXC167.Cur_mode = TXC167.mode_communication.READ;
                button_read_write_manual.Text = CurLan.text_read;
            }
        }

        private void radio_write_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_write.Checked)
            {
                CurXC167.Cur_mode = TXC167.mode_communication.WRITE;
                button_read_write_manual.Text = CurLan.text_write;
            }
        }

        //WRITE: the row's .bin is loaded; READ: the file the row's read bytes are saved to
        private void choose_row_file(int channel, int row, TextBox textbox_file, ref string save_file, ref string own_path)
        {
            // The mode at click time decides the dialog. WRITE opens a file and hands it to
            // select_own_file for this channel and row; a failed load shows a message, but the
            // path is still shown and stored. READ asks where to save and stores that path in the
            // controller's save_file. Cancelling either dialog leaves the text box and both ref
            // fields unchanged.
            string path;
            if (CurXC167.Cur_mode == TXC167.mode_communication.WRITE)
            {
                if (open_own_file_dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                path = open_own_file_dialog.FileName;
                if (!CurBin.select_own_file(channel, row, path))
                {
                    MessageBox.Show(CurLan.text_report_error3, CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                if (save_own_file_dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                path = save_file = save_own_file_dialog.FileName;
            }
            own_path = textbox_file.Text = path;
        }

        /// <summary>
        /// Channel 1 is the A rows and channel 2 the B rows; own_path1 to own_path8 follow A1 to B4
        /// in order.
        /// </summary>
        private void button_file_A1_Click(object sender, EventArgs e) { choose_row_file(1, 1, textbox_file_A1, ref CurXC167.save_file_A1, ref CurGUI.own_path1); }
        private void button_file_A2_Click(object sender, EventArgs e) { choose_row_file(1, 2, textbox_file_A2, ref CurXC167.save_file_A2, ref CurGUI.own_path2); }
        private void button_file_A3_Click(object sender, EventArgs e) { choose_row_file(1, 3, textbox_file_A3, ref CurXC167.save_file_A3, ref CurGUI.own_path3); }
        private void button_file_A4_Click(object sender, EventArgs e) { choose_row_file(1, 4, textbox_file_A4, ref CurXC167.save_file_A4, ref CurGUI.own_path4); }
        private void button_file_B1_Click(object sender, EventArgs e) { choose_row_file(2, 1, textbox_file_B1, ref CurXC167.save_file_B1, ref CurGUI.own_path5); }
        private void button_file_B2_Click(object sender, EventArgs e) { choose_row_file(2, 2, textbox_file_B2, ref CurXC167.save_file_B2, ref CurGUI.own_path6); }
        private void button_file_B3_Click(object sender, EventArgs e) { choose_row_file(2, 3, textbox_file_B3, ref CurXC167.save_file_B3, ref CurGUI.own_path7); }
        private void button_file_B4_Click(object sender, EventArgs e) { choose_row_file(2, 4, textbox_file_B4, ref CurXC167.save_file_B4, ref CurGUI.own_path8); }

        private void button_read_write_manual_Click(object sender, EventArgs e)
        {
            // Manual reading or writing needs a connected controller and a nonzero
            // compute_all_checked result. Cur_mode isn't set here, so the last radio choice, or
            // the WRITE left by an automatic run, decides the direction.
            if (!CurXC167.connected_with_XC167 || CurGUI.compute_all_checked() == 0)
            {
                return;
            }
            CurGUI.manually_mode_read_write = true;
            CurGUI.two_requestion = false;
            CurXC167.configuration_runs = true;
            CurGUI.all_en_dis_abled(false);
            CurXC167.start_read_write(1);
        }

        private void menu_3_1_Click(object sender, EventArgs e)
        {
            // After loading an own configuration the guide is back at step 0, so Next treats the
            // selected item as an application again.
            if (open_own_file_dialog.ShowDialog() == DialogResult.OK)
            {
                CurGUI.load_own_configuration(open_own_file_dialog.FileName);
                select_step = 0;
            }
        }

        private void menu_3_2_Click(object sender, EventArgs e)
        {
            if (save_own_file_dialog.ShowDialog() == DialogResult.OK)
            {
                CurGUI.save_own_configuration(save_own_file_dialog.FileName);
            }
        }

        private void toolStripMenu_open_Click(object sender, EventArgs e)
        {
            menu_3_1_Click(sender, e);
        }

        private void toolStripMenu_save_Click(object sender, EventArgs e)
        {
            menu_3_2_Click(sender, e);
        }

        ////////////////////////// LANGUAGE, ABOUT, UPDATE, EXIT //////////////////////////
        //a language file that can't be read closes the program, as its message says
        private void change_language(string new_language)
        {
            // A false result from Change_language leaves everything as it was. After a switch the
            // settings are reloaded, and the category list is refilled only at step 2.
            if (!CurXML.Change_language(new_language))
            {
                return;
            }
            if (!CurXML.Load_settings())
            {
                Close();
                return;
            }
            if (select_step == 2)
            {
                CurGUI.Fill_categories_listbox();
            }
        }

        private void menu2_1_1_Click(object sender, EventArgs e)
        {
            change_language("czech");
        }

        private void menu2_1_2_Click(object sender, EventArgs e)
        {
            change_language("english");
        }

        private void menu2_1_3_Click(object sender, EventArgs e)
        {
            change_language("polish");
        }

        private void menu2_1_4_Click(object sender, EventArgs e)
        {
            change_language("german");
        }

        private void menu2_1_5_Click(object sender, EventArgs e)
        {
            change_language("hungarian");
        }

        private void menu_4_1_Click(object sender, EventArgs e)
        {
            // The current tab is remembered only when it isn't the about tab, so opening about
            // twice still lets button2 return to the tab used before it.
            if (mainTabControl.SelectedTab != OTab)
            {
                tab_before_about = mainTabControl.SelectedTab;
            }
            // label21 gets the version text from CurLan each time the tab is opened.
            label21.Text = CurLan.version;
            mainTabControl.SelectedTab = OTab;
        }

        private void toolStripMenu_about_Click(object sender, EventArgs e)
        {
            menu_4_1_Click(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (tab_before_about != null)
            {
                mainTabControl.SelectedTab = tab_before_about;
            }
        }

        private void menu_5_1_Click(object sender, EventArgs e)
        {
            // The same update download that startup runs when Check_last_version is set.
            CurBin.Download_Open_Update_File();
        }

        private void menu_5_2_Click(object sender, EventArgs e)
        {
            // Exit goes through Close, so Form_VZ_FormClosing stops the timer, the watchdog and
            // the port here too.
            Close();
        }

        private void toolStripMenu_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        ////////////////////////// "AKTIVNY SYSTEM" INDICATORS //////////////////////////
        private void toggle_indicator(object sender)
        {
            // The cast needs sender to be an ioControl, otherwise it throws InvalidCastException;
            // flipping State redraws the button and raises StateChanged.
            ioControl indicator = (ioControl)sender;
            indicator.State = !indicator.State;
        }

        private void ioControl1_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioControl2_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioControl4_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioControl6_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioControlE_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioControlBA_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mc1_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mc2_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mc3_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mc4_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mc5_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mc6_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_fomc_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_mov_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_socekka_Click(object sender, EventArgs e) { toggle_indicator(sender); }
        private void ioc_socev_Click(object sender, EventArgs e) { toggle_indicator(sender); }

        //handlers the designer wires and nothing in the code gives a purpose
        private void ioControl2_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl3_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl4_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl5_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl6_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl7_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl8_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl9_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl10_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl11_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl12_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl13_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl14_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl15_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl16_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl17_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControlBA_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControlCabID_GrayscaleChanged(object sender, EventArgs e) { }
        private void ioControl3_StateChanged(object sender, EventArgs e) { }
        private void ioControl5_StateChanged(object sender, EventArgs e) { }
        private void ioControl7_StateChanged(object sender, EventArgs e) { }
        private void ioControl8_StateChanged(object sender, EventArgs e) { }
        private void ioControl9_StateChanged(object sender, EventArgs e) { }
        private void ioControl10_StateChanged(object sender, EventArgs e) { }
        private void ioControl11_StateChanged(object sender, EventArgs e) { }
        private void ioControl12_StateChanged(object sender, EventArgs e) { }
        private void ioControl13_StateChanged(object sender, EventArgs e) { }
        private void ioControl14_StateChanged(object sender, EventArgs e) { }
        private void ioControl15_StateChanged(object sender, EventArgs e) { }
        private void ioControl16_StateChanged(object sender, EventArgs e) { }
        private void ioControl17_StateChanged(object sender, EventArgs e) { }
        private void ioControl18_StateChanged(object sender, EventArgs e) { }
        private void ioControl19_StateChanged(object sender, EventArgs e) { }
        private void ioControlCabID1_moc6_StateChanged(object sender, EventArgs e) { }
        private void radioButton1_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton2_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton3_CheckedChanged(object sender, EventArgs e) { }
        private void radioButton4_CheckedChanged(object sender, EventArgs e) { }
        private void label21_Click(object sender, EventArgs e) { }
        private void mainTabControl_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ButtonZavrit_Click(object sender, EventArgs e) { }
        private void button3_Click(object sender, EventArgs e) { }
        private void button4_Click(object sender, EventArgs e) { }
        private void toolStripMenu_file_Click(object sender, EventArgs e) { }
        private void toolStripMenu_new_Click(object sender, EventArgs e) { }
        private void toolStripMenu_close_Click(object sender, EventArgs e) { }
        private void toolStripMenu_saveAll_Click(object sender, EventArgs e) { }
        private void toolStripMenu_oper_Click(object sender, EventArgs e) { }
        private void toolStripMenu_type1_Click(object sender, EventArgs e) { }
        private void toolStripMenu_type2_Click(object sender, EventArgs e) { }
        private void toolStripMenu_type3_Click(object sender, EventArgs e) { }
        private void toolStripMenu_type4_Click(object sender, EventArgs e) { }
        private void toolStripMenu_type5_Click(object sender, EventArgs e) { }
        private void toolStripMenu_type6_Click(object sender, EventArgs e) { }
        private void runWithParametrsToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void toolStripMenu_run_Click(object sender, EventArgs e) { }
        private void toolStripMenu_path_Click(object sender, EventArgs e) { }
        private void toolStripMenu_unlock_Click(object sender, EventArgs e) { }

        //indicator of the "Aktivny system" tab: shows TextOn in OnTextColor or TextOff in OffTextColor
        public class ioControl : Button
        {
            /// <summary>
            /// The backing fields start as false, with empty texts in black, so a new indicator
            /// shows its empty TextOff in black until set.
            /// </summary>
            private bool state;
            private bool grayscale;
            private string text_on = "";
            private string text_off = "";
            private Color on_text_color = Color.Black;
            private Color off_text_color = Color.Black;

            /// <summary>
            /// Both events fire only when the value actually changes; setting the same value again
            /// redraws without raising them.
            /// </summary>
            public event EventHandler StateChanged;
            public event EventHandler GrayscaleChanged;

            public ioControl(IContainer container)
            {
                // Adding itself to the container ties its disposal to the container's, as with
                // other designer components.
                container.Add(this);
            }

            public bool State
            {
                get { return state; }
                set
                {
                    bool changed = state != value;
                    state = value;
                    // show_state runs on every set, changed or not, so Text and ForeColor are
                    // brought back in line with the fields.
                    show_state();
                    if (changed && StateChanged != null) StateChanged(this, EventArgs.Empty);
                }
            }

            public bool Grayscale
            {
                get { return grayscale; }
                set
                {
                    bool changed = grayscale != value;
                    grayscale = value;
                    show_state();
                    if (changed && GrayscaleChanged != null) GrayscaleChanged(this, EventArgs.Empty);
                }
            }

            public string TextOn
            {
                get { return text_on; }
                // The text and colour setters redraw at once but raise no event.
                set { text_on = value; show_state(); }
            }

            public string TextOff
            {
                get { return text_off; }
                set { text_off = value; show_state(); }
            }

            public Color OnTextColor
            {
                get { return on_text_color; }
                set { on_text_color = value; show_state(); }
            }

            public Color OffTextColor
            {
                get { return off_text_color; }
                set { off_text_color = value; show_state(); }
            }

            private void show_state()
            {
                Text = state ? text_on : text_off;
                // Grayscale overrides only the colour. With State true and Grayscale true the
                // button shows TextOn in gray; with Grayscale off, OnTextColor or OffTextColor
                // follows State.
                ForeColor = grayscale ? Color.Gray : (state ? on_text_color : off_text_color);
            }
        }
    }
}
