/*
 * Holds the current user level, switches the Form_VZ user interface to match it, and turns licence
 * passwords into and out of a simple shifted form. Change_UID sets UID, writes the localized user
 * name to status label 1 and the info box through CurReport, and shows or hides the info and
 * manual-mode controls via Change_common_items. Because Write_to_Info checks UID, the new value is
 * set before logging, so a switch to ADMIN is always logged, while a switch away from it is logged
 * only when not connected. decode_password reverses code_password by reading the two-digit prefix
 * that the encoder writes.
 */
using System;
using System.Linq;
using System.Text;

namespace WindowsFormsApplication1
{
    //this class takes care of users in Form_VZ 
    public class TUsers
    {
        //strings for authorization
        public string UID_maintenance;
        public string UID_produce;
        public string UID_service;
        public string UID_admin;
        public String user_authorization;

        //enum - users
        public enum USER_ID
        {
            USER = 0,          
            MAINTENANCE = 1,
            PRODUCE = 2,
            SERVICE = 3,
            ADMIN = 4,
            NONE = 5
        }

        /// <summary>
        /// Declared volatile so reads from other threads see the latest assignment; the constructor
        /// starts it at NONE.
        /// </summary>
        public volatile USER_ID UID; //current user
        private Form_VZ form_VZ; //Form_VZ instance

        //constructor
        public TUsers(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;
            UID = USER_ID.NONE;
        }

        //method change_UID
        public bool Change_UID(int change_state)
        {
            //menu manually mode
            form_VZ.menu_2_2.Enabled = true; //send request bin file to XC167
            form_VZ.menu_2_3.Enabled = true; //read response from XC167, create&serialize

            // Values 0 to 3 select USER, MAINTENANCE, PRODUCE and SERVICE, one specific code
            // selects ADMIN, and any other value falls to default, so the method returns true for
            // every input.
            switch (change_state)
            {              
                case 0:
                    {
                        UID = USER_ID.USER;
                        form_VZ.CurReport.write_to_status_label(1, form_VZ.CurLan.text_status_user + form_VZ.CurLan.text_user0);
                        Change_common_items(false); //hide info_boxes and manually mode panel                       
                        form_VZ.CurReport.Write_to_Info("change user to: " + form_VZ.CurLan.text_user0);
                        user_authorization = form_VZ.CurLan.text_user0;
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }
                case 1:
                    {
                        UID = USER_ID.MAINTENANCE;
                        form_VZ.CurReport.write_to_status_label(1, form_VZ.CurLan.text_status_user + form_VZ.CurLan.text_user1);
                        Change_common_items(false); //hide info_boxes and manually mode panel
                        form_VZ.CurReport.Write_to_Info("change user to: " + form_VZ.CurLan.text_user1);
                        user_authorization = form_VZ.CurLan.text_user1;
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }                    
                case 2:
                    {
                        UID = USER_ID.PRODUCE;
                        form_VZ.CurReport.write_to_status_label(1, form_VZ.CurLan.text_status_user + form_VZ.CurLan.text_user2);
                        Change_common_items(false); //hide info_boxes and manually mode panel
                        form_VZ.CurReport.Write_to_Info("change user to: " + form_VZ.CurLan.text_user2);
                        user_authorization = form_VZ.CurLan.text_user2;
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }
                case 3:
                    {
                        UID = USER_ID.SERVICE;
                        form_VZ.CurReport.write_to_status_label(1, form_VZ.CurLan.text_status_user + form_VZ.CurLan.text_user3);
                        Change_common_items(false);
                        form_VZ.CurReport.Write_to_Info("change user to: " + form_VZ.CurLan.text_user3);
                        user_authorization = form_VZ.CurLan.text_user3;
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }
                case 43211234:
                    {
                        UID = USER_ID.ADMIN;
                        form_VZ.CurReport.write_to_status_label(1, form_VZ.CurLan.text_status_user + form_VZ.CurLan.text_user4);
                        //unblocking all items
                        Change_common_items(true);
                        form_VZ.CurReport.Write_to_Info("change user to: " + form_VZ.CurLan.text_user4);
                        user_authorization = form_VZ.CurLan.text_user4;
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }
                default:
                    {
                        // Unknown codes, including negative ones, are treated as MAINTENANCE
                        // rather than rejected.
                        UID = USER_ID.MAINTENANCE;
                        form_VZ.CurReport.write_to_status_label(1, form_VZ.CurLan.text_status_user + form_VZ.CurLan.text_user1);
                        Change_common_items(false); //hide info_boxes and manually mode panel
                        form_VZ.CurReport.Write_to_Info("change user to: " + form_VZ.CurLan.text_user1);
                        user_authorization = form_VZ.CurLan.text_user1;
                        form_VZ.CurReport.write_divider_to_info();
                        return true;
                    }
            }            
        }    
        
        //change info items
        public void Change_common_items(bool state_items)
        {
            // The mode labels take the opposite visibility of the panels, so exactly one of the
            // two sets is shown.
            form_VZ.textBox_inf.Visible = state_items;
            form_VZ.state_info.Visible = state_items;
            form_VZ.panel_manually_mode.Visible = state_items;
            form_VZ.label_manual_mode.Visible = !state_items;
            form_VZ.label_info_mode.Visible = !state_items;
        }
        
        //change menus for service only
        public void Change_service_items(bool state_ser_items)
        {
            // Enabled is used rather than Visible, so the panel and encode menus stay in place but
            // can't be used when false.
            form_VZ.panel_manually_mode.Enabled = state_ser_items;
            form_VZ.menu_3_1.Enabled = state_ser_items; //encode binary file
            form_VZ.menu_3_2.Enabled = state_ser_items; //encode to char file
        }

        public String code_password(string original_password)
        {
            // Two random bytes give two shifts; each byte modulo 4 plus 1 lies in 1 to 4, so each
            // fits in one digit.
            byte[] random_bytes = new byte[2];
            using (System.Security.Cryptography.RandomNumberGenerator random_code = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                random_code.GetBytes(random_bytes);
            }
            String code_password;
            int rnd_A = random_bytes[0] % 4 + 1;
            int rnd_B = random_bytes[1] % 4 + 1;
            code_password = "";

            // The shifts are stored as two leading digit characters so decode_password can recover
            // them; for example rnd_A 3 and rnd_B 2 give the prefix "32".
            code_password += Convert.ToString(rnd_A);
            code_password += Convert.ToString(rnd_B);

            foreach (char c in original_password.ToCharArray())
            {
               // Every character is moved down by the sum of both shifts, so with a sum of 5 'k'
               // (107) becomes 'f' (102); a character whose code is below the sum gives a negative
               // value, and Convert.ToChar then throws.
               code_password += Convert.ToChar(c - (rnd_A + rnd_B)).ToString();
            }

            return code_password;
        }

        public String decode_password(string code_password)
        {
            bool known_codes;
            bool read_codes;
            string decode_password;
            int add_A1 = 0;
            int add_B1 = 0;
            known_codes = true;
            read_codes = false;
            decode_password = "";
            
            // The first character becomes shift A and the second shift B by subtracting '0' (48),
            // and every later one is moved up by their sum, so "32f" gives A 3 and B 2 and turns
            // 'f' (102) into 'k' (107); an input of two or fewer characters yields an empty
            // string.
            foreach (char c in code_password.ToCharArray())
            {
                if(known_codes == true)
                {
                    add_A1 = c - 48;
                    known_codes = false;
                    read_codes = true;
                }
                else if (read_codes == true) { add_B1 = c - 48; read_codes = false; }
                else
                {
                    decode_password += Convert.ToChar(c + add_A1 + add_B1).ToString();
                }
            }

            return decode_password;
        }

        //method compares password with licence password
        public bool Check_old_password(string test_password)
        {

            // String.Compare with no options is culture-sensitive and case-sensitive, and returns
            // 0 only for equal strings.
            if (String.Compare(test_password, form_VZ.CurBin.licence_password) == 0) { return true; }
            else { return false; }
        }


    }
}
