/*
 * Reads and writes the binary files behind the configuration form: two fixed data files go into
 * the boot and I2C byte buffers, up to eight user-chosen files go into channel A and B slots, a
 * stored MD5 hash guards the XML settings, and licence files are AES-encrypted. The fixed-name
 * files are found through application_path and data_path, so Check_Data_Files or the two path
 * properties must set those first; some methods reach the path through form_VZ.CurBin instead of
 * this instance. Licences move in stages: load_licence decrypts into the *_buff fields and checks
 * a hash, sign_new_user_acount copies those into the live licence fields, and save_licence
 * encrypts the live fields back out in the same record order. Most file methods catch their own
 * failures, colour the form's error label red, usually show a localized message box and return
 * false. The update check starts an asynchronous download, and its completion handler compares the
 * received version text with current_version_for_update.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Buffers keep their contents between calls, so each loaded file stays in memory until the
    /// next load into the same buffer. Methods report and warn through form_VZ, so its CurReport,
    /// CurLan, CurXML and label_error must already exist.
    /// </summary>
    public class TBinary_file
    {
        /// <summary>
        /// Back-reference set once in the constructor. The class writes its log lines, message
        /// texts, error label colour and window title through it, and reads the XML settings and
        /// the shared application path from it.
        /// </summary>
        private Form_VZ form_VZ;

        /// <summary>
        /// Name with a leading backslash that Open_file appends to application_path. After
        /// Open_file returns it still holds the last name tried, which is also the name shown in
        /// any failure message.
        /// </summary>
        private string file_name;
        /// <summary>
        /// Filled by Download_File_Completed with the text of the version node in the downloaded
        /// list, then compared with current_version_for_update.
        /// </summary>
        public volatile string last_version;
        private volatile string application_path;
        /// <summary>
        /// Set when starting the download throws. Download_File_Completed does nothing while it is
        /// true, and no code here sets it back to false after the constructor.
        /// </summary>
        public volatile bool download_update_error;
        /// <summary>
        /// Compared with last_version only for inequality, not for order, so a list that names an
        /// older version also brings up the update prompt.
        /// </summary>
        public volatile string current_version_for_update;
        public string Application_path
        {
            get { return application_path; }
            set { application_path = value; }
        }
        /// <summary>
        /// Per-user folder chosen by Check_Data_Files. load_licence saves settings.xml into it
        /// after a licence passes its hash check.
        /// </summary>
        private string data_path;
        public string Data_path
        {
            get { return data_path; }
            set { data_path = value; }
        }
        /// <summary>
        /// Byte count of the file most recently opened by Open_file, open_own_file or
        /// Check_hash_code. Each call overwrites it, so after Open_file it holds the length of the
        /// second file only.
        /// </summary>
        private int load_data_length;
        /// <summary>
        /// Eight fixed 100000-byte slots for user files: index 1–4 in open_own_file fill
        /// conf1_A..conf4_A, and 5–8 fill conf1_B..conf4_B. A load never clears a slot, so bytes
        /// past the matching length field are left over from earlier, longer files.
        /// </summary>
        public byte[] conf1_A = new byte[100000];
        public byte[] conf2_A = new byte[100000];
        public byte[] conf3_A = new byte[100000];
        public byte[] conf4_A = new byte[100000];
        public byte[] conf1_B = new byte[100000];
        public byte[] conf2_B = new byte[100000];
        public byte[] conf3_B = new byte[100000];
        public byte[] conf4_B = new byte[100000];
        /// <summary>
        /// Number of valid bytes in the matching slot. open_own_file sets it to the file length
        /// before reading and to 0 on every failure path, so 0 marks a slot that holds no usable
        /// file.
        /// </summary>
        public int conf1_A_length;
        public int conf2_A_length;
        public int conf3_A_length;
        public int conf4_A_length;
        public int conf1_B_length;
        public int conf2_B_length;
        public int conf3_B_length;
        public int conf4_B_length;
        /// <summary>
        /// Base64 text of the MD5 hash of the XML settings string, recomputed by Check_hash_code
        /// and save_hash_code. MD5 gives 16 bytes, which Base64 turns into 24 characters ending in
        /// "==".
        /// </summary>
        public string hash_code;
        /// <summary>
        /// Last string read from configuration_code.bin by Check_hash_code, or an empty string when
        /// the file holds no data.
        /// </summary>
        public string hash_code_expected;

        private bool check_last_version;
        public bool Check_last_version
        {
            get { return check_last_version; }
            set { check_last_version = value; }
        }

        /// <summary>
        /// Receives bootstrap.bin from Open_file, and i2c_read_write below receives
        /// i2cReadWrite.bin. Neither has a length field of its own, unlike the conf slots.
        /// </summary>
        public byte[] boot = new byte[50];
        public byte[] i2c_read_write = new byte[7000];

        /// <summary>
        /// Staging copy of a licence. load_licence fills these one field at a time as each record
        /// decrypts, so a failed load can leave some fields from the new file and some from an
        /// earlier one. The live licence_* fields below stay untouched until sign_new_user_acount
        /// copies these across.
        /// </summary>
        public string licence_path_buff;
        public string licence_name_buff;
        public string licence_surname_buff;
        public string licence_company_buff;
        public int licence_count_application_buff;
        /// <summary>
        /// Room for up to 100 application names. load_licence writes licence_count_application_buff
        /// entries starting at index 0 and leaves the rest as they were.
        /// </summary>
        public string[] licence_application_buff = new string[100];
        public int licence_protection_buff;
        public string licence_password_buff;
        public string licence_hash_buff;
        public string licence_date_buff;
        public string licence_identification_buff;
        public string licence_ending_date_buff;
        public string user_id_for_signature_buff;


        /// <summary>
        /// Live licence that is currently signed in. save_licence encrypts exactly these fields,
        /// and in this class only sign_new_user_acount and clear_licence_items change them.
        /// </summary>
        public string licence_path;
        public string licence_name;
        public string licence_surname;
        public string licence_company;
        public int licence_count_application;
        public string[] licence_application = new string[100];
        public int licence_protection;
        public string licence_password;
        public string licence_hash;
        public string licence_date;
        public string licence_identification;
        public string licence_ending_date;
        public string user_id_for_signature;

        /// <summary>
        /// Cleared in the constructor and at the start of every load_licence call.
        /// </summary>
        public bool correct_loaded_licence;

        /// <summary>
        /// Settings node selected most recently. load_licence points it at the last-licence entry
        /// and writes the licence path into it.
        /// </summary>
        public System.Xml.XmlNode read_node_file;

        /// <summary>
        /// Each update check creates a new client and attaches Download_File_Completed to it.
        /// </summary>
        private System.Net.WebClient webClient;

        /// <summary>
        /// Takes the owning form and sets the defaults. The paths stay unset until Check_Data_Files
        /// or the path properties fill them.
        /// </summary>
        public TBinary_file(Form_VZ form_VZ)
        {
            this.form_VZ = form_VZ;           
            correct_loaded_licence = false;
            download_update_error = false;
            check_last_version = true;
            // Must match the text in the downloaded version list character for character. For
            // example, a list holding "v_1.05" brings up no prompt, while "v_1.5" would.
            current_version_for_update = "v_1.05";
        }

        /// <summary>
        /// Loads the two fixed files from application_path in order: bootstrap.bin into boot, then
        /// i2cReadWrite.bin into i2c_read_write. It stops at the first failure and returns false,
        /// so when the first file fails the second is not read. A true result means both files
        /// loaded.
        /// </summary>
        public bool Open_file()
        {
            int i;
            BinaryReader bin_reader = null;
            form_VZ.CurReport.Write_to_Info("Application path: " + application_path);
            // x takes the values 1 and 2. The same x picks the file name here and the target
            // buffer in the read loop, so a new file needs a case in both switches and a higher
            // bound.
            for(int x = 1; x < 3; x++)
            {
                form_VZ.CurReport.Write_to_Info("Trying open file " + Convert.ToString(x) + " ...");
                switch(x)
                {
                    case 1:
                        file_name = "\\bootstrap.bin";
                        break;
                    case 2:
                        file_name = "\\i2cReadWrite.bin";
                        break;
                }
                try//otevření binárního souboru bootstrap.bin nebo atd..
                {
                    // i counts the bytes written into the current buffer and starts again at 0 for
                    // each file.
                    i = 0;
                    if(File.Exists(application_path + file_name))
                    {
                        form_VZ.CurReport.Write_to_Info("Load from file : " + file_name);
                        if(Path.GetExtension(application_path + file_name) == ".bin")//kontrola přípony .bin
                        {
                            // If File.Open throws, bin_reader stays null, which is why the catch
                            // checks it before closing.
                            bin_reader = new BinaryReader(File.Open(application_path + file_name, FileMode.Open));
                            // Convert.ToInt32 throws OverflowException for a stream longer than
                            // int.MaxValue bytes. That case lands in the catch below as an
                            // unreadable-file error.
                            load_data_length = Convert.ToInt32(bin_reader.BaseStream.Length);
                            form_VZ.CurReport.Write_to_Info("Data length: " + Convert.ToString(load_data_length) + " B");
                            // Files of 99999 bytes or more are refused. A 99998-byte file passes,
                            // while a 99999-byte file takes the error12 branch.
                            if(load_data_length < 99999)
                            {
                                // Reads one byte per pass until the position reaches the stream
                                // length. An empty file skips the loop and leaves the buffer's
                                // earlier contents in place.
                                while(bin_reader.BaseStream.Position < bin_reader.BaseStream.Length) //načtení dat, dokud se hodnota neshoduje s koncem
                                {
                                    switch(x)
                                    {
                                        case 1:
                                            boot[i] = bin_reader.ReadByte();
                                            break;
                                        case 2:
                                            i2c_read_write[i] = bin_reader.ReadByte();
                                            break;
                                    }
                                    i++;
                                }
                            }
                            else
                            {
                                // The reader is closed before the dialog so the file is not held
                                // open while the modal box waits.
                                form_VZ.CurReport.write_divider_to_info();
                                bin_reader.Close();
                                form_VZ.label_error.ForeColor = Color.Red;
                                MessageBox.Show(form_VZ.CurLan.text_file + application_path + file_name + form_VZ.CurLan.text_report_error12, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            }
                            bin_reader.Close();
                            form_VZ.CurReport.Write_to_Info("Opening file" + Convert.ToString(x) + " was successful");
                        }
                        else//pokud není přípona .bin
                        {
                            form_VZ.label_error.ForeColor = Color.Red;
                            form_VZ.CurReport.write_divider_to_info();
                            MessageBox.Show(form_VZ.CurLan.text_file + application_path + file_name + form_VZ.CurLan.text_report_error13, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                    else//pokud není soubor bootstrap.bin nebo atd nalezen
                    {
                        // For a missing file, the message names the full path that was tried,
                        // built from application_path and file_name.
                        form_VZ.label_error.ForeColor = Color.Red;
                        form_VZ.CurReport.write_divider_to_info();
                        MessageBox.Show(form_VZ.CurLan.text_file + application_path + file_name + form_VZ.CurLan.text_report_error14, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        form_VZ.CurReport.Write_to_Info("File" + Convert.ToString(x) + "doesn't occur");
                        return false;
                    }
                }
                catch//pokud soubor nelze načíst
                {
                    // Reached for any exception while opening or reading. The reader is closed and
                    // set to null so nothing stays locked.
                    if(bin_reader != null)
                    {
                        bin_reader.Close();
                        bin_reader = null;
                    }
                    form_VZ.label_error.ForeColor = Color.Red;
                    form_VZ.CurReport.write_divider_to_info();
                    MessageBox.Show(form_VZ.CurLan.text_file + application_path + file_name + form_VZ.CurLan.text_report_error15, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    form_VZ.CurReport.Write_to_Info("File doesn´t open");
                    return false;
                }
            }
            // The divider is written only after both files have loaded.
            form_VZ.CurReport.write_divider_to_info();
            return true;
        }

        /// <summary>
        /// Writes the first save_file_length bytes of array_to_save to save_file_name and replaces
        /// any existing file. Nothing is returned: failures show a message box and colour the error
        /// label, so the caller cannot tell from the call whether the write worked.
        /// </summary>
        public void Save_file(string save_file_name, int save_file_length, byte[] array_to_save)
        {
            int i;
            BinaryWriter bin_writer = null;
            try//ukládání do binárního souboru
            {
                i = 0;
                form_VZ.CurReport.Write_to_Info("Save to file: " + save_file_name);
                // FileMode.Create truncates an existing file. A failure after this line therefore
                // leaves a file shorter than before, not the old one.
                bin_writer = new BinaryWriter(File.Open(save_file_name, FileMode.Create));
                form_VZ.CurReport.Write_to_Info("Data length: " + Convert.ToString(save_file_length) + " B");
                // A length of 0 produces an empty file. A length above array_to_save.Length throws
                // IndexOutOfRangeException after the earlier bytes are written, and that ends in
                // the general catch.
                while(i < save_file_length)//uložení všech dat do souboru
                {
                    bin_writer.Write(array_to_save[i]);
                    i++;
                }
                bin_writer.Close();
                form_VZ.CurReport.write_divider_to_info();
            }
            catch(IOException)
            {
                // An IOException, such as a locked file or a full disk, gets message error16.
                // Every other exception goes to the next catch and error17.
                if(bin_writer != null)
                {
                    bin_writer.Close();
                    bin_writer = null;
                }
                form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(form_VZ.CurLan.text_file + "\r\n" + save_file_name + form_VZ.CurLan.text_report_error16, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch
            {
                if(bin_writer != null)
                {
                    bin_writer.Close();
                    bin_writer = null;
                }
                form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(form_VZ.CurLan.text_file + save_file_name + form_VZ.CurLan.text_report_error17, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Reads one user file into the slot chosen by index_array and records its length. Slots
        /// 1–4 are channel A rows and 5–8 are channel B rows. Callers are expected to pass 1–8, as
        /// select_own_file does. Every failure sets that slot's length to 0 and returns false; only
        /// the size and extension failures show a message.
        /// </summary>
        public bool open_own_file(string open_file, int index_array)
        {
            BinaryReader bin_reader = null;
            try
            {
                int i = 0;
                if(File.Exists(open_file))//kontrola zda soubor existuje
                {
                    form_VZ.CurReport.Write_to_Info("Load own file: " + open_file);
                    if(Path.GetExtension(open_file) == ".bin")//kontrola přípony .bin
                    {
                        bin_reader = new BinaryReader(File.Open(open_file, FileMode.Open));
                        load_data_length = Convert.ToInt32(bin_reader.BaseStream.Length);
                        if(load_data_length < 99999)
                        {
                            switch(index_array)
                            {
                                // The length is recorded before any byte is read. If reading
                                // throws, the catch resets it to 0, so the slot never shows a
                                // length for half-read data.
                                case 1: conf1_A_length = load_data_length; break;
                                case 2: conf2_A_length = load_data_length; break;
                                case 3: conf3_A_length = load_data_length; break;
                                case 4: conf4_A_length = load_data_length; break;
                                case 5: conf1_B_length = load_data_length; break;
                                case 6: conf2_B_length = load_data_length; break;
                                case 7: conf3_B_length = load_data_length; break;
                                case 8: conf4_B_length = load_data_length; break;
                            }
                            form_VZ.CurReport.Write_to_Info("Data of Own file length: " + Convert.ToString(load_data_length) + " B");
                            i = 0;
                            // Reads one byte per pass into the chosen slot, with the switch
                            // repeated for each byte. For example, index_array 6 with a 300-byte
                            // file fills conf2_B[0..299] and sets conf2_B_length to 300.
                            while(bin_reader.BaseStream.Position < bin_reader.BaseStream.Length) //načtení dat, dokud se hodnota neshoduje s koncem
                            {
                                switch(index_array)
                                {
                                    case 1: conf1_A[i] = bin_reader.ReadByte(); break;
                                    case 2: conf2_A[i] = bin_reader.ReadByte(); break;
                                    case 3: conf3_A[i] = bin_reader.ReadByte(); break;
                                    case 4: conf4_A[i] = bin_reader.ReadByte(); break;
                                    case 5: conf1_B[i] = bin_reader.ReadByte(); break;
                                    case 6: conf2_B[i] = bin_reader.ReadByte(); break;
                                    case 7: conf3_B[i] = bin_reader.ReadByte(); break;
                                    case 8: conf4_B[i] = bin_reader.ReadByte(); break;
                                }
                                i++;
                            }
                        }
                        else
                        {
                            // For an oversized file, the length goes to 0 while the slot's old
                            // bytes remain. The reader is then closed before the message appears.
                            switch(index_array)
                            {
                                case 1: conf1_A_length = 0; break;
                                case 2: conf2_A_length = 0; break;
                                case 3: conf3_A_length = 0; break;
                                case 4: conf4_A_length = 0; break;
                                case 5: conf1_B_length = 0; break;
                                case 6: conf2_B_length = 0; break;
                                case 7: conf3_B_length = 0; break;
                                case 8: conf4_B_length = 0; break;
                            }
                            form_VZ.label_error.ForeColor = Color.Red;
                            bin_reader.Close();
                            MessageBox.Show(form_VZ.CurLan.text_file + open_file + form_VZ.CurLan.text_report_error12, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return false;
                        }
                        bin_reader.Close();
                        form_VZ.CurReport.Write_to_Info("Opening own file was successful");
                        return true;
                    }
                    else//pokud není přípona .bin
                    {
                        // The comparison with ".bin" is case-sensitive, so a file named "DATA.BIN"
                        // is refused here.
                        switch(index_array)
                        {
                            case 1: conf1_A_length = 0; break;
                            case 2: conf2_A_length = 0; break;
                            case 3: conf3_A_length = 0; break;
                            case 4: conf4_A_length = 0; break;
                            case 5: conf1_B_length = 0; break;
                            case 6: conf2_B_length = 0; break;
                            case 7: conf3_B_length = 0; break;
                            case 8: conf4_B_length = 0; break;
                        }
                        form_VZ.label_error.ForeColor = Color.Red;
                        MessageBox.Show(form_VZ.CurLan.text_file + open_file + form_VZ.CurLan.text_report_error13, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }
                else//pokud se není nalezen
                {
                    // A missing file gives no message box, only the red label and a false result.
                    // select_own_file then logs the slot name.
                    switch(index_array)
                    {
                        case 1: conf1_A_length = 0; break;
                        case 2: conf2_A_length = 0; break;
                        case 3: conf3_A_length = 0; break;
                        case 4: conf4_A_length = 0; break;
                        case 5: conf1_B_length = 0; break;
                        case 6: conf2_B_length = 0; break;
                        case 7: conf3_B_length = 0; break;
                        case 8: conf4_B_length = 0; break;
                    }
                    form_VZ.label_error.ForeColor = Color.Red;
                    return false;
                }
            }
            catch//pokud program neumí zpracovat soubor otevřený
            {
                // Any exception while opening or reading sets the slot length to 0 and closes the
                // reader, without a message box.
                switch(index_array)
                {
                    case 1: conf1_A_length = 0; break;
                    case 2: conf2_A_length = 0; break;
                    case 3: conf3_A_length = 0; break;
                    case 4: conf4_A_length = 0; break;
                    case 5: conf1_B_length = 0; break;
                    case 6: conf2_B_length = 0; break;
                    case 7: conf3_B_length = 0; break;
                    case 8: conf4_B_length = 0; break;
                }
                if(bin_reader != null)
                {
                    bin_reader.Close();
                }
                form_VZ.label_error.ForeColor = Color.Red;
                return false;
            } 
        }

        /// <summary>
        /// Maps a channel and row to an open_own_file slot. Channel 1 uses slots 1–4, and any other
        /// channel uses slots 5–8 (row plus 4). For example, channel 2 row 3 loads slot 7 (conf3_B)
        /// and logs "B3" on failure. A row outside 1–4 returns false without reading a file or
        /// logging.
        /// </summary>
        public bool select_own_file (int channel, int row, string file)
        {
            if(channel == 1)
            {
                switch(row)
                {
                    case 1:
                        if(open_own_file(file, 1))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - A1");
                            return false;
                        }
                    case 2:
                        if(open_own_file(file, 2))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - A2");
                            return false;
                        }
                    case 3:
                        if(open_own_file(file, 3))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - A3");
                            return false;
                        }
                    case 4:
                        if(open_own_file(file, 4))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - A4");
                            return false;
                        }
                }
            }
            else
            {
                switch(row)
                {
                    case 1:
                        if(open_own_file(file, 5))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - B1");
                            return false;
                        }
                    case 2:
                        if(open_own_file(file, 6))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - B2");
                            return false;
                        }
                    case 3:
                        if(open_own_file(file, 7))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - B3");
                            return false;
                        }
                    case 4:
                        if(open_own_file(file, 8))
                        {
                            return true;
                        }
                        else
                        {
                            form_VZ.CurReport.Write_to_Info("ERROR OPEN OWN FILE - B4");
                            return false;
                        }
                }
            }
            return false;
        }

        /// <summary>
        /// Hashes the current XML settings string and compares it with the hash stored in
        /// configuration_code.bin, returning true only on an exact match. A missing, oversized,
        /// wrongly named or unreadable hash file returns false with a message box, and so does a
        /// mismatch. The hash steps (code page 1250 bytes, MD5, Base64) must stay the same here, in
        /// save_hash_code and in compute_hash, or stored hashes will never match.
        /// </summary>
        public bool Check_hash_code()
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();//nastavení hash algoritmu
            System.Text.Encoding ascii = System.Text.Encoding.GetEncoding(1250);//nastavení typu enkódování
            BinaryReader bin_reader = null;
            // The hash is computed before the file checks, so hash_code is updated even when the
            // method later fails.
            byte[] hashedBytes = ascii.GetBytes(form_VZ.CurXML.Get_XML_String(form_VZ.CurXML.BP_conf_file));//převod stringu na ascii tabulku
            hashedBytes = md5Hasher.ComputeHash(hashedBytes);
            hash_code = Convert.ToBase64String(hashedBytes);
            form_VZ.CurReport.Write_to_Info("current HASH :" + hash_code);
            try//otevření binárního souboru configuration_code.bin
            {
                // Uses the application path held by form_VZ.CurBin, not this instance's own field.
                if(File.Exists(form_VZ.CurBin.application_path + "\\configuration_code.bin"))
                {
                    form_VZ.CurReport.Write_to_Info("Load from file : " + form_VZ.CurBin.application_path + "\\configuration_code.bin");
                    if(Path.GetExtension(form_VZ.CurBin.application_path + "\\configuration_code.bin") == ".bin")//kontrola přípony .bin
                    {
                        bin_reader = new BinaryReader(File.Open(form_VZ.CurBin.application_path + "\\configuration_code.bin", FileMode.Open));
                        load_data_length = Convert.ToInt32(bin_reader.BaseStream.Length);
                        form_VZ.CurReport.Write_to_Info("Data length: " + Convert.ToString(load_data_length) + " B");
                        if(load_data_length < 99999)
                        {
                            hash_code_expected = "";
                            // ReadString reads a length-prefixed string, which is the format
                            // BinaryWriter.Write(string) produces in save_hash_code. The loop
                            // keeps only the last string, so a file holding several strings uses
                            // the final one. An empty file leaves "", which then fails the
                            // comparison.
                            while(bin_reader.BaseStream.Position < bin_reader.BaseStream.Length) //načtení dat, dokud se hodnota neshoduje s koncem
                            {
                                hash_code_expected = bin_reader.ReadString();
                            }
                            bin_reader.Close();
                            form_VZ.CurReport.Write_to_Info("Expected HASH :" + hash_code_expected);
                        }
                        else
                        {
                            form_VZ.label_error.ForeColor = Color.Red;
                            bin_reader.Close();
                            MessageBox.Show(form_VZ.CurLan.text_report_error18, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                    else//pokud není přípona .bin
                    {
                        form_VZ.label_error.ForeColor = Color.Red;
                        MessageBox.Show(form_VZ.CurLan.text_report_error19, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }
                else
                {
                    form_VZ.label_error.ForeColor = Color.Red;
                    MessageBox.Show(form_VZ.CurLan.text_report_error37, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }               
            }
            catch//pokud soubor configuration_code.bin nenajde nebo kód je nějký jiný
            {
                // Any read error, such as a file cut short inside the length prefix, ends here
                // with the same message as a missing file.
                if(bin_reader != null)
                {
                    bin_reader.Close();
                    bin_reader = null;
                }
                form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(form_VZ.CurLan.text_report_error37, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // Both values are Base64 text, so a result of zero means the stored and computed
            // hashes are equal.
            if(string.Compare(hash_code, hash_code_expected) == 0)
            {
                form_VZ.CurReport.Write_to_Info("XML settings file is OK");
                form_VZ.CurReport.write_divider_to_info();
                return true;
            }
            else
            {
                form_VZ.label_error.ForeColor = Color.Red;
                form_VZ.CurReport.Write_to_Info("XML settings file is corrupted!!!");
                form_VZ.CurReport.write_divider_to_info();
                MessageBox.Show(form_VZ.CurLan.text_report_error21, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        /// <summary>
        /// Recomputes the settings hash and writes it into configuration_code.bin, but only when
        /// that file already exists. A missing file returns false with error21, so this method
        /// cannot create the first copy.
        /// </summary>
        public bool save_hash_code()
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();//nastavení hash algoritmu
            System.Text.Encoding ascii = System.Text.Encoding.GetEncoding(1250);//nastavení typu enkódování
            BinaryWriter bin_writer = null;
            byte[] hashedBytes = ascii.GetBytes(form_VZ.CurXML.Get_XML_String(form_VZ.CurXML.BP_conf_file));//převod stringu na ascii tabulku
            hashedBytes = md5Hasher.ComputeHash(hashedBytes);
            hash_code = Convert.ToBase64String(hashedBytes);

            try//ukládání hash do souboru configuration_code.bin
            {
                if(File.Exists(form_VZ.CurBin.application_path + "\\configuration_code.bin"))
                {
                    form_VZ.CurReport.Write_to_Info("Load from file : " + file_name);
                    if(Path.GetExtension(form_VZ.CurBin.application_path + "\\configuration_code.bin") == ".bin")//kontrola přípony .bin
                    {
                        // FileMode.Create truncates the file before the single string is written.
                        // A 24-character hash becomes 25 bytes: one length byte followed by the 24
                        // characters.
                        bin_writer = new BinaryWriter(File.Open(form_VZ.CurBin.application_path + "\\configuration_code.bin", FileMode.Create));
                        form_VZ.CurReport.Write_to_Info("Creat hash file");
                        bin_writer.Write(hash_code);
                        bin_writer.Close();
                        form_VZ.CurReport.write_divider_to_info();
                    }
                    else//pokud není přípona .bin
                    {
                        form_VZ.label_error.ForeColor = Color.Red;
                        MessageBox.Show(form_VZ.CurLan.text_report_error19, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }
                else
                {
                    form_VZ.label_error.ForeColor = Color.Red;
                    MessageBox.Show(form_VZ.CurLan.text_report_error21, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }
            catch
            {
                if(bin_writer != null)
                {
                    bin_writer.Close();
                    bin_writer = null;
                }
                form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(form_VZ.CurLan.text_report_error21, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the 24-character Base64 MD5 of a string's code page 1250 bytes. load_licence and
        /// save_licence use it on the joined licence fields, so both sides get the same hash only
        /// when they join the same values in the same order.
        /// </summary>
        public string compute_hash(string string_to_hash)
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();//nastavení hash algoritmu
            System.Text.Encoding ascii = System.Text.Encoding.GetEncoding(1250);//nastavení typu enkódování
            byte[] hashedBytes = ascii.GetBytes(string_to_hash);//převod stringu na ascii tabulku
            hashedBytes = md5Hasher.ComputeHash(hashedBytes);
            return Convert.ToBase64String(hashedBytes);
        }

        /// <summary>
        /// Reads an encrypted licence file into the *_buff fields and accepts it only if its stored
        /// hash matches a hash recomputed from the decrypted fields. The file holds an 8-byte key
        /// part, a 16-byte IV, then records of an Int32 length and AES ciphertext that each decrypt
        /// to UTF-16 text, and finally a length-prefixed hash string. On success the path is saved
        /// as the last licence in settings.xml, and the live licence stays unchanged until
        /// sign_new_user_acount runs.
        /// </summary>
        public bool load_licence(string select_licence_path)
        {
            string lic_text_data = "";
            string hash_data = "";
            int lic_data_count;
            byte[] lic_data_buffer;
            byte[] key_IV_combination = new byte[16];
            byte[] unchanged_key_combination_part = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            // Reset first, so a failed load never keeps the flag value from an earlier call.
            correct_loaded_licence = false;

            byte[] key_IV;
            BinaryReader bin_reader = null;

            // The path is staged before any check, so after a failure licence_path_buff names the
            // rejected file.
            licence_path_buff = select_licence_path;
            try
            {
                if(File.Exists(licence_path_buff))
                {
                    form_VZ.CurReport.Write_to_Info("-| LOADING NEW LICENCE FILE |-");
                    form_VZ.CurReport.Write_to_Info("Load licence: " + licence_path_buff);
                    // The extension must match exactly, including case; any other extension takes
                    // the error13 branch.
                    if(Path.GetExtension(licence_path_buff) == ".azdlic")//kontrola přípony .azdlic
                    {
                        bin_reader = new BinaryReader(File.Open(licence_path_buff, FileMode.Open));
                        if (Convert.ToInt32(bin_reader.BaseStream.Length) < 99999)
                        {                                              

                            // BinaryReader.ReadBytes returns a shorter array at the end of the
                            // file instead of throwing. With a truncated header, the Array.Copy
                            // below throws and the outer catch reports error3.
                            byte[] changeable_key_combination_part = bin_reader.ReadBytes(8);
                            key_IV = bin_reader.ReadBytes(16);
                            //doplnění klíče řetězci
                            Array.Copy(unchanged_key_combination_part, 0, key_IV_combination, 0, 8);
                            // The 16-byte AES key is the fixed 8-byte part at positions 0–7
                            // followed by the 8 bytes read from the file at positions 8–15. The 16
                            // bytes read next serve as the IV for every record.
                            Array.Copy(changeable_key_combination_part, 0, key_IV_combination, 8, 8);

                            //načtení a dekódování licence
                            lic_data_count = bin_reader.ReadInt32();
                            // Each record is a little-endian Int32 byte count followed by that
                            // many ciphertext bytes. PKCS7 makes the count a multiple of 16, so
                            // the 37-character identification text (74 UTF-16 bytes) is stored as
                            // 80 bytes.
                            lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                            // A failed decryption returns a 1-byte array, which decodes to at most
                            // one character and so cannot equal the 37-character identification
                            // text. A wrong key or a damaged first record therefore ends in the
                            // error30 branch.
                            licence_identification_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));

                            // The identification record is checked before anything else is read,
                            // so a file of another kind is refused before any other staged field
                            // changes.
                            if(string.Compare(licence_identification_buff, "CALDANIA_licence_file_VZ_konfigurator") == 0)
                            {
                                // lic_text_data collects every decrypted field in file order and
                                // is the input for the hash check at the end.
                                lic_text_data += licence_identification_buff;
                                form_VZ.CurReport.Write_to_Info("Data of licence length: " + Convert.ToString(load_data_length) + " B");
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_name_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += licence_name_buff;
                                form_VZ.CurReport.Write_to_Info("Name:" + licence_name_buff);
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_surname_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += licence_surname_buff;
                                form_VZ.CurReport.Write_to_Info("Surname:" + licence_surname_buff);
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_company_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += licence_company_buff;
                                form_VZ.CurReport.Write_to_Info("Company:" + licence_company_buff);

                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                // The count is parsed from decrypted text; non-numeric text throws
                                // FormatException and ends in the outer catch with error3. The
                                // parsed number, not the raw text, goes into lic_text_data. This
                                // matches the Convert.ToString used by save_licence, so for
                                // example "007" would hash as "7".
                                licence_count_application_buff = Convert.ToInt32(Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV)));
                                lic_text_data += Convert.ToString(licence_count_application_buff);
                                form_VZ.CurReport.Write_to_Info("Count application: " + Convert.ToString(licence_count_application_buff));
                                // Reads exactly licence_count_application_buff name records. A
                                // count above 100 throws on licence_application_buff and ends in
                                // the outer catch.
                                for(int i = 0; i < licence_count_application_buff; i++)
                                {
                                    lic_data_count = bin_reader.ReadInt32();
                                    lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                    licence_application_buff[i] = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                    lic_text_data += licence_application_buff[i];
                                    form_VZ.CurReport.Write_to_Info("Application: " + Convert.ToString(i) + " - " + licence_application_buff[i]);
                                }
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_protection_buff = Convert.ToInt32(Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV)));
                                lic_text_data += Convert.ToString(licence_protection_buff);
                                // The protection value only chooses a log line. A value with no
                                // matching case logs nothing, and the load continues.
                                switch(licence_protection_buff)
                                {
                                    case 1:
                                        form_VZ.CurReport.Write_to_Info("User is Maintenance");
                                        break;
                                    case 2:
                                        form_VZ.CurReport.Write_to_Info("User is Produce");
                                        break;
                                    case 3:
                                        form_VZ.CurReport.Write_to_Info("User is Service");
                                        break;
                                    case 43211234:
                                        form_VZ.CurReport.Write_to_Info("User is Admin");
                                        break;
                                }
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_password_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += licence_password_buff;
                                // The password is masked in the log.
                                form_VZ.CurReport.Write_to_Info("Password: ********");
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_date_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += licence_date_buff;
                                form_VZ.CurReport.Write_to_Info("Date: " + licence_date_buff);
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                licence_ending_date_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += licence_ending_date_buff;
                                form_VZ.CurReport.Write_to_Info("Ending date: " + licence_ending_date_buff);
                                lic_data_count = bin_reader.ReadInt32();
                                lic_data_buffer = bin_reader.ReadBytes(lic_data_count);
                                user_id_for_signature_buff = Encoding.Unicode.GetString(TBinary_file.AES_Decrypt_1_Byte_To_Byte(lic_data_buffer, key_IV_combination, key_IV));
                                lic_text_data += user_id_for_signature_buff;
                                form_VZ.CurReport.Write_to_Info("User signature: " + user_id_for_signature_buff);
                                // The hash is stored unencrypted as a length-prefixed string, read
                                // with ReadString to match BinaryWriter.Write(string) in
                                // save_licence.
                                licence_hash_buff = bin_reader.ReadString();
                                form_VZ.CurReport.Write_to_Info("Hash: " + licence_hash_buff);
                                // The hash is recomputed over identification, name, surname,
                                // company, count, application names, protection, password, date,
                                // ending date and user id, in that order. Any change in a record
                                // gives a different hash, and the file is refused as corrupted.
                                hash_data = compute_hash(lic_text_data);
                                form_VZ.CurReport.Write_to_Info("Compute hash: " + hash_data);
                                if(string.Compare(hash_data, licence_hash_buff) == 0)
                                {
                                    form_VZ.CurReport.Write_to_Info("Licence file is OK");
                                    // SelectSingleNode returns null when settings.xml has no such
                                    // node. The next line then throws into the outer catch, so
                                    // even a valid licence reports error3 in that case.
                                    read_node_file = form_VZ.CurXML.settings_file.SelectSingleNode("VZ_settings_file/Last_licence_file");
                                    read_node_file.InnerText = licence_path_buff;
                                    // Settings are written to data_path, not to application_path.
                                    form_VZ.CurXML.settings_file.Save(data_path + "\\settings.xml");
                                    if(bin_reader != null)
                                    {
                                        bin_reader.Close();
                                        bin_reader = null;
                                    }
                                    form_VZ.CurReport.write_divider_to_info();
                                    form_VZ.CurReport.Write_to_Info("Opening licence was successful");
                                    form_VZ.CurReport.write_divider_to_info();
                                    return true;
                                }
                                else
                                {
                                    if(bin_reader != null)
                                    {
                                        bin_reader.Close();
                                        bin_reader = null;
                                    }
                                    // A failure resets the window title, dropping the user name
                                    // that sign_new_user_acount showed, while the live licence
                                    // fields keep their values.
                                    form_VZ.Text = "Konfigurátor VZ";
                                    form_VZ.label_error.ForeColor = Color.Red;
                                    form_VZ.CurReport.Write_to_Info("Licence file is corrupted!!!");
                                    form_VZ.CurReport.write_divider_to_info();
                                    MessageBox.Show(form_VZ.CurLan.text_report_error28, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return false;
                                }
                            }
                            else
                            {
                                if(bin_reader != null)
                                {
                                    bin_reader.Close();
                                    bin_reader = null;
                                }
                                form_VZ.Text = "Konfigurátor VZ";
                                form_VZ.label_error.ForeColor = Color.Red;
                                MessageBox.Show(form_VZ.CurLan.text_report_error30, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            }
                        }
                        else
                        {
                            if(bin_reader != null)
                            {
                                bin_reader.Close();
                                bin_reader = null;
                            }
                            form_VZ.Text = "Konfigurátor VZ";
                            form_VZ.label_error.ForeColor = Color.Red;
                            MessageBox.Show(form_VZ.CurLan.text_file + licence_path_buff + form_VZ.CurLan.text_report_error12, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);                            
                            return false;
                        }
                    }
                    else
                    {
                        form_VZ.label_error.ForeColor = Color.Red;
                        MessageBox.Show(form_VZ.CurLan.text_file + licence_path_buff + form_VZ.CurLan.text_report_error13, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        form_VZ.Text = "Konfigurátor VZ";
                        return false;
                    }
                }
                else
                {
                    form_VZ.label_error.ForeColor = Color.Red;
                    MessageBox.Show(form_VZ.CurLan.text_file + licence_path_buff + form_VZ.CurLan.text_report_error14, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    form_VZ.CurReport.Write_to_Info("Own file doesn't occur");
                    form_VZ.CurReport.write_divider_to_info();
                    form_VZ.Text = "Konfigurátor VZ";
                    return false;
                }
            }
            catch
            {
                if(bin_reader != null)
                {
                    bin_reader.Close();
                    bin_reader = null;
                }
                form_VZ.label_error.ForeColor = Color.Red;
                MessageBox.Show(form_VZ.CurLan.text_report_error3, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                form_VZ.Text = "Konfigurátor VZ";
                return false;
            }
        }

        /// <summary>
        /// Makes the staged licence live: clears the live fields, copies each *_buff value across
        /// and shows name, surname and company in the window title. The buffers are copied whatever
        /// they hold, so call this only after load_licence has returned true.
        /// </summary>
        public void sign_new_user_acount()
        {
            clear_licence_items();
            licence_path = licence_path_buff;
            licence_name = licence_name_buff;
            licence_surname = licence_surname_buff;
            licence_company = licence_company_buff;
            licence_count_application = licence_count_application_buff;
            // Copies application entries 0 through 98 whatever the count is, so names left in the
            // buffer from an earlier, larger licence are copied too.
            for(int i = 0; i < 99; i++)
            {
                licence_application[i] = licence_application_buff[i];
            }
            licence_protection = licence_protection_buff;
            licence_password = licence_password_buff;
            licence_hash = licence_hash_buff;
            licence_date = licence_date_buff;
            licence_ending_date = licence_ending_date_buff;
            user_id_for_signature = user_id_for_signature_buff;
            licence_identification = licence_identification_buff;
            form_VZ.Text = "Konfigurátor VZ - " + licence_name + " " + licence_surname + " - " + licence_company;
        }

        /// <summary>
        /// Resets the live licence to empty strings and zeros. In the application list, entries 0
        /// through 8 are cleared.
        /// </summary>
        public void clear_licence_items()
        {
            licence_path = "";
            licence_name = "";
            licence_surname = "";
            licence_company = "";
            licence_count_application = 0;
            for(int i = 0; i < 9; i++)
            {
                licence_application[i] = "";
            }
            licence_protection = 0;
            licence_password = "";
            licence_hash = "";
            licence_date = "";
            licence_ending_date = "";
            user_id_for_signature = "";
            licence_identification = "";
        }

        /// <summary>
        /// Encrypts the live licence fields into path_for_save in the layout that load_licence
        /// reads. Each call draws a new random 8-byte key part and 16-byte IV, so saving the same
        /// licence twice gives different bytes but the same hash string, because the hash is taken
        /// over the plain text. Returns false if any record fails to encrypt or any write throws.
        /// </summary>
        public bool save_licence(string path_for_save)
        {
            BinaryWriter bin_writer = null;
            string lic_text_data = "";
            int lic_data_count;
            byte[] lic_data_buffer;
            byte[] key_IV_combination = new byte[16];
            byte[] unchanged_key_combination_part = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
            // GetNonZeroBytes is requested, so no byte of the random key part or the IV is zero.
            byte[] changeable_key_combination_part = Security_Random_Byte_Array(8, true); // vygenerování 8 bytů zašifrování

            byte[] key_IV = Security_Random_Byte_Array(16, true); // vygenerování 16 bytů zašifrování
            //doplnění klíče řetězci
            Array.Copy(unchanged_key_combination_part, 0, key_IV_combination, 0, 8);
            Array.Copy(changeable_key_combination_part, 0, key_IV_combination, 8, 8);

            //zapisování klíče řetězce a IV do licence
            try
            {
                // The file is created or truncated here. An early false return after this point
                // leaves a partly written file behind.
                bin_writer = new BinaryWriter(File.Open(path_for_save, FileMode.Create));
                bin_writer.Write(changeable_key_combination_part);
                bin_writer.Write(key_IV);

                //zápis licence a komprimace
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte("CALDANIA_licence_file_VZ_konfigurator", key_IV_combination, key_IV);
                // AES_Encrypt_1_String_To_Byte returns a 1-byte array on failure, while real
                // ciphertext is at least 16 bytes (even an empty string pads to one full block). A
                // length of 1 therefore marks an encryption error.
                if (lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_name, key_IV_combination, key_IV);
                if (lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_surname, key_IV_combination, key_IV);
                if (lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_company, key_IV_combination, key_IV);
                if (lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(Convert.ToString(licence_count_application), key_IV_combination, key_IV);
                if(lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                // The hash input is built in the same order in which load_licence appends fields,
                // with numbers turned to text by Convert.ToString on both sides.
                lic_text_data = "CALDANIA_licence_file_VZ_konfigurator" + licence_name + licence_surname + licence_company + Convert.ToString(licence_count_application);
                // Writes exactly licence_count_application name records, the same count that
                // load_licence reads back.
                for(int i = 0; i < licence_count_application; i++)
                {
                    lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_application[i], key_IV_combination, key_IV);
                    if (lic_data_buffer.Length > 1)
                    {
                        lic_data_count = lic_data_buffer.Length;
                        bin_writer.Write(lic_data_count);
                        bin_writer.Write(lic_data_buffer);
                    }
                    else
                    {
                        if(bin_writer != null)
                        {
                            bin_writer.Close();
                            bin_writer = null;
                        }
                        return false;
                    }
                    lic_text_data += licence_application[i];
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(Convert.ToString(licence_protection), key_IV_combination, key_IV);
                if(lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_password, key_IV_combination, key_IV);
                if(lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_date, key_IV_combination, key_IV);
                if(lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(licence_ending_date, key_IV_combination, key_IV);
                if(lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                lic_data_buffer = TBinary_file.AES_Encrypt_1_String_To_Byte(user_id_for_signature, key_IV_combination, key_IV);
                if(lic_data_buffer.Length > 1)
                {
                    lic_data_count = lic_data_buffer.Length;
                    bin_writer.Write(lic_data_count);
                    bin_writer.Write(lic_data_buffer);
                }
                else
                {
                    if(bin_writer != null)
                    {
                        bin_writer.Close();
                        bin_writer = null;
                    }
                    return false;
                }
                // Completes the hash input with the remaining fields in record order.
                lic_text_data = lic_text_data + Convert.ToString(licence_protection) + licence_password + licence_date + licence_ending_date + user_id_for_signature;
                // The hash is written unencrypted as a length-prefixed string, which load_licence
                // reads back with ReadString.
                bin_writer.Write(compute_hash(lic_text_data));
                bin_writer.Close();
                return true;
            }
            catch
            {
                // Any exception, including a null field reaching AES_Encrypt_1_String_To_Byte,
                // closes the writer and returns false with only the red label.
                if(bin_writer != null)
                {
                    bin_writer.Close();
                    bin_writer = null;
                }
                form_VZ.label_error.ForeColor = Color.Red;
                return false;
            }
        }

        /// <summary>
        /// Deletes path\name.extension if it exists. A missing file counts as success and returns
        /// true without a log line. Every exception type shows the same error38 message and returns
        /// false.
        /// </summary>
        public bool Delete_File(string path, string name, string extension)
        {
            string text_title = form_VZ.CurLan.text_title2;
            try
            {
                if(File.Exists(path + "\\" + name + "." + extension))
                {
                    File.Delete(path + "\\" + name + "." + extension);
                    form_VZ.CurReport.Write_to_Info("Deleted file: " + path + "\\" + name + "." + extension);
                    form_VZ.CurReport.write_divider_to_info();
                }
                return true;
            }
            catch(ArgumentException)
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error38, text_title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            catch(NotSupportedException)
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error38, text_title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            catch
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error38, text_title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        
        /// <summary>
        /// Decrypts with AES-CBC and PKCS7 padding over the whole buffer in one TransformFinalBlock
        /// call. The key must be 16, 24 or 32 bytes and the IV 16 bytes. Any failure, including a
        /// wrong key that leaves invalid padding, returns a 1-byte zero array instead of throwing,
        /// and callers must treat that as an error marker.
        /// </summary>
        public static byte[] AES_Decrypt_1_Byte_To_Byte(byte[] ciphered_data, byte[] key, byte[] IV)
        {
            try
            {
                byte[] dataStream; // dešifrovaná data
                RijndaelManaged aesProvider = new RijndaelManaged();
                aesProvider.Mode = CipherMode.CBC;
                aesProvider.Padding = PaddingMode.PKCS7;
                aesProvider.Key = key;
                aesProvider.IV = IV;
                //dešifrování
                using(ICryptoTransform cryptoTransform = aesProvider.CreateDecryptor())
                {
                    // TransformFinalBlock decrypts and strips the padding in one step. For
                    // example, 80 ciphertext bytes for a 37-character string give back 74
                    // plaintext bytes.
                    dataStream = cryptoTransform.TransformFinalBlock(ciphered_data, 0, ciphered_data.Length);
                }
                return dataStream;
            }
            catch
            {
                return new byte[1];//chyba dekódování
            }
        }
        /// <summary>
        /// Encrypts the UTF-16 code units of a string with AES-CBC and PKCS7 padding. It returns a
        /// 1-byte array when encryption fails, while a null string throws before the try and
        /// reaches the caller.
        /// </summary>
        public static byte[] AES_Encrypt_1_String_To_Byte(string string_to_crypt, byte[] key, byte[] IV)
        {
            byte[] cipher; //encrypted array
            // Uses two bytes per char. Buffer.BlockCopy copies them in memory order, which on
            // little-endian hardware is the same as Encoding.Unicode, the decoding load_licence
            // uses. For "AB" this gives 4 bytes, padded to one 16-byte block.
            byte[] bytes = new byte[string_to_crypt.Length * 2]; //char is 2 bytes
            System.Buffer.BlockCopy(string_to_crypt.ToCharArray(), 0, bytes, 0, bytes.Length);
            try
            {
                RijndaelManaged aesProvider = new RijndaelManaged();
                aesProvider.Mode = CipherMode.CBC;
                aesProvider.Padding = PaddingMode.PKCS7;
                aesProvider.Key = key;
                aesProvider.IV = IV;
                using(ICryptoTransform cryptoTransform = aesProvider.CreateEncryptor())
                {
                    cipher = cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length);
                }
                return cipher;
            }
            catch
            {
                return new byte[1];//chyba šifrování
            }
        }

        /// <summary>
        /// Fills key_Length bytes from the system cryptographic random generator. When without_zero
        /// is set, no byte is 0.
        /// </summary>
        public static byte[] Security_Random_Byte_Array(int key_Length, bool without_zero)
        {
            byte[] random_array = new byte[key_Length];
            RNGCryptoServiceProvider crypt_serv_provider = new RNGCryptoServiceProvider();
            if(without_zero)
            {
                crypt_serv_provider.GetNonZeroBytes(random_array);
            }
            else
            {
                crypt_serv_provider.GetBytes(random_array);
            }
            return random_array;
        }

        /// <summary>
        /// Sets application_path to the executable's folder and data_path to a per-user folder
        /// under ApplicationData, creating that folder when it is absent. The default settings.xml
        /// and last_own_configuration.xml are copied from the application folder only when the user
        /// copies are missing, so existing user files are kept. Any failure, such as a missing
        /// source file, shows error49 and returns false, possibly after the folder was already
        /// created.
        /// </summary>
        public bool Check_Data_Files()
        {
            application_path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            data_path = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\CALDANIA_Praha\\KVZ_data";
            try
            {
                if(!Directory.Exists(data_path))
                {
                    Directory.CreateDirectory(data_path);
                }

                if(!File.Exists(data_path + "\\settings.xml"))
                {
                    File.Copy((application_path + "\\settings.xml"), (data_path + "\\settings.xml"), true);
                }
                if(!File.Exists(data_path + "\\last_own_configuration.xml"))
                {
                    File.Copy((application_path + "\\last_own_configuration.xml"), (data_path + "\\last_own_configuration.xml"), true);
                }
                return true;
            }
            catch//pokud neexistuje složka s config. daty nebo soubor settings.xml nebo pop. last_own_conf.xml
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error49, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        /// <summary>
        /// Starts a background download of the version list to VL.xml in the application folder and
        /// returns at once; Download_File_Completed does the comparison later. Only an exception
        /// while starting the download sets download_update_error.
        /// </summary>
        public void Download_Open_Update_File()
        {
            string file_to_download = "https://vendor.example/admin/upload/files/version-list-VZ.xml";
            // settings.xml may name another address for the version list
            System.Xml.XmlNode update_address = form_VZ.CurXML.settings_file.SelectSingleNode("VZ_settings_file/Update_address");
            // The node's text must be an absolute URI, or the Uri constructor below throws and the
            // check is marked as failed.
            if(update_address != null)
            {
                file_to_download = update_address.InnerText;
            }
            webClient = new System.Net.WebClient();
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Download_File_Completed);
            try
            {
                Uri target_uri = new Uri(file_to_download);
                // The system proxy is looked up for the default list address.
                Uri webProxy = System.Net.WebRequest.DefaultWebProxy.GetProxy(new Uri("https://vendor.example/admin/upload/files/version-list-VZ.xml"));
                if(webProxy.AbsoluteUri != string.Empty)
                {
                    // When this branch runs, it switches the process-wide ServicePointManager
                    // protocol to TLS 1.2 and sends the logged-on user's default credentials to
                    // the system proxy.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    webClient.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                    webClient.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                // The target is VL.xml beside the executable, reached through form_VZ.CurBin's
                // path; the completion handler reads the same name.
                webClient.DownloadFileAsync(target_uri, form_VZ.CurBin.application_path + "\\VL.xml");
            }
            catch
            {
                download_update_error = true;
            }
        }

        /// <summary>
        /// Runs when the download finishes. It does nothing after a start error and treats a
        /// missing or empty VL.xml as no update. Otherwise it reads the version node, deletes
        /// VL.xml and, when the version differs, asks whether to open the download site.
        /// </summary>
        private void Download_File_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if(!download_update_error)
            {
                if(File.Exists(form_VZ.CurBin.application_path + "\\VL.xml"))
                {
                    FileInfo file_version = new FileInfo(form_VZ.CurBin.application_path + "\\VL.xml");
                    // A zero-length file is logged and left in place.
                    if(file_version.Length > 0)
                    {
                        try
                        {
                            System.Xml.XmlDocument XML_update_version = new System.Xml.XmlDocument();
                            XML_update_version.Load(form_VZ.CurBin.application_path + "\\VL.xml");
                            System.Xml.XmlNode update_version = XML_update_version.SelectSingleNode("SW_version/Konfigurator_VZ");
                            // A missing node makes update_version null, so this line throws; the
                            // catch then logs the error and VL.xml is not deleted.
                            last_version = update_version.InnerText;
                            // VL.xml is deleted before the prompt, so each downloaded list is read
                            // at most once.
                            Delete_File(form_VZ.CurBin.application_path, "VL", "xml");
                            if(string.Compare(last_version, current_version_for_update) != 0)
                            {
                                DialogResult new_verison_question = MessageBox.Show(form_VZ.CurLan.text_report_info4, form_VZ.CurLan.text_title8, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                                if(new_verison_question == DialogResult.Yes)
                                {
                                    // Process.Start with a web address opens it in the user's
                                    // default browser.
                                    System.Diagnostics.Process.Start("https://www.vendor.example");
                                }
                            }
                        }
                        catch
                        {
                            form_VZ.CurReport.Write_to_Info("Error - version list wasn't opened");
                        }
                    }
                    else
                    {
                        form_VZ.CurReport.Write_to_Info("Version list is empty! Update wasn't downloaded");
                        return;
                    }
                }
                else
                {
                    form_VZ.CurReport.Write_to_Info("Update wasn't downloaded");
                }
            }
        }
    }
}
