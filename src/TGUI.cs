/*
 * Drives the main window's controls and a row-by-row serial exchange that reads or writes up to
 * eight configured blocks, four per channel, using the form's COM, XC167, Bin and Report helpers.
 * This class holds the walk state: current_row, wait_to_ack_from_previous and all_rows_checked.
 * check_all_checkbox and next_row_checked advance that state, and read_write_command,
 * channel_select_command and check_writed_values turn a row into an ASCII packet in command_array.
 * That packet is queued through set_and_Start_Thread once CurCOM.sending_terminate reads true.
 * Other methods fill the guided selection lists from the device XML, and save or load the table of
 * rows as XML files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Members run on the thread that calls them, apart from the send thread started by
    /// set_and_Start_Thread. The 10 ms polling loops in this class therefore block their caller for
    /// as long as an earlier send is still in progress.
    /// </summary>
    public class TGUI
    {
        /// <summary>
        /// Set once in the constructor. Every control and helper used in this class is reached
        /// through it, so the form and its Cur helpers must exist before any method here runs.
        /// </summary>
        private Form_VZ form_VZ;
        /// <summary>
        /// Set by check_Requests from the unit's Requests node, and true only for the value 2. When
        /// row 8 is reached with B4 unchecked, it decides between finishing the pass and calling
        /// start_read_write(2).
        /// </summary>
        public bool two_requestion;
        /// <summary>
        /// Step of the connection sequence run by Timer_state_task. enable_State_timer sets it to
        /// START_TIMER or WAIT_TO_CONNECTION, and it rests at SEND_COMPLETED after the null byte is
        /// queued.
        /// </summary>
        public Timer_state CurTimerState;
        public uint result;
        /// <summary>
        /// Numeric address, offset and length of the request last built by read_write_command. They
        /// are kept after the send because check_writed_values and the awaited reply size still
        /// depend on convert_length.
        /// </summary>
        public int convert_adrres;
        public int convert_offset;
        /// <summary>
        /// Either parsed from the row's length text or copied from the length of the file loaded
        /// for that row. The reply size follows from it: a read of 32 bytes expects 37.
        /// </summary>
        public int convert_length;
        /// <summary>
        /// Row being handled. Rows 1 to 4 are A1 to A4 and rows 5 to 8 are B1 to B4. Row 20 selects
        /// channel 0 and row 21 selects channel 1 before the interrupted row continues.
        /// </summary>
        public int current_row;
        /// <summary>
        /// Row that was interrupted by a channel switch, stored when current_row jumps to 20 or 21;
        /// the methods in this class only write it.
        /// </summary>
        public int prev_current_row;
        /// <summary>
        /// Ends the loop in check_all_checkbox. It is set when the pass completes at row 8, on a
        /// range error in read_write_command, and in error_state.
        /// </summary>
        public bool all_rows_checked;
        /// <summary>
        /// Raised once a packet has been queued for the current step, which stops
        /// check_all_checkbox so that only one request is pending at a time. In this class only the
        /// constructor sets it back to false.
        /// </summary>
        public bool wait_to_ack_from_previous;
        /// <summary>
        /// Number of bytes of command_array to send. The array is reused, so bytes past this count
        /// may belong to older, longer packets and are never transmitted.
        /// </summary>
        protected int packet_length;
        /// <summary>
        /// Raw number from the unit's Requests node, read by check_Requests.
        /// </summary>
        private int check_requestion;
        /// <summary>
        /// Write position while a packet's characters are copied into command_array; every builder
        /// resets it to 0 first.
        /// </summary>
        protected int index_command_array;
        /// <summary>
        /// Text of the request being sent, always ending in CR LF; numbers in it are written in
        /// decimal.
        /// </summary>
        string packet;
        /// <summary>
        /// A read request with the same address, offset and length as the last write, built
        /// alongside it so that check_writed_values can read the block back. It is empty after a
        /// read-mode request.
        /// </summary>
        string check_packet;
        /// <summary>
        /// Reset to 0 by start_new_select.
        /// </summary>
        public int state_of_guide;
        public int index_selected_item;
        /// <summary>
        /// 1-based Device_N number used in every XML path; find_item with state 0 sets it from the
        /// visited device's Index node.
        /// </summary>
        public int current_application;
        /// <summary>
        /// 1-based Unit_N number inside current_application, set by find_item with state 1 in the
        /// same way.
        /// </summary>
        public int current_unit;
        public int current_catogory;
        /// <summary>
        /// Count_categories of the current unit as read by Fill_categories_listbox.
        /// </summary>
        public int current_count_categories;
        public string current_name_application;
        public string current_name_unit;
        /// <summary>
        /// Number_of_units of the device, which bounds the loop in Fill_units_listbox.
        /// </summary>
        public int count_units;
        /// <summary>
        /// Copied from CurXML.count_device each time the application list is built.
        /// </summary>
        public int count_applications;
        /// <summary>
        /// Mode text written to the log by select_ending and cleared by start_new_select.
        /// </summary>
        public string category_string;
        /// <summary>
        /// Set by check_writed_values to mark that the pending reply is a read-back of written
        /// data; nothing in this class clears it.
        /// </summary>
        public bool check_values;
        public const int misc_panel_width = 988;
        public const int misc_panel_height = 567;
        /// <summary>
        /// Paths of the files per row: own_path1 to own_path4 belong to A1 to A4, and own_path5 to
        /// own_path8 to B1 to B4. These values, not the file text boxes, are what both save methods
        /// write into the File elements.
        /// </summary>
        public string own_path1;
        public string own_path2;
        public string own_path3;
        public string own_path4;
        public string own_path5;
        public string own_path6;
        public string own_path7;
        public string own_path8;
        /// <summary>
        /// Results of the last list fill. They become true only when at least one entry was added,
        /// and are cleared again by the catch paths.
        /// </summary>
        public bool found_application;
        public bool found_unit;
        public bool current_visible_misc_information_panel;
        public string text_before_change_password;
        public bool last_licence_opened;
        public bool correct_sign;
        public bool current_panel_changed_password;

        /// <summary>
        /// Switches the progress text built in read_write_command to the own-selection label.
        /// load_own_configuration sets it true, and only the constructor sets it false in this
        /// class.
        /// </summary>
        public bool manually_mode_read_write;
        /// <summary>
        /// Scratch node for lookups in the device XML. Each SelectSingleNode overwrites it, so it
        /// is only meaningful right after the lookup that set it. A lookup that finds nothing
        /// leaves it null, and the next InnerText access then throws.
        /// </summary>
        private XmlNode read_node;
        /// <summary>
        /// Scratch nodes for the two load methods: last_node serves load_last_configuration and
        /// own_node serves load_own_configuration. Each holds only the element read most recently.
        /// </summary>
        private XmlNode last_node;
        private XmlNode own_node;

        /// <summary>
        /// One byte, zero by array default, sent by the SEND_NULL step of Timer_state_task.
        /// </summary>
        byte[] null_array = new byte[1];
        /// <summary>
        /// Shared 30-byte send buffer. The longest request that passes the range check, "w 127
        /// 65535 65536" plus CR LF, is 19 bytes, so it fits. Builders overwrite only the front of
        /// the array and send just packet_length bytes, or 7 for a channel select.
        /// </summary>
        byte[] command_array = { 5,5,5,5,5,5,5,5,5,5, 5,5,5,5,5,5,5,5,5,5, 5,5,5,5,5,5,5,5,5,5 };
        /// <summary>
        /// Warning window in days used by warning_for_old_licence: a licence with 0 to 90 days left
        /// triggers the warning dialog.
        /// </summary>
        public int expiration_date = 90;
        /// <summary>
        /// Progress text for the current write, for example "App - Unit - 3 / 8". It is appended to
        /// the status line of each write.
        /// </summary>
        public string action_progress = "";

        /// <summary>
        /// Documents kept after a load; each call to the matching load method replaces them.
        /// </summary>
        public System.Xml.XmlDocument load_last_conf_file;
        public System.Xml.XmlDocument load_own_conf_file;
        /// <summary>
        /// Starts true and is exposed through First_login_form; no method in this class reads it.
        /// </summary>
        private bool first_login_form;

        public Font font_for_100_8;
        public Font font_for_100_10;
        public Font font_for_100_10_bold;
        public Font font_for_100_12_bold;
        public Font font_for_100_12;
        public Font font_for_100_25;
        public Font font_for_125_8;
        public Font font_for_125_10_bold;
        public Font font_for_125_10;
        public Font font_for_125_12;
        public Font font_for_125_12_bold;
        public Font font_for_125_25;
        public Font font_for_150_8;
        public Font font_for_150_10;
        public Font font_for_150_10_bold;
        public Font font_for_150_12;
        public Font font_for_150_12_bold;
        public Font font_for_150_25;

        public Font font_for_smaller_100_8;
        public Font font_for_smaller_100_10;
        public Font font_for_smaller_100_10_bold;
        public Font font_for_smaller_100_12;
        public Font font_for_smaller_100_12_bold;
        public Font font_for_smaller_100_25;

        public Font font_for_bigger_150_8;
        public Font font_for_bigger_150_10;
        public Font font_for_bigger_150_10_bold;
        public Font font_for_bigger_150_12;
        public Font font_for_bigger_150_12_bold;
        public Font font_for_bigger_150_25;

        public Stopwatch sw2 = new Stopwatch();
        /// <summary>
        /// Serialises set_and_Start_Thread so that the four transmit fields on CurCOM are set
        /// together before a send thread starts. The polling on sending_terminate takes place
        /// before the lock is taken.
        /// </summary>
        private Object start_send_lock = new Object();
        
        /// <summary>
        /// Needs form_VZ.CurReport to exist already, because current_request is reset here. Starts
        /// the connection sequence at START_TIMER and the row walk at row 1, with no request
        /// pending and guided mode active.
        /// </summary>
        public TGUI(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;
            this.CurTimerState = Timer_state.START_TIMER;
            this.all_rows_checked = false;
            this.wait_to_ack_from_previous = false;
            this.current_row = 1;
            this.form_VZ.CurReport.current_request = 0;
            this.current_panel_changed_password = false;
            this.first_login_form = true;
            this.manually_mode_read_write = false;
        }

        /// <summary>
        /// Plain accessor for first_login_form with no side effects.
        /// </summary>
        public bool First_login_form
        {
            set { first_login_form = value; }
            get { return first_login_form; }
        }

        /// <summary>
        /// One-time setup after the form's helpers exist. It locks the controls to their pre-login
        /// state, reloads the last licence if its file exists, and points the file dialogs at their
        /// folders. It also sets the COM timer interval and finally applies the language texts.
        /// Some steps depend on flags set earlier, as noted below.
        /// </summary>
        public void init()
        {
            this.Init_Images();
            this.form_VZ.label_version_main.Text = this.form_VZ.CurLan.version;
            this.DisAble_Component_Before_Login();
            this.init_text_box_own_conf();

            // Cleared before the licence check, so initialization_dialog sees false when no
            // licence file exists.
            this.last_licence_opened = false;
            this.correct_sign = false;

            // Communication starts in write mode, with step 1 shown in the state slot.
            this.form_VZ.CurXC167.Cur_mode = TXC167.mode_communication.WRITE;
            // Throughout this class, slot 2 of the status line is paired with state_status_index
            // and slot 3 with action_status_index. Every text change therefore also sets the
            // matching index.
            this.form_VZ.CurReport.write_to_status_label(2, this.form_VZ.CurLan.text_status_state_1);
            this.form_VZ.CurXC167.state_status_index = 1;
            // No file paths are known before a configuration is loaded or a file is picked.
            this.own_path1 = this.own_path2 = this.own_path3 = this.own_path4 = this.own_path5 = this.own_path6 = this.own_path7 = this.own_path8 = "";
            // Marks the sender as idle. Every send path waits in a 10 ms loop until this flag is
            // true, so the first send must find it true.
            this.form_VZ.CurCOM.sending_terminate = true;

            // last_licence_opened becomes true whenever the file exists, even when loading it
            // fails; the load result itself is kept separately in correct_loaded_licence.
            if (File.Exists(this.form_VZ.CurXML.last_licence_file) == true)
            {
                if (this.form_VZ.CurBin.load_licence(this.form_VZ.CurXML.last_licence_file) == true)
                {
                    // The outcome of the load is stored on CurBin, while last_licence_opened below
                    // only records that the file was present.
                    this.form_VZ.CurBin.correct_loaded_licence = true;
                }
                else
                {
                    this.form_VZ.CurBin.correct_loaded_licence = false;
                }
                this.last_licence_opened = true;
            }
            // Must follow the licence check, because the licence dialog's start folder depends on
            // last_licence_opened.
            this.initialization_dialog();

            // Both status indices are set back to step 1 once the dialogs are prepared.
            this.form_VZ.CurXC167.state_status_index = 1;
            this.form_VZ.CurXC167.action_status_index = 1;
            // The receive timer period is 50 ms; set_interval_COM_timer also shows the value on
            // label_COM_int.
            this.set_interval_COM_timer(50);
            this.form_VZ.CurLan.set_all_texts();
        }

        /// <summary>
        /// Puts the first two images of imageList_panel into the two header picture boxes, so the
        /// list must hold at least two images.
        /// </summary>
        public void Init_Images()
        {
            this.form_VZ.pictureBox_panel_CALDANIA_1.Image = this.form_VZ.imageList_panel.Images[0];
            this.form_VZ.pictureBox_panel_CALDANIA_2.Image = this.form_VZ.imageList_panel.Images[1];
        }

        /// <summary>
        /// Locks or unlocks the whole manual table for all eight rows: the address, offset and
        /// length boxes, file buttons and check boxes, plus the manual read/write button. The file
        /// path text boxes are left as they are.
        /// </summary>
        public void en_dis_able_all_own_text(bool own_data_state)
        {
            this.form_VZ.tb_i2c_adr_A1.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_A2.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_A3.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_A4.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_B1.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_B2.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_B3.Enabled = own_data_state;
            this.form_VZ.tb_i2c_adr_B4.Enabled = own_data_state;

            this.form_VZ.tb_i2c_offset_A1.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_A2.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_A3.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_A4.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_B1.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_B2.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_B3.Enabled = own_data_state;
            this.form_VZ.tb_i2c_offset_B4.Enabled = own_data_state;

            this.form_VZ.tb_i2c_length_A1.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_A2.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_A3.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_A4.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_B1.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_B2.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_B3.Enabled = own_data_state;
            this.form_VZ.tb_i2c_length_B4.Enabled = own_data_state;

            this.form_VZ.button_file_A1.Enabled = own_data_state;
            this.form_VZ.button_file_A2.Enabled = own_data_state;
            this.form_VZ.button_file_A3.Enabled = own_data_state;
            this.form_VZ.button_file_A4.Enabled = own_data_state;
            this.form_VZ.button_file_B1.Enabled = own_data_state;
            this.form_VZ.button_file_B2.Enabled = own_data_state;
            this.form_VZ.button_file_B3.Enabled = own_data_state;
            this.form_VZ.button_file_B4.Enabled = own_data_state;

            this.form_VZ.check_A_1.Enabled = own_data_state;
            this.form_VZ.check_A_2.Enabled = own_data_state;
            this.form_VZ.check_A_3.Enabled = own_data_state;
            this.form_VZ.check_A_4.Enabled = own_data_state;
            this.form_VZ.check_B_1.Enabled = own_data_state;
            this.form_VZ.check_B_2.Enabled = own_data_state;
            this.form_VZ.check_B_3.Enabled = own_data_state;
            this.form_VZ.check_B_4.Enabled = own_data_state;

            this.form_VZ.button_read_write_manual.Enabled = own_data_state;
        }

        /// <summary>
        /// Starts the serial receive timer and turns label_t_COM green; disable_COM_timer reverses
        /// both steps and greys the label. Each call also writes a log entry.
        /// </summary>
        public void enable_COM_timer()
        {
            this.form_VZ.timer_receive_serial_port.Enabled = true;
            this.form_VZ.label_t_COM.ForeColor = System.Drawing.Color.LawnGreen;
            this.form_VZ.CurReport.Write_to_Info("Enable COM timer");
            this.form_VZ.CurReport.write_divider_to_info();
        }

        public void disable_COM_timer()
        {
            this.form_VZ.timer_receive_serial_port.Enabled = false;
            this.form_VZ.label_t_COM.ForeColor = System.Drawing.Color.Silver;
            this.form_VZ.CurReport.Write_to_Info("Disable COM timer");
            this.form_VZ.CurReport.write_divider_to_info();
        }

        /// <summary>
        /// A start_position of 1 starts the sequence at START_TIMER. A value of 2 skips straight to
        /// WAIT_TO_CONNECTION to wait for the port again, and any other value behaves like 1.
        /// </summary>
        public void enable_State_timer(int start_position)
        {
            switch (start_position)
            {
                case 1:
                    this.CurTimerState = Timer_state.START_TIMER;
                    break;
                case 2:
                    this.CurTimerState = Timer_state.WAIT_TO_CONNECTION;
                    break;
                default:
                    this.CurTimerState = Timer_state.START_TIMER;
                    break;
            }
            // The label colour mirrors the timer: green while it runs, silver once
            // disable_State_timer stops it.
            this.form_VZ.state_timer.Enabled = true;
            this.form_VZ.label_t_State.ForeColor = System.Drawing.Color.LawnGreen;
            this.form_VZ.CurReport.Write_to_Info("Enable State timer");
            this.form_VZ.CurReport.write_divider_to_info();
        }
        
        public void disable_State_timer()
        {
            this.form_VZ.state_timer.Enabled = false;
            this.form_VZ.label_t_State.ForeColor = System.Drawing.Color.Silver;
            this.form_VZ.CurReport.Write_to_Info("Disable State timer");
            this.form_VZ.CurReport.write_divider_to_info();
        }

        /// <summary>
        /// Locks everything that needs a login: the tab control, the main and manual panels, the
        /// scenario buttons, the manual table and the read/write radios. It also removes the
        /// own-configuration menu items, which are hidden rather than disabled, and the password
        /// and user information entries.
        /// </summary>
        public void DisAble_Component_Before_Login()
        {
            this.form_VZ.tabControl_action.Enabled = false;
            this.form_VZ.panel_main.Enabled = false;
            this.form_VZ.panel_manually_mode.Enabled = false;
            this.enabled_all_scenary_button(false);
            this.form_VZ.CurGUI.en_dis_able_all_own_text(false);       // disable all text box in "own configuratios"
            this.en_dis_able_radio_read_write(false);                  // disable radio buttons - read/write
            this.en_dis_able_all_own_text(false);                      // disable all own configuration tools
            this.possibility_change_password(false);
            this.en_dis_abled_menu_own_conf_file(false);               // disable "own_configuration" menu             
            this.possibility_user_information(false);
            this.form_VZ.CurGUI.possibility_change_password(false);   // disable possibility change password before login
            this.form_VZ.CurUser.Change_common_items(false);           // first disable get common users items menu
            this.form_VZ.menu_2_2.Enabled = false;                     // "change password" item disable before login
            this.form_VZ.menu_2_3.Enabled = false;                     // "user information" item disable before login
        }

        /// <summary>
        /// Switches the guided-mode buttons together with panel_main.
        /// </summary>
        public void enabled_all_scenary_button(bool all_enabled)
        {
            this.form_VZ.panel_main.Enabled = all_enabled;
            this.form_VZ.button_prev.Enabled = all_enabled;
            this.form_VZ.button_next.Enabled = all_enabled;
            this.form_VZ.button_read_write_automatic.Enabled = all_enabled;
            this.form_VZ.button_new_choose.Enabled = all_enabled;
            // The manual button and read/write panel follow the flag only for ADMIN; for other
            // users they keep whatever state they had.
            if (this.form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN)
            {
                this.form_VZ.button_read_write_manual.Enabled = all_enabled;
                this.en_dis_able_radio_read_write(all_enabled);
            }
        }

        /// <summary>
        /// The scenario buttons are always switched off here, whatever state_enabled is; only the
        /// password menu and the manual table follow the argument.
        /// </summary>
        public void all_en_dis_abled(bool state_enabled)                       // disable all texts boxes and buttons when algorithm is processing
        {
            this.posibility_change_user(state_enabled);
            this.en_dis_able_all_own_text(state_enabled);
            this.enabled_all_scenary_button(false);
        }

        /// <summary>
        /// Restores the controls after a pass ends, whether normally, through error_state(1) or
        /// after a range error. Next stays off, so the next step is the read/write button or a new
        /// choice.
        /// </summary>
        public void en_after_correct_work()                      // enable all texts boxes and buttons when algorithm has ended
        {
            this.form_VZ.panel_main.Enabled = true;
            this.form_VZ.button_read_write_automatic.Enabled = true;
            this.form_VZ.button_prev.Enabled = true;
            this.form_VZ.button_next.Enabled = false;
            this.form_VZ.button_new_choose.Enabled = true;
            this.posibility_change_user(true);
            // Manual tools come back only for ADMIN; other users keep them locked.
            if (this.form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN)
            {
                this.form_VZ.panel_manually_mode.Enabled = true;
                this.form_VZ.button_read_write_manual.Enabled = true;
                this.en_dis_able_radio_read_write(true);
                this.en_dis_able_all_own_text(true);
            }
        }

        /// <summary>
        /// Switches the guided selection on or off. With true, the list, the choice box, Next and
        /// New choice work and the automatic button is off; with false it is the reverse. Prev is
        /// always turned off.
        /// </summary>
        public void DisEnAbled_main_panel(bool p_enabled)
        {
            this.form_VZ.button_prev.Enabled = false;
            this.form_VZ.button_next.Enabled = p_enabled;

            // The automatic button is always the opposite of the selection controls.
            this.form_VZ.button_read_write_automatic.Enabled = !p_enabled;
            this.form_VZ.button_new_choose.Enabled = p_enabled;
            
            this.form_VZ.listBox_select.Enabled = p_enabled;
            this.form_VZ.textBox_user_choice.Enabled = p_enabled;
        }

        public void possibility_change_password(bool pos_change)
        {
            this.form_VZ.menu_2_2.Enabled = pos_change;
        }

        public void en_dis_able_radio_read_write(bool visible_prw)
        {
            this.form_VZ.panel_read_write.Enabled = visible_prw;
        }

        /// <summary>
        /// Only the change password menu item follows the flag; no other user control is touched.
        /// </summary>
        public void posibility_change_user(bool pos_change_user)
        {
            this.possibility_change_password(pos_change_user);
        }

        /// <summary>
        /// Hides or shows the two own-configuration menu items instead of disabling them.
        /// </summary>
        public void en_dis_abled_menu_own_conf_file(bool state_own_conf_file)
        {
            this.form_VZ.menu_3_1.Visible = state_own_conf_file;
            this.form_VZ.menu_3_2.Visible = state_own_conf_file;
        }

        public void possibility_user_information(bool pos_user_i)
        {
            this.form_VZ.menu_2_3.Enabled = pos_user_i;
        }

        /// <summary>
        /// Puts every row back to its empty form: "0x0" in the address, offset and length boxes and
        /// "..." in the file boxes. "0x0" parses to 0, so a checked row with a typed length of
        /// "0x0" is rejected by the range check in read_write_command. Check boxes and own_path
        /// values are not reset.
        /// </summary>
        public void init_text_box_own_conf()
        {
            this.form_VZ.tb_i2c_adr_A1.Text = "0x0";
            this.form_VZ.tb_i2c_adr_A2.Text = "0x0";
            this.form_VZ.tb_i2c_adr_A3.Text = "0x0";
            this.form_VZ.tb_i2c_adr_A4.Text = "0x0";
            this.form_VZ.tb_i2c_adr_B1.Text = "0x0";
            this.form_VZ.tb_i2c_adr_B2.Text = "0x0";
            this.form_VZ.tb_i2c_adr_B3.Text = "0x0";
            this.form_VZ.tb_i2c_adr_B4.Text = "0x0";

            this.form_VZ.tb_i2c_offset_A1.Text = "0x0";
            this.form_VZ.tb_i2c_offset_A2.Text = "0x0";
            this.form_VZ.tb_i2c_offset_A3.Text = "0x0";
            this.form_VZ.tb_i2c_offset_A4.Text = "0x0";
            this.form_VZ.tb_i2c_offset_B1.Text = "0x0";
            this.form_VZ.tb_i2c_offset_B2.Text = "0x0";
            this.form_VZ.tb_i2c_offset_B3.Text = "0x0";
            this.form_VZ.tb_i2c_offset_B4.Text = "0x0";

            this.form_VZ.tb_i2c_length_A1.Text = "0x0";
            this.form_VZ.tb_i2c_length_A2.Text = "0x0";
            this.form_VZ.tb_i2c_length_A3.Text = "0x0";
            this.form_VZ.tb_i2c_length_A4.Text = "0x0";
            this.form_VZ.tb_i2c_length_B1.Text = "0x0";
            this.form_VZ.tb_i2c_length_B2.Text = "0x0";
            this.form_VZ.tb_i2c_length_B3.Text = "0x0";
            this.form_VZ.tb_i2c_length_B4.Text = "0x0";

            this.form_VZ.textbox_file_A1.Text = "...";
            this.form_VZ.textbox_file_A2.Text = "...";
            this.form_VZ.textbox_file_A3.Text = "...";
            this.form_VZ.textbox_file_A4.Text = "...";
            this.form_VZ.textbox_file_B1.Text = "...";
            this.form_VZ.textbox_file_B2.Text = "...";
            this.form_VZ.textbox_file_B3.Text = "...";
            this.form_VZ.textbox_file_B4.Text = "...";
        }

        /// <summary>
        /// Updates the status progress bar; callers reset it with (0, 8) when a pass ends or fails.
        /// </summary>
        public void set_progress_bar(int cur_value, int cur_maximum)
        {
            this.form_VZ.StatusBar.Value = cur_value;
            this.form_VZ.StatusBar.Maximum = cur_maximum;
        }

        /// <summary>
        /// The interval is in milliseconds and is also shown on the label, for example "COM
        /// interval: 50".
        /// </summary>
        public void set_interval_COM_timer(int com_interval)
        {
            this.form_VZ.timer_receive_serial_port.Interval = com_interval;
            this.form_VZ.label_COM_int.Text = "COM interval: " + Convert.ToString(com_interval);
            this.form_VZ.CurReport.write_divider_to_info();
        }

        /// <summary>
        /// Prepares the file dialogs' start folders and the licence filter. Any exception turns
        /// label_error red and logs the failure. The filter is assigned inside the try after the
        /// folders, so an exception leaves it unset.
        /// </summary>
        public void initialization_dialog()
        {
            try
            {
                if (this.last_licence_opened == true)
                {
                    // GetDirectoryName strips the file name, so the dialog opens in the folder of
                    // the last licence.
                    this.form_VZ.open_licence_dialog.InitialDirectory = System.IO.Path.GetDirectoryName(this.form_VZ.CurXML.last_licence_file);
                }
                else
                {
                    // Without a remembered licence, the dialog starts at the root of drive C.
                    this.form_VZ.open_licence_dialog.InitialDirectory = "C:\\";
                }
                // Both own-configuration dialogs start in the conf_files folder under the
                // application path.
                this.form_VZ.open_own_file_dialog.InitialDirectory = this.form_VZ.CurBin.Application_path + "\\conf_files";
                this.form_VZ.save_own_file_dialog.InitialDirectory = this.form_VZ.CurBin.Application_path + "\\conf_files";
                this.form_VZ.CurReport.Write_to_Info("Initialization path for dialog");
                this.form_VZ.CurReport.write_divider_to_info();
                
                // FilterIndex is 1-based, so 1 makes the .azdlic entry the default filter.
                this.form_VZ.open_licence_dialog.Filter = "Licence files (.azdlic)|*.azdlic|All Files (*.*)|*.*";
                this.form_VZ.open_licence_dialog.FilterIndex = 1;
            }
            catch
            {
                // The red label is the only visible sign of the failure; the details go to the
                // info log.
                this.form_VZ.label_error.ForeColor = Color.Red;
                this.form_VZ.CurReport.Write_to_Info("WASN'T initialization path for dialog");
                this.form_VZ.CurReport.write_divider_to_info();
            }
        }

        /// <summary>
        /// Blocks the calling thread for delay milliseconds and logs every call. In the send wait
        /// loops it runs every 10 ms, so a long wait writes one log entry per poll.
        /// </summary>
        public void Delay_ms(int delay)
        {
            Thread.Sleep(delay);
            this.form_VZ.CurReport.Write_to_Info("Delay " + Convert.ToString(delay) + " ms");
            this.form_VZ.CurReport.write_divider_to_info();
        }

        /// <summary>
        /// Runs one step of the connection sequence per call. START_TIMER stops the watchdog and
        /// asks for a connection. WAIT_TO_CONNECTION stays put until the port test passes and the
        /// port is open. SEND_NULL queues one zero byte under a watchdog. SEND_COMPLETED has no
        /// case, so later calls do nothing until enable_State_timer sets a new state.
        /// </summary>
        public void Timer_state_task()
        {
            switch ( this.CurTimerState )
            {
                case Timer_state.START_TIMER:
                    // Stops any running watchdog, so the sequence starts without a pending
                    // timeout.
                    this.form_VZ.CurXC167.Watchdog_off();
                    this.show_requirement_to_connect();
                    // The next call begins polling for the port.
                    this.CurTimerState = Timer_state.WAIT_TO_CONNECTION;
                    this.form_VZ.CurReport.write_to_status_label(2, this.form_VZ.CurLan.text_status_state_2);
                    this.form_VZ.CurXC167.state_status_index = 2;
                    break;

                case Timer_state.WAIT_TO_CONNECTION:
                    // Both conditions are needed: a passing port test alone keeps the sequence
                    // waiting until serialPort reports that it is open.
                    if ((this.form_VZ.CurCOM.Test_COM_port() == true) && (this.form_VZ.serialPort.IsOpen == true))
                    {
                        // The protocol side is put in WAIT_TO_ACK before the null byte is sent in
                        // the next step.
                        this.form_VZ.CurXC167.CurState = TXC167.State_communication.WAIT_TO_ACK;
                        this.CurTimerState = Timer_state.SEND_NULL;
                        this.form_VZ.CurReport.write_to_status_label(2, this.form_VZ.CurLan.text_status_state_3);
                        this.form_VZ.CurXC167.state_status_index = 3;
                    }
                    break;

                case Timer_state.SEND_NULL:
                    // The null byte is always sent in write mode, whatever mode was set before.
                    this.form_VZ.CurXC167.Cur_mode = TXC167.mode_communication.WRITE;
                    // Waits for any earlier send to finish; the whole wait blocks the calling
                    // thread.
                    while (this.form_VZ.CurCOM.sending_terminate == false)
                        this.form_VZ.CurGUI.Delay_ms(10);
                    // Offset 0 and length 1: just the single zero byte from null_array.
                    this.form_VZ.CurGUI.set_and_Start_Thread(this.null_array, 0, 1);
                    this.form_VZ.CurXC167.awaited_count = 1;
                    // The one-byte reply is guarded with a watchdog value of 10, lower than the 25
                    // used for row requests and channel selects.
                    this.form_VZ.CurXC167.Watchdog_on(10);
                    // Parks the sequence; this method does nothing more until the state is reset.
                    this.CurTimerState = Timer_state.SEND_COMPLETED;
                    break;
            }
        }

        /// <summary>
        /// Prefixes the connect request with the idle action text in status slot 3.
        /// </summary>
        public void show_requirement_to_connect()
        {
            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_1 + this.form_VZ.CurLan.text_report1);
        }

        /// <summary>
        /// Parses "0x"-prefixed hex text with digits in either case into an int. For "0x1F",
        /// stripping the prefix leaves "1F": '1' gives 1 x 16 = 16 and 'F' gives 70 - 55 = 15, for
        /// a total of 31. Any failure shows a dialog and returns 1111111, which exceeds every limit
        /// checked in read_write_command. "0x" alone yields 0.
        /// </summary>
        public int hex_str_to_num(string hex_number)
        {
            // The input is copied into a 10-character buffer, so the longest accepted text is 10
            // characters, which is "0x" plus 8 digits. Longer text returns the error value, which
            // read_write_command rejects with its range message.
            char[] source_char = new char[10];        // char memory for change to string
            int convert_to_int = 0;
            int iter = 0;
            int length = hex_number.Length;
            if (length > source_char.Length) return 1111111;
            hex_number.ToCharArray().CopyTo(source_char, 0);
            hex_number = "";
            // Text shorter than two characters leaves '\0' in the unfilled buffer slots, so it
            // fails this test and takes the error branch; this includes an empty string.
            if (source_char[0] == '0' && source_char[1] == 'x')
            {
                // Shifts the digits to the front of the buffer and rebuilds hex_number from them,
                // dropping "0x". Only the first length - 2 slots are read.
                for (int i = 0; i < (length - 2); i++)
                {
                    source_char[i] = source_char[i + 2];
                    hex_number += source_char[i];
                }
                // Digits are processed left to right, the most significant first.
                foreach (Char c in hex_number.ToCharArray())
                {
                    int convert_one = 0;
                    if (Char.IsDigit(c))
                    {
                        // Converting a one-character digit string gives its value, 0 to 9.
                        convert_one = Convert.ToInt32(c.ToString());
                    }
                    else if (c >= 'A' && c <= 'F')
                    {
                        // 'A' is 65, so subtracting 55 maps A to F onto 10 to 15.
                        convert_one = c - 55;
                    }
                    else if (c >= 'a' && c <= 'f')
                    {
                        // 'a' is 97, so subtracting 87 maps a to f onto 10 to 15.
                        convert_one = c - 87;
                    }
                    else
                    {
                        // Any other character, such as a space or 'g', ends the parse at once with
                        // a dialog. The caller's range check then shows its own message as well.
                        this.form_VZ.CurReport.Write_to_Info("Wrong number, this must be a-f and A-F");
                        this.form_VZ.CurReport.write_divider_to_info();
                        MessageBox.Show(this.form_VZ.CurLan.text_report_error34, this.form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return 1111111;
                    }
                    // Positional weight: in an n-digit number the first digit is multiplied by 16
                    // to the power n - 1 and the last by 1; iter counts the digits already added.
                    convert_to_int = convert_to_int + convert_one * (int)Math.Pow(16, hex_number.Length - iter - 1);
                    iter++;
                }
                this.form_VZ.CurReport.Write_to_Info("DEC value from HEX is: " + Convert.ToString(convert_to_int));
                this.form_VZ.CurReport.write_divider_to_info();
                return convert_to_int;
            }
            else
            {
                // Text without the exact lower-case prefix, such as "1F" or "0X1F", is rejected
                // here.
                this.form_VZ.CurReport.Write_to_Info("Wrong number, this must begin 0x...");
                this.form_VZ.CurReport.write_divider_to_info();
                MessageBox.Show(this.form_VZ.CurLan.text_report_error2, this.form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 1111111;
            }
        }

        /// <summary>
        /// Fills one table row from stored values. Positions 1 to 4 are A1 to A4 and 5 to 8 are B1
        /// to B4, matching current_row. Only a checked row also loads its file through
        /// select_own_file, with channel 1 for A rows, 2 for B rows, and slot 1 to 4. A failed load
        /// shows a dialog but keeps the row's values. Positions outside 1 to 8 change nothing.
        /// </summary>
        public void set_row(string set_address, string set_offset, string set_length, int position, bool set_checked, string file_path)
        {
            switch(position)
            {
                case 1:
                    this.form_VZ.tb_i2c_adr_A1.Text = set_address;
                    this.form_VZ.tb_i2c_offset_A1.Text = set_offset;
                    this.form_VZ.tb_i2c_length_A1.Text = set_length;
                    this.form_VZ.check_A_1.Checked = set_checked;
                    this.form_VZ.textbox_file_A1.Text = file_path;
                    if (this.form_VZ.check_A_1.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(1, 1, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file A1");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 2:
                    this.form_VZ.tb_i2c_adr_A2.Text = set_address;
                    this.form_VZ.tb_i2c_offset_A2.Text = set_offset;
                    this.form_VZ.tb_i2c_length_A2.Text = set_length;
                    this.form_VZ.check_A_2.Checked = set_checked;
                    this.form_VZ.textbox_file_A2.Text = file_path;
                    if (this.form_VZ.check_A_2.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(1, 2, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file A2");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 3:
                    this.form_VZ.tb_i2c_adr_A3.Text = set_address;
                    this.form_VZ.tb_i2c_offset_A3.Text = set_offset;
                    this.form_VZ.tb_i2c_length_A3.Text = set_length;
                    this.form_VZ.check_A_3.Checked = set_checked;
                    this.form_VZ.textbox_file_A3.Text = file_path;
                    if (this.form_VZ.check_A_3.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(1, 3, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file A3");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 4:
                    this.form_VZ.tb_i2c_adr_A4.Text = set_address;
                    this.form_VZ.tb_i2c_offset_A4.Text = set_offset;
                    this.form_VZ.tb_i2c_length_A4.Text = set_length;
                    this.form_VZ.check_A_4.Checked = set_checked;
                    this.form_VZ.textbox_file_A4.Text = file_path;
                    if (this.form_VZ.check_A_4.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(1, 4, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file A4");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 5:
                    this.form_VZ.tb_i2c_adr_B1.Text = set_address;
                    this.form_VZ.tb_i2c_offset_B1.Text = set_offset;
                    this.form_VZ.tb_i2c_length_B1.Text = set_length;
                    this.form_VZ.check_B_1.Checked = set_checked;
                    this.form_VZ.textbox_file_B1.Text = file_path;
                    if (this.form_VZ.check_B_1.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(2, 1, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file B1");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 6:
                    this.form_VZ.tb_i2c_adr_B2.Text = set_address;
                    this.form_VZ.tb_i2c_offset_B2.Text = set_offset;
                    this.form_VZ.tb_i2c_length_B2.Text = set_length;
                    this.form_VZ.check_B_2.Checked = set_checked;
                    this.form_VZ.textbox_file_B2.Text = file_path;
                    if (this.form_VZ.check_B_2.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(2, 2, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file B2");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 7:
                    this.form_VZ.tb_i2c_adr_B3.Text = set_address;
                    this.form_VZ.tb_i2c_offset_B3.Text = set_offset;
                    this.form_VZ.tb_i2c_length_B3.Text = set_length;
                    this.form_VZ.check_B_3.Checked = set_checked;
                    this.form_VZ.textbox_file_B3.Text = file_path;
                    if (this.form_VZ.check_B_3.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(2, 3, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file B3");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;

                case 8:
                    this.form_VZ.tb_i2c_adr_B4.Text = set_address;
                    this.form_VZ.tb_i2c_offset_B4.Text = set_offset;
                    this.form_VZ.tb_i2c_length_B4.Text = set_length;
                    this.form_VZ.check_B_4.Checked = set_checked;
                    this.form_VZ.textbox_file_B4.Text = file_path;
                    if (this.form_VZ.check_B_4.Checked == true)
                    {
                        if (this.form_VZ.CurBin.select_own_file(2, 4, file_path) == true)
                        {
                            this.form_VZ.CurReport.Write_to_Info("Correct loading file B4");
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                        else
                        {
                            MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.form_VZ.CurReport.write_divider_to_info();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Calls next_row_checked until a request is queued or the pass ends. Unchecked rows only
        /// advance current_row, so several can pass in one call. A checked row on the wrong channel
        /// first moves to row 20 or 21 without raising the wait flag, so the loop goes round once
        /// more to queue the channel select.
        /// </summary>
        public void check_all_checkbox()
        {
            // Example: only B2 is checked and channel 0 is active. Rows 1 to 5 advance, row 6
            // jumps to 21, the next round sends the select for channel 1, and the raised flag
            // stops the loop.
            while(this.wait_to_ack_from_previous == false && this.all_rows_checked == false)
            {
                this.next_row_checked();
            }
        }

        /// <summary>
        /// Handles one step for current_row. A rows need CurChannel 0 and B rows need 1; a mismatch
        /// diverts to a channel select step first. A checked row on the right channel raises
        /// wait_to_ack_from_previous and builds its request from the row's three text boxes.
        /// </summary>
        public void next_row_checked()
        {
            switch(this.current_row)
            {
                case 1:
                    this.form_VZ.CurReport.Write_to_Info("Trying if A1 is checked");
                    if (this.form_VZ.check_A_1.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("A1 is checked");
                        // Any CurChannel other than 0, including the 2 left by start_new_select,
                        // diverts to row 20 and remembers this row.
                        if (this.form_VZ.CurXC167.CurChannel != 0)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 20;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            // The flag is raised before the call. On a range error,
                            // read_write_command sets all_rows_checked, which also ends the loop.
                            this.read_write_command(this.form_VZ.tb_i2c_adr_A1.Text, this.form_VZ.tb_i2c_offset_A1.Text, this.form_VZ.tb_i2c_length_A1.Text, 0);
                        }
                    }
                    else
                    {
                        // Unchecked: move on at once. The same happens for rows 2 to 7; row 8 has
                        // its own end-of-pass branch.
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 2:
                    this.form_VZ.CurReport.Write_to_Info("Trying if A2 is checked");
                    if (this.form_VZ.check_A_2.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("A2 is checked");
                        if (this.form_VZ.CurXC167.CurChannel != 0)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 20;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_A2.Text, this.form_VZ.tb_i2c_offset_A2.Text, this.form_VZ.tb_i2c_length_A2.Text, 0);
                        }
                    }
                    else
                    {
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 3: 
                    this.form_VZ.CurReport.Write_to_Info("Trying if A3 is checked");
                    if (this.form_VZ.check_A_3.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("A3 is checked");
                        if (this.form_VZ.CurXC167.CurChannel != 0)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 20;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_A3.Text, this.form_VZ.tb_i2c_offset_A3.Text, this.form_VZ.tb_i2c_length_A3.Text, 0);
                        }
                    }
                    else
                    {
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 4:
                    this.form_VZ.CurReport.Write_to_Info("Trying if A4 is checked");
                    if (this.form_VZ.check_A_4.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("A4 is checked");
                        if (this.form_VZ.CurXC167.CurChannel != 0)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 20;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_A4.Text, this.form_VZ.tb_i2c_offset_A4.Text, this.form_VZ.tb_i2c_length_A4.Text, 0);
                        }
                    }
                    else
                    {
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 5:
                    this.form_VZ.CurReport.Write_to_Info("Trying if B1 is checked");
                    if (this.form_VZ.check_B_1.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("B1 is checked");
                        // B rows need channel 1, so their switch target is row 21 instead of 20.
                        if (this.form_VZ.CurXC167.CurChannel != 1)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 21;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_B1.Text, this.form_VZ.tb_i2c_offset_B1.Text, this.form_VZ.tb_i2c_length_B1.Text, 0);
                        }
                    }
                    else
                    {
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 6:
                    this.form_VZ.CurReport.Write_to_Info("Trying if B2 is checked");
                    if (this.form_VZ.check_B_2.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("B2 is checked");
                        if (this.form_VZ.CurXC167.CurChannel != 1)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 21;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_B2.Text, this.form_VZ.tb_i2c_offset_B2.Text, this.form_VZ.tb_i2c_length_B2.Text, 0);
                        }
                    }
                    else
                    {
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 7:
                    this.form_VZ.CurReport.Write_to_Info("Trying if B3 is checked");
                    if (this.form_VZ.check_B_3.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("B3 is checked");
                        if (this.form_VZ.CurXC167.CurChannel != 1)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 21;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_B3.Text, this.form_VZ.tb_i2c_offset_B3.Text, this.form_VZ.tb_i2c_length_B3.Text, 0);
                        }
                    }
                    else
                    {
                        this.current_row = this.current_row + 1;
                    }
                    break;

                case 8:
                    this.form_VZ.CurReport.Write_to_Info("Trying if B4 is checked");
                    if (this.form_VZ.check_B_4.Checked == true)
                    {
                        this.form_VZ.CurReport.Write_to_Info("B4 is checked");
                        if (this.form_VZ.CurXC167.CurChannel != 1)
                        {
                            this.prev_current_row = this.current_row;
                            this.current_row = 21;
                        }
                        else
                        {
                            this.wait_to_ack_from_previous = true;
                            this.read_write_command(this.form_VZ.tb_i2c_adr_B4.Text, this.form_VZ.tb_i2c_offset_B4.Text, this.form_VZ.tb_i2c_length_B4.Text, 0);
                        }
                    }
                    else
                    {
                        // Row 8 with B4 unchecked ends the pass. With one request per unit, the
                        // controls are restored and a completion dialog is shown. With two,
                        // start_read_write(2) is called and current_row and all_rows_checked are
                        // left as they are.
                        if (this.two_requestion == false)
                        {
                            // Setting both of these stops check_all_checkbox and prepares row 1
                            // for the next pass.
                            this.current_row = 1;
                            this.all_rows_checked = true;

                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_1);
                            this.form_VZ.CurXC167.action_status_index = 1;
                            this.set_progress_bar(0, 8);
                            this.en_after_correct_work();
                            // Cleared before the modal dialog, so the flag is already off while
                            // the dialog is open.
                            this.form_VZ.CurXC167.configuration_runs = false;
                            MessageBox.Show(this.form_VZ.CurLan.text_all_corrected, this.form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Second pass of a two-request unit; this branch shows no completion
                            // dialog.
                            this.form_VZ.CurXC167.start_read_write(2);
                        }
                    }
                    break;

                // Channel select steps mark a request as pending and send the select line.
                // current_row stays at 20 or 21 while prev_current_row holds the row to resume.
                case 20:
                    this.wait_to_ack_from_previous = true;
                    this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_10);
                    this.form_VZ.CurXC167.action_status_index = 10;
                    this.channel_select_command(0);
                    break;

                case 21:
                    this.wait_to_ack_from_previous = true;
                    this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_11);
                    this.form_VZ.CurXC167.action_status_index = 11;
                    this.channel_select_command(1);
                    break;
            }
        }

        /// <summary>
        /// Turns one row into a request and queues it. Address and offset are always parsed from
        /// the text, while the length depends on the mode switches below. After the range check it
        /// builds the packet and updates the progress display. In read mode the packet is sent at
        /// once; in write mode it is sent only if the length equals that of the row's loaded file.
        /// </summary>
        public void read_write_command(string rw_address, string rw_offset, string rw_length, int channel)
        {
            this.form_VZ.CurReport.write_divider_to_info();

            this.convert_adrres = hex_str_to_num(rw_address);
            this.convert_offset = hex_str_to_num(rw_offset);
            // Both settings are strings compared with "false" and "true"; any other text, such as
            // "False", takes the typed-length branch.
            if (this.form_VZ.CurXC167.use_dmf == "false" && this.form_VZ.CurXC167.convert_to_bin == "true")
            {
                // Row to length table: rows 1 to 4 use conf1_A_length to conf4_A_length and rows 5
                // to 8 use conf1_B_length to conf4_B_length. Any other row leaves convert_length
                // from the previous request.
                switch(this.current_row)
                {
                    case 1:
                        this.convert_length = this.form_VZ.CurBin.conf1_A_length;
                        break;
                    case 2:
                        this.convert_length = this.form_VZ.CurBin.conf2_A_length;
                        break;
                    case 3:
                        this.convert_length = this.form_VZ.CurBin.conf3_A_length;
                        break;
                    case 4:
                        this.convert_length = this.form_VZ.CurBin.conf4_A_length;
                        break;
                    case 5:
                        this.convert_length = this.form_VZ.CurBin.conf1_B_length;
                        break;
                    case 6:
                        this.convert_length = this.form_VZ.CurBin.conf2_B_length;
                        break;
                    case 7:
                        this.convert_length = this.form_VZ.CurBin.conf3_B_length;
                        break;
                    case 8:
                        this.convert_length = this.form_VZ.CurBin.conf4_B_length;
                        break;
                }
            }
            else
            {
                // The typed length is parsed like the address, so "0x20" gives 32.
                this.convert_length = this.hex_str_to_num(rw_length);
            }

            // The address must fit in 7 bits (0 to 127, as in I2C addressing), the offset in 16
            // bits (0 to 65535), and the length must be from 1 to 65536. A failed parse returns
            // 1111111, which breaks each of these limits, so any unparsable field ends here.
            if (this.convert_adrres > 127 || this.convert_offset > 65535 || this.convert_length > 65536 || this.convert_length == 0)
            {
                MessageBox.Show(this.form_VZ.CurLan.text_report_error1, this.form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Resetting to row 1 and setting all_rows_checked ends the loop in
                // check_all_checkbox. current_request is not incremented for a rejected row,
                // because that happens further on.
                this.current_row = 1;
                this.all_rows_checked = true;
                this.set_progress_bar(0, 8);
                this.en_after_correct_work();
            }
            else
            {
                // The watchdog is armed with 25 before the packet is built, the same value used
                // for channel selects and read-backs.
                this.form_VZ.CurXC167.Watchdog_on(25);
                this.packet = "";
                this.check_packet = "";
                // Example: address "0x50", offset "0x10" and length "0x20" give "w 80 16 32" plus
                // CR LF, 12 bytes, and the read-back "r 80 16 32" plus CR LF. In read mode only
                // the "r" line is built.
                if (this.form_VZ.CurXC167.Cur_mode == TXC167.mode_communication.READ)
                {
                    this.packet = "r " + Convert.ToString(this.convert_adrres) + " " + Convert.ToString(this.convert_offset) + " " + Convert.ToString(this.convert_length) + "\r\n";
                    this.packet_length = this.packet.Length;
                }
                else
                {
                    this.packet = "w " + Convert.ToString(this.convert_adrres) + " " + Convert.ToString(this.convert_offset) + " " + Convert.ToString(this.convert_length) + "\r\n";
                    this.packet_length = this.packet.Length;
                    // check_packet is cleared just above, so it only holds text after a write-mode
                    // request.
                    this.check_packet = "r " + Convert.ToString(this.convert_adrres) + " " + Convert.ToString(this.convert_offset) + " " + Convert.ToString(this.convert_length) + "\r\n";
                }

                // Each character becomes one byte. The packet holds only ASCII letters, digits,
                // spaces and CR LF, so every character converts to a byte, and at most 19 bytes
                // fill the 30-byte array.
                this.index_command_array = 0;
                foreach (Char c in this.packet.ToCharArray())
                {
                    this.command_array[this.index_command_array] = Convert.ToByte(c);
                    this.index_command_array++;
                }

                // Counts this request for the progress display; all_requests is the total it is
                // shown against.
                this.form_VZ.CurReport.current_request++;
                if (this.form_VZ.CurGUI.manually_mode_read_write == false)
                {
                    // Guided mode shows application, unit and counter, for example "App - Unit - 3
                    // / 8". Manual mode shows the own-selection label with the same counter.
                    action_progress = this.current_name_application + " - " + this.current_name_unit + " - " + Convert.ToString(this.form_VZ.CurReport.current_request) + " / " + Convert.ToString(this.form_VZ.CurReport.all_requests); }
                else
                { 
                    action_progress = this.form_VZ.CurLan.text_own_select + " - " + Convert.ToString(this.form_VZ.CurReport.current_request) + " / " + Convert.ToString(this.form_VZ.CurReport.all_requests);
                }
                // The progress bar follows the counter, for example value 3 of maximum 8.
                this.set_progress_bar(this.form_VZ.CurReport.current_request, this.form_VZ.CurReport.all_requests);

                // Reads are sent without comparing against the loaded file lengths. The reply is
                // expected to be convert_length plus 5 bytes, so 37 for a 32-byte read.
                if (this.form_VZ.CurXC167.Cur_mode == TXC167.mode_communication.READ)
                {
                    this.form_VZ.CurReport.Write_to_Info("Request to read: address: " + rw_address + " offset: " + rw_offset + " length: " + rw_length);
                    switch(this.current_row)
                    {
                        case 1:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_21);
                            this.form_VZ.CurXC167.action_status_index = 21;
                            break;
                        case 2:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_22);
                            this.form_VZ.CurXC167.action_status_index = 22;
                            break;
                        case 3:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_23);
                            this.form_VZ.CurXC167.action_status_index = 23;
                            break;
                        case 4:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_24);
                            this.form_VZ.CurXC167.action_status_index = 24;
                            break;
                        case 5:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_25);
                            this.form_VZ.CurXC167.action_status_index = 25;
                            break;
                        case 6:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_26);
                            this.form_VZ.CurXC167.action_status_index = 26;
                            break;
                        case 7:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_27);
                            this.form_VZ.CurXC167.action_status_index = 27;
                            break;
                        case 8:
                            this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_28);
                            this.form_VZ.CurXC167.action_status_index = 28;
                            break;
                    }
                    // Waits until the previous send has finished before command_array goes out.
                    while (this.form_VZ.CurCOM.sending_terminate == false)
                        this.form_VZ.CurGUI.Delay_ms(10);
                    this.form_VZ.CurGUI.set_and_Start_Thread(this.command_array, 0, this.packet_length);
                    // The expected reply size is set right after the send thread is started.
                    this.form_VZ.CurXC167.awaited_count = (convert_length + 5);
                }
                else
                {
                    this.form_VZ.CurReport.Write_to_Info("Request to write: address: " + rw_address + " offset: " + rw_offset + " length: " + rw_length);
                    // Write guard per row: the request length must equal the length of the file
                    // loaded for that row, and that length must be nonzero. If the length was
                    // typed, "0x100" against a 256-byte file passes, while a 200-byte file calls
                    // error_state(1). If it came from the file, the range check has already ruled
                    // out zero, so the guard passes.
                    switch(this.current_row)
                    {
                        case 1:
                            if(this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf1_A_length && this.form_VZ.CurBin.conf1_A_length != 0)
                            {
                                // Write status texts action_2 to action_9 and indices 2 to 9
                                // correspond to rows 1 to 8, each followed by action_progress.
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_2 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 2;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 2:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf2_A_length && this.form_VZ.CurBin.conf2_A_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_3 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 3;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 3:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf3_A_length && this.form_VZ.CurBin.conf3_A_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_4 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 4;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 4:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf4_A_length && this.form_VZ.CurBin.conf4_A_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_5 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 5;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 5:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf1_B_length && this.form_VZ.CurBin.conf1_B_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_6 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 6;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 6:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf2_B_length && this.form_VZ.CurBin.conf2_B_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_7 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 7;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 7:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf3_B_length && this.form_VZ.CurBin.conf3_B_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_8 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 8;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                        case 8:
                            if (this.form_VZ.CurGUI.convert_length == this.form_VZ.CurBin.conf4_B_length && this.form_VZ.CurBin.conf4_B_length != 0)
                            {
                                this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_9 + " - " + this.action_progress);
                                this.form_VZ.CurXC167.action_status_index = 9;
                                send_write();
                            }
                            else
                            {
                                error_state(1);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the write request line already in command_array, after setting send_requestion on
        /// CurXC167. Only 5 reply bytes are awaited, unlike the convert_length + 5 of a read. This
        /// method sends just the request line, packet_length bytes, and no file data.
        /// </summary>
        public void send_write()
        {
            this.form_VZ.CurXC167.send_requestion = true;
            while (this.form_VZ.CurCOM.sending_terminate == false)
                this.form_VZ.CurGUI.Delay_ms(10);
            this.form_VZ.CurGUI.set_and_Start_Thread(this.command_array, 0, this.packet_length);
            this.form_VZ.CurXC167.awaited_count = 5;
        }

        /// <summary>
        /// Reads back the block just written by sending check_packet through command_array. It
        /// relies on a write-mode read_write_command having run first; after a read-mode request
        /// check_packet is empty and packet_length becomes 0. The reply is expected to be as long
        /// as a normal read, and check_values marks it as a read-back.
        /// </summary>
        public void check_writed_values()
        {
            // Copies check_packet over the front of command_array, the same buffer the write used.
            this.index_command_array = 0;
            this.form_VZ.CurXC167.Watchdog_on(25);
            foreach (Char c in this.check_packet.ToCharArray())
            {
                this.command_array[this.index_command_array] = Convert.ToByte(c);
                this.index_command_array++;
            }
            // The length comes from check_packet, so the write's longer "w" line cannot leak into
            // the send.
            this.packet_length = this.check_packet.Length;
            while (this.form_VZ.CurCOM.sending_terminate == false)
                this.form_VZ.CurGUI.Delay_ms(10);
            this.form_VZ.CurReport.Write_to_Info("Request to check writed value");
            this.form_VZ.CurReport.write_divider_to_info();
            this.form_VZ.CurGUI.set_and_Start_Thread(this.command_array, 0, this.packet_length);
            this.form_VZ.CurXC167.awaited_count = (convert_length + 5);
            this.check_values = true;
        }

        /// <summary>
        /// Stops the current pass: all_rows_checked ends the row loop and the watchdog is turned
        /// off first. Code 1 reports a length mismatch, giving current_row (1 to 8) in the message,
        /// and restores the controls. Code 2 treats the link as lost: it updates both status slots,
        /// calls Close_COM_Port, Read_COM_Port and Start_connection_with_XC167(2), and shows a
        /// dialog. Other values only log and reset the progress bar.
        /// </summary>
        public void error_state(int error_status)
        {
            this.form_VZ.CurReport.Write_to_Info("Request to write was stoped");
            this.all_rows_checked = true;
            this.form_VZ.CurXC167.Watchdog_off();
            switch(error_status)
            {
                case 1:
                    MessageBox.Show(this.form_VZ.CurLan.text_report_error4_a + " " + Convert.ToString(this.current_row) +
                           " " + this.form_VZ.CurLan.text_report_error4_b, this.form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.en_after_correct_work();
                    break;
                case 2:
                    this.form_VZ.CurReport.write_to_status_label(2, this.form_VZ.CurLan.text_status_state_4);
                    this.form_VZ.CurXC167.state_status_index = 4;
                    this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_1);
                    this.form_VZ.CurXC167.action_status_index = 1;
                    this.form_VZ.CurCOM.Close_COM_Port();
                    this.form_VZ.CurCOM.Read_COM_Port();
                    this.form_VZ.CurXC167.Start_connection_with_XC167(2);
                    this.form_VZ.CurReport.write_to_status_label(3, this.form_VZ.CurLan.text_status_action_1 + this.form_VZ.CurLan.text_report6);
                    MessageBox.Show(this.form_VZ.CurLan.text_report_error5, this.form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.form_VZ.CurXC167.configuration_runs = false;
                    // After a lost connection the scenario buttons stay off, unlike code 1, which
                    // restores them.
                    this.form_VZ.CurGUI.enabled_all_scenary_button(false);
                    break;
            }
            // Every code ends with the progress bar at 0 of 8.
            this.set_progress_bar(0, 8);
        }

        /// <summary>
        /// Sends a channel select line. In C# "\\ch " is a backslash followed by "ch ", so for
        /// channel 0 the packet is backslash, 'c', 'h', space, '0', CR and LF: seven bytes. That
        /// matches the fixed length sent below, so channel_num must be a single digit.
        /// </summary>
        public void channel_select_command(int channel_num)
        {
            this.form_VZ.CurXC167.Watchdog_on(25);
            this.packet = "\\ch " + Convert.ToString(channel_num) + "\r\n";
            this.index_command_array = 0;
            foreach (Char c in this.packet.ToCharArray())
            {
                command_array[index_command_array] = Convert.ToByte(c);
                index_command_array++;
            }
            if (channel_num == 0)
                this.form_VZ.CurReport.Write_to_Info("Request to change channel to A");
            else
                this.form_VZ.CurReport.Write_to_Info("Request to change channel to B");
            while (this.form_VZ.CurCOM.sending_terminate == false)
                this.form_VZ.CurGUI.Delay_ms(10);
            // The fixed length of 7 covers exactly the single-digit packet built above.
            this.form_VZ.CurGUI.set_and_Start_Thread(this.command_array, 0, 7);
            // Five reply bytes are expected, the same as for a write request.
            this.form_VZ.CurXC167.awaited_count = 5;
        }

        /// <summary>
        /// Lists the devices from Device_1 to Device_count_device whose Name contains any licensed
        /// application string. A name that matches two licence entries is added twice. On any XML
        /// error, such as a missing Name node making read_node null, a dialog is shown and
        /// found_application is cleared. Items added before the error stay in the list, followed by
        /// the placeholder.
        /// </summary>
        public void Fill_application_listbox()
        {
            this.form_VZ.label_choose_item.Text = this.form_VZ.CurLan.text_select_application;
            int iter = 0;
            this.form_VZ.listBox_select.Items.Clear();
            this.form_VZ.textBox_user_choice.Clear();
            this.count_applications = this.form_VZ.CurXML.count_device;
            // Starts false, so the placeholder is shown unless at least one device is listed.
            this.found_application = false;

            try
            {
                for (; iter < this.form_VZ.CurXML.count_device; iter++)
                {
                    // Devices are numbered from 1 in the XML, hence iter + 1.
                    this.read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(iter + 1) + "/Name");
                    for (int y = 0; y < this.form_VZ.CurBin.licence_count_application; y++)
                    {
                        // Ordinal, case-sensitive substring match of the licence entry inside the
                        // device name.
                        if (read_node.InnerText.Contains(this.form_VZ.CurBin.licence_application[y]))
                        {
                            this.form_VZ.listBox_select.Items.Add(read_node.InnerText);
                            this.found_application = true;
                        }
                    }
                }
            }
            catch
            {
                this.form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(this.form_VZ.CurLan.text_report_error32, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.found_application = false;
            }

            // Index 0 is only selected when at least one real item exists.
            if(this.found_application == true)
            {
                this.form_VZ.listBox_select.SelectedIndex = 0;
            }
            else
            {
                // The placeholder takes the place of a selectable device when nothing is licensed
                // or the XML could not be read.
                this.form_VZ.listBox_select.Items.Add("---------");
            }
        }

        /// <summary>
        /// current_app_index is the 1-based Device number. The Protection value of each unit
        /// decides who sees it, as detailed below. If no unit is visible, the selection step throws
        /// and the method shows a dialog, restarts the guided choice and returns false.
        /// </summary>
        public bool Fill_units_listbox(int current_app_index)
        {
            try
            {
                // Read before the list is cleared. If this node is missing, the old list stays
                // until start_new_select in the catch rebuilds it.
                this.read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(current_app_index) + "/Available_units/Number_of_units");
                this.count_units = Convert.ToInt32(this.read_node.InnerText);
                int iter = 0;
                this.form_VZ.label_choose_item.Text = this.form_VZ.CurLan.text_select_unit;
                this.form_VZ.listBox_select.Items.Clear();
                this.found_unit = false;

                for (; iter < this.count_units; iter++)
                {
                    read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(current_app_index) + "/Unit_" + Convert.ToString(iter + 1) + "/Protection");
                    // Non-numeric Protection text throws here and ends the whole scan in the
                    // catch.
                    int value = Convert.ToInt32(this.read_node.InnerText);

                    // Level 0 is shown to everyone; values other than 0 to 3 hide the unit.
                    switch (value)
                    {
                        case 0:
                            read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(current_app_index) + "/Unit_" + Convert.ToString(iter + 1) + "/Name");
                            this.form_VZ.listBox_select.Items.Add(read_node.InnerText);
                            this.found_unit = true;
                            break;
                        case 1:
                            // Level 1 admits the PRODUCE, ADMIN and USER roles; any other UID does
                            // not see these units.
                            if (this.form_VZ.CurUser.UID == TUsers.USER_ID.PRODUCE || this.form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN ||
                                this.form_VZ.CurUser.UID == TUsers.USER_ID.USER)
                            {
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(current_app_index) + "/Unit_" + Convert.ToString(iter + 1) + "/Name");
                                this.form_VZ.listBox_select.Items.Add(read_node.InnerText);
                                this.found_unit = true;
                            }
                            break;
                        case 2:
                            // Levels 2 and 3 are handled identically: ADMIN only.
                            if (this.form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN)
                            {
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(current_app_index) + "/Unit_" + Convert.ToString(iter + 1) + "/Name");
                                this.form_VZ.listBox_select.Items.Add(read_node.InnerText);
                                this.found_unit = true;
                            }
                            break;
                        case 3:
                            if (this.form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN)
                            {
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(current_app_index) + "/Unit_" + Convert.ToString(iter + 1) + "/Name");
                                this.form_VZ.listBox_select.Items.Add(read_node.InnerText);
                                this.found_unit = true;
                            }
                            break;
                    }
                }
                // With no visible unit, the list is empty and this assignment throws
                // ArgumentOutOfRangeException, which the catch handles.
                this.form_VZ.listBox_select.SelectedIndex = 0;
                return true;
            }
            catch
            {
                this.form_VZ.label_error.ForeColor = Color.Red;
                this.found_unit = false;
                MessageBox.Show(this.form_VZ.CurLan.text_report_error6, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.form_VZ.CurGUI.start_new_select();
                return false;
            }
        }

        /// <summary>
        /// state_of_guide is used as the category number. Item names are read in the current
        /// language's variant (_cz, _en, _pl, _ger or _hun), the same short names as the language
        /// files.
        /// </summary>
        public bool Fill_categories_listbox()
        {
            // Reads Count_categories for the current device and unit. Only when it is above 0 is
            // the list cleared and refilled with the item names of the category. Missing nodes or
            // an empty item list lead to the catch, which restarts the selection and returns
            // false.
            this.form_VZ.label_choose_item.Text = this.form_VZ.CurLan.text_select_configuration;
            try
            {
                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Count_categories");
                this.current_count_categories = Convert.ToInt32(this.read_node.InnerText);

                // A count of 0 or less skips the refill, so the list keeps its items from the
                // previous step and the first of them is selected.
                if (this.current_count_categories > 0)
                {
                    read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Category_" + Convert.ToString(this.form_VZ.CurGUI.state_of_guide) + "/Count_items");
                    int count_item = Convert.ToInt32(this.read_node.InnerText);
                    int iter = 0;
                    this.form_VZ.listBox_select.Items.Clear();

                    // Item names are numbered from 1, so iter + 1 picks Name_item_1 up to
                    // Name_item_count.
                    for (; iter < count_item; iter++)
                    {
                        // current_language is matched exactly against these five lower-case names.
                        switch (this.form_VZ.CurXML.current_language)
                        {
                            case "czech":
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Category_" + Convert.ToString(this.form_VZ.CurGUI.state_of_guide) + "/Name_item_" + Convert.ToString(iter + 1) + "_cz");
                                break;
                            case "english":
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Category_" + Convert.ToString(this.form_VZ.CurGUI.state_of_guide) + "/Name_item_" + Convert.ToString(iter + 1) + "_en");
                                break;
                            case "polish":
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Category_" + Convert.ToString(this.form_VZ.CurGUI.state_of_guide) + "/Name_item_" + Convert.ToString(iter + 1) + "_pl");
                                break;
                            case "german":
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Category_" + Convert.ToString(this.form_VZ.CurGUI.state_of_guide) + "/Name_item_" + Convert.ToString(iter + 1) + "_ger");
                                break;
                            case "hungarian":
                                read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Categories/Category_" + Convert.ToString(this.form_VZ.CurGUI.state_of_guide) + "/Name_item_" + Convert.ToString(iter + 1) + "_hun");
                                break;
                        }
                        // A missing name node leaves read_node null, so this access throws and
                        // ends in the catch.
                        this.form_VZ.listBox_select.Items.Add(read_node.InnerText);
                    }
                }
                // Selecting index 0 of an empty list throws, so a category with zero items also
                // ends in the catch.
                this.form_VZ.listBox_select.SelectedIndex = 0;
                return true;
            }
            catch
            {
                this.form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(this.form_VZ.CurLan.text_report_error32, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.form_VZ.CurGUI.start_new_select();
                return false;
            }
        }

        /// <summary>
        /// Looks up a name and returns its Index. state_of_find 0 scans Device_1, Device_2 and so
        /// on; 1 scans the units of current_application. Each step writes the visited entry's Index
        /// into current_application or current_unit, so afterwards they hold the last entry read,
        /// whether it matched or not. On failure a dialog is shown and 0 returned.
        /// </summary>
        public int find_item(string item_name, int max_count, int state_of_find)
        {
            // Starts as "first" so the loop body runs at least once, unless item_name is itself
            // "first".
            string get_name = "first";
            int count = 0;
            int iter = 0;
            try
            {
                // Case-sensitive compare. The bound iter <= max_count allows up to max_count + 1
                // reads. A read past the last existing entry finds no node and throws, and the
                // catch reports it.
                while (string.Compare(get_name, item_name, false) != 0 && iter <= max_count)
                {
                    switch(state_of_find)
                    {
                        case 0:
                            read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(iter + 1) + "/Name");
                            get_name = read_node.InnerText;
                            read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(iter + 1) + "/Index");
                            count = Convert.ToInt32(read_node.InnerText);
                            // Overwritten on every step, not only on a match.
                            this.current_application = count;
                            iter++;
                            break;
                        case 1:
                            read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(iter + 1) + "/Name");
                            get_name = read_node.InnerText;
                            read_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(iter + 1) + "/Index");
                            count = Convert.ToInt32(read_node.InnerText);
                            this.current_unit = count;
                            iter++;
                            break;
                    }
                }
            }
            catch
            {
                this.form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(this.form_VZ.CurLan.text_report_error6, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.form_VZ.CurReport.Write_to_Info("Reading from doesn't exist file");
            }
            // count is the Index of the last entry read and iter the number of entries read, so
            // they agree only when entry N carries Index N. A match at Device_3 leaves iter at 3
            // and returns 3 if its Index is 3.
            if (count == 0 || count != iter)
            {
                MessageBox.Show(this.form_VZ.CurLan.text_report_error7, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.form_VZ.CurReport.Write_to_Info("Item name doesn't exist");
                return 0;
            }
            else
            {
                return count;
            }
        }

        /// <summary>
        /// Ends the guided choice: it logs application, unit and mode, and replaces the list with
        /// the closed text. The automatic read/write button is left as the next step.
        /// </summary>
        public void select_ending()
        {
            this.form_VZ.CurReport.Write_to_Info("Selection");
            this.form_VZ.CurReport.Write_to_Info("Application: " + this.current_application + " - " + this.current_name_application);
            this.form_VZ.CurReport.Write_to_Info("Unit: " + this.current_unit + " - " + this.current_name_unit);
            this.form_VZ.CurReport.Write_to_Info("Mode: " + this.category_string);
            this.form_VZ.CurReport.write_divider_to_info();
            this.form_VZ.listBox_select.Items.Clear();
            // The list now holds a single entry that is not a choice.
            this.form_VZ.listBox_select.Items.Add(this.form_VZ.CurLan.text_select_closed);
            this.form_VZ.button_read_write_automatic.Enabled = true;
            this.form_VZ.button_next.Enabled = false;
        }

        /// <summary>
        /// Returns to the first step of the guided choice. It clears the previous choice, rebuilds
        /// the application list and unlocks the manual tools. The Fill and check methods also call
        /// it to recover when the XML cannot be read.
        /// </summary>
        public void start_new_select()
        {
            // 2 is neither channel 0 nor 1, so the next checked row always goes through a channel
            // select first.
            this.form_VZ.CurXC167.CurChannel = 2;
            this.state_of_guide = 0;
            this.form_VZ.CurGUI.category_string = "";
            this.form_VZ.CurGUI.Fill_application_listbox();
            this.form_VZ.textBox_user_choice.Clear();
            this.form_VZ.CurGUI.en_dis_able_all_own_text(true);
            this.form_VZ.CurGUI.en_dis_able_radio_read_write(true);
            this.form_VZ.panel_main.Enabled = true;
            this.form_VZ.panel_manually_mode.Enabled = true;
            this.form_VZ.button_prev.Enabled = false;
            this.form_VZ.button_next.Enabled = true;
            this.form_VZ.button_read_write_automatic.Enabled = false;
            this.form_VZ.button_read_write_manual.Enabled = true;
        }

        /// <summary>
        /// Reads the unit's Requests count into check_requestion and keeps the node in the shared
        /// CurXML.BP_conf_node. A missing node or non-numeric text shows a dialog, restarts the
        /// selection and returns false.
        /// </summary>
        public bool check_Requests()
        {
            try
            {
                this.form_VZ.CurXML.BP_conf_node = this.form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(this.current_application) + "/Unit_" + Convert.ToString(this.current_unit) + "/Requests");
                this.check_requestion = Convert.ToInt32(this.form_VZ.CurXML.BP_conf_node.InnerText);
                // Any value other than 2, such as 1 or 3, means a single pass.
                if (this.check_requestion == 2)
                {
                    this.form_VZ.CurGUI.two_requestion = true;
                }
                else
                {
                    this.form_VZ.CurGUI.two_requestion = false;
                }
                return true;
            }
            catch
            {
                this.form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(this.form_VZ.CurLan.text_report_error33, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.start_new_select();
                return false;
            }
        }

        /// <summary>
        /// Writes the whole table to last_own_configuration.xml in Data_path. The root
        /// LAST_CONFIGURATION holds Channel_A and Channel_B, each with Check_n, Adr_n, Offset_n,
        /// Length_n and File_n for n from 1 to 4. Check_n is "true" or "false";
        /// load_last_configuration reads the same layout back.
        /// </summary>
        public void save_last_configuration()
        {
            string own_save_conf_file = this.form_VZ.CurBin.Data_path + "\\last_own_configuration.xml";   // back slash "\"
            System.Xml.XmlTextWriter own_file = null;
            try
            {
                // The writer creates or overwrites the file here, before any element is written.
                own_file = new System.Xml.XmlTextWriter(own_save_conf_file, System.Text.Encoding.UTF8);         // text coding = UTF8
                own_file.Formatting = System.Xml.Formatting.Indented;
                own_file.WriteStartDocument();
                own_file.WriteStartElement("LAST_CONFIGURATION");
                own_file.WriteStartElement("Channel_A");
                own_file.WriteStartElement("Check_1");
                if (this.form_VZ.check_A_1.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_1");
                // Box texts are saved unparsed, for example "0x50", so invalid text is stored as
                // typed and only rejected when a request is built from it.
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_1");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_1");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_1");
                // File values come from own_path1 to own_path8, not from the file text boxes.
                own_file.WriteString(own_path1);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_2");
                if (this.form_VZ.check_A_2.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_2");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_2");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_2");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_2");
                own_file.WriteString(own_path2);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_3");
                if (this.form_VZ.check_A_3.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_3");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_3");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_3");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_3");
                own_file.WriteString(own_path3);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_4");
                if (this.form_VZ.check_A_4.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_4");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_4");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_4");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_4");
                own_file.WriteString(own_path4);
                own_file.WriteEndElement();
                own_file.WriteEndElement();

                own_file.WriteStartElement("Channel_B");
                own_file.WriteStartElement("Check_1");
                if (this.form_VZ.check_B_1.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_1");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_1");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_1");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_1");
                own_file.WriteString(own_path5);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_2");
                if (this.form_VZ.check_B_2.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_2");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_2");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_2");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_2");
                own_file.WriteString(own_path6);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_3");
                if (this.form_VZ.check_B_3.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_3");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_3");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_3");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_3");
                own_file.WriteString(own_path7);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_4");
                if (this.form_VZ.check_B_4.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_4");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_4");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_4");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_4");
                own_file.WriteString(own_path8);
                own_file.WriteEndElement();
                // These two calls close Channel_B and then the LAST_CONFIGURATION root.
                own_file.WriteEndElement();
                own_file.WriteEndElement();

                own_file.WriteEndDocument();
                own_file.Close();
            }
            catch
            {
                // own_file is still null if the constructor failed, for example when the Data_path
                // folder is missing; otherwise it is closed to release the file.
                if (own_file != null)
                {
                    own_file.Close();
                }
                this.form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(this.form_VZ.CurLan.text_file + " " + own_save_conf_file + " " + this.form_VZ.CurLan.text_report_error17, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Restores the table from last_own_configuration.xml. Unlike load_own_configuration, it
        /// loads no files and does not switch to manual mode. A missing file or node throws, and
        /// the catch resets the text boxes to their defaults and shows a notice. Check boxes and
        /// own_path values set before the failure keep their new values.
        /// </summary>
        public void load_last_configuration()
        {
            string own_load_conf_file = this.form_VZ.CurBin.Data_path + "\\last_own_configuration.xml";   // back slash "\"
            try
            {
                this.load_last_conf_file = new System.Xml.XmlDocument();
                this.load_last_conf_file.Load(own_load_conf_file);
                // iter runs from 1 to 4, the slot number in the element names. Each pass handles
                // both channels in turn: check box, address, offset, length, then the file path.
                for (int iter = 1; iter < 5; iter++)
                {
                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_A/Check_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            // Only the exact text "true" checks the box; anything else, including
                            // "True", unchecks it.
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_A_1.Checked = true;
                            else
                                this.form_VZ.check_A_1.Checked = false;
                            break;
                        case 2:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_A_2.Checked = true;
                            else
                                this.form_VZ.check_A_2.Checked = false;
                            break;
                        case 3:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_A_3.Checked = true;
                            else
                                this.form_VZ.check_A_3.Checked = false;
                            break;
                        case 4:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_A_4.Checked = true;
                            else
                                this.form_VZ.check_A_4.Checked = false;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_A/Adr_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_adr_A1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_adr_A2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_adr_A3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_adr_A4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_A/Offset_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_offset_A1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_offset_A2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_offset_A3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_offset_A4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_A/Length_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_length_A1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_length_A2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_length_A3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_length_A4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_A/File_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            // The path is stored in own_path1 as well as shown, so a later save
                            // writes it back.
                            this.form_VZ.CurGUI.own_path1 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_A1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.CurGUI.own_path2 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_A2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.CurGUI.own_path3 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_A3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.CurGUI.own_path4 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_A4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_B/Check_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_B_1.Checked = true;
                            else
                                this.form_VZ.check_B_1.Checked = false;
                            break;
                        case 2:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_B_2.Checked = true;
                            else
                                this.form_VZ.check_B_2.Checked = false;
                            break;
                        case 3:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_B_3.Checked = true;
                            else
                                this.form_VZ.check_B_3.Checked = false;
                            break;
                        case 4:
                            if (this.last_node.InnerText == "true")
                                this.form_VZ.check_B_4.Checked = true;
                            else
                                this.form_VZ.check_B_4.Checked = false;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_B/Adr_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_adr_B1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_adr_B2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_adr_B3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_adr_B4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_B/Offset_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_offset_B1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_offset_B2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_offset_B3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_offset_B4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_B/Length_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_length_B1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_length_B2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_length_B3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_length_B4.Text = this.last_node.InnerText;
                            break;
                    }

                    this.last_node = this.load_last_conf_file.SelectSingleNode("LAST_CONFIGURATION/Channel_B/File_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.CurGUI.own_path5 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_B1.Text = this.last_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.CurGUI.own_path6 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_B2.Text = this.last_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.CurGUI.own_path7 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_B3.Text = this.last_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.CurGUI.own_path8 = this.last_node.InnerText;
                            this.form_VZ.textbox_file_B4.Text = this.last_node.InnerText;
                            break;
                    }
                }
            }
            catch
            {
                // Reached on a missing or malformed file and on any missing element.
                this.form_VZ.label_error.ForeColor = Color.Red;
                this.init_text_box_own_conf();
                MessageBox.Show(this.form_VZ.CurLan.text_report_error27, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Uses the same layout as load_last_configuration but with the root OWN_CONFIGURATION, so
        /// files written by save_last_configuration are not found by these lookups. Every File_n is
        /// passed to select_own_file, with channel 1 or 2 and slot n. A failed load shows a dialog
        /// and the loop goes on. After all eight rows the form switches to manual write mode.
        /// </summary>
        public void load_own_configuration(string configuration_file)
        {
            try
            {
                this.load_own_conf_file = new System.Xml.XmlDocument();
                // Load throws on a missing or malformed file, which goes straight to the catch
                // before any control changes.
                this.load_own_conf_file.Load(configuration_file);
                for (int iter = 1; iter < 5; iter++)
                {
                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_A/Check_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_A_1.Checked = true;
                            else
                                this.form_VZ.check_A_1.Checked = false;
                            break;
                        case 2:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_A_2.Checked = true;
                            else
                                this.form_VZ.check_A_2.Checked = false;
                            break;
                        case 3:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_A_3.Checked = true;
                            else
                                this.form_VZ.check_A_3.Checked = false;
                            break;
                        case 4:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_A_4.Checked = true;
                            else
                                this.form_VZ.check_A_4.Checked = false;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_A/Adr_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_adr_A1.Text = this.own_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_adr_A2.Text = this.own_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_adr_A3.Text = this.own_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_adr_A4.Text = this.own_node.InnerText;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_A/Offset_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_offset_A1.Text = this.own_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_offset_A2.Text = this.own_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_offset_A3.Text = this.own_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_offset_A4.Text = this.own_node.InnerText;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_A/Length_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_length_A1.Text = this.own_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_length_A2.Text = this.own_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_length_A3.Text = this.own_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_length_A4.Text = this.own_node.InnerText;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_A/File_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.CurGUI.own_path1 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_A1.Text = this.own_node.InnerText;
                            // The file is loaded even when Check_1 is false; set_row, by contrast,
                            // loads only checked rows.
                            if (this.form_VZ.CurBin.select_own_file(1, 1, this.form_VZ.CurGUI.own_path1) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                        case 2:
                            this.form_VZ.CurGUI.own_path2 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_A2.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(1, 2, this.form_VZ.CurGUI.own_path2) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                        case 3:
                            this.form_VZ.CurGUI.own_path3 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_A3.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(1, 3, this.form_VZ.CurGUI.own_path3) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                        case 4:
                            this.form_VZ.CurGUI.own_path4 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_A4.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(1, 4, this.form_VZ.CurGUI.own_path4) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_B/Check_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_B_1.Checked = true;
                            else
                                this.form_VZ.check_B_1.Checked = false;
                            break;
                        case 2:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_B_2.Checked = true;
                            else
                                this.form_VZ.check_B_2.Checked = false;
                            break;
                        case 3:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_B_3.Checked = true;
                            else
                                this.form_VZ.check_B_3.Checked = false;
                            break;
                        case 4:
                            if (this.own_node.InnerText == "true")
                                this.form_VZ.check_B_4.Checked = true;
                            else
                                this.form_VZ.check_B_4.Checked = false;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_B/Adr_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_adr_B1.Text = this.own_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_adr_B2.Text = this.own_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_adr_B3.Text = this.own_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_adr_B4.Text = this.own_node.InnerText;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_B/Offset_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_offset_B1.Text = this.own_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_offset_B2.Text = this.own_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_offset_B3.Text = this.own_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_offset_B4.Text = this.own_node.InnerText;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_B/Length_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.tb_i2c_length_B1.Text = this.own_node.InnerText;
                            break;
                        case 2:
                            this.form_VZ.tb_i2c_length_B2.Text = this.own_node.InnerText;
                            break;
                        case 3:
                            this.form_VZ.tb_i2c_length_B3.Text = this.own_node.InnerText;
                            break;
                        case 4:
                            this.form_VZ.tb_i2c_length_B4.Text = this.own_node.InnerText;
                            break;
                    }

                    this.own_node = this.load_own_conf_file.SelectSingleNode("OWN_CONFIGURATION/Channel_B/File_" + Convert.ToString(iter));
                    switch (iter)
                    {
                        case 1:
                            this.form_VZ.CurGUI.own_path5 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_B1.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(2, 1, this.form_VZ.CurGUI.own_path5) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                        case 2:
                            this.form_VZ.CurGUI.own_path6 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_B2.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(2, 2, this.form_VZ.CurGUI.own_path6) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                        case 3:
                            this.form_VZ.CurGUI.own_path7 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_B3.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(2, 3, this.form_VZ.CurGUI.own_path7) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                        case 4:
                            this.form_VZ.CurGUI.own_path8 = this.own_node.InnerText;
                            this.form_VZ.textbox_file_B4.Text = this.own_node.InnerText;
                            if (this.form_VZ.CurBin.select_own_file(2, 4, this.form_VZ.CurGUI.own_path8) == false)
                            {
                                MessageBox.Show(this.form_VZ.CurLan.text_report_error3, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            break;
                    }
                }
                // Manual write mode. The flag changes the progress text,
                // DisEnAbled_main_panel(false) locks the guided list and turns the automatic
                // button on, and the write radio button is set to match Cur_mode WRITE.
                this.manually_mode_read_write = true;
                this.form_VZ.CurGUI.en_dis_able_all_own_text(true);
                this.form_VZ.CurGUI.DisEnAbled_main_panel(false);
                this.form_VZ.CurGUI.en_dis_able_radio_read_write(true);
                this.form_VZ.CurXC167.Cur_mode = TXC167.mode_communication.WRITE;
                this.form_VZ.radio_write.Checked = true;
            }
            catch
            {
                this.form_VZ.label_error.ForeColor = Color.Red;
                this.init_text_box_own_conf();
                MessageBox.Show(this.form_VZ.CurLan.text_report_error27, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Produces the same output as save_last_configuration, but to the caller's path and with
        /// the root OWN_CONFIGURATION, the name that load_own_configuration looks for.
        /// </summary>
        public void save_own_configuration(string configuration_file)
        {
            System.Xml.XmlTextWriter own_file = null;
            try
            {
                // Creates or overwrites the chosen file as soon as the writer is built.
                own_file = new System.Xml.XmlTextWriter(configuration_file, System.Text.Encoding.UTF8);         // text coding = UTF8
                own_file.Formatting = System.Xml.Formatting.Indented;
                own_file.WriteStartDocument();
                own_file.WriteStartElement("OWN_CONFIGURATION");
                own_file.WriteStartElement("Channel_A");
                own_file.WriteStartElement("Check_1");
                if (this.form_VZ.check_A_1.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_1");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_1");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_1");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_1");
                own_file.WriteString(own_path1);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_2");
                if (this.form_VZ.check_A_2.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_2");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_2");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_2");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_2");
                own_file.WriteString(own_path2);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_3");
                if (this.form_VZ.check_A_3.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_3");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_3");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_3");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_3");
                own_file.WriteString(own_path3);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_4");
                if (this.form_VZ.check_A_4.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_4");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_A4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_4");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_A4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_4");
                own_file.WriteString(this.form_VZ.tb_i2c_length_A4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_4");
                own_file.WriteString(own_path4);
                own_file.WriteEndElement();
                own_file.WriteEndElement();

                own_file.WriteStartElement("Channel_B");
                own_file.WriteStartElement("Check_1");
                if (this.form_VZ.check_B_1.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_1");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_1");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_1");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B1.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_1");
                own_file.WriteString(own_path5);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_2");
                if (this.form_VZ.check_B_2.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_2");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_2");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_2");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B2.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_2");
                own_file.WriteString(own_path6);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_3");
                if (this.form_VZ.check_B_3.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_3");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_3");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_3");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B3.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_3");
                own_file.WriteString(own_path7);
                own_file.WriteEndElement();

                own_file.WriteStartElement("Check_4");
                if (this.form_VZ.check_B_4.Checked == true)
                {
                    own_file.WriteString("true");
                }
                else
                {
                    own_file.WriteString("false");
                }
                own_file.WriteEndElement();
                own_file.WriteStartElement("Adr_4");
                own_file.WriteString(this.form_VZ.tb_i2c_adr_B4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Offset_4");
                own_file.WriteString(this.form_VZ.tb_i2c_offset_B4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("Length_4");
                own_file.WriteString(this.form_VZ.tb_i2c_length_B4.Text);
                own_file.WriteEndElement();
                own_file.WriteStartElement("File_4");
                own_file.WriteString(own_path8);
                own_file.WriteEndElement();
                own_file.WriteEndElement();
                own_file.WriteEndElement();

                own_file.WriteEndDocument();
                own_file.Close();
            }
            catch
            {
                if (own_file != null)
                {
                    own_file.Close();
                }
                this.form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(this.form_VZ.CurLan.text_file + " " + configuration_file + " " + this.form_VZ.CurLan.text_report_error17, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows and enables each language menu item only when CurXML reports that language:
        /// menu2_1_1 Czech, 2_1_2 English, 2_1_3 Polish, 2_1_4 German and 2_1_5 Hungarian.
        /// </summary>
        public void Update_available_language()
        {
            if (form_VZ.CurXML.available_czech == true)
            {
                form_VZ.menu2_1_1.Enabled = true;
                form_VZ.menu2_1_1.Visible = true;
            }
            else
            {
                form_VZ.menu2_1_1.Enabled = false;
                form_VZ.menu2_1_1.Visible = false;
            }

            if (form_VZ.CurXML.available_english == true)
            {
                form_VZ.menu2_1_2.Enabled = true;
                form_VZ.menu2_1_2.Visible = true;
            }
            else
            {
                form_VZ.menu2_1_2.Enabled = false;
                form_VZ.menu2_1_2.Visible = false;
            }

            if (form_VZ.CurXML.available_polish == true)
            {
                form_VZ.menu2_1_3.Enabled = true;
                form_VZ.menu2_1_3.Visible = true;
            }
            else
            {
                form_VZ.menu2_1_3.Enabled = false;
                form_VZ.menu2_1_3.Visible = false;
            }

            if (form_VZ.CurXML.available_german == true)
            {
                form_VZ.menu2_1_4.Enabled = true;
                form_VZ.menu2_1_4.Visible = true;
            }
            else
            {
                form_VZ.menu2_1_4.Enabled = false;
                form_VZ.menu2_1_4.Visible = false;
            }

            if (form_VZ.CurXML.available_hungarian == true)
            {
                form_VZ.menu2_1_5.Enabled = true;
                form_VZ.menu2_1_5.Visible = true;
            }
            else
            {
                form_VZ.menu2_1_5.Enabled = false;
                form_VZ.menu2_1_5.Visible = false;
            }
        }

        /// <summary>
        /// Hands a buffer, offset and length to CurCOM and runs CurCOM.Thread_COM on a new thread.
        /// sending_terminate is set false first, and callers wait for it to read true again before
        /// the next send. A failure to create or start the thread shows a dialog.
        /// </summary>
        public void set_and_Start_Thread(byte[] in_array, int in_offset, int in_length)
        {
            lock (this.start_send_lock)
            {
                try
                {
                    // Cleared before the thread starts, so a caller polling the flag does not
                    // start a second send in the meantime.
                    this.form_VZ.CurCOM.sending_terminate = false;
                    this.form_VZ.CurCOM.data_for_transmit = in_array;
                    this.form_VZ.CurCOM.offset_for_transmit = in_offset;
                    this.form_VZ.CurCOM.length_for_transmit = in_length;

                    // A new thread is created for every send; its name only helps when debugging.
                    Thread CurWriteThread = new Thread(new ThreadStart(this.form_VZ.CurCOM.Thread_COM));
                    // Background threads do not keep the process alive when the application exits.
                    CurWriteThread.IsBackground = true;
                    CurWriteThread.Name = "Thread_for_send";
                    CurWriteThread.Start();
                }
                catch
                {
                    MessageBox.Show("New try", "test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Counts the checked rows across both channels, from 0 to 8.
        /// </summary>
        public int compute_all_checked()
        {
            int count_checked = 0;
            if (this.form_VZ.check_A_1.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_A_2.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_A_3.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_A_4.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_B_1.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_B_2.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_B_3.Checked == true)
            {
                count_checked++;
            }
            if (this.form_VZ.check_B_4.Checked == true)
            {
                count_checked++;
            }
            return count_checked;
        }

        /// <summary>
        /// Parses licence_date with Convert.ToDateTime using the current culture; text it cannot
        /// parse throws FormatException, which is not caught here. Below 0 days left, the licence
        /// is reported expired and false is returned without calling sign_new_user_acount.
        /// Otherwise the account is signed and true returned, and within the warning window a
        /// dialog with the date is shown first. Example: 30 days left shows the warning and returns
        /// true.
        /// </summary>
        public bool warning_for_old_licence(string licence_date)
        {
            DateTime current_date = DateTime.Today;
            string new_date = licence_date;
            // Both dates are taken at midnight, so a licence dated today gives 0 days and still
            // counts as valid.
            TimeSpan remain_day = Convert.ToDateTime(new_date) - current_date;
            int remain = remain_day.Days;
            this.form_VZ.CurReport.Write_to_Info("Remain days valid licence: " + Convert.ToString(remain));
            this.form_VZ.CurReport.write_divider_to_info();
            if (remain < 0)
            {
                MessageBox.Show(this.form_VZ.CurLan.text_old_licence, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                // With the default window, remain < 91 means 0 to 90 days left.
                if (remain < this.expiration_date + 1)
                {
                    MessageBox.Show(this.form_VZ.CurLan.text_older_licence + new_date, this.form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.form_VZ.CurBin.sign_new_user_acount();
                    return true;
                }
                else
                {
                    this.form_VZ.CurBin.sign_new_user_acount();
                    return true;
                }
            }
        }
        /// <summary>
        /// Starts an external program through Process.Start, with arguments only when the flag is
        /// true. ObjectDisposedException and InvalidOperationException get their own dialogs. Any
        /// other failure, such as a file that cannot be found, falls through to the last catch.
        /// Returns true once Process.Start returns without an exception.
        /// </summary>
        public bool Start_Process(string process_name, bool arguments, string process_arguments)
        {
            string Caption = "Process manager";
            string Error_message = "Error - Arguments is void";
            string Error_ODE = "Error - handled exception - The process object has already been disposed!";
            string Error_IOE = "Error - handled exception - None file name for process!";
            string Error_E = "Error - handled exception - Process won't starts!";
            try
            {
                if (arguments == true)
                {
                    // Empty arguments with the flag set are refused before any process is started.
                    if (process_arguments != "")
                    {
                        Process.Start(process_name, process_arguments);
                    }
                    else
                    {
                        MessageBox.Show(Error_message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    Process.Start(process_name);
                }
                return true;
            }
            catch (ObjectDisposedException)
            {
                MessageBox.Show(Error_ODE, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show(Error_IOE, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch
            {
                MessageBox.Show(Error_E, Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Steps of Timer_state_task. SEND_COMPLETED is only a resting value, since
        /// Timer_state_task has no case for it.
        /// </summary>
        public enum Timer_state
        {
            START_TIMER = 0,
            WAIT_TO_CONNECTION = 1,
            SEND_NULL = 2,
            SEND_COMPLETED = 3,
        }
    }
}
