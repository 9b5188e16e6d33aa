/*
 * Routes log text, a divider line and status messages to controls of the Form_VZ it was built
 * with. The info box only receives text when the current user is ADMIN or the XC167 connection
 * flag is false. Each append moves the caret to the end so the box scrolls to the newest line.
 */
namespace WindowsFormsApplication1
{
    //this class takes care of reports in Form_VZ 
    public class TReport
    {
        private Form_VZ form_VZ; 

        public int all_requests;
        public int current_request;

        //constructor
        public TReport(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;               
        }

        //methods
        public void Write_to_Info(string info_report)
        {
            // This is the same gate as in write_divider_to_info; for any other user while
            // connected, the text is silently dropped.
            if((form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN) || (!form_VZ.CurXC167.connected_with_XC167))
            {
                form_VZ.textBox_inf.Text += info_report + "\r\n";
                // Setting the caret past the last character before ScrollToCaret keeps the latest
                // line in view.
                form_VZ.textBox_inf.SelectionStart = form_VZ.textBox_inf.Text.Length;
                form_VZ.textBox_inf.ScrollToCaret();
            }            
        }

        //write divider to info in Form_VZ
        public void write_divider_to_info()
        {
            if ((form_VZ.CurUser.UID == TUsers.USER_ID.ADMIN) || (!form_VZ.CurXC167.connected_with_XC167))
            {
                form_VZ.textBox_inf.Text += "--------------------------------------------------------------------------------\r\n";
                form_VZ.textBox_inf.SelectionStart = form_VZ.textBox_inf.Text.Length;
                form_VZ.textBox_inf.ScrollToCaret();
            }            
        }

        //Taste ESC - clear all text boxes 
        public void Clear_all_panels()
        {
            //clear text boxes
            form_VZ.textBox_inf.Clear();
        }

        //writes text into status label <status_position>
        public void write_to_status_label (int status_position, string status_text)
        {
            // Positions outside 1 to 3 fall to default and change nothing.
            switch(status_position)
            {
                case 1: form_VZ.StatusLabel1.Text = status_text; break; 
                case 2: form_VZ.StatusLabel2.Text = status_text; break;
                case 3: form_VZ.StatusLabel3.Text = status_text; break;                
                default: break;
            }
            
        }
    }
}
