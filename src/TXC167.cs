/*
 * Drives a serial link to an XC167 target: it sends a bootstrap and a read/write program, then
 * parses each received block in a state machine that recognises the 0xD5 boot ack, the CR LF '>'
 * prompt, "OK\r\n>" acks and a CR LF "..." call. On a completed ack, Task_of_state acts on
 * CurGUI.current_row: rows 1 to 8 are written, read back and compared, or read and saved, and rows
 * 20 and 21 pick channel A or B. start_read_write fills the eight rows from the settings XML,
 * running cfg2bin_2_10.exe and CMemCreator.exe when asked. set_start_conditions resets the shared
 * row and channel state. Timers, labels, the COM port and the data arrays are all reached through
 * the owning Form_VZ.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;





namespace WindowsFormsApplication1
{
    /// <summary>
    /// Holds the link state for one target. CurState and Cur_mode decide how each received byte and
    /// each completed ack are handled, and awaited_count ties the closing byte of a reply to one
    /// position in the received block.
    /// </summary>
    public class TXC167
    {
        /// <summary>
        /// Owning form, set once in the constructor. Every timer, label, COM call, GUI helper,
        /// report writer, XML node and data buffer used here is reached through it, including this
        /// object again as form_VZ.CurXC167.
        /// </summary>
        Form_VZ form_VZ;

        /// <summary>
        /// Task_of_state has cases for WAIT_TO_ACK, WAIT_PROMPT1 to 3, READ_BYTE, WAIT_ACK_D1 to D4
        /// and WAIT_CALL2 to 5. The WAIT_ACK steps match 'O', 'K', CR, LF and '&gt;' in turn; the
        /// WAIT_CALL steps follow a CR seen in READ_BYTE and match LF and three '.' bytes.
        /// </summary>
        public enum State_communication { WAIT_TO_COM, WAIT_TO_ACK, SEND_BOOTSTRAP, WAIT_PROMPT1, WAIT_PROMPT2, WAIT_PROMPT3, WAIT_ACK_D1, WAIT_ACK_D2, WAIT_ACK_D3, WAIT_ACK_D4, WAIT_ACK_D5, READ_BYTE, WAIT_CALL2, WAIT_CALL3, WAIT_CALL4, WAIT_CALL5 };
        /// <summary>
        /// Decides what a completed "OK\r\n&gt;" means for rows 1 to 8. In WRITE it confirms a
        /// write and the mode flips to READ; in READ the block is compared or saved, and after a
        /// comparison the mode flips back to WRITE.
        /// </summary>
        public enum mode_communication { READ, WRITE };

        /// <summary>
        /// Parser state kept between calls of Task_of_state, so matching resumes where the previous
        /// block left off, while the closing '&gt;' or '.' is still checked against its index
        /// within the current block. Starts at WAIT_TO_ACK.
        /// </summary>
        public State_communication CurState;        
        /// <summary>
        /// Starts as WRITE and is flipped only by the row handling in Task_of_state after a
        /// completed ack for rows 1 to 8.
        /// </summary>
        public mode_communication Cur_mode;
        /// <summary>
        /// Set to 0 by the row 20 ack, to 1 by the row 21 ack, and back to 2 by
        /// set_start_conditions.
        /// </summary>
        public int CurChannel;

        //save file
        public string save_file_A1;
        /// <summary>
        /// Each save_file_ field is the path a READ of its row is saved to when check_values is
        /// off. A null path is replaced by default_&lt;row&gt;.bin in Environment.CurrentDirectory,
        /// e.g. default_A2.bin for this one, and that path is kept for later reads.
        /// </summary>
        public string save_file_A2;
        public string save_file_A3;
        public string save_file_A4;
        public string save_file_B1;
        public string save_file_B2;
        public string save_file_B3;
        public string save_file_B4;
        /// <summary>
        /// Expected length of the current block: a closing '&gt;' or final '.' counts only at index
        /// awaited_count - 1. It is set to 3 after the bootstrap, for CR, LF and '&gt;', and to 5
        /// after a file send, for the five bytes of "OK\r\n&gt;".
        /// </summary>
        public int awaited_count;
        /// <summary>
        /// Copy of each parsed byte at the same index it has in the received block, so positions 0
        /// to index_bytes_to_parse - 1 mirror the block; Save_file reads its data from the start of
        /// this array. Blocks are limited to its 100010 bytes.
        /// </summary>
        public byte[] xc167_received_byte = new byte[100010];

        /// <summary>
        /// Becomes true only when the bootstrap prompt is accepted in WAIT_PROMPT3;
        /// start_read_write does nothing while it is false.
        /// </summary>
        public volatile bool connected_with_XC167;
        /// <summary>
        /// While true, a CR in READ_BYTE starts matching the call sequence CR, LF, '.', '.', '.';
        /// the last three steps also require it. It is cleared as soon as that sequence completes,
        /// just before the row's file is sent.
        /// </summary>
        public bool send_requestion;

        //XC167 bootstrap
        private byte XC_Bootstrap_Size = 32;
        /// <summary>
        /// The bootstrap step sends the first XC_Bootstrap_Size (32) bytes of CurBin.boot; 0x1740
        /// here is 5952 bytes of CurBin.i2c_read_write sent right after it.
        /// </summary>
        private int i2c_read_write_size = 0x1740; //size of i2c code with command echo

        //Controll Action
        public int state_status_index;
        /// <summary>
        /// Number of the action text last written to status label 3: 13 to 20 for the write acks of
        /// rows 1 to 8, and 1 when a full run ends. state_status_index above is set to 6 together
        /// with the state 6 text once the link is up.
        /// </summary>
        public int action_status_index;
        /// <summary>
        /// False from the constructor on; in the code here it is only cleared again, when row 8
        /// finishes a run with no second request pending.
        /// </summary>
        public volatile bool configuration_runs;

        //others
        public int index_bytes_to_parse;
        /// <summary>
        /// Row values read from the settings XML in start_read_write and passed to CurGUI.set_row
        /// for that row; after the loop they hold the values of row 8 (B4).
        /// </summary>
        public string send_address;
        public string send_offset;
        public string send_length;        
        /// <summary>
        /// Full conf_files path of the row's configuration file. Its folder becomes cmem_xml_path,
        /// where cfg_signed.xml, cmem.bin and the two dmf files are created, used and deleted.
        /// </summary>
        public string send_file_path;
        public string cmem_xml_path;

        /// <summary>
        /// Text flags read from the settings XML for the current request. A checked A1, B1, A2 or
        /// B2 row accepts only "true" or "false" here; any other text throws into the catch of
        /// start_read_write and aborts the setup.
        /// </summary>
        public string convert_to_bin;
        public string use_dmf;
        /// <summary>
        /// Full paths of the two files passed to CMemCreator.exe. Reset to empty at each
        /// start_read_write, then set to exe_files\yyy.ca and exe_files\zzz.cb when their node
        /// reads "default", or to the named file under conf_files otherwise.
        /// </summary>
        public string app_file_1;
        public string app_file_2;
        /// <summary>
        /// Whether the current row's Checked node reads "true"; passed to set_row and required
        /// before a row can start a conversion.
        /// </summary>
        private bool send_checked;
        /// <summary>
        /// Quoted paths built from cmem_xml_path, so a path with spaces stays one argument: cfg2bin
        /// gets "/t", cfg_signed.xml, "/b", cmem.bin, and CMemCreator gets cmem.bin followed by the
        /// two app files.
        /// </summary>
        public string cfg2bin_arg_file_1;
        public string cfg2bin_arg_file_2;
        public string cmemcreator_arg_file_1;
        public string cmemcreator_arg_file_2;
        public string cmemcreator_arg_file_3;

        /// <summary>
        /// Row counter 1 to 8 for the setup loop in start_read_write, with row_name holding the
        /// matching A1 to A4 or B1 to B4 used to build the XML node names.
        /// </summary>
        private int next_row;
        private string row_name;

       
        /// <summary>
        /// Stores the owning form and sets the link to its start values: waiting for the boot ack,
        /// WRITE mode, not connected, no call pending, automatic channel choice and no
        /// configuration run.
        /// </summary>
        public TXC167(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;
            CurState = State_communication.WAIT_TO_ACK;
            Cur_mode = mode_communication.WRITE;
            connected_with_XC167 = false;
            send_requestion = false;
            CurChannel = 2; // initial state (2) -> auto channel choice
            configuration_runs = false;
        }



        /////////////////////// WACHDOG ////////////////////////
        public void Watchdog_off()
        {
            // A disabled timer raises no further ticks, so the watchdog handler stays quiet until
            // Watchdog_on runs again. Called after every accepted prompt, ack or call and at the
            // start of Watchdog_state_task.
            form_VZ.timer_watchdog.Enabled = false;
            form_VZ.label_t_watchdog.ForeColor = Color.Silver;
            form_VZ.CurReport.Write_to_Info("Watchdog off");
            form_VZ.CurReport.write_divider_to_info();
        }

        /// <summary>
        /// Takes seconds and converts them to milliseconds, e.g. 25 gives 25000 ms. The WinForms
        /// Timer rejects an Interval below 1, so 0 or a negative value throws, and values above
        /// int.MaxValue / 1000 overflow the product.
        /// </summary>
        public void Watchdog_on(int interval_watchdog) // in Seconds
        {
            form_VZ.timer_watchdog.Interval = interval_watchdog * 1000;//ms
            // The interval is set before enabling, so the first tick comes one full interval after
            // this call; the LawnGreen label marks it as running.
            form_VZ.timer_watchdog.Enabled = true;
            form_VZ.label_t_watchdog.ForeColor = Color.LawnGreen;
            form_VZ.CurReport.Write_to_Info("Watchdog on");
            form_VZ.CurReport.write_divider_to_info();
        }

        /// <summary>
        /// Handles a watchdog expiry with code 1 or 2. The watchdog is always stopped first, and
        /// any other code does nothing beyond that.
        /// </summary>
        public void Watchdog_state_task(int state_watchdog)
        {
            Watchdog_off();
            switch (state_watchdog)
            {
                // Code 1 restarts the link: the status shows the restart text, the port is closed,
                // Read_COM_Port is called, and Start_connection_with_XC167(2) arms the state timer
                // again for a new boot ack.
                case 1:
                    {
                        form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_1 + form_VZ.CurLan.text_report3);
                        form_VZ.CurCOM.Close_COM_Port();
                        form_VZ.CurCOM.Read_COM_Port();
                        form_VZ.CurXC167.Start_connection_with_XC167(2);
                        break;
                    }
                // Code 2 only marks the error label red and passes error code 2 to
                // CurGUI.error_state; the link is not restarted.
                case 2: 
                    {
                        form_VZ.label_error.ForeColor = Color.Red;
                        form_VZ.CurGUI.error_state(2); // sending unshowable string with convarce to 0xff error
                        break;
                    }
            }
        }
        /////////////////////////////////////////////////////////


        public void Start_connection_with_XC167(int start_condition)
        {
            //Wait 100 ms for bootstrap ack
            form_VZ.state_timer.Interval = 100; // ms
            // Arms the state timer with a 100 ms interval and passes start_condition on unchanged
            // to enable_State_timer; WAIT_TO_ACK disables this timer again once 0xD5 arrives.
            form_VZ.CurGUI.enable_State_timer(start_condition);
        }

        /////////////////////STATE MACHINE /////////////////////////
        public bool Task_of_state(Byte[] bytes_to_parse)
        {
            // Parses one received block. The loop bound is CurCOM.length_received_array, the count
            // of valid bytes, not bytes_to_parse.Length. Returns false only when a read-back of
            // rows 1 to 8 differs from the data sent, and true after the whole block.
            form_VZ.CurReport.write_divider_to_info();
            // Times the whole parse, including the Delay_ms waits, the send waits and any blocking
            // dialog inside it, for the log at the end.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Restarts at 0 for every block, so each awaited_count position is counted from the
            // first byte of this block.
            index_bytes_to_parse = 0;
            form_VZ.CurReport.Write_to_Info("-| NEW BYTES FOR PARSE |-");
            form_VZ.CurReport.Write_to_Info("Begin parsing");            
            // Every case must advance index_bytes_to_parse or change CurState to one that does, or this
            // loop never ends.
            while (index_bytes_to_parse < form_VZ.CurCOM.length_received_array)
            {
                // Each case reads only bytes_to_parse[index_bytes_to_parse]; CurState carries the
                // partial match from one byte to the next and from one block to the next.
                switch (CurState)
                {
                    case State_communication.WAIT_TO_ACK:
                        {//Wait ack(D5) on bootstrap
                            form_VZ.CurReport.Write_to_Info("State_communication.WAIT_TO_ACK");
                            // 0xD5 is taken as the bootstrap ack. Any other byte is logged as not
                            // found, leaves CurState at WAIT_TO_ACK and is skipped, so later bytes
                            // of the same block are still tested.
                            if (bytes_to_parse[index_bytes_to_parse] == 0xD5)
                            {
                                CurState = State_communication.WAIT_PROMPT1;
                                //Start step: Bootstrap loading
                                form_VZ.CurGUI.disable_State_timer();
                                // The state timer is stopped and its state reset once the target
                                // has answered, so it does not fire again during the bootstrap
                                // send.
                                form_VZ.CurGUI.CurTimerState = TGUI.Timer_state.START_TIMER;
                                form_VZ.label_t_State.ForeColor = Color.Silver;
                                form_VZ.label_XC167.ForeColor = Color.LawnGreen;
                                form_VZ.CurReport.Write_to_Info("state_timer was disabled");
                                form_VZ.CurReport.Write_to_Info("XC167 was found");
                                form_VZ.CurReport.Write_to_Info("Trying send bootstrap");
                                // Waits in 10 ms steps until CurCOM reports that any earlier send
                                // has ended, so the bootstrap send does not overlap it.
                                while (!form_VZ.CurCOM.sending_terminate)
                                {
                                    form_VZ.CurGUI.Delay_ms(10);
                                }
                                // Sends the first XC_Bootstrap_Size (32) bytes of CurBin.boot from
                                // offset 0 on a sending thread.
                                form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.boot, 0, XC_Bootstrap_Size);
                                // The 200 ms pause and the second wait keep the read/write program
                                // from being started before the bootstrap send has finished.
                                form_VZ.CurGUI.Delay_ms(200);
                                while (!form_VZ.CurCOM.sending_terminate)
                                {
                                    form_VZ.CurGUI.Delay_ms(10);
                                }
                                // Sends all 0x1740 bytes of the read/write code. Its reply must be
                                // CR, LF and '>' with the '>' at index 2 of a block, hence
                                // awaited_count 3 just below.
                                form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.i2c_read_write, 0, i2c_read_write_size);
                                awaited_count = 3;

                              

                            }
                            else
                            {//не нормально
                                form_VZ.CurReport.Write_to_Info("XC167 wasn't found");
                                form_VZ.label_XC167.ForeColor = Color.Silver;
                            }
                            // The byte is consumed in both branches, so a run of bytes other than
                            // 0xD5 is skipped one at a time without leaving this state.
                            index_bytes_to_parse++;
                            break;
                        }
                    // WAIT_PROMPT1 to 3 match CR, LF and '>' in turn; any mismatch logs that the
                    // bootstrap was not loaded, greys its label and sends the parser back to
                    // WAIT_TO_ACK to wait for a new 0xD5.
                    case State_communication.WAIT_PROMPT1:
                        {
                            form_VZ.CurReport.Write_to_Info("State_communication.WAIT_PROMPT1");
                            //Wait prompa cr
                            if (bytes_to_parse[index_bytes_to_parse] == 0x0D)
                            {                                
                                CurState = State_communication.WAIT_PROMPT2;
                            }
                            else
                            {
                                CurState = State_communication.WAIT_TO_ACK;
                                form_VZ.CurReport.Write_to_Info("Bootstrap wasn't loaded");
                                form_VZ.label_XC167_boot.ForeColor = Color.Silver;
                            }
                            index_bytes_to_parse++;
                            break;
                        }
                    case State_communication.WAIT_PROMPT2:
                        {
                            //Wait prompa li
                            if (bytes_to_parse[index_bytes_to_parse] == 0x0A)
                            {                                
                                CurState = State_communication.WAIT_PROMPT3;
                            }
                            else
                            {
                                CurState = State_communication.WAIT_TO_ACK;
                                form_VZ.CurReport.Write_to_Info("Bootstrap wasn't loaded");
                                form_VZ.label_XC167_boot.ForeColor = Color.Silver;
                            }
                            index_bytes_to_parse++;
                            break;
                        }

                    case State_communication.WAIT_PROMPT3:
                        {
                            // Wait prompt ">"
                            form_VZ.CurReport.Write_to_Info("State_communication.WAIT_PROMPT3");
                            // The '>' counts only at index awaited_count - 1; with awaited_count 3
                            // the prompt must be CR, LF and '>' at indices 0, 1 and 2 of its
                            // block, otherwise the bootstrap is treated as not loaded.
                            if (bytes_to_parse[index_bytes_to_parse] == 0x3E && (awaited_count - 1) == index_bytes_to_parse)
                            {
                                Watchdog_off(); 
                                // After a good prompt the watchdog stops and the port switches to
                                // 126953 baud; from here on every byte is parsed starting from
                                // READ_BYTE.
                                form_VZ.CurCOM.Change_Baud_Rate(126953);
                                CurState = State_communication.READ_BYTE;
                                form_VZ.CurReport.Write_to_Info("Bootstrap and read_write command was loaded");
                                form_VZ.label_XC167_Read_Write.ForeColor = Color.LawnGreen;
                                form_VZ.label_XC167_boot.ForeColor = Color.LawnGreen;
                                // Set only here, and it is the condition start_read_write checks
                                // before doing any work.
                                this.connected_with_XC167 = true;
                                form_VZ.CurReport.write_to_status_label(2,form_VZ.CurLan.text_status_state_6);
                                form_VZ.CurXC167.state_status_index = 6;
                                // Admin users also get the service items and own-text fields
                                // enabled, and the own-configuration menu further down; every user
                                // gets the tab control, main panel, password and user changes.
                                if (form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN)
                                {
                                    form_VZ.CurUser.Change_service_items(true);
                                    form_VZ.CurGUI.en_dis_able_all_own_text(true);
                                }

                                form_VZ.tabControl_action.Enabled = true;
                                form_VZ.panel_main.Enabled = true;
                                form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_1);
                                form_VZ.CurGUI.possibility_change_password(true);
                                form_VZ.CurGUI.posibility_change_user(true);
                                form_VZ.CurGUI.start_new_select();
                                if (form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN)
                                {
                                    form_VZ.CurGUI.en_dis_abled_menu_own_conf_file(true);
                                }
                            }
                            else
                            {
                                form_VZ.CurReport.Write_to_Info("Bootstrap wasn't loaded");
                                CurState = State_communication.WAIT_TO_ACK;
                                form_VZ.label_XC167_boot.ForeColor = Color.Silver;
                                
                            }
                            index_bytes_to_parse++;
                            break;
                        }


                    // READ_BYTE copies every byte into xc167_received_byte at its own index
                    // whatever its value. An 'O' (79) may start an ack; a CR (13) starts a call
                    // only while send_requestion is set, and otherwise stays plain data.
                    case State_communication.READ_BYTE:                        
                        //Read requestion and save to array for writing to file
                        if(bytes_to_parse[index_bytes_to_parse] == 79) // O
                        {
                            CurState = State_communication.WAIT_ACK_D1;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else if (bytes_to_parse[index_bytes_to_parse] == 13 && send_requestion == true) // CR
                        {                            
                            CurState = State_communication.WAIT_CALL2;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];                            
                            
                        }
                        else
                        {
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    // After 'O', a 'K' (75) moves on, another 'O' stays here so "OOK" still
                    // matches, and anything else returns to READ_BYTE with the byte kept as data,
                    // as in the "$$KOK" case.
                    case State_communication.WAIT_ACK_D1:
                        //Wait K
                        if (bytes_to_parse[index_bytes_to_parse] == 75) // K
                        {
                            CurState = State_communication.WAIT_ACK_D2;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];                            
                        }
                        else if (bytes_to_parse[index_bytes_to_parse] == 79) // O
                        {                            
                            CurState = State_communication.WAIT_ACK_D1;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    // WAIT_ACK_D2 and D3 follow the same pattern for CR and LF: the expected byte
                    // advances, an 'O' restarts the match at WAIT_ACK_D1 and anything else drops
                    // back to READ_BYTE.
                    case State_communication.WAIT_ACK_D2:
                        //Wait cr
                        if (bytes_to_parse[index_bytes_to_parse] == 0x0D)
                        {
                            CurState = State_communication.WAIT_ACK_D3;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else if (bytes_to_parse[index_bytes_to_parse] == 79) // O
                        {
                            CurState = State_communication.WAIT_ACK_D1;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    case State_communication.WAIT_ACK_D3:
                        //Wait ln
                        if (bytes_to_parse[index_bytes_to_parse] == 0x0A)
                        {
                            CurState = State_communication.WAIT_ACK_D4;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else if (bytes_to_parse[index_bytes_to_parse] == 79) // O
                        {
                            CurState = State_communication.WAIT_ACK_D1;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    case State_communication.WAIT_ACK_D4:
                        //Wait prompt
                        form_VZ.CurReport.Write_to_Info("State_communication.WAIT_ACK_D4");
                        // Accepts '>' (0x3E) only at index awaited_count - 1. A '>' at any other
                        // index takes the last branch below and is kept as data, so the block
                        // keeps being read until the full expected length is reached.
                        if (bytes_to_parse[index_bytes_to_parse] == 0x3E && (awaited_count - 1) == index_bytes_to_parse)
                        {
                            
                            // The parser returns to READ_BYTE and the watchdog stops before any
                            // row handling, so a later dialog does not run while the watchdog is
                            // still counting.
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                            Watchdog_off();
                            // The index is advanced here, before the row handling, so index_bytes_to_parse
                            // - 5 below is the data length without the trailing "OK\r\n>". For
                            // example, 100 data bytes give index 105 and 100 bytes saved.
                            index_bytes_to_parse++;

                            // The completed ack is handled for CurGUI.current_row: 1 to 4 are A1
                            // to A4, 5 to 8 are B1 to B4, 20 and 21 confirm channel A or B, and
                            // any other value only logs the byte count.
                            switch (form_VZ.CurGUI.current_row)
                            {
                                case 1://---------------------01---------------------------------------------------------------
                                    {
                                        // Row 1 (A1). In READ mode the block is either checked
                                        // against conf1_A or saved; in WRITE mode the ack only
                                        // confirms the write.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            // Compares the first conf1_A_length bytes of
                                            // bytes_to_parse, the received block itself, with
                                            // conf1_A. The first mismatch logs its position, shows
                                            // an error dialog and returns false, leaving
                                            // current_row, Cur_mode and check_values unchanged.
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf1_A_length) + "B.");
                                                for (var i = 0; i < form_VZ.CurBin.conf1_A_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf1_A[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK A1 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position1, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK A1 - END");

                                                // After a full match check_values is cleared and the
                                                // mode returns to WRITE, so the ack of the next row
                                                // is handled by its WRITE branch.
                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data A1 OK");
                                                // A missing target path is replaced by
                                                // default_A1.bin in the current directory and kept
                                                // for later reads.
                                                if (save_file_A1 == null)
                                                {
                                                    save_file_A1 = Environment.CurrentDirectory + "\\default_A1.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_A1, index_bytes_to_parse - 5, xc167_received_byte);
                                            }
                                            // Both READ outcomes move on one row, e.g. 1 to 2, and
                                            // clear wait_to_ack_from_previous; check_all_checkbox
                                            // is then called after a 100 ms pause.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // WRITE confirmation: status text 13 with the progress
                                            // text, check_writed_values, then the mode flips to
                                            // READ so the next ack of this row goes through the
                                            // READ branch; current_row is not advanced here.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_13+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 13;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to A1 - OK");
                                            
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//--------------------------------------------------------------------------------
                                case 2://------------------------02-------------------------------------------------------
                                    {
                                        // Row 2 (A2) follows the row 1 steps with conf2_A,
                                        // save_file_A2 and status text 14.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf2_A_length) + "B.");
                                                // Same byte-by-byte comparison over conf2_A_length
                                                // bytes; a mismatch returns false before the row or
                                                // the mode changes.
                                                for (var i = 0; i < form_VZ.CurBin.conf2_A_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf2_A[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK A2 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position2, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK A2 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data A2 OK");
                                                // A missing target path becomes default_A2.bin in
                                                // the current directory.
                                                if (save_file_A2 == null)
                                                {
                                                    save_file_A2 = Environment.CurrentDirectory + "\\default_A2.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_A2, index_bytes_to_parse - 5, xc167_received_byte);
                                            }
                                            // Advances from row 2 to row 3 after either READ
                                            // outcome.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // Write of A2 confirmed with status 14; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_14+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 14;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to A2 - OK");
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//------------------------------------------------------------------------------------
                                case 3://------------------------03-------------------------------------------------------
                                    {
                                        // Row 3 (A3) follows the row 1 steps with conf3_A,
                                        // save_file_A3 and status text 15.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf3_A_length) + "B.");
                                                // Compares conf3_A_length bytes of the block with
                                                // conf3_A; the first mismatch stops the parse with
                                                // false.
                                                for (var i = 0; i < form_VZ.CurBin.conf3_A_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf3_A[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK A3 - ERROR - Position: " + i);                                                       
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position3, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK A3 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data A3 OK");
                                                // A missing target path becomes default_A3.bin in
                                                // the current directory.
                                                if (save_file_A3 == null)
                                                {
                                                    save_file_A3 = Environment.CurrentDirectory + "\\default_A3.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_A3, index_bytes_to_parse - 5, xc167_received_byte);
                                            }
                                            // Advances from row 3 to row 4 after either READ
                                            // outcome.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // Write of A3 confirmed with status 15; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_15+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 15;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to A3 - OK");  
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//----------------------------------------------------------------------------------
                                case 4://--------------------------04-------------------------------------------------------
                                    {
                                        // Row 4 (A4) follows the row 1 steps with conf4_A,
                                        // save_file_A4 and status text 16.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf4_A_length) + "B.");
                                                // Compares conf4_A_length bytes of the block with
                                                // conf4_A; the first mismatch stops the parse with
                                                // false.
                                                for (var i = 0; i < form_VZ.CurBin.conf4_A_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf4_A[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK A4 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position4, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK A4 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data A4 OK");
                                                // A missing target path becomes default_A4.bin in
                                                // the current directory.
                                                if (save_file_A4 == null)
                                                {
                                                    save_file_A4 = Environment.CurrentDirectory + "\\default_A4.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_A4, index_bytes_to_parse - 5, xc167_received_byte);
                                                
                                                
                                            }
                                            // Advances from row 4 to row 5, the first B row, after
                                            // either READ outcome.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // Write of A4 confirmed with status 16; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_16+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 16;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to A4 - OK");
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//-------------------------------------------------------------------------
                                case 5://--------------------------05-------------------------------------------------------
                                    {
                                        // Row 5 (B1) follows the row 1 steps with conf1_B,
                                        // save_file_B1 and status text 17.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf1_B_length) + "B.");
                                                // Compares conf1_B_length bytes of the block with
                                                // conf1_B; the first mismatch stops the parse with
                                                // false.
                                                for (var i = 0; i < form_VZ.CurBin.conf1_B_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf1_B[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK B1 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position5, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK B1 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data B1 OK");
                                                // A missing target path becomes default_B1.bin in
                                                // the current directory.
                                                if (save_file_B1 == null)
                                                {
                                                    save_file_B1 = Environment.CurrentDirectory + "\\default_B1.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_B1, index_bytes_to_parse - 5, xc167_received_byte);
                                                
                                                
                                            }
                                            // Advances from row 5 to row 6 after either READ
                                            // outcome.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // Write of B1 confirmed with status 17; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_17+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 17;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to B1 - OK");
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//------------------------------------------------------------------------
                                case 6://--------------------------06-------------------------------------------------------
                                    {
                                        // Row 6 (B2) follows the row 1 steps with conf2_B,
                                        // save_file_B2 and status text 18.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf2_B_length) + "B.");
                                                // Compares conf2_B_length bytes of the block with
                                                // conf2_B; the first mismatch stops the parse with
                                                // false.
                                                for (var i = 0; i < form_VZ.CurBin.conf2_B_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf2_B[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK B2 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position6, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK B2 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data B2 OK");
                                                // A missing target path becomes default_B2.bin in
                                                // the current directory.
                                                if (save_file_B2 == null)
                                                {
                                                    save_file_B2 = Environment.CurrentDirectory + "\\default_B2.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_B2, index_bytes_to_parse - 5, xc167_received_byte);
                                                
                                                
                                            }
                                            // Advances from row 6 to row 7 after either READ
                                            // outcome.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // Write of B2 confirmed with status 18; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_18+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 18;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to B2 - OK");
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//------------------------------------------------------------------------
                                case 7://--------------------------07-------------------------------------------------------
                                    {
                                        // Row 7 (B3) follows the row 1 steps with conf3_B,
                                        // save_file_B3 and status text 19.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf3_B_length) + "B.");
                                                // Compares conf3_B_length bytes of the block with
                                                // conf3_B; the first mismatch stops the parse with
                                                // false.
                                                for (var i = 0; i < form_VZ.CurBin.conf3_B_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf3_B[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK B3 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position7, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK B3 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data B3 OK");
                                                // A missing target path becomes default_B3.bin in
                                                // the current directory.
                                                if (save_file_B3 == null)
                                                {
                                                    save_file_B3 = Environment.CurrentDirectory + "\\default_B3.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_B3, index_bytes_to_parse - 5, xc167_received_byte);                                               
                                                
                                            }
                                            // Advances from row 7 to row 8 after either READ
                                            // outcome.
                                            form_VZ.CurGUI.current_row = form_VZ.CurGUI.current_row + 1;
                                            form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                            form_VZ.CurGUI.Delay_ms(100);
                                            form_VZ.CurGUI.check_all_checkbox();
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {
                                            // Write of B3 confirmed with status 19; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_19+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 19;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to B3 - OK");
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//---------------------------------------------------------------------------
                                case 8://--------------------------08-------------------------------------------------------
                                    {
                                        // Row 8 (B4) is the last row: after its READ the pass ends
                                        // instead of advancing to a row 9.
                                        if (this.Cur_mode == mode_communication.READ)
                                        {
                                            if (form_VZ.CurGUI.check_values == true)
                                            {
                                                
                                                form_VZ.CurReport.Write_to_Info("WILL CHECKED :" + Convert.ToString(form_VZ.CurBin.conf4_B_length) + "B.");
                                                // Compares conf4_B_length bytes of the block with
                                                // conf4_B; a mismatch returns false before the pass
                                                // is closed.
                                                for (var i = 0; i < form_VZ.CurBin.conf4_B_length; i++)
                                                {
                                                    if (bytes_to_parse[i] != form_VZ.CurBin.conf4_B[i])
                                                    {
                                                        form_VZ.CurReport.Write_to_Info("CHECK B4 - ERROR - Position: " + i);
                                                        MessageBox.Show(form_VZ.CurLan.text_report_error22 + form_VZ.CurLan.text_position8, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return false;
                                                    }
                                                }
                                                form_VZ.CurReport.Write_to_Info("CHECK B4 - END");

                                                form_VZ.CurGUI.check_values = false;
                                                this.Cur_mode = mode_communication.WRITE;
                                            }
                                            else
                                            {
                                                form_VZ.CurReport.Write_to_Info("Read data B4 OK");
                                                // A missing target path becomes default_B4.bin in
                                                // the current directory.
                                                if (save_file_B4 == null)
                                                {
                                                    save_file_B4 = Environment.CurrentDirectory + "\\default_B4.bin";
                                                }
                                                form_VZ.CurBin.Save_file(save_file_B4, index_bytes_to_parse - 5, xc167_received_byte);
                                                form_VZ.CurGUI.current_row = 1;
                                                
                                            }
                                            // current_row goes back to 1 whether the block was
                                            // checked or saved, ready for the next pass.
                                            form_VZ.CurGUI.current_row = 1; //restart
                                            // With no second request pending the run is finished:
                                            // user changes are allowed again, a dialog reports
                                            // success, status 1 is shown, the progress bar is
                                            // reset to 0 of 8 and configuration_runs is cleared.
                                            if (form_VZ.CurGUI.two_requestion == false)
                                            {
                                                form_VZ.CurGUI.posibility_change_user(true);
                                                MessageBox.Show(form_VZ.CurLan.text_all_corrected, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_1);
                                                this.action_status_index = 1;
                                                form_VZ.CurGUI.set_progress_bar(0, 8);
                                                form_VZ.CurGUI.en_after_correct_work();
                                                this.configuration_runs = false;
                                            }
                                            else
                                            {
                                                // With two_requestion set the rows are set up again
                                                // from the second-request settings; in its automatic
                                                // path start_read_write clears two_requestion, so
                                                // row 8 of that pass finishes the run.
                                                this.start_read_write(2);
                                            }
                                        }
                                        else // self.Cur_mode == TXC167.mode_communication.WRITE
                                        {                                            
                                            // Write of B4 confirmed with status 20; READ mode is
                                            // set for the read-back of the same row.
                                            form_VZ.CurReport.write_to_status_label(3,form_VZ.CurLan.text_status_action_20+" - "+form_VZ.CurGUI.action_progress);
                                            this.action_status_index = 20;
                                            form_VZ.CurGUI.check_writed_values();
                                            form_VZ.CurReport.Write_to_Info("Write to B4 - OK");
                                            this.Cur_mode = mode_communication.READ;
                                        }
                                        break;
                                    }//-------------------------------------------------------------------------                                
                                case 20://------------Channel A-------------------------------------------------------
                                    {
                                        // Row 20 confirms channel A: CurChannel becomes 0, the row
                                        // saved in prev_current_row is restored, the label shows
                                        // channel A and check_all_checkbox runs after 100 ms;
                                        // Cur_mode is left as it was.
                                        this.CurChannel = 0;
                                        form_VZ.CurGUI.current_row = form_VZ.CurGUI.prev_current_row;
                                        form_VZ.CurReport.Write_to_Info("Channel A - OK");
                                        form_VZ.label_channel.Text = "Channel: A";
                                        form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                        form_VZ.CurGUI.Delay_ms(100);
                                        form_VZ.CurGUI.check_all_checkbox();
                                        
                                        break;
                                    }//----------------------------------------------------------------------                                    
                                case 21://------------Channel B-------------------------------------------------------
                                    {
                                        // Row 21 does the same for channel B, with CurChannel 1.
                                        this.CurChannel = 1;
                                        form_VZ.CurGUI.current_row = form_VZ.CurGUI.prev_current_row;
                                        form_VZ.CurReport.Write_to_Info("Channel B - OK");
                                        form_VZ.label_channel.Text = "Channel: B";
                                        form_VZ.CurGUI.wait_to_ack_from_previous = false;
                                        form_VZ.CurGUI.Delay_ms(100);
                                        form_VZ.CurGUI.check_all_checkbox();
                                        
                                        break;
                                    }//-------------------------------------------------------------------------
                            }
                            // index_bytes_to_parse is already past the '>', so this count includes
                            // the five ack bytes.
                            form_VZ.CurReport.Write_to_Info("Count correct received bytes (state ACK_D4): " + Convert.ToString(index_bytes_to_parse));
                        }
                        else if (bytes_to_parse[index_bytes_to_parse] == 79) // O
                        {
                            // An 'O' here does not advance the index: WAIT_ACK_D1 sees the same
                            // 'O' on the next pass, stays there and consumes it, so a following
                            // "K\r\n>" still completes an ack.
                            CurState = State_communication.WAIT_ACK_D1;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                            index_bytes_to_parse++;
                        }
                        break;
                    // The call is CR, LF, '.', '.', '.'; the CR was matched in READ_BYTE. From
                    // here any mismatch drops back to READ_BYTE with the byte kept, and unlike the
                    // ack states an 'O' does not start a new ack.
                    case State_communication.WAIT_CALL2:
                        //Wait ln
                        if (bytes_to_parse[index_bytes_to_parse] == 0x0A)
                        {
                            CurState = State_communication.WAIT_CALL3;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    case State_communication.WAIT_CALL3:
                        //Wait 1.
                        if (bytes_to_parse[index_bytes_to_parse] == 46 && send_requestion == true)
                        {
                            CurState = State_communication.WAIT_CALL4;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    case State_communication.WAIT_CALL4:
                        //Wait 2.
                        if (bytes_to_parse[index_bytes_to_parse] == 46 && send_requestion == true)
                        {
                            CurState = State_communication.WAIT_CALL5;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        index_bytes_to_parse++;
                        break;
                    case State_communication.WAIT_CALL5:
                        //Wait 3.
                        form_VZ.CurReport.Write_to_Info("WAIT_CALL5");                        
                        form_VZ.CurReport.Write_to_Info("Index b_t_p: " + Convert.ToString(index_bytes_to_parse));
                        form_VZ.CurReport.Write_to_Info("Awaited_count - 1: " + Convert.ToString(awaited_count - 1));
                        // The last '.' counts only at index awaited_count - 1 and only with
                        // send_requestion still set; e.g. with awaited_count 5 the whole call must
                        // sit at indices 0 to 4 of its block.
                        if (bytes_to_parse[index_bytes_to_parse] == 46 && send_requestion == true && (awaited_count - 1) == index_bytes_to_parse)
                        {
                            Watchdog_off();
                            form_VZ.CurReport.Write_to_Info("CALL OK");
                            // send_requestion is cleared first, so a CR in the data that follows
                            // is stored as data and cannot start a second call.
                            send_requestion = false;
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                            // Sends the file of current_row: rows 1 to 4 send conf1_A to conf4_A,
                            // rows 5 to 8 send conf1_B to conf4_B, each in full from offset 0; any
                            // other row sends nothing and only the call is logged.
                            switch (form_VZ.CurGUI.current_row)
                            {
                                case 1://---------------------01---------------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file A1");// write to XC167 memory
                                        // A 25 s watchdog covers the send and its reply;
                                        // awaited_count 5 means the reply "OK\r\n>" must be the
                                        // first five bytes of its block.
                                        Watchdog_on(25);
                                        // Waits in 10 ms steps until any earlier send has ended
                                        // before starting the file send.
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf1_A, 0, form_VZ.CurBin.conf1_A_length);                                        
                                        awaited_count = 5;
                                        break;
                                    }                                
                                
                                case 2://------------------------02-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file A2");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 2 sends all conf2_A_length bytes of conf2_A under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf2_A, 0, form_VZ.CurBin.conf2_A_length);
                                        awaited_count = 5;
                                        break;
                                    }
                                case 3://------------------------03-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file A3");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 3 sends all conf3_A_length bytes of conf3_A under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf3_A, 0, form_VZ.CurBin.conf3_A_length);
                                        awaited_count = 5;
                                        break;
                                    }
                                case 4://--------------------------04-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file A4");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 4 sends all conf4_A_length bytes of conf4_A under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf4_A, 0, form_VZ.CurBin.conf4_A_length);
                                        awaited_count = 5;
                                        break;
                                    }
                                case 5://--------------------------05-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file B1");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 5 sends all conf1_B_length bytes of conf1_B under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf1_B, 0, form_VZ.CurBin.conf1_B_length);
                                        awaited_count = 5;
                                        break;
                                    }
                                case 6://--------------------------06-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file B2");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 6 sends all conf2_B_length bytes of conf2_B under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf2_B, 0, form_VZ.CurBin.conf2_B_length);
                                        awaited_count = 5;
                                        break;
                                    }
                                case 7://--------------------------07-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file B3");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 7 sends all conf3_B_length bytes of conf3_B under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf3_B, 0, form_VZ.CurBin.conf3_B_length);
                                        awaited_count = 5;
                                        break;
                                    }
                                case 8://--------------------------08-------------------------------------------------------
                                    {
                                        form_VZ.CurReport.Write_to_Info("Sending file B4");// write to XC167 memory
                                        Watchdog_on(25);
                                        while (!form_VZ.CurCOM.sending_terminate)
                                        {
                                            form_VZ.CurGUI.Delay_ms(10);
                                        }
                                        // Row 8 sends all conf4_B_length bytes of conf4_B under
                                        // the same 25 s watchdog.
                                        form_VZ.CurGUI.set_and_Start_Thread(form_VZ.CurBin.conf4_B, 0, form_VZ.CurBin.conf4_B_length);
                                        awaited_count = 5;
                                        break;
                                    }

                            }

                        }
                        else
                        {
                            /*there can be wrong ACKs for example $$KOK*/
                            CurState = State_communication.READ_BYTE;
                            xc167_received_byte[index_bytes_to_parse] = bytes_to_parse[index_bytes_to_parse];
                        }
                        // Advances past the final '.' or past the mismatching byte, which was kept
                        // as data.
                        index_bytes_to_parse++;
                        break;
                }

               
                

            }
            
            // Reached only when the whole block was parsed; a failed comparison returns before
            // this log.
            long parseTime = sw.ElapsedMilliseconds;
            form_VZ.CurReport.Write_to_Info("Count received bytes: " + Convert.ToString(index_bytes_to_parse));
            form_VZ.CurReport.Write_to_Info("Time from first parse byte to end function : " + Convert.ToString(parseTime) + " ms");
            form_VZ.CurReport.Write_to_Info("-| END PARSING RECEIVED BYTES |-");
            form_VZ.CurReport.write_divider_to_info();
            // Reset again so the field reads 0 between blocks.
            index_bytes_to_parse = 0;
            
            
            return true;
        }
        /////////////////////////////////////////////////////////

        /////////////////////////////////////////////////////////
        public void start_read_write(int current_requestion)
        {
            // Both flags are local to this call, so cfg2bin and CMemCreator each run at most once
            // per setup, on the first checked row among A1, A2, B1 and B2 that needs them.
            bool cmem_converted = false;
            bool app_converted = false;
            app_file_1 = "";
            app_file_2 = "";
            // Nothing happens until the bootstrap prompt has set connected_with_XC167.
            if (form_VZ.CurXC167.connected_with_XC167 == true)
            {
                // In manual mode the rows are used as the user set them: all_requests becomes the
                // number of checked rows, the start conditions are reset and the values are saved
                // to XML before check_all_checkbox.
                if (form_VZ.CurGUI.manually_mode_read_write == true)
                {
                    
                    form_VZ.CurReport.all_requests = form_VZ.CurGUI.compute_all_checked();

                    set_start_conditions();
                    form_VZ.CurGUI.save_last_configuration(); // save last configuration values to xml
                    form_VZ.CurGUI.check_all_checkbox();
                }
                else
                {
                    form_VZ.CurReport.Write_to_Info("Automatic read/write number of requestion: " + current_requestion);
                    form_VZ.CurReport.write_divider_to_info();
                    // Automatic mode: rows 1 to 8 are filled from the settings XML for the current
                    // application, unit and request number, and all_requests counts the checked
                    // rows from 0.
                    next_row = 1;
                    form_VZ.CurReport.all_requests = 0;
                    // Request 1 reads the first_ nodes and request 2 the second_ nodes; any other
                    // number reads neither, so convert_to_bin and use_dmf keep their earlier
                    // values and both app files stay empty.
                    if(current_requestion == 1) //if first requestion
                    {
                        //searching convert_to_bin
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Convert_first_request");
                        // These reads run before the try below, so a missing node, where
                        // SelectSingleNode returns null, ends the method with an exception to the
                        // caller instead of the error dialog.
                        convert_to_bin = form_VZ.CurXML.BP_conf_node.InnerText;
                        //searching use_dmf
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/DMF_first_request");
                        use_dmf = form_VZ.CurXML.BP_conf_node.InnerText;
                        //searching app_file_1
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/DMF_first_app_file_1_" + form_VZ.CurGUI.category_string);
                        app_file_1 = form_VZ.CurXML.BP_conf_node.InnerText;
                        // The literal "default" picks exe_files\yyy.ca; any other text names a
                        // file under conf_files.
                        if(app_file_1 == "default")
                        {
                            app_file_1 = form_VZ.CurBin.Application_path + "\\exe_files\\yyy.ca";
                        }
                        else
                        {
                            app_file_1 = form_VZ.CurBin.Application_path + "\\conf_files\\" + app_file_1;
                        }
                        
                        //searching app_file_2
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/DMF_first_app_file_2_" + form_VZ.CurGUI.category_string);
                        app_file_2 = form_VZ.CurXML.BP_conf_node.InnerText;
                        // The literal "default" picks exe_files\zzz.cb; any other text names a
                        // file under conf_files.
                        if (app_file_2 == "default")
                        {
                            app_file_2 = form_VZ.CurBin.Application_path + "\\exe_files\\zzz.cb";
                        }
                        else
                        {
                            app_file_2 = form_VZ.CurBin.Application_path + "\\conf_files\\" + app_file_2;
                        }
                    }
                    else if(current_requestion == 2)
                    {                           
                        // Cleared before the second pass starts, so row 8 of that pass ends the
                        // run instead of starting another pass.
                        form_VZ.CurGUI.two_requestion = false;
                        //searching convert_to_bin
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Convert_second_request");
                        convert_to_bin = form_VZ.CurXML.BP_conf_node.InnerText;
                        //searching use_dmf
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/DMF_second_request");
                        use_dmf = form_VZ.CurXML.BP_conf_node.InnerText;
                        //searching app_file_1
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/DMF_second_app_file_1_" + form_VZ.CurGUI.category_string);
                        app_file_1 = form_VZ.CurXML.BP_conf_node.InnerText;
                        if (app_file_1 == "default")
                        {
                            app_file_1 = form_VZ.CurBin.Application_path + "\\exe_files\\yyy.ca";
                        }
                        else
                        {
                            app_file_1 = form_VZ.CurBin.Application_path + "\\conf_files\\" + app_file_1;
                        }
                        //searching app_file_2
                        form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/DMF_second_app_file_2_" + form_VZ.CurGUI.category_string);
                        app_file_2 = form_VZ.CurXML.BP_conf_node.InnerText;
                        if (app_file_2 == "default")
                        {
                            app_file_2 = form_VZ.CurBin.Application_path + "\\exe_files\\zzz.cb";
                        }
                        else
                        {
                            app_file_2 = form_VZ.CurBin.Application_path + "\\conf_files\\" + app_file_2;
                        }
                    }



                    try
                    {
                        // Loops next_row from 1 to 8; each pass reads Checked, Address, Offset,
                        // Length and the file name for that row and request, e.g. request 2 and
                        // row 5 read Checked2_B1, Address2_B1 and so on.
                        while (next_row < 9)
                        {
                            switch (next_row)
                            {
                                case 1:
                                    {
                                        row_name = "A1";
                                        break;
                                    }

                                case 2:
                                    {
                                        row_name = "A2";
                                        break;
                                    }
                                case 3:
                                    {
                                        row_name = "A3";
                                        break;
                                    }
                                case 4:
                                    {
                                        row_name = "A4";
                                        break;
                                    }
                                case 5:
                                    {
                                        row_name = "B1";
                                        break;
                                    }
                                case 6:
                                    {
                                        row_name = "B2";
                                        break;
                                    }
                                case 7:
                                    {
                                        row_name = "B3";
                                        break;
                                    }
                                case 8:
                                    {
                                        row_name = "B4";
                                        break;
                                    }

                            }
                            form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Checked" + Convert.ToString(current_requestion) + "_" + row_name);
                            // Only the text "true" checks the row and counts it into all_requests;
                            // any other text leaves it unchecked.
                            if (form_VZ.CurXML.BP_conf_node.InnerText == "true")
                            {
                                send_checked = true;
                                form_VZ.CurReport.all_requests++;
                               
                            }
                            else
                            {
                                send_checked = false;
                            }

                            form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Address" + Convert.ToString(current_requestion) + "_" + row_name);
                            send_address = form_VZ.CurXML.BP_conf_node.InnerText;

                            form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Offset" + Convert.ToString(current_requestion) + "_" + row_name);
                            send_offset = form_VZ.CurXML.BP_conf_node.InnerText;

                            form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + "/ Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Length" + Convert.ToString(current_requestion) + "_" + row_name);
                            send_length = form_VZ.CurXML.BP_conf_node.InnerText;

                            //searching cmem_xml_path
                            form_VZ.CurXML.BP_conf_node = form_VZ.CurXML.BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Device_" + Convert.ToString(form_VZ.CurGUI.current_application) + " / Unit_" + Convert.ToString(form_VZ.CurGUI.current_unit) + "/Files" + Convert.ToString(current_requestion) + "_" + row_name + "/File" + Convert.ToString(current_requestion) + "_" + row_name + "_"+form_VZ.CurGUI.category_string);
                            // The file node is picked by category_string, e.g. File1_A1_<category>
                            // under Files1_A1 for request 1, and the path is built under
                            // conf_files.
                            send_file_path = form_VZ.CurBin.Application_path + "\\conf_files\\" + form_VZ.CurXML.BP_conf_node.InnerText;

                            // cmem_xml_path follows each row's folder until the first conversion
                            // and then stays fixed, so the tool arguments and the B4 cleanup use
                            // the folder of the converted row.
                            if (cmem_converted == false)
                            {
                                cmem_xml_path = System.IO.Path.GetDirectoryName(send_file_path);
                                cfg2bin_arg_file_1 = "\"" + cmem_xml_path + "\\cfg_signed.xml\"";
                                cfg2bin_arg_file_2 = "\"" + cmem_xml_path + "\\cmem.bin\"";
                                cmemcreator_arg_file_1 = "\"" + cmem_xml_path + "\\cmem.bin\"";
                                cmemcreator_arg_file_2 = "\"" + app_file_1 + "\"";
                                cmemcreator_arg_file_3 = "\"" + app_file_2 + "\"";
                            }


                            // Only checked rows A1, B1, A2 and B2 can start the conversion; rows
                            // A3, A4, B3 and B4 are only passed to set_row.
                            if (row_name == "A1" && send_checked == true)//---------------------01---------------------------------------------------------------
                            {
                                
                                if (convert_to_bin == "true")
                                {
                                    if (cmem_converted == false)
                                    {
                                        // Outputs left from a previous run are deleted first, so
                                        // the files used after this step come from this run.
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cfg_signed", "xml");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem1_dmf", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem2_dmf", "bin");

                                        /*берем файл конфигурации загружаем и ложим в нужное место данные с SOC */
                                        if (form_VZ.CurSignature.Load_and_changed_BP_configuration(cmem_xml_path, form_VZ.CurBin.user_id_for_signature) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg file wasn't changed!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        // cfg2bin_2_10.exe is given "/t cfg_signed.xml /b
                                        // cmem.bin". Each failing step logs and throws
                                        // ArgumentException, which the catch below turns into an
                                        // aborted setup.
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_cfg2bin, form_VZ.CurBin.Application_path + "\\exe_files\\cfg2bin_2_10.exe", "/t " + cfg2bin_arg_file_1 + " /b "+ cfg2bin_arg_file_2,0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        // Starts the configured cfg2bin process with the flag
                                        // true; a false result aborts through the catch.
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_cfg2bin, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        // Marks the conversion done, so later checked rows skip it
                                        // and cmem_xml_path stops changing.
                                        cmem_converted = true;
                                    }
                                    
                                }
                                else if(convert_to_bin == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("cfg2bin.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                                // CMemCreator runs only after cmem.bin was converted in this call;
                                // with use_dmf "true" but no conversion, e.g. convert_to_bin
                                // "false", the checks fall through to the error branch and the
                                // setup aborts.
                                if (use_dmf == "true" & cmem_converted == true)
                                {
                                    if (app_converted == false)
                                    {
                                        // CMemCreator.exe is given cmem.bin and the two app files,
                                        // each quoted.
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_CMEM_creator, form_VZ.CurBin.Application_path + "\\exe_files\\CMemCreator.exe", cmemcreator_arg_file_1+ " " + cmemcreator_arg_file_2+ " "+ cmemcreator_arg_file_3, 0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_CMEM_creator, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        // Marks the DMF step done, so later checked rows skip it.
                                        app_converted = true;
                                    }
                                }
                                else if (use_dmf == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("CMemCreator.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                            }
                            else if (row_name == "B1" && send_checked == true)//---------------------05-------------------------------------------------------
                            {
                               
                                // B1 runs the same conversion steps as A1; they do work only if A1
                                // was not checked or did not convert.
                                if (convert_to_bin == "true")
                                {
                                    if (cmem_converted == false)
                                    {
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cfg_signed", "xml");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem1_dmf", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem2_dmf", "bin");

                                        /*берем файл конфигурации загружаем и ложим в нужное место данные с SOC */
                                        if (form_VZ.CurSignature.Load_and_changed_BP_configuration(cmem_xml_path, form_VZ.CurBin.user_id_for_signature) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg file wasn't changed!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_cfg2bin, form_VZ.CurBin.Application_path + "\\exe_files\\cfg2bin_2_10.exe", "/t " + cfg2bin_arg_file_1 + " /b " + cfg2bin_arg_file_2,0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_cfg2bin, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        cmem_converted = true;
                                    }
                                }
                                else if (convert_to_bin == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("cfg2bin.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                                // Same DMF step as for A1, skipped once app_converted is set.
                                if (use_dmf == "true" & cmem_converted == true)
                                {
                                    if (app_converted == false)
                                    {
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_CMEM_creator, form_VZ.CurBin.Application_path + "\\exe_files\\CMemCreator.exe", cmemcreator_arg_file_1 + " " + cmemcreator_arg_file_2 + " " + cmemcreator_arg_file_3, 0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_CMEM_creator, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        app_converted = true;
                                    }
                                }
                                else if (use_dmf == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("CMemCreator.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                            }
                            else if (row_name == "A2" && send_checked == true)//---------------------02-------------------------------------------------------
                            {
                               
                                // A2 repeats the conversion steps; they do work only if no earlier
                                // checked row converted.
                                if (convert_to_bin == "true")
                                {
                                    if (cmem_converted == false)
                                    {
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cfg_signed", "xml");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem1_dmf", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem2_dmf", "bin");

                                        /*берем файл конфигурации загружаем и ложим в нужное место данные с SOC */
                                        if (form_VZ.CurSignature.Load_and_changed_BP_configuration(cmem_xml_path, form_VZ.CurBin.user_id_for_signature) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg file wasn't changed!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_cfg2bin, form_VZ.CurBin.Application_path + "\\exe_files\\cfg2bin_2_10.exe", "/t " + cfg2bin_arg_file_1 + " /b " + cfg2bin_arg_file_2,0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_cfg2bin, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        cmem_converted = true;
                                    }

                                }
                                else if (convert_to_bin == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("cfg2bin.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                                // Same DMF step, skipped once app_converted is set.
                                if (use_dmf == "true" & cmem_converted == true)
                                {
                                    if (app_converted == false)
                                    {
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_CMEM_creator, form_VZ.CurBin.Application_path + "\\exe_files\\CMemCreator.exe", cmemcreator_arg_file_1 + " " + cmemcreator_arg_file_2 + " " + cmemcreator_arg_file_3, 0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_CMEM_creator, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        app_converted = true;
                                    }
                                }
                                else if (use_dmf == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("CMemCreator.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                            }
                            else if (row_name == "B2" && send_checked == true)//---------------------06-------------------------------------------------------
                            {
                                // B2 is the last row that can start a conversion, with the same
                                // steps as A1.
                                if (convert_to_bin == "true")
                                {
                                    if (cmem_converted == false)
                                    {
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cfg_signed", "xml");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem1_dmf", "bin");
                                        form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem2_dmf", "bin");

                                        /*берем файл конфигурации загружаем и ложим в нужное место данные с SOC */
                                        if (form_VZ.CurSignature.Load_and_changed_BP_configuration(cmem_xml_path, form_VZ.CurBin.user_id_for_signature) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg file wasn't changed!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_cfg2bin, form_VZ.CurBin.Application_path + "\\exe_files\\cfg2bin_2_10.exe", "/t " + cfg2bin_arg_file_1 + " /b " + cfg2bin_arg_file_2,0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_cfg2bin, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: cfg2bin.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        cmem_converted = true;
                                    }

                                }
                                else if (convert_to_bin == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("cfg2bin.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                                // Same DMF step, skipped once app_converted is set.
                                if (use_dmf == "true" & cmem_converted == true)
                                {
                                    if (app_converted == false)
                                    {
                                        if (form_VZ.CurSignature.Set_Process_Settings(form_VZ.CurSignature.process_CMEM_creator, form_VZ.CurBin.Application_path + "\\exe_files\\CMemCreator.exe", cmemcreator_arg_file_1 + " " + cmemcreator_arg_file_2 + " " + cmemcreator_arg_file_3, 0) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: settings for CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        if (form_VZ.CurSignature.Start_Process_With_Settings(form_VZ.CurSignature.process_CMEM_creator, true) == false)
                                        {
                                            form_VZ.CurReport.Write_to_Info("ERROR: CMemCreator.exe call exception!");
                                            form_VZ.CurReport.write_divider_to_info();
                                            throw new System.ArgumentException();
                                        }
                                        app_converted = true;
                                    }
                                }
                                else if (use_dmf == "false")
                                {
                                    form_VZ.CurReport.Write_to_Info("CMemCreator.exe isn't required");
                                    form_VZ.CurReport.write_divider_to_info();
                                }
                                else
                                {
                                    form_VZ.CurReport.Write_to_Info("ERROR: Node doesn't containes TRUE or FALSE");
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    throw new System.ArgumentException();
                                }

                            }//---------------------------------------------------------------------------
                            // Every row, checked or not, is passed to set_row with its number, so
                            // all eight rows are set after the loop.
                            form_VZ.CurGUI.set_row(send_address, send_offset, send_length, next_row, send_checked, send_file_path);
                            next_row++;

                            //deleting of cfg_signed, cmem, cmem1_dmf, cmem2_dmf after configuration writing
                            if (row_name == "B4")
                            {
                                // After B4, the last row, the generated cfg_signed.xml, cmem.bin
                                // and both dmf files are deleted from cmem_xml_path.
                                form_VZ.CurBin.Delete_File(cmem_xml_path, "cfg_signed", "xml");
                                form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem", "bin");
                                form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem1_dmf", "bin");
                                form_VZ.CurBin.Delete_File(cmem_xml_path, "cmem2_dmf", "bin");

                            }
                        }

                        
                    }
                    catch
                    {
                        // Any exception in the loop, a thrown ArgumentException or a
                        // NullReferenceException from a missing XML node, ends here: error label
                        // red, own-configuration text boxes reset, a dialog, the progress bar at 0
                        // of 8, and a return without set_start_conditions.
                        form_VZ.label_error.ForeColor = Color.Red;
                       
                        form_VZ.CurGUI.init_text_box_own_conf();
                        MessageBox.Show(form_VZ.CurLan.text_report_error33, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                        
                        
                        form_VZ.CurGUI.set_progress_bar(0, 8);
                        form_VZ.CurGUI.en_after_correct_work();
                        return;
                    }
                    
                    
                    
                    // Reached only after all eight rows were set: the start conditions are reset,
                    // then check_all_checkbox is called.
                    set_start_conditions();
                    
                    form_VZ.CurGUI.check_all_checkbox();
                }
                
            }

        }

        /// <summary>
        /// Resets the shared run state before rows are processed: automatic channel choice, no rows
        /// checked, not waiting for an ack, current_row 1, request counter 0, an emptied COM input
        /// buffer and a neutral error label.
        /// </summary>
        public void set_start_conditions()
        {
            form_VZ.CurXC167.CurChannel = 2; // initial state (2) -> auto channel choice
            form_VZ.CurGUI.all_rows_checked = false;
            form_VZ.CurGUI.wait_to_ack_from_previous = false;
            form_VZ.CurGUI.current_row = 1;
            form_VZ.CurReport.current_request = 0;
            // Clearing the input buffer drops bytes left from earlier traffic before row 1 starts.
            form_VZ.CurCOM.Clear_Input_Buffer();
            form_VZ.label_error.ForeColor = Color.Silver;
        }

        /////////////////////////////////////////////////////////


        
        

       
    }
}
