/*
 * Checks how the form finds, loses and finds again a board linked under /dev/ttyUSB9, with App
 * pumping the form's events while each test waits.
 */
using System;
using BoardStandIn;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void Connects_to_the_board_plugged_in_after_the_start()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                // The form is already running before the board appears, so it has to find the port
                // by itself.
                board.Plug();
                Assert.True(App.Pump(() => app.Form.CurXC167.connected_with_XC167, 20000));
                // The Board class sets this only once the whole loader arrived and it answered.
                Assert.True(board.Connected);
                Assert.Equal(app.Form.CurLan.text_status_state_6, app.Form.StatusLabel2.Text);
                Assert.Equal(126953, app.Form.serialPort.BaudRate);
                Assert.Empty(app.Boxes.Texts);
            }
        }

        [Fact]
        public void Board_silent_after_the_null_byte_makes_the_watchdog_start_the_connection_again()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                // A silent board never answers the null byte, so the connection cannot finish.
                board.Silent = true;
                board.Plug();
                Assert.True(App.Pump(() => app.Form.timer_watchdog.Enabled, 20000));
                // Shortened once the watchdog runs, so that it expires again well inside the 5 s
                // wait.
                app.Form.timer_watchdog.Interval = 300;
                Assert.True(App.Pump(() => !app.Form.serialPort.IsOpen, 5000));
                Assert.False(app.Form.CurXC167.connected_with_XC167);
                Assert.Equal(app.Form.CurLan.text_status_action_1 + app.Form.CurLan.text_report3, app.Form.StatusLabel3.Text);
                Assert.Equal(TGUI.Timer_state.WAIT_TO_CONNECTION, app.Form.CurGUI.CurTimerState);
                Assert.True(app.Form.state_timer.Enabled);
            }
        }

        [Fact]
        public void Unplugged_board_plugged_in_again_is_connected_again()
        {
            using (App app = new App())
            using (Board board = new Board("/dev/ttyUSB9"))
            {
                board.Plug();
                Assert.True(App.Pump(() => app.Form.CurXC167.connected_with_XC167, 20000));
                board.Unplug();
                Assert.True(App.Pump(() => !app.Form.CurXC167.connected_with_XC167, 10000));
                // A 2 s pause that keeps events running before the board returns.
                App.Pump(() => false, 2000);
                board.Plug();
                Assert.True(App.Pump(() => app.Form.CurXC167.connected_with_XC167, 20000));
                // Losing and regaining the board is expected to show exactly one box, error44.
                Assert.Equal(new[] { app.Form.CurLan.text_report_error44 }, app.Boxes.Texts);
            }
        }
    }
}
