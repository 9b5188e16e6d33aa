/*
 * Drives the form through whole selections and automatic runs with the tests' App helper. Choose
 * picks one list item per level, and Write_automatically starts the automatic read and write and
 * waits for its end. The board tests then compare what the Board class holds against files from
 * conf_files. Read_memory cuts at the asked length and pads with 0xFF, so each array comparison
 * also needs the expected file to be exactly that long. The German naming test alone uses no board
 * and no login.
 */
using System;
using System.IO;
using System.Linq;
using BoardStandIn;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class AutomaticTests
    {
        private static void Choose(App app, string item)
        {
            app.Form.listBox_select.SelectedItem = item;
            app.Form.button_next.PerformClick();
        }

        private static void Write_automatically(App app)
        {
            app.Form.button_read_write_automatic.PerformClick();
            // The first wait ends when the run stops or a box was caught. The second gives the
            // closing report up to 3 s more to appear. Its result is left unchecked because the
            // assertions that follow compare the caught texts anyway.
            Assert.True(App.Pump(() => !app.Form.CurXC167.configuration_runs || app.Boxes.Texts.Count > 0, 30000));
            App.Pump(() => app.Boxes.Texts.Count > 0, 3000);
        }

        [Fact]
        public void Selection_walks_every_level_and_the_automatic_write_lands_on_the_board()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 2);
                Form_VZ form = app.Form;
                Choose(app, "KBT controller");
                Assert.Equal(form.CurLan.text_select_unit, form.label_choose_item.Text);
                Choose(app, "KBT-1 main board");
                Assert.Equal(new object[] { "Varianta 1", "Varianta 2" }, form.listBox_select.Items.Cast<object>());
                Choose(app, "Varianta 1");
                // Going back from the first category item undoes it, so the category string is
                // empty again.
                form.button_prev.PerformClick();
                Assert.Equal("", form.CurGUI.category_string);
                Choose(app, "Varianta 2");
                Choose(app, "Standardní");
                form.button_prev.PerformClick();
                // Back from the second level drops only that level's part, C2_1, and the list
                // offers the second category's items again.
                Assert.Equal("C1_2", form.CurGUI.category_string);
                Assert.Equal(new object[] { "Standardní", "Rozšířená" }, form.listBox_select.Items.Cast<object>());
                Choose(app, "Standardní");
                // The string gains one part per chosen item: Varianta 2 gave C1_2, and Standardní
                // appends C2_1.
                Assert.Equal("C1_2C2_1", form.CurGUI.category_string);
                Assert.Equal("KBT controller\r\nKBT-1 main board\r\nVarianta 2\r\nStandardní\r\n", form.textBox_user_choice.Text);
                Assert.True(form.button_read_write_automatic.Enabled);
                Assert.False(form.button_next.Enabled);

                Write_automatically(app);
                Assert.Equal(new[] { form.CurLan.text_all_corrected }, app.Boxes.Texts);
                // The first expected file is named after the category string, so the selection
                // decides its content. Both files are read at the exact channel, address and
                // offset keys the writes used.
                Assert.Equal(App.Conf_file("kbt1_a1_C1_2C2_1.bin"), board.Read_memory(0, 0x50, 0x0, 64));
                Assert.Equal(App.Conf_file("kbt1_b2.bin"), board.Read_memory(1, 0x52, 0x10, 32));
                Assert.Equal(2, board.Memory.Count);
                Assert.False(form.CurXC167.configuration_runs);
                Assert.True(form.button_new_choose.Enabled);
            }
        }

        [Fact]
        public void Category_items_are_named_in_german_when_german_is_the_language()
        {
            using (App app = new App())
            {
                TGUI gui = app.Form.CurGUI;
                System.Xml.XmlDocument catalogue = app.Form.CurXML.BP_conf_file;
                System.Xml.XmlNode category = catalogue.SelectSingleNode("VZ_settings_file/All_settings/Device_1/Unit_1/Categories/Category_1");
                foreach (int item in new[] { 1, 2 })
                {
                    // Names are added only to the catalogue already loaded in memory, under
                    // Category_1 of the first unit. The guide is then set straight to the category
                    // level, with no board and no clicks.
                    category.AppendChild(catalogue.CreateElement("Name_item_" + item + "_ger")).InnerText = "Variante " + item;
                }
                app.Form.CurXML.current_language = "german";
                gui.current_application = gui.current_unit = gui.state_of_guide = 1;
                Assert.True(gui.Fill_categories_listbox());
                Assert.Equal(new object[] { "Variante 1", "Variante 2" }, app.Form.listBox_select.Items.Cast<object>());
            }
        }

        [Fact]
        public void Unit_with_two_requests_runs_both_passes()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 2);
                Choose(app, "KBT controller");
                Choose(app, "KBT-2 display");
                // This unit is expected to need two passes. The reads below cover two places on
                // channel 0 from the first pass and one on channel 1 from the second.
                Assert.True(app.Form.CurGUI.two_requestion);
                Write_automatically(app);
                Assert.Equal(new[] { app.Form.CurLan.text_all_corrected }, app.Boxes.Texts);
                Assert.Equal(App.Conf_file("kbt2_first_a1.bin"), board.Read_memory(0, 0x20, 0x0, 48));
                Assert.Equal(App.Conf_file("kbt2_first_a2.bin"), board.Read_memory(0, 0x21, 0x100, 16));
                Assert.Equal(App.Conf_file("kbt2_second_b1.bin"), board.Read_memory(1, 0x30, 0x0, 24));
            }
        }

        [Fact]
        public void Verify_reading_back_other_bytes_stops_the_run()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 2);
                // Set after connecting, so the loader handshake is unaffected. From here every
                // read answer has its first byte changed, so no read-back matches what was
                // written.
                board.Corrupt_reads = true;
                Choose(app, "KBT controller");
                Choose(app, "KBT-2 display");
                Write_automatically(app);
                Assert.Equal(new[] { app.Form.CurLan.text_report_error22 + app.Form.CurLan.text_position1 }, app.Boxes.Texts);
                // Only the first write landed. The second place, address 0x21, would have been
                // logged as a command starting with w 33, since the Board class parses the address
                // as decimal.
                Assert.Single(board.Memory);
                Assert.DoesNotContain(board.Commands, c => c.StartsWith("w 33"));
            }
        }
    
        [Fact]
        public void Conversion_unit_writes_what_the_converters_made_signed_with_the_user_id()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                app.Log_in_and_connect(board, 2);
                Choose(app, "LSR converter");
                Choose(app, "LSR-1 signed configuration");
                Write_automatically(app);
                Assert.Equal(new[] { app.Form.CurLan.text_all_corrected }, app.Boxes.Texts);
                // The expected image is 256 bytes padded with 0xFF, and each channel's file begins
                // with that image. So the first 256 bytes at both places are expected to be equal.
                byte[] written = board.Read_memory(0, 0x40, 0x0, 256);
                Assert.Equal(written, board.Read_memory(1, 0x41, 0x0, 256));
                // Each VALUE data attribute is ended by a zero byte: the licence's user id, then
                // 3, 12 bytes in all (9 + 1 + 1 + 1).
                Assert.Equal("USER_0042\03\0", System.Text.Encoding.ASCII.GetString(written, 0, 12));
                Assert.Equal(0xFF, written[255]);
            }
        }
    }
}
