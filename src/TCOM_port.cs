/*
 * Manages the serial link to the XC167 board through the form's serialPort: opening and closing
 * it, listing port names, spotting a newly plugged port, and moving bytes in both directions.
 * Receiving is polled: new_received_byte runs on each COM timer tick and starts a background
 * reader that copies the pending bytes into received_bytes_array, stores their count in
 * length_received_array and raises new_byte_received. Sending runs on a separate thread through
 * Thread_COM, which writes the slice of data_for_transmit given by offset_for_transmit and
 * length_for_transmit and then raises sending_terminate. Read_COM_Port must run before
 * Test_COM_port, because the test compares the current port list with the snapshot and count left
 * in all_com_ports_start and read_count.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace WindowsFormsApplication1
{
    public class TCOM_port
    {
        private Form_VZ form_VZ;
        /// <summary>
        /// Each batch is written from index 0, and nothing clears the array in between, so only the
        /// first length_received_array entries belong to the latest batch; anything past them is
        /// left over from earlier batches.
        /// </summary>
        public byte[] received_bytes_array = new byte[100010];
        public int length_received_array = 0;
        /// <summary>
        /// Set by the reader thread, and while it is true the tick starts no new reader; this class
        /// resets it only when the port is lost, so otherwise it stays true until other code clears
        /// it.
        /// </summary>
        public volatile bool new_byte_received = false;
        /// <summary>
        /// Number of port names taken by the last Read_COM_Port; Test_COM_port compares against
        /// only that many snapshot entries.
        /// </summary>
        public int read_count = 0;
        public int count_index = 0;
        public bool full_buffer = false;
        /// <summary>
        /// Offset and length are read by Thread_COM, so they and data_for_transmit must be set
        /// before the send thread starts.
        /// </summary>
        public volatile int offset_for_transmit = 0;
        public volatile int length_for_transmit = 0;
        /// <summary>
        /// Set to true after a write succeeds or fails; nothing in this class sets it back to
        /// false.
        /// </summary>
        public volatile bool sending_terminate = false;
        /// <summary>
        /// One-shot flag, so "buffer isn't empty" is logged once per batch; it is cleared when a
        /// reader thread starts.
        /// </summary>
        public bool read_buffer_empty_info = false;
        /// <summary>
        /// Holds 20 slots; slots without a port keep the "COMxx" placeholder.
        /// </summary>
        private string[] all_com_ports_start = new string[20];
        private string[] all_com_ports_test = new string[20];
        public byte[] data_for_transmit = new byte[100000];
        /// <summary>
        /// Last reader thread started; the tick checks IsAlive so that only one reader runs at a
        /// time.
        /// </summary>
        private Thread save_thread;

        private object send_lock = new object();
        private object receive_lock = new object();


    public TCOM_port(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;
            read_count = 0;
            full_buffer = false;
            read_buffer_empty_info = false;
        }

        /// <summary>
        /// Returns true only when Open succeeds; any exception, such as a busy or unknown port
        /// name, is logged and gives false. The COM timer that drives polling is enabled only on
        /// success.
        /// </summary>
        public bool Open_COM_Port(string number_com, int baud_rate)
        {
            try
            {
                form_VZ.serialPort.PortName = number_com;
                form_VZ.serialPort.BaudRate = baud_rate;
                // Set before Open, because SerialPort rejects a ReadBufferSize change on an open
                // port; the 99998 overflow check in new_received_byte sits just below this size.
                form_VZ.serialPort.ReadBufferSize = 100000;
                form_VZ.serialPort.Open();
                form_VZ.CurReport.Write_to_Info("COM Port " + number_com + " is OPEN");
                form_VZ.CurGUI.enable_COM_timer();

                return true;
            }

            catch
            {
                form_VZ.CurReport.Write_to_Info("COM Port " + number_com + " can't OPEN - catch");
                return false;
            }
          
        }

        public void Read_COM_Port()
        {
            int count_of_bufor = 0;

            try
            {
                // Every slot is reset first, so names from an earlier, longer list do not linger
                // past the new count.
                for (int i = 0; i < 20; i++)
                {
                    all_com_ports_start[i] = "COMxx";
                }

                // Zeroed before enumeration so that, if the loop throws, read_count stays 0 and
                // Test_COM_port has no snapshot entries to match.
                read_count = 0;

                foreach (string s in SerialPort.GetPortNames())
                {
                    all_com_ports_start[count_of_bufor] = s;
                    form_VZ.CurReport.Write_to_Info("New COM port: " + s);
                    count_of_bufor++;
                }

                form_VZ.CurReport.write_divider_to_info();
                read_count = count_of_bufor;
            }

            catch
            {
                for (int i = 0; i < 20; i++)
                {
                    all_com_ports_start[i] = "COMxx";
                }
            }
        }

        /// <summary>
        /// Looks for a port name missing from the snapshot and opens it at 19200 baud as the XC167
        /// link. It returns true whenever the scan finishes, whether or not a port was found or
        /// opened, and false only when an exception is caught.
        /// </summary>
        public bool Test_COM_port()
        {
            bool known_com_port;
            int count_of_bufor = 0;
            
            try
            {
                for (int i = 0; i < 20; i++)
                {
                    all_com_ports_test[i] = "COMxx";
                }

                foreach (string s in SerialPort.GetPortNames())
                {
                    all_com_ports_test[count_of_bufor] = s;
                    count_of_bufor++;
                }

                // Fewer ports than in the snapshot means one was removed, so the snapshot is
                // retaken. For example, with COM1 and COM3 recorded (read_count 2), unplugging
                // COM3 gives 1 < 2 and the snapshot becomes COM1 only; plugging COM3 back in then
                // makes it unknown, and it gets opened.
                if (count_of_bufor < read_count)
                {
                    form_VZ.CurGUI.Delay_ms(100);
                    Read_COM_Port();
                    form_VZ.CurReport.write_to_status_label(3, form_VZ.CurLan.text_status_action_1 + form_VZ.CurLan.text_report1);
                }

                for (int i_all_com_test = 0; i_all_com_test < count_of_bufor; i_all_com_test++)
                {
                    known_com_port = false;

                    for (int j_all_com_start = 0; j_all_com_start < read_count; j_all_com_start++)
                    {
                        if (all_com_ports_test[i_all_com_test] == all_com_ports_start[j_all_com_start])
                        { known_com_port = true; break; }
                    }
                

                    // Every branch below ends with break, so at most one unknown port is tried per
                    // call.
                    if (known_com_port == false)
                    {
                        form_VZ.CurGUI.possibility_change_password(false);
                        form_VZ.CurGUI.Delay_ms(100); 
                        // A "COMxx" placeholder is not a real port, so the scan stops without
                        // trying to open it.
                        if (all_com_ports_test[i_all_com_test] != "COMxx")
                        {
                            if (Open_COM_Port(all_com_ports_test[i_all_com_test], 19200))
                            {
                                form_VZ.CurReport.Write_to_Info("XC167 is on " + all_com_ports_test[i_all_com_test]);
                                form_VZ.CurReport.write_to_status_label(3, form_VZ.CurLan.text_status_action_1 + form_VZ.CurLan.text_report2);

                                break;
                            }

                            else
                            {
                                // Open_COM_Port enables the timer only on success, so after a
                                // failed open, polling is switched off here.
                                form_VZ.CurGUI.disable_COM_timer();
                                break;
                            }
                        }

                        else
                        {
                            break;
                        }                      
                    }                   
                }

                return true;
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the caller no status; a failure shows only through the red error label, a message
        /// box and the log.
        /// </summary>
        public void Change_Baud_Rate(int new_baud_rate)
        {
            try
            {
                form_VZ.serialPort.BaudRate = new_baud_rate;
                form_VZ.CurReport.Write_to_Info("Change baud rate to: " + Convert.ToString(new_baud_rate));
            }

            catch
            {
 
                form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(form_VZ.CurLan.text_report_error8, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                form_VZ.CurReport.Write_to_Info("Can't change baud rate to: " + Convert.ToString(new_baud_rate) + "- catch");
            }
        }

        /// <summary>
        /// The COM timer is disabled on both paths, so polling stops even when Close throws.
        /// </summary>
        public void Close_COM_Port()
        {
            try
            {
                form_VZ.serialPort.Close();
                form_VZ.CurGUI.disable_COM_timer();
                form_VZ.CurReport.Write_to_Info("Close COM PORT");
            }

            catch
            {
                form_VZ.label_error.ForeColor = Color.Red;
                form_VZ.CurGUI.disable_COM_timer();
                form_VZ.CurReport.Write_to_Info("COM port wasn't closed - catch");
                MessageBox.Show(form_VZ.CurLan.text_report_error9, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on each COM timer tick and touches form labels and message boxes. With the port
        /// open, it decides whether to start a reader thread; with the port closed, or on any
        /// exception, it resets the board state and tells the user.
        /// </summary>
        public void new_received_byte()
        {
            
            try
            {
                                         
                if (form_VZ.serialPort.IsOpen)
                {
                    // Snapshot of the pending byte count, used for the overflow warning, the
                    // one-shot log and the start condition.
                    count_index = form_VZ.serialPort.BytesToRead;

                    // Above 99998 pending bytes the 100000-byte driver buffer is nearly full;
                    // full_buffer stays set until the next reader starts.
                    if (count_index > 99998)
                    {
                        full_buffer = true;
                        MessageBox.Show(form_VZ.CurLan.text_report_error10, form_VZ.CurLan.text_title3, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (count_index >= 1 && read_buffer_empty_info == false)
                    {
                        form_VZ.label_COM_read.ForeColor = Color.LawnGreen;
                        form_VZ.CurReport.Write_to_Info("COM READ BUFFER ISN'T EMPTY");
                        form_VZ.CurReport.write_divider_to_info();
                        read_buffer_empty_info = true;
                    }

                    // With awaited_count at 0 this branch fires on every tick, including an empty
                    // buffer. A new reader starts only once the previous one has ended and its
                    // batch has been parsed, so the shared array is not overwritten meanwhile.
                    if (count_index >= form_VZ.CurXC167.awaited_count && new_byte_received == false && (save_thread == null || save_thread.IsAlive == false))
                    {
                        // A batch larger than awaited_count is still read whole; the extra bytes
                        // are only logged here.
                        if (count_index > form_VZ.CurXC167.awaited_count)
                        {
                            form_VZ.CurReport.Write_to_Info("BUFFER MUST WAIT TO PROCCESSING");
                        }

                        full_buffer = false;
                        // Sampled separately from count_index; the reader thread sets the count it
                        // has actually read.
                        length_received_array = form_VZ.serialPort.BytesToRead;
                        // A new background thread is created each time, so an unfinished reader
                        // does not keep the process alive at exit.
                        save_thread = new Thread(save_received_bytes); 
                        save_thread.IsBackground = true;
                        save_thread.Name = "Thread_for_save";                      
                        form_VZ.label_COM_read.ForeColor = Color.Silver;
                        // Cleared so that the next non-empty buffer is logged again.
                        read_buffer_empty_info = false;
                        save_thread.Start();                     
                        form_VZ.CurReport.Write_to_Info("Data for current row: " + Convert.ToString(form_VZ.CurGUI.current_row));
                        count_index = 0;
                    }
                }

                else
                {
                    // Reached when the port reports closed while the timer still polls. The
                    // scenario buttons, progress bar, status labels and connection flag are reset,
                    // and the state machine goes back to waiting for ACK.
                    form_VZ.CurGUI.enabled_all_scenary_button(false);

                    form_VZ.CurGUI.set_progress_bar(0, 8);
                    form_VZ.CurReport.write_to_status_label(3, form_VZ.CurLan.text_status_action_1);
                    form_VZ.CurXC167.action_status_index = 1;
                    
                    form_VZ.CurReport.Write_to_Info("COM Port was unawares switch off");
                    // Kept before clearing, so the message below tells whether the board was connected.
                    bool was_connected = form_VZ.CurXC167.connected_with_XC167;
                    form_VZ.CurXC167.connected_with_XC167 = false;
                    form_VZ.CurGUI.disable_COM_timer();
                    new_byte_received = false;
                    form_VZ.label_XC167.ForeColor = Color.Silver;
                    form_VZ.label_XC167_boot.ForeColor = Color.Silver;
                    form_VZ.label_XC167_Read_Write.ForeColor = Color.Silver;
                    form_VZ.CurReport.write_to_status_label(2, form_VZ.CurLan.text_status_state_5);
                    form_VZ.CurXC167.state_status_index = 5;
                    Thread.Sleep(500);
                    // If Close throws, Close_COM_Port shows its own error box before the one
                    // chosen below.
                    Close_COM_Port();
                    form_VZ.CurXC167.CurState = TXC167.State_communication.WAIT_TO_ACK;
                    form_VZ.CurGUI.enable_State_timer(1);

                    // Three messages are possible: the board was connected during a configuration
                    // run, it was connected while idle, or it was never connected.
                    if (was_connected == true)
                    { 
                        if (form_VZ.CurXC167.configuration_runs == true)
                        {
                            MessageBox.Show(form_VZ.CurLan.text_report_error43, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        { 
                            MessageBox.Show(form_VZ.CurLan.text_report_error44, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(form_VZ.CurLan.text_report_error47, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }        
            }

            catch
            {
                // Same recovery as the closed-port branch, reached when any step above throws, for
                // instance when reading BytesToRead fails.
                form_VZ.CurGUI.enabled_all_scenary_button(false);
                form_VZ.label_error.ForeColor = Color.Red;
                form_VZ.CurGUI.set_progress_bar(0, 8);
                form_VZ.CurReport.write_to_status_label(3, form_VZ.CurLan.text_status_action_1);
                form_VZ.CurXC167.action_status_index = 1;
                
                form_VZ.CurReport.Write_to_Info("COM Port was unawares switch off - catch");
                bool was_connected = form_VZ.CurXC167.connected_with_XC167;
                form_VZ.CurXC167.connected_with_XC167 = false;
                form_VZ.CurGUI.disable_COM_timer();
                new_byte_received = false;
                form_VZ.label_XC167.ForeColor = Color.Silver;
                form_VZ.label_XC167_boot.ForeColor = Color.Silver;
                form_VZ.label_XC167_Read_Write.ForeColor = Color.Silver;
                form_VZ.CurReport.write_to_status_label(2, form_VZ.CurLan.text_status_state_5);
                form_VZ.CurXC167.state_status_index = 5;
                Thread.Sleep(500);
                Close_COM_Port();
                form_VZ.CurXC167.CurState = TXC167.State_communication.WAIT_TO_ACK;
                form_VZ.CurGUI.enable_State_timer(1);

                if (was_connected == true)
                {
                    if (form_VZ.CurXC167.configuration_runs == true)
                    {
                        MessageBox.Show(form_VZ.CurLan.text_report_error43, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(form_VZ.CurLan.text_report_error44, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(form_VZ.CurLan.text_report_error47, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            
        }

        /// <summary>
        /// Thread body for sending. SerialPort.Write blocks until the bytes are accepted or the
        /// port's WriteTimeout passes.
        /// </summary>
        public void Thread_COM()
        {
            form_VZ.label_COM_send.ForeColor = Color.LawnGreen;
            form_VZ.label_com_thread.ForeColor = Color.LawnGreen;

            try
            {
          
                // send_lock keeps two send threads from writing the shared buffer section at the
                // same time.
                lock(send_lock)
                {         
                     form_VZ.serialPort.Write(data_for_transmit, offset_for_transmit, length_for_transmit);
                     // Set on success and also in the catch, so a waiter sees the send as finished
                     // either way, but this flag does not tell which outcome occurred.
                     sending_terminate = true;
                }
            }

            catch
            {
                form_VZ.label_error.ForeColor = Color.Red;

                // The error text depends on whether a configuration run was in progress when the
                // write failed.
                if (form_VZ.CurXC167.configuration_runs == true)
                {
                    MessageBox.Show(form_VZ.CurLan.text_report_error46, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                { 
                    MessageBox.Show(form_VZ.CurLan.text_report_error45, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                    sending_terminate = true;
            }
            form_VZ.label_com_thread.ForeColor = Color.Silver;
            form_VZ.label_COM_send.ForeColor = Color.Silver;

        }

        /// <summary>
        /// Thread body for receiving. It reads one byte at a time until the port reports no pending
        /// bytes or the array is full. For example, with 120 bytes pending and 5 more arriving
        /// before the loop sees zero, it stores 125 bytes and length_received_array becomes 125.
        /// </summary>
        public void save_received_bytes()
        {
            form_VZ.label_save_thread.ForeColor = Color.LawnGreen;

            int i = 0;

            try
            {
                // receive_lock keeps two reader threads started by successive timer ticks from
                // filling the array together.
                lock(receive_lock)
                {
                    if (form_VZ.serialPort.BytesToRead != 0)
                    {

                        // Stops at 100010 bytes even if more are pending; the rest stay in the
                        // port buffer for the next batch.
                        while (form_VZ.serialPort.BytesToRead != 0 && i < received_bytes_array.Length)
                        {
                            // ReadByte returns an int; after a successful read it is in the range
                            // 0 to 255, so the conversion to byte fits.
                            received_bytes_array[i] = Convert.ToByte(form_VZ.serialPort.ReadByte());
                            i++;
                        }
                    }
                    // Bytes that arrived after the tick's sample are counted too, so none is lost.
                    length_received_array = i;

                }

                    // Written after length_received_array; being a volatile write, it makes the
                    // new length visible to a thread that then reads true here.
                    new_byte_received = true;
                    form_VZ.label_save_thread.ForeColor = Color.Silver;   
            }

            catch
            {
                // On failure new_byte_received stays false and the thread ends, so the next tick
                // can start a fresh reader.
                MessageBox.Show(form_VZ.CurLan.text_report_error48, form_VZ.CurLan.text_title1, MessageBoxButtons.OK, MessageBoxIcon.Error);   
            }
        }

        /// <summary>
        /// Drops the bytes waiting in the driver's receive buffer, but not received_bytes_array or
        /// the flags; returns false when the discard throws, for example on a closed port.
        /// </summary>
        public bool Clear_Input_Buffer()
        {
            string caption = "COM manager";
            string report = "Error - handled exception - Input buffer wasn't cleared!";

            try
            {       
                form_VZ.serialPort.DiscardInBuffer();
                form_VZ.CurReport.Write_to_Info("Clear serial port input buffer");
                form_VZ.CurReport.write_divider_to_info();
                return true;
            }

            catch
            {
                MessageBox.Show(report, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }     
        }  
        
    }
}
