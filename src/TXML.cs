/*
 * Reads and writes the two XML files the configurator depends on. BP_configuration.xml is read
 * from the executable's folder; it must carry the version string set in the constructor, and it
 * lists the available languages and the device data. settings.xml, under CurBin.Data_path, holds
 * the chosen language and the last licence file. Load_BP_configuration and Load_settings parse
 * these files with XPath into public fields and pass the results to the form through CurReport,
 * CurGUI and CurLan, and Change_language rewrites one node of the loaded settings document and
 * saves it. creat_settings_xml and creat_XML write fresh default copies element by element with
 * XmlTextWriter, using exactly the element names the loaders query. Every method except
 * Get_XML_String works through the Form_VZ given to the constructor and catches its own
 * exceptions, either showing a message box or staying silent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Keeps the parsed values in public fields that the rest of the program reads directly. After
    /// a load, both XmlDocument fields keep the parsed tree in memory. Change_language edits the
    /// in-memory settings tree, which it reaches through form_VZ.CurXML, and does not parse the
    /// file again.
    /// </summary>
    public class TXML
    {
        public string settings_path;
        /// <summary>
        /// Holds the directory only, not the file name. Load_BP_configuration sets it to the
        /// executable's folder and appends \BP_configuration.xml itself each time it needs the
        /// file, including in its error message. The field is null until that method has run once.
        /// </summary>
        public string BP_conf_path;
        /// <summary>
        /// Holds the value of Number_of_language as read and sets the upper bound of the
        /// Language_1..Language_n lookups. A value of 0 or less skips the loop and leaves every
        /// available_ flag false. A value larger than the number of Language_ elements makes the
        /// first missing lookup throw, and the whole load then returns false.
        /// </summary>
        public int count_language;
        /// <summary>
        /// Read from Available_device/Number_of_device. Within this class it is only written to the
        /// info log; nothing here compares it with the Device_ elements actually present.
        /// </summary>
        public int count_device;
        /// <summary>
        /// Holds the exact text of the Language element in settings.xml, including its case.
        /// Load_settings loads a language file only for the five lowercase English names it
        /// matches. Any other text is still stored here and logged, but no language file is loaded
        /// for it.
        /// </summary>
        public string current_language;
        /// <summary>
        /// Set by Load_BP_configuration. All five flags are first reset to false, then one flag is
        /// set for each recognised Language_i entry. CurGUI.Update_available_language is called
        /// only after the loop, so the GUI sees the final set.
        /// </summary>
        public bool available_czech;
        public bool available_english;
        public bool available_polish;
        public bool available_german;
        public bool available_hungarian;
        /// <summary>
        /// Holds the raw text of Last_licence_file. creat_settings_xml seeds this element with
        /// "...", so a freshly created settings file yields that string here rather than a file
        /// path.
        /// </summary>
        public string last_licence_file;
        /// <summary>
        /// Reused as a cursor: every XPath lookup in Load_settings and Change_language overwrites
        /// it. After a call it points at whichever node was read last, not at one fixed element.
        /// </summary>
        public XmlNode settings_node;
        /// <summary>
        /// Reused as a cursor for the BP configuration in the same way. After a full successful
        /// load it points at Number_of_device; after a version mismatch it still points at Version.
        /// </summary>
        public XmlNode BP_conf_node;


        /// <summary>
        /// Holds the parsed settings.xml. Load_settings replaces it with a new XmlDocument on every
        /// call, and Change_language saves it back whole. Change_language reads it through
        /// form_VZ.CurXML, so the document must have been loaded on that object first; if it is
        /// null or empty there, Change_language ends in its catch.
        /// </summary>
        public XmlDocument settings_file;
        /// <summary>
        /// Holds the parsed BP_configuration.xml. It is replaced on every Load_BP_configuration
        /// call, and the new document stays here even when the version check then rejects it.
        /// </summary>
        public XmlDocument BP_conf_file;


        /// <summary>
        /// Reference to the owning form, used for its CurReport, CurGUI, CurLan, CurBin and CurXML
        /// helpers and for label_error. None of these helpers is checked for null here, so they
        /// must exist before any load or create method runs.
        /// </summary>
        private Form_VZ form_VZ;

        /// <summary>
        /// Set once in the constructor and used twice: as the Version that loading requires, and as
        /// the Version that creat_XML writes. A file generated by creat_XML therefore always passes
        /// the version check of the same object.
        /// </summary>
        private string configuration_version;

        /// <summary>
        /// Stores only the form reference and the version string; no file is opened here. Callers
        /// must invoke the load methods themselves. Within this class, Load_BP_configuration and
        /// Load_settings do not depend on each other.
        /// </summary>
        public TXML(Form_VZ form_VZ)
            : base()
        {
            this.form_VZ = form_VZ;

            //verze konfiguračních souborů
            configuration_version = "v-1.05";
        }

        /// <summary>
        /// Returns true only when the file exists, parses, carries exactly the expected Version,
        /// and has readable language and device counts. On success it sets count_language, the five
        /// available_ flags and count_device, writes two info lines and a divider to the report,
        /// and refreshes the GUI's language list. Every failure returns false after a message box:
        /// fixed English text when the version differs, localized CurLan text for any exception.
        /// </summary>
        public bool Load_BP_configuration()
        {
            // A single catch covers every step, including the version check. Anything changed
            // before an exception is raised, such as the flags, the GUI refresh and earlier log
            // lines, stays as it is when the method returns false.
            try
            {
                // Creates a fresh document on every call, so no node from an earlier load carries
                // over into this one.
                BP_conf_file = new XmlDocument();
                // With no resolver set, the parser does not fetch any external DTD or entity that
                // the file refers to.
                BP_conf_file.XmlResolver = null;
                // The folder comes from the running executable's path, not from
                // CurBin.Application_path, which is where creat_XML writes. A generated file is
                // found here only when those two paths name the same directory.
                BP_conf_path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // Load throws on a missing, locked or malformed file, and control then passes to
                // the catch, which shows the localized message and returns false.
                BP_conf_file.Load(BP_conf_path + "\\BP_configuration.xml");

                // The XPath starts at the root element VZ_settings_file. If Version is missing,
                // SelectSingleNode returns null and reading InnerText throws, which also ends in
                // the catch.
                BP_conf_node = BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Version");

                // String.Compare returns 0 only for equal strings, and the comparison is
                // case-sensitive. The element text is not trimmed, so any extra character inside
                // Version, such as a leading space, fails the check.
                if (String.Compare(BP_conf_node.InnerText, configuration_version) == 0)
                {
                    
                    // The language count is read before the list. Convert.ToInt32 throws on
                    // non-numeric text, and an empty element gives an empty string, which also
                    // throws and returns false.
                    BP_conf_node = BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Available_language/Number_of_language");
                    count_language = Convert.ToInt32(BP_conf_node.InnerText);
                    // The count is logged before the list is scanned, so the report shows the
                    // declared number even when a later Language_i lookup fails.
                    form_VZ.CurReport.Write_to_Info("Available language: " + Convert.ToString(count_language));

                    // Clearing all five flags first makes a repeated call reflect only the current
                    // file. Without this reset, a language removed from the file would stay
                    // enabled from an earlier load.
                    available_czech = false;
                    available_english = false;
                    available_polish = false;
                    available_german = false;
                    available_hungarian = false;
                    // The loop runs from 1 to count_language inclusive, matching the 1-based
                    // element names. With the file creat_XML writes (count 2), it reads Language_1
                    // = czech and then Language_2 = english.
                    for (int i = 1; i <= count_language; i++)
                    {
                        // The element name is built from the counter, so i = 2 gives
                        // .../Available_language/Language_2. A gap in the numbering makes that
                        // lookup return null, InnerText throws, and the whole load fails.
                        BP_conf_node = BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Available_language/Language_" + Convert.ToString(i));

                        // Matching is exact and case-sensitive against lowercase English names.
                        // Unknown or differently cased entries fall through without an error and
                        // enable nothing. A duplicate entry sets the same flag again, which has no
                        // further effect.
                        switch (BP_conf_node.InnerText)
                        {
                            case "czech":
                                available_czech = true;
                                break;
                            case "english":
                                available_english = true;
                                break;
                            case "polish":
                                available_polish = true;
                                break;
                            case "german":
                                available_german = true;
                                break;
                            case "hungarian":
                                available_hungarian = true;
                                break;
                        }
                    }
                    // Runs once, after every flag has its final value, so the GUI never updates
                    // from a partial set. In the generated file only czech and english are listed,
                    // so only those two flags reach the GUI as true.
                    form_VZ.CurGUI.Update_available_language();

                    // The device count is read after the GUI update. A missing or non-numeric
                    // Number_of_device therefore still returns false even though the language
                    // flags and the GUI have already been changed.
                    BP_conf_node = BP_conf_file.SelectSingleNode("VZ_settings_file/All_settings/Available_device/Number_of_device");//poce device
                    count_device = Convert.ToInt32(BP_conf_node.InnerText);
                    form_VZ.CurReport.Write_to_Info("Available device: " + Convert.ToString(count_device));
                    // The divider closes this block of the info log. On the success path the block
                    // always consists of the language line, the device line and this divider.
                    form_VZ.CurReport.write_divider_to_info();
                    return true;
                }
                else
                {
                    // Version mismatch is the only failure reported in fixed English text rather
                    // than through CurLan.
                    MessageBox.Show("Wrong configuration file. Please reinstall application.", "File manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns before any count or flag is read, so the previous values of
                    // count_language, the available_ flags and count_device survive a version
                    // mismatch.
                    return false;
                }
            }
            catch
            {
                // Only the colour of the error label changes here; its text is left as it was.
                form_VZ.label_error.ForeColor = System.Drawing.Color.LawnGreen;

                // The message combines CurLan strings with the full file path built from
                // BP_conf_path. Because it reads CurLan, the language helper must already exist on
                // the form when this load fails.
                MessageBox.Show(form_VZ.CurLan.text_file + " " + BP_conf_path + "\\BP_configuration.xml " + form_VZ.CurLan.text_report_error15, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Loads settings.xml from CurBin.Data_path and applies the language it names: it loads one
        /// resx file from Application_path\language_files, calls set_all_texts, then reads the last
        /// licence file. For example, Language "polish" loads pl_lang.resx. Text such as "french"
        /// matches no case, so the current texts stay in place and loading continues. Returns false
        /// without its own message when load_language fails, and false after a message box on any
        /// exception.
        /// </summary>
        public bool Load_settings()
        {

            // One catch covers file access, XML parsing, missing nodes and anything the language
            // helper throws.
            try
            {
                // A new document is created on every call. If Load below throws, settings_file is
                // left as an empty document, and a later node lookup on it returns null.
                settings_file = new XmlDocument();
                // As with the BP configuration, external resources that the file refers to are not
                // resolved.
                settings_file.XmlResolver = null;
                // Settings and language files come from different roots: settings.xml is read from
                // CurBin.Data_path, while the resx files are read from CurBin.Application_path.
                settings_file.Load(form_VZ.CurBin.Data_path + "\\settings.xml");//načtení souboru

                //Číst Language:
                settings_node = settings_file.SelectSingleNode("VZ_settings_file/Language");
                // Taken verbatim, with case and any surrounding spaces, and used both as the
                // switch key and in the info line below. If the Language element is missing, this
                // line throws and control goes to the catch.
                current_language = settings_node.InnerText;

                // Five names map to five resx files. Unmatched text skips language loading without
                // any error and leaves the form's current texts unchanged.
                switch (current_language)
                {
                    case "czech":
                        // load_language returns success as a bool. On false, this method returns
                        // immediately, so Last_licence_file is not read and last_licence_file
                        // keeps whatever value it had before.
                        if (!form_VZ.CurLan.load_language(form_VZ.CurBin.Application_path + "\\language_files\\cz_lang.resx"))
                        {
                            return false;
                        }
                        else
                        {
                            // set_all_texts runs only after load_language has returned true, so
                            // texts are applied only from a file that loaded.
                            form_VZ.CurLan.set_all_texts();
                        }
                        break;
                    case "english":
                        // Each case differs only in the resx file name. The names follow no single
                        // pattern (cz, en, pl, ger, hun), so adding a language needs its own case
                        // and a matching name in BP_configuration.xml.
                        if (!form_VZ.CurLan.load_language(form_VZ.CurBin.Application_path + "\\language_files\\en_lang.resx"))
                        {
                            return false;
                        }
                        else
                        {
                            form_VZ.CurLan.set_all_texts();
                        }
                        break;
                    case "polish":
                        if (!form_VZ.CurLan.load_language(form_VZ.CurBin.Application_path + "\\language_files\\pl_lang.resx"))
                        {
                            return false;
                        }
                        else
                        {
                            form_VZ.CurLan.set_all_texts();
                        }
                        break;
                    case "german":
                        if (!form_VZ.CurLan.load_language(form_VZ.CurBin.Application_path + "\\language_files\\ger_lang.resx"))
                        {
                            return false;
                        }
                        else
                        {
                            form_VZ.CurLan.set_all_texts();
                        }
                        break;
                    case "hungarian":
                        if (!form_VZ.CurLan.load_language(form_VZ.CurBin.Application_path + "\\language_files\\hun_lang.resx"))
                        {
                            return false;
                        }
                        else
                        {
                            form_VZ.CurLan.set_all_texts();
                        }
                        break;
                }
                // Logged after the switch both when a case matched and loaded, and when no case
                // matched. An unrecognised language therefore still shows up in the report.
                form_VZ.CurReport.Write_to_Info("Current language: " + current_language);

                //Číst poslední použitý soubor:
                settings_node = settings_file.SelectSingleNode("VZ_settings_file/Last_licence_file");
                // If Last_licence_file is missing, InnerText throws and the method returns false
                // through the catch. By then the language has already been applied above.
                last_licence_file = settings_node.InnerText;
                // The value is logged exactly as stored, so a fresh settings file logs "..." here.
                form_VZ.CurReport.Write_to_Info("Last opened licence: " + last_licence_file);

                return true;
            }
            catch
            {
                // One message covers every exception in this method, whether from file access,
                // parsing or a missing node, and shows the full settings path.
                MessageBox.Show(form_VZ.CurLan.text_report_error20 + "  "+ form_VZ.CurBin.Data_path + "\\settings.xml", form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Uložení nového jazyka do souboru:
        public bool Change_language(string new_language)
        {
         
            // Writes new_language into the Language element of the already-loaded settings
            // document and saves the whole document over Data_path\settings.xml. It does not check
            // the name, update current_language or load the new texts, so a caller that wants the
            // new language active must load it separately. Returns false after a message on any
            // failure, including a settings document that was never loaded.
            try
            {
                // Goes through form_VZ.CurXML instead of this instance's own field. If
                // settings_file there is null, or has no Language element, the next line throws
                // and control goes to the catch.
                settings_node = form_VZ.CurXML.settings_file.SelectSingleNode("VZ_settings_file/Language");
                // Assigning InnerText replaces the element's content with a single text node. Any
                // string is accepted; a value other than the five known names makes the next
                // Load_settings skip language loading.
                settings_node.InnerText = new_language;//Změna Language na new_language
                // Saves the full in-memory tree, so any other change made to settings_file since
                // it was loaded is written as well. Last_licence_file keeps its loaded value.
                form_VZ.CurXML.settings_file.Save(form_VZ.CurBin.Data_path + "\\settings.xml");
                return true;
            }
            catch
            {
                MessageBox.Show(form_VZ.CurLan.text_report_error36, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes a default settings.xml to Data_path containing Language = czech and
        /// Last_licence_file = "...", the two elements Load_settings reads by XPath. An existing
        /// file at that path is overwritten. Errors are swallowed: the writer is closed and nothing
        /// is shown or returned, so the caller cannot tell whether the file was written.
        /// </summary>
        public void creat_settings_xml()
        {
            // Declared outside the try so the catch can close a writer that was opened before the
            // failure. It stays null if the constructor itself threw.
            XmlTextWriter writer = null;
            // This is the same path that Load_settings reads and Change_language saves to.
            string path = form_VZ.CurBin.Data_path + "\\settings.xml";//Cesta a název souboru

            try //Zachytávaní chyb pri vytvářeni a zapisu do settings.xml
            {

                // The constructor creates or truncates the file immediately, so a failure during
                // writing can leave an empty or incomplete file behind.
                writer = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                // Indentation only changes the layout between elements. It adds no whitespace
                // inside the leaf text values, which is what the loaders read.
                writer.Formatting = Formatting.Indented;

                //Vlastni xml
                writer.WriteStartDocument();

                // The root must be named VZ_settings_file because every XPath in Load_settings and
                // Change_language starts with it.
                writer.WriteStartElement("VZ_settings_file");
               
                writer.WriteStartElement("Language");
                // Czech is the default, so the next Load_settings call loads cz_lang.resx.
                writer.WriteString("czech");
                writer.WriteEndElement();
                writer.WriteStartElement("Last_licence_file");
                // This is a placeholder, not a path. Load_settings stores and logs it as it is.
                writer.WriteString("...");
                writer.WriteEndElement();
              
                // Closes the root element; WriteEndDocument then ends the document.
                writer.WriteEndElement();

                writer.WriteEndDocument();
                // Close flushes the written content to disk and releases the file handle, so
                // Load_settings can open the file immediately afterwards.
                writer.Close();
            }
            catch
            {
                // The writer is null only when the XmlTextWriter constructor failed, for example
                // because Data_path does not exist. In that case there is nothing to close.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Serialises a whole XmlDocument into a string through an in-memory StringWriter, without
        /// indentation. It has no try block, so a null argument or a write error reaches the caller
        /// as an exception.
        /// </summary>
        public string Get_XML_String(XmlDocument myxml)
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            // WriteTo writes the document node and all its children, including any XML declaration
            // node the document holds.
            myxml.WriteTo(xw);
            // The string is taken after WriteTo and before either writer is closed. Closing the
            // two writers only releases them.
            string xmls = sw.ToString();
            sw.Close();
            xw.Close();
            return xmls;
        }

        /// <summary>
        /// Writes the default BP_configuration.xml under CurBin.Application_path: the version, a
        /// language list of czech and english, and one Device_1 holding seven Unit_ elements. Each
        /// unit has Name, Index, Protection, Requests, Modes and a Categories block, followed by
        /// slot elements. Each slot (A1 to A4, B1 to B4) has Checked, Address, Offset, Length and
        /// File elements, for device 1 in every unit and for device 2 in units 1 to 4. On error it
        /// closes the writer, recolours label_error and shows a localized message; it returns
        /// nothing.
        /// </summary>
        public void creat_XML()
        {
            // Declared outside the try so the catch can close it.
            XmlTextWriter writer = null;
            // The same path is used in the error message below if writing fails.
            string path = form_VZ.CurBin.Application_path + "\\BP_configuration.xml";//Cesta a název souboru

            try //Zachytávaní chyb pri vytvářeni a zapisu do xml
            {

                // Creates or truncates the file immediately. An exception partway through can
                // leave an incomplete document that may not parse on the next
                // Load_BP_configuration.
                writer = new XmlTextWriter(path, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;

                //Vlastni xml
                writer.WriteStartDocument();

                // The root element and the All_settings wrapper form the XPath prefix
                // VZ_settings_file/All_settings that every lookup in Load_BP_configuration uses.
                writer.WriteStartElement("VZ_settings_file");
                writer.WriteStartElement("All_settings");

                // Load_BP_configuration accepts the file only with this version.
                writer.WriteStartElement("Version");
                writer.WriteString(configuration_version);
                writer.WriteEndElement();

                //languages
                writer.WriteStartElement("Available_language");

                // Load_BP_configuration reads Language_1 up to this count. The count must not
                // exceed the number of Language_ elements written below, or the load fails.
                writer.WriteStartElement("Number_of_language");
                // WriteValue(int) writes the decimal text "2", which Convert.ToInt32 reads back as
                // 2.
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("Language_1");
                // Only czech and english are listed. After this file is loaded, available_polish,
                // available_german and available_hungarian stay false, and the category names
                // below likewise exist only in _cz and _en forms.
                writer.WriteString("czech");
                writer.WriteEndElement();

                writer.WriteStartElement("Language_2");
                writer.WriteString("english");
                writer.WriteEndElement();

                writer.WriteEndElement();

                //device
                writer.WriteStartElement("Available_device");//počet devicu
                // Available_device holds only this count. Device_1 is written after this block
                // closes, as a sibling under All_settings rather than inside Available_device.
                writer.WriteStartElement("Number_of_device");
                // One device, matching the single Device_1 element that follows.
                writer.WriteValue(1);
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Device_1 stays open across all seven units and is closed only after Unit_7 ends.
                writer.WriteStartElement("Device_1");//Device
                writer.WriteStartElement("Name");
                writer.WriteString("LS06");
                writer.WriteEndElement();

                // Index repeats the number in the element name (Device_1 gives 1). The units
                // follow the same rule: Unit_n has Index n, for n from 1 to 7.
                writer.WriteStartElement("Index");
                writer.WriteValue(1);
                writer.WriteEndElement();

                // Number_of_units (7) sits inside Available_units, while the Unit_1..Unit_7
                // elements are direct children of Device_1, written after this block closes.
                writer.WriteStartElement("Available_units");
                writer.WriteStartElement("Number_of_units");
                writer.WriteValue(7);
                writer.WriteEndElement();
                writer.WriteEndElement();


                // First unit: no categories and Modes 1. Each slot therefore has a single File
                // element whose name ends in a bare underscore, for example File1_A2_.
                writer.WriteStartElement("Unit_1");
                writer.WriteStartElement("Name");
                writer.WriteString("JDLG101");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(1);
                writer.WriteEndElement();

                // Protection, Requests and Modes are written as integers. Across the seven units,
                // Protection is 1 or 0 and Requests is 2 or 1; units 5 to 7 are the only ones with
                // Requests 1.
                writer.WriteStartElement("Protection");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(2);
                writer.WriteEndElement();

                // In every unit written here, Modes equals the product of the Count_items values
                // of its categories, or 1 when there are none. So Unit_1 has 1, Unit_2 has 3,
                // Unit_3 has 2, and Unit_4 has 3 × 2 × 2 = 12. The same number is the count of
                // File elements in each slot of that unit.
                writer.WriteStartElement("Modes");
                writer.WriteValue(1);
                writer.WriteEndElement();

                // Even an empty category list gets its Categories element, containing
                // Count_categories 0, so every unit has the same header shape.
                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(0);
                writer.WriteEndElement();
                writer.WriteEndElement();

                //v0 / device 1
                writer.WriteStartElement("Checked1_A1");
                // Slot element names combine field, device number, channel letter and slot number:
                // Checked1_A1 means device 1, slot A1. Checked holds the text true or false.
                // Disabled slots, like this one, carry 0x0 for the numbers and an empty file name.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                // Address, Offset and Length are stored as hexadecimal text with a 0x prefix, such
                // as 0x57. They are written with WriteString, not WriteValue, so whatever reads
                // them has to parse hexadecimal text.
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                // The key ends in an underscore with nothing after it because this unit has no
                // categories to add a suffix.
                writer.WriteStartElement("File1_A1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                // Device 1's only enabled slot in this unit reads from address 0x57 at offset 0x0.
                // Its length is 0x2f99 (12185 decimal), and its file is DIL\cmem2.bin.
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                writer.WriteString("0x2f99");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_");
                // The doubled backslash is a C# escape: the stored text is DIL\cmem2.bin, a
                // relative path with no drive or root.
                writer.WriteString("DIL\\cmem2.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                // A3, A4 and B1 to B4 of device 1 follow the disabled pattern, so device 1 has
                // exactly one enabled slot in this unit.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_");
                writer.WriteString("");
                writer.WriteEndElement();

                //v0 device 2
                writer.WriteStartElement("Checked2_A1");
                // Device 2 uses the same slot names with 2 after the field name, for example
                // Checked2_A1. Its element set mirrors device 1's eight slots.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A2");
                // Device 2 slot A2 covers 8 positions starting at offset 0xfff8 of address 0x57.
                // Since 0xfff8 + 0x8 = 0x10000 (65536), the range ends exactly at that boundary.
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_");
                writer.WriteString("DIL\\VO_252\\uK_A.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_");
                writer.WriteString("");
                writer.WriteEndElement();

                // Closes Unit_1. Each unit is closed before the next Unit_n starts, so all units
                // are siblings under Device_1.
                writer.WriteEndElement();

                // Unit_2 has one category with three items, so its Modes is 3 and every slot below
                // has three File elements, with suffixes C1_1, C1_2 and C1_3, one per item.
                writer.WriteStartElement("Unit_2");
                writer.WriteStartElement("Name");
                writer.WriteString("JMKL101");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("Protection");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("Modes");
                writer.WriteValue(3);
                writer.WriteEndElement();

                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(1);
                writer.WriteEndElement();

                // Category_n numbering starts at 1. Count_items 3 matches the three name_item_
                // indices written below for each language.
                writer.WriteStartElement("Category_1");
                writer.WriteStartElement("Count_items");
                writer.WriteValue(3);
                writer.WriteEndElement();


         
                //kategorie 1, typ 2
                writer.WriteStartElement("name_item_1_cz");
                // Item names come in one set per language, with the suffix _cz or _en, matching
                // the two languages listed at the top of the file.
                writer.WriteString("uk - A");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_cz");
                writer.WriteString("uk - B");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_3_cz");
                writer.WriteString("uk - C");
                writer.WriteEndElement();

                // The English names for this unit are identical to the Czech ones.
                writer.WriteStartElement("name_item_1_en");
                writer.WriteString("uk - A");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_en");
                writer.WriteString("uk - B");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_3_en");
                writer.WriteString("uk - C");
                writer.WriteEndElement();

                // Closes Category_1 and then Categories. The slot elements that follow sit at unit
                // level, not inside Categories.
                writer.WriteEndElement();

                writer.WriteEndElement();

                //v0 device 1
                writer.WriteStartElement("Checked1_A1");
                // Unlike Unit_1, all four slots A1 to A4 of device 1 are enabled here, at
                // addresses 0x53, 0x57, 0x52 and 0x56. B1 to B4 stay disabled.
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                writer.WriteString("0x53");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                // Length 0x10000 (65536) from offset 0x0 covers positions 0x0 through 0xffff.
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                // There is one File element per category item: File1_A1_C1_1 is item 1 of category
                // 1. All three items here point to the same TCR\cmem1_dmf.bin, so the item choice
                // does not change this slot.
                writer.WriteStartElement("File1_A1_C1_1");
                writer.WriteString("TCR\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_2");
                writer.WriteString("TCR\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_3");
                writer.WriteString("TCR\\cmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                // A2 on device 1 ends just before 0xfff8. The 8-position range that device 2
                // writes at offset 0xfff8, with the same address value 0x57, starts there, and
                // together the two reach 0xfff8 + 0x8 = 0x10000 without overlapping.
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_1");
                writer.WriteString("TCR\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_2");
                writer.WriteString("TCR\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_3");
                writer.WriteString("TCR\\cmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x52");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_1");
                writer.WriteString("TCR\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_2");
                writer.WriteString("TCR\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_3");
                writer.WriteString("TCR\\dmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x56");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_1");
                writer.WriteString("TCR\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_2");
                writer.WriteString("TCR\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_3");
                writer.WriteString("TCR\\dmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                // B1 to B4 of device 1 are disabled in this unit but still get three empty File
                // elements each, so every slot has the full set of keys.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                //v0 device 2
                writer.WriteStartElement("Checked2_A1");
                // Device 2 of Unit_2 enables only A2, as in Unit_1, but with one file per category
                // item.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_1");
                // In this slot the item choice does matter: items 1, 2 and 3 map to uK_A.bin,
                // uK_B.bin and uK_C.bin under TCR\VO_0, in the same order as Category_1's item
                // names.
                writer.WriteString("TCR\\VO_0\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_2");
                writer.WriteString("TCR\\VO_0\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_3");
                writer.WriteString("TCR\\VO_0\\uK_C.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_3");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteEndElement();

                // Unit_3 has Protection 0 and one category of two items, so its Modes is 2 and
                // each slot has two File elements, C1_1 and C1_2.
                writer.WriteStartElement("Unit_3");
                writer.WriteStartElement("Name");
                writer.WriteString("JMVL101");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(3);
                writer.WriteEndElement();

                writer.WriteStartElement("Protection");
                writer.WriteValue(0);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("Modes");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(1);
                writer.WriteEndElement();

                // Count_items 2 matches the two names per language written below.
                writer.WriteStartElement("Category_1");
                writer.WriteStartElement("Count_items");
                writer.WriteValue(2);
                writer.WriteEndElement();

                //kategorie 1, typ 3
                writer.WriteStartElement("name_item_1_cz");
                writer.WriteString("Jednokabinové vozidlo");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_cz");
                writer.WriteString("Dvoukabinové vozidlo");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_1_en");
                writer.WriteString("One cabine");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_en");
                writer.WriteString("Two cabines");
                writer.WriteEndElement();

                writer.WriteEndElement();

                writer.WriteEndElement();

                //v0 device 1
                writer.WriteStartElement("Checked1_A1");
                // Device 1 enables all eight slots here. B1 to B4 repeat the addresses, offsets,
                // lengths and files of A1 to A4.
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                writer.WriteString("0x53");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_1");
                // For the cmem slots, item 1 and item 2 select the JK and DK subfolders of
                // LSR\CMEM. The dmem files of A3 and A4 are the same for both items.
                writer.WriteString("LSR\\CMEM\\JK\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_2");
                writer.WriteString("LSR\\CMEM\\DK\\cmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_1");
                writer.WriteString("LSR\\CMEM\\JK\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_2");
                writer.WriteString("LSR\\CMEM\\DK\\cmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x52");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_1");
                writer.WriteString("LSR\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_2");
                writer.WriteString("LSR\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x56");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_1");
                writer.WriteString("LSR\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_2");
                writer.WriteString("LSR\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x53");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_1");
                writer.WriteString("LSR\\CMEM\\JK\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_2");
                writer.WriteString("LSR\\CMEM\\DK\\cmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_1");
                writer.WriteString("LSR\\CMEM\\JK\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_2");
                writer.WriteString("LSR\\CMEM\\DK\\cmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x52");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_1");
                writer.WriteString("LSR\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_2");
                writer.WriteString("LSR\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x56");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_1");
                writer.WriteString("LSR\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_2");
                writer.WriteString("LSR\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();


                //v0 device 2
                writer.WriteStartElement("Checked2_A1");
                // Device 2 enables A2 and B2, both at address 0x57 with offset 0xfff8 and length
                // 0x8. Its other slots stay disabled.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_1");
                writer.WriteString("LSR\\VO_1\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_2");
                writer.WriteString("LSR\\VO_1\\uK_A.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_1");
                writer.WriteString("LSR\\VO_1\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_2");
                writer.WriteString("LSR\\VO_1\\uK_B.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteEndElement();

                // Unit_4 is the largest unit. It has three categories with 3, 2 and 2 items, so
                // each of its slots carries 12 File elements.
                writer.WriteStartElement("Unit_4");
                writer.WriteStartElement("Name");
                writer.WriteString("JMVK101");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(4);
                writer.WriteEndElement();

                writer.WriteStartElement("Protection");
                writer.WriteValue(0);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("Modes");
                writer.WriteValue(12);
                writer.WriteEndElement();

                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(3);
                writer.WriteEndElement();

                // Category_1 of this unit has three items. Its Czech and English names are written
                // below, before Category_2 starts.
                writer.WriteStartElement("Category_1");
                writer.WriteStartElement("Count_items");
                writer.WriteValue(3);
                writer.WriteEndElement();

                //kategorie 1
                writer.WriteStartElement("name_item_1_cz");
                writer.WriteString("Dvoukabinové vozidlo");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_cz");
                writer.WriteString("Jednokabinové dvoustanovištní vozidlo");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_3_cz");
                writer.WriteString("Jednokabinové jednostanovištní vozidlo");
                writer.WriteEndElement();

                //Anglické
                writer.WriteStartElement("name_item_1_en");
                writer.WriteString("Two cabine in train");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_en");
                writer.WriteString("One cabine and two desk in train");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_3_en");
                writer.WriteString("One cabine and one desk in train");
                writer.WriteEndElement();

                writer.WriteEndElement();

                //kategorie 2
                writer.WriteStartElement("Category_2");
                // Category_2 and Category_3 use the same layout as Category_1: a Count_items value
                // followed by _cz and _en names for each item.
                writer.WriteStartElement("Count_items");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_1_cz");
                writer.WriteString("Instalace bez dalšího VZ");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_cz");
                writer.WriteString("Instalace s dalším VZ");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_1_en");
                writer.WriteString("Installation without another TPA");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_en");
                writer.WriteString("Installation with another TPA");
                writer.WriteEndElement();

                writer.WriteEndElement();

                //kategorie 3
                writer.WriteStartElement("Category_3");
                writer.WriteStartElement("Count_items");
                writer.WriteValue(2);
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_1_cz");
                writer.WriteString("S EMP");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_cz");
                writer.WriteString("Bez EMP");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_1_en");
                writer.WriteString("With EMP");
                writer.WriteEndElement();

                writer.WriteStartElement("name_item_2_en");
                writer.WriteString("Without EMP");
                writer.WriteEndElement();

                writer.WriteEndElement();

                writer.WriteEndElement();

                //v0 device 1
                writer.WriteStartElement("Checked1_A1");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                writer.WriteString("0x53");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                // With several categories, the key joins one C<k>_<item> part per category without
                // a separator, so File1_A1_C1_1C2_1C3_1 means item 1 in every category.
                // Combinations are written with category 2 changing fastest, then category 3, then
                // category 1. Element order does not affect lookups by name.
                writer.WriteStartElement("File1_A1_C1_1C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMP\\cmem1_dmf.bin");
                writer.WriteEndElement();

                // Worked key: category 1 item 1, category 2 item 2 and category 3 item 1 give
                // File1_A1_C1_1C2_2C3_1, which maps to KBT\CMEM\DKEMPVD\cmem1_dmf.bin.
                writer.WriteStartElement("File1_A1_C1_1C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMPVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_1C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\DK\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_1C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\DKVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_2C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMP\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_2C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMPVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_2C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JKDS\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_2C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JKDSVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                // For A1 and A2, each of the 12 combinations has its own folder under KBT\CMEM,
                // and the folder name changes with all three categories.
                writer.WriteStartElement("File1_A1_C1_3C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMP\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_3C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMPVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_3C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JS\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_C1_3C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JSVD\\cmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_1C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMP\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_1C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMPVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_1C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\DK\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_1C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\DKVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_2C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMP\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_2C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMPVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_2C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JKDS\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_2C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JKDSVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_3C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMP\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_3C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMPVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_3C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JS\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_C1_3C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JSVD\\cmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x52");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_1C2_1C3_1");
                // A3 and A4 use a single file for all 12 combinations (KBT\DMEM\dmem1_dmf.bin and
                // dmem2_dmf.bin). In this unit the categories change only the files of A1, A2, B1
                // and B2 on device 1.
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_1C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_1C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_1C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_2C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_2C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_2C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_2C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_3C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_3C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_3C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_C1_3C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x56");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_1C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_1C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_1C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_1C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_2C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_2C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_2C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_2C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_3C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_3C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_3C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_C1_3C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                // B1 to B4 of device 1 repeat A1 to A4 exactly, address for address and file for
                // file.
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x53");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_1C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMP\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_1C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMPVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_1C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\DK\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_1C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\DKVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_2C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMP\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_2C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMPVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_2C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JKDS\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_2C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JKDSVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_3C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMP\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_3C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMPVD\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_3C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JS\\cmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_C1_3C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JSVD\\cmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_1C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMP\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_1C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\DKEMPVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_1C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\DK\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_1C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\DKVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_2C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMP\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_2C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JKDSEMPVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_2C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JKDS\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_2C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JKDSVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_3C2_1C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMP\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_3C2_2C3_1");
                writer.WriteString("KBT\\CMEM\\JSEMPVD\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_3C2_1C3_2");
                writer.WriteString("KBT\\CMEM\\JS\\cmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_C1_3C2_2C3_2");
                writer.WriteString("KBT\\CMEM\\JSVD\\cmem2_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x52");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_1C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_1C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_1C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_1C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_2C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_2C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_2C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_2C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_3C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_3C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_3C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_C1_3C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem1_dmf.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x56");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x10000");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_1C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_1C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_1C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_1C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_2C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_2C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_2C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_2C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_3C2_1C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_3C2_2C3_1");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_3C2_1C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_C1_3C2_2C3_2");
                writer.WriteString("KBT\\DMEM\\dmem2_dmf.bin");
                writer.WriteEndElement();


                //v0 device 2
                writer.WriteStartElement("Checked2_A1");
                // Device 2 again enables only A2 and B2, with the 0xfff8/0x8 range. The other
                // device 2 slots are disabled but still carry 12 empty File elements each.
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_1C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_1C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_1C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_1C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_2C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_2C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_2C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_2C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_3C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_3C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_3C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A1_C1_3C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_1C2_1C3_1");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_1C2_2C3_1");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_1C2_1C3_2");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_1C2_2C3_2");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_2C2_1C3_1");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_2C2_2C3_1");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_2C2_1C3_2");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_2C2_2C3_2");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_3C2_1C3_1");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_3C2_2C3_1");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_3C2_1C3_2");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A2_C1_3C2_2C3_2");
                writer.WriteString("KBT\\VO_2\\uK_A.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_1C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_1C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_1C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_1C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_2C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_2C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_2C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_2C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_3C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_3C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_3C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A3_C1_3C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_1C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_1C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_1C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_1C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_2C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_2C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_2C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_2C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_3C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_3C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_3C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_A4_C1_3C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_1C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_1C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_1C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_1C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_2C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_2C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_2C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_2C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_3C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_3C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_3C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B1_C1_3C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_1C2_1C3_1");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_1C2_2C3_1");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_1C2_1C3_2");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_1C2_2C3_2");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_2C2_1C3_1");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_2C2_2C3_1");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_2C2_1C3_2");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_2C2_2C3_2");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_3C2_1C3_1");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_3C2_2C3_1");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_3C2_1C3_2");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B2_C1_3C2_2C3_2");
                writer.WriteString("KBT\\VO_2\\uK_B.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_1C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_1C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_1C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_1C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_2C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_2C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_2C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_2C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_3C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_3C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_3C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B3_C1_3C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked2_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length2_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_1C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_1C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_1C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_1C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_2C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_2C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_2C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_2C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_3C2_1C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_3C2_2C3_1");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_3C2_1C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteStartElement("File2_B4_C1_3C2_2C3_2");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteEndElement();

                // Unit_5 has Requests 1, no categories and Modes 1. This unit and the next two
                // write only device 1 slots, with no Checked2_ or File2_ elements at all.
                writer.WriteStartElement("Unit_5");
                writer.WriteStartElement("Name");
                writer.WriteString("JPWS111");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(5);
                writer.WriteEndElement();

                writer.WriteStartElement("Protection");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Modes");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(0);
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Device 1 here uses the single-file key form File1_<slot>_, as Unit_1 does.
                writer.WriteStartElement("Checked1_A1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_");
                writer.WriteString("PWS\\VO_251\\uK_A.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteEndElement();

                // Unit_6 is written with the same values as Unit_5 except for Name and Index.
                writer.WriteStartElement("Unit_6");
                writer.WriteStartElement("Name");
                writer.WriteString("JPWS112");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(6);
                writer.WriteEndElement();

                writer.WriteStartElement("Protection");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Modes");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(0);
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("Checked1_A1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_");
                writer.WriteString("PWS\\VO_251\\uK_A.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_");
                writer.WriteString("");
                writer.WriteEndElement();

                writer.WriteEndElement();

                writer.WriteStartElement("Unit_7");
                writer.WriteStartElement("Name");
                writer.WriteString("JPWS114");
                writer.WriteEndElement();

                writer.WriteStartElement("Index");
                writer.WriteValue(7);
                writer.WriteEndElement();

                writer.WriteStartElement("Protection");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Requests");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Modes");
                writer.WriteValue(1);
                writer.WriteEndElement();

                writer.WriteStartElement("Categories");//kategorie
                writer.WriteStartElement("Count_categories");
                writer.WriteValue(0);
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("Checked1_A1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A2");
                writer.WriteString("true");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A2");
                writer.WriteString("0x57");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A2");
                writer.WriteString("0xfff8");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A2");
                writer.WriteString("0x8");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A2_");
                writer.WriteString("PWS\\VO_251\\uK_A.bin");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_A4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_A4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_A4_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B1");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B1");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B1_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B2");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B2");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B2_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B3");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B3");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B3_");
                writer.WriteString("");
                writer.WriteEndElement();


                writer.WriteStartElement("Checked1_B4");
                writer.WriteString("false");
                writer.WriteEndElement();

                writer.WriteStartElement("Address1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Offset1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("Length1_B4");
                writer.WriteString("0x0");
                writer.WriteEndElement();

                writer.WriteStartElement("File1_B4_");
                writer.WriteString("");
                writer.WriteEndElement();

                // Closes Unit_7, the last unit.
                writer.WriteEndElement();

                // Closes Device_1, which stayed open across all seven units.
                writer.WriteEndElement();

                // Closes All_settings.
                writer.WriteEndElement();
               
                // Closes the root VZ_settings_file. WriteEndDocument below would also close any
                // elements that were still open.
                writer.WriteEndElement();

                writer.WriteEndDocument();
                // Flushes the output to the file and releases it. On the success path this is the
                // only place the writer is closed.
                writer.Close();
            }
            catch
            {
                // The writer is null only when the XmlTextWriter constructor failed, for example
                // because the target folder cannot be written.
                if (writer != null)
                {
                    writer.Close();
                }
                // Applies the same colour change as Load_BP_configuration's catch; the label text
                // is not touched.
                form_VZ.label_error.ForeColor = System.Drawing.Color.LawnGreen;
                // Unlike creat_settings_xml, this failure is shown to the user together with the
                // target path. The method still returns void, so callers cannot branch on whether
                // the file was written.
                MessageBox.Show(form_VZ.CurLan.text_file + " " + path + " " + form_VZ.CurLan.text_report_error17, form_VZ.CurLan.text_title2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
