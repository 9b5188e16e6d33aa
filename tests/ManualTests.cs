using System;
using System.IO;
using System.Linq;
using BoardStandIn;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class ManualTests
    {
        //what a row's "..." button does in write mode once the file is chosen
        private static void Set_row_A2_and_B3(Form_VZ form)
        {
            form.check_A_2.Checked = true;
            form.tb_i2c_adr_A2.Text = "0x10";
            form.tb_i2c_offset_A2.Text = "0x0";
            form.tb_i2c_length_A2.Text = "0x10";
            form.CurBin.select_own_file(1, 2, App.Conf_path("kbt2_first_a2.bin"));
            form.CurGUI.own_path2 = form.textbox_file_A2.Text = App.Conf_path("kbt2_first_a2.bin");
            form.check_B_3.Checked = true;
            form.tb_i2c_adr_B3.Text = "0x11";
            form.tb_i2c_offset_B3.Text = "0x20";
            form.tb_i2c_length_B3.Text = "0x18";
            form.CurBin.select_own_file(2, 3, App.Conf_path("kbt2_second_b1.bin"));
            form.CurGUI.own_path7 = form.textbox_file_B3.Text = App.Conf_path("kbt2_second_b1.bin");
        }

        private static void Run_manually(App app)
        {
            app.Form.tabControl_action.SelectedIndex = 1;
            app.Form.button_read_write_manual.PerformClick();
            // The result of Pump is asserted, so a run that never shows a message box fails here
            // within 30 s rather than at a later comparison.
            Assert.True(App.Pump(() => app.Boxes.Texts.Count > 0, 30000));
        }

        [Fact]
        public void Manual_write_of_rows_in_both_channels_lands_on_the_board_and_comes_back_after_a_restart()
        {
            string data_folder;
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 43211234);
                data_folder = app.Data_folder;
                Set_row_A2_and_B3(app.Form);
                app.Form.radio_write.Checked = true;
                Run_manually(app);
                Assert.Equal(new[] { app.Form.CurLan.text_all_corrected }, app.Boxes.Texts);
                // Read_memory counts channels from zero, so channel A is 0 and B is 1. The same
                // hex fields appear in decimal in the command log below: address 0x10 is 16,
                // length 0x10 is 16, and row B3 gives 17 32 24.
                Assert.Equal(App.Conf_file("kbt2_first_a2.bin"), board.Read_memory(0, 0x10, 0x0, 16));
                Assert.Equal(App.Conf_file("kbt2_second_b1.bin"), board.Read_memory(1, 0x11, 0x20, 24));
                // Each row is written and then read back, and the channel switch is sent once
                // before its row. The expected order, A before B, is part of the assertion.
                Assert.Equal(new[] { "\\ch 0", "w 16 0 16", "r 16 0 16", "\\ch 1", "w 17 32 24", "r 17 32 24" }, board.Commands);
            }
            // The second App reads the saved state from the first App's data folder. Checked rows,
            // their hex texts and the chosen file path come back, while a row never checked stays
            // unchecked.
            using (App app = new App(data_folder))
            {
                Assert.True(app.Form.check_B_3.Checked);
                Assert.False(app.Form.check_A_1.Checked);
                Assert.Equal("0x20", app.Form.tb_i2c_offset_B3.Text);
                Assert.Equal(App.Conf_path("kbt2_first_a2.bin"), app.Form.textbox_file_A2.Text);
            }
        }

        [Fact]
        public void Manual_read_saves_the_board_bytes_to_the_chosen_file()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 43211234);
                // Memory is keyed by (channel, address, offset). The key 1, 0x22, 0x4 matches row
                // B1's fields below, so the read of length 0x8 returns exactly these eight bytes.
                byte[] on_board = { 1, 2, 3, 79, 75, 13, 10, 62 };
                board.Memory[Tuple.Create(1, 0x22, 0x4)] = on_board;
                Form_VZ form = app.Form;
                form.radio_read.Checked = true;
                // Choosing read mode relabels the shared button before any click.
                Assert.Equal(form.CurLan.text_read, form.button_read_write_manual.Text);
                form.check_B_1.Checked = true;
                form.tb_i2c_adr_B1.Text = "0x22";
                form.tb_i2c_offset_B1.Text = "0x4";
                form.tb_i2c_length_B1.Text = "0x8";
                // The save path is set directly on CurXC167 in place of a save dialog, and the
                // file written there is compared with the board bytes.
                form.CurXC167.save_file_B1 = Path.Combine(app.Data_folder, "read_B1.bin");
                Run_manually(app);
                Assert.Equal(new[] { form.CurLan.text_all_corrected }, app.Boxes.Texts);
                Assert.Equal(on_board, File.ReadAllBytes(form.CurXC167.save_file_B1));
            }
        }

        [Fact]
        public void Bad_hex_fields_stop_with_the_program_message_and_send_nothing()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 43211234);
                Form_VZ form = app.Form;
                Set_row_A2_and_B3(form);
                // "12" lacks the 0x prefix, and 0x80 is a second bad value. Neither run may send a
                // w or r command, touch board memory or leave the button disabled.
                form.tb_i2c_adr_A2.Text = "12";
                Run_manually(app);
                form.tb_i2c_adr_A2.Text = "0x80";
                Run_manually(app);
                // This waits up to 3 s for a third message and does not assert the wait itself.
                // The next line expects three texts in exactly this order.
                App.Pump(() => app.Boxes.Texts.Count == 3, 3000);
                Assert.Equal(new[] { form.CurLan.text_report_error2, form.CurLan.text_report_error1, form.CurLan.text_report_error1 }, app.Boxes.Texts);
                Assert.DoesNotContain(board.Commands, c => c.StartsWith("w") || c.StartsWith("r"));
                Assert.Empty(board.Memory);
                Assert.True(form.button_read_write_manual.Enabled);
            }
        }

        [Fact]
        public void Own_configuration_saved_and_loaded_again_gives_the_same_rows_and_the_automatic_button_writes_them()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 43211234);
                Form_VZ form = app.Form;
                Set_row_A2_and_B3(form);
                string own_file = Path.Combine(app.Data_folder, "own.xml");
                // The rows are saved to own.xml, then the own-configuration boxes are cleared and
                // both rows unchecked, so the load below must restore them from the file alone.
                form.CurGUI.save_own_configuration(own_file);
                form.CurGUI.init_text_box_own_conf();
                form.check_A_2.Checked = form.check_B_3.Checked = false;
                form.CurGUI.load_own_configuration(own_file);
                Assert.True(form.check_A_2.Checked && form.check_B_3.Checked && !form.check_B_4.Checked);
                Assert.Equal("0x18", form.tb_i2c_length_B3.Text);
                Assert.Equal(App.Conf_path("kbt2_second_b1.bin"), form.textbox_file_B3.Text);
                // A length of 24 equals row B3's 0x18, which shows that loading fills CurBin as
                // well as the text boxes. After the load the form is in manual read/write mode and
                // the device list is disabled.
                Assert.Equal(24, form.CurBin.conf3_B_length);
                Assert.True(form.CurGUI.manually_mode_read_write);
                Assert.False(form.listBox_select.Enabled);

                // Clearing the captured texts lets the pump below wait for the message from this
                // click only.
                app.Boxes.Texts.Clear();
                form.button_read_write_automatic.PerformClick();
                Assert.True(App.Pump(() => app.Boxes.Texts.Count > 0, 30000));
                Assert.Equal(new[] { form.CurLan.text_all_corrected }, app.Boxes.Texts);
                Assert.Equal(App.Conf_file("kbt2_second_b1.bin"), board.Read_memory(1, 0x11, 0x20, 24));
            }
        }
    }
}
