/*
 * Holds every user-visible text of the application as string fields on one object, fills them from
 * a .resx file and pushes them onto the controls of a Form_VZ. load_language opens the file with
 * ResXResourceSet, copies each key into its field, then calls set_all_texts. set_all_texts reads
 * the form's current user, the CurXC167 state and action indexes and the communication mode, and
 * uses them to choose which loaded text each label, button, menu item and tab page gets. Both
 * methods share the fields, so set_all_texts shows the texts of whichever file was loaded last, or
 * empty captions if none was.
 */
using System.Resources;
using System.Windows.Forms;


namespace WindowsFormsApplication1
{
    /// <summary>
    /// Tied to the one Form_VZ passed to the constructor. Fields are public so other code can read
    /// the current language's texts directly; set_all_texts only writes the subset the main form
    /// shows.
    /// </summary>
    public class Tlanguage
    {
        // Lokální ukazatel na nadřízený Form_VZ
        //-------------------------------------------------------------
        Form_VZ form_VZ;
        //-------------------------------------------------------------

        // všechny prvky pro viditelný text na Form
        //============================

        // Verze softwaru                                                                  [verze]
        public string version = "Verze: 1.06.01";

        // aktualne vybraný jazyk                                                          [vybrany_jazyk]
        public volatile string text_current_language;


        // texty uživatelů - name_userX (X = 0-4), uzivatel_X                   [uzivatel_0]
        public volatile string text_user0;
        /// <summary>
        /// set_all_texts picks text_user1 to text_user4 by user role. It reads them through
        /// form_VZ.CurLan, not through this instance. text_user0 is loaded but not read in this
        /// class.
        /// </summary>
        public volatile string text_user1;
        public volatile string text_user2;
        public volatile string text_user3;
        public volatile string text_user4;

        // zmena uživatele - label_change_users.Text                                       [zmen_uzivatele]
        public volatile string text_change_user;

        // polozky menu                                                                    [soubor, o_aplikaci, zavrit, nastaveni, com_port, pripojit, odpojit]
        public volatile string text_file;
        /// <summary>
        /// The menu texts in this group and the next are loaded from keys soubor, o_aplikaci,
        /// zavrit and onward. set_all_texts puts none of them on a control; the menu items get the
        /// text_menu_* fields instead.
        /// </summary>
        public volatile string text_about;
        public volatile string text_close;

        /// <summary>
        /// Filled from keys nastaveni, com_port, pripojit and odpojit; each field is null if its
        /// key is absent from the file.
        /// </summary>
        public volatile string text_settings;
        public volatile string text_com_port;
        public volatile string text_connect;
        public volatile string text_disconnect;

        /// <summary>
        /// Filled from keys napoveda, ovladani, jednotka and varianta.
        /// </summary>
        public volatile string text_help;
        public volatile string text_control;
        public volatile string text_unit;
        public volatile string text_option;


        // Texty pro záložku t1_from_PRJ                                                   [kanal_a, kanal_b, i2c_adresa, i2c_offset, i2c_delka, 
        //                                                                                  i2c_soubor, cteni, zapis, cist, zapsat]
        public volatile string text_channel_a;
        /// <summary>
        /// Each i2c text is shared by channel A and channel B: set_all_texts assigns the same field
        /// to both labels, e.g. text_i2c_adr goes to both label_adrA and label_adrB.
        /// </summary>
        public volatile string text_channel_b;
        public volatile string text_i2c_adr;
        public volatile string text_i2c_offset;
        public volatile string text_i2c_length;
        public volatile string text_i2c_file;
        public volatile string text_read;
        /// <summary>
        /// Two similar pairs with separate keys: text_reading/text_writing come from cteni/zapis
        /// and label the radio buttons, while text_read/text_write come from cist/zapsat and label
        /// the read/write buttons.
        /// </summary>
        public volatile string text_reading;
        public volatile string text_write;
        public volatile string text_writing;


        // Status Label[1,2,3] - StatusLabel[1,2,3].Text                                   [status_uzivatel, 
        //                                                                                  status_akce_1, status_akce_2, status_akce_3, status_akce_4, status_akce_5,
        //                                                                                  status_akce_6, status_akce_7, status_akce_8, status_akce_9, status_akce_10, 
        //                                                                                  status_akce_11, status_akce_12, status_akce_13, status_akce_14, status_akce_15,
        //                                                                                  status_akce_16, status_akce_17, status_akce_18, status_akce_19, status_akce_20,
        //                                                                                  status_akce_21, status_akce_22, status_akce_23, status_akce_24, status_akce_25,
        //                                                                                  status_akce_26, status_akce_27, status_akce_28, 
        //                                                                                  status_stav_1, status_stav_2, status_stav_3, status_stav_4, status_stav_5, 
        //                                                                                  status_stav_6]        
        public volatile string text_status_user;

        /// <summary>
        /// Field N is loaded from key status_akce_N and is shown in StatusLabel3 when
        /// CurXC167.action_status_index equals N. text_status_action_1 is also used as the prefix
        /// of the row-3 status text built from the state index.
        /// </summary>
        public volatile string text_status_action_1;
        public volatile string text_status_action_2;
        public volatile string text_status_action_3;
        public volatile string text_status_action_4;
        public volatile string text_status_action_5;
        public volatile string text_status_action_6;
        public volatile string text_status_action_7;
        public volatile string text_status_action_8;
        public volatile string text_status_action_9;
        public volatile string text_status_action_10;
        public volatile string text_status_action_11;
        public volatile string text_status_action_12;
        public volatile string text_status_action_13;
        public volatile string text_status_action_14;
        public volatile string text_status_action_15;
        public volatile string text_status_action_16;
        public volatile string text_status_action_17;
        public volatile string text_status_action_18;
        public volatile string text_status_action_19;
        public volatile string text_status_action_20;
        public volatile string text_status_action_21;
        public volatile string text_status_action_22;
        public volatile string text_status_action_23;
        public volatile string text_status_action_24;
        public volatile string text_status_action_25;
        public volatile string text_status_action_26;
        public volatile string text_status_action_27;
        public volatile string text_status_action_28;

        /// <summary>
        /// Field N comes from key status_stav_N and goes to StatusLabel2 when
        /// CurXC167.state_status_index equals N; any index outside 1 to 6 falls back to
        /// text_status_state_1.
        /// </summary>
        public volatile string text_status_state_1;
        public volatile string text_status_state_2;
        public volatile string text_status_state_3;
        public volatile string text_status_state_4;
        public volatile string text_status_state_5;
        public volatile string text_status_state_6;

        // Texty pro report_kontrola                                                       [report_1, report_2, report_3, report_4, report_5, report_6, report_7, report_8, report_9]
        public volatile string text_report1;
        /// <summary>
        /// Loaded from keys report1 to report9, with no underscore, so the names in the comment
        /// above are not the keys read. set_all_texts uses only report1, report2 and report4,
        /// appended to the row-3 status text.
        /// </summary>
        public volatile string text_report2;
        public volatile string text_report3;
        public volatile string text_report4;
        public volatile string text_report5;
        public volatile string text_report6;
        public volatile string text_report7;
        public volatile string text_report8;
        public volatile string text_report9;
        
        // Texty pro select_otpion                                                         [varianta_1_1_KBT, varianta_1_2_KBT, varianta_1_3_KBT, varianta_2_1_KBT, varianta_2_2_KBT
        //                                                                                  varianta_3_1_KBT, varianta_3_2, 
        //                                                                                  varianta_1_1_LSR, varianta_1_2_LSR"
        public volatile string text_select_1_1_KBT;
        /// <summary>
        /// Loaded from keys varianta_1_1_KBT to varianta_1_2_LSR; the key for text_select_3_2_KBT
        /// carries the _KBT suffix even though the list above omits it.
        /// </summary>
        public volatile string text_select_1_2_KBT;
        public volatile string text_select_1_3_KBT;
        public volatile string text_select_2_1_KBT;
        public volatile string text_select_2_2_KBT;
        public volatile string text_select_3_1_KBT;
        public volatile string text_select_3_2_KBT;
        public volatile string text_select_1_1_LSR;
        public volatile string text_select_1_2_LSR;

        // Texty pro form_users                                                            [name_user_1, name_user_2, name_user_3, role_user_1,role_user_2, role_user_3, 
        //                                                                                  user_report1, user_report2, user_report3, user_title]
        public volatile string text_user_report1;
        /// <summary>
        /// text_user_title1 is read from key user_title, which has no digit, unlike the three
        /// report fields.
        /// </summary>
        public volatile string text_user_report2;
        public volatile string text_user_report3;
        public volatile string text_user_title1;

        // Texty pro OK                                                                    [ok]
        public volatile string text_ok;

        // Texty pro report_chyby                                                          [report_error1-49]
        public volatile string text_report_error1;
        /// <summary>
        /// Error 4 is split into an _a and a _b part, each with its own key, so 49 error numbers
        /// give 50 fields.
        /// </summary>
        public volatile string text_report_error2;
        public volatile string text_report_error3;
        public volatile string text_report_error4_a;
        public volatile string text_report_error4_b;
        public volatile string text_report_error5;
        public volatile string text_report_error6;
        public volatile string text_report_error7;
        public volatile string text_report_error8;
        public volatile string text_report_error9;
        public volatile string text_report_error10;
        public volatile string text_report_error11;
        public volatile string text_report_error12;
        public volatile string text_report_error13;
        public volatile string text_report_error14;
        public volatile string text_report_error15;
        public volatile string text_report_error16;
        public volatile string text_report_error17;
        public volatile string text_report_error18;
        public volatile string text_report_error19;
        public volatile string text_report_error20;
        public volatile string text_report_error21;
        public volatile string text_report_error22;
        public volatile string text_report_error23;
        public volatile string text_report_error24;
        public volatile string text_report_error25;
        public volatile string text_report_error26;
        public volatile string text_report_error27;
        public volatile string text_report_error28;
        public volatile string text_report_error29;
        public volatile string text_report_error30;
        public volatile string text_report_error31;
        public volatile string text_report_error32;
        public volatile string text_report_error33;
        public volatile string text_report_error34;
        public volatile string text_report_error35;
        public volatile string text_report_error36;
        public volatile string text_report_error37;
        public volatile string text_report_error38;
        public volatile string text_report_error39;
        public volatile string text_report_error40;
        public volatile string text_report_error41;
        public volatile string text_report_error42;
        public volatile string text_report_error43;
        public volatile string text_report_error44;
        public volatile string text_report_error45;
        public volatile string text_report_error46;
        public volatile string text_report_error47;
        public volatile string text_report_error48;
        public volatile string text_report_error49;

        // Texty pro label(i)                                                              [title1, title2, title3, title4, title5, title6, title7, title8]
        public volatile string text_title1;
        /// <summary>
        /// Fields are assigned by name in load_language, so declaring title4 before title3 does not
        /// change which key fills which field.
        /// </summary>
        public volatile string text_title2;
        public volatile string text_title4;
        public volatile string text_title3;
        public volatile string text_title5;
        public volatile string text_title6;
        public volatile string text_title7;
        public volatile string text_title8;

        // Texty pro report_info                                                           [report_info]
        public volatile string text_report_info1;
        /// <summary>
        /// Filled from keys report_info1 to report_info4; not written to any control by this class.
        /// </summary>
        public volatile string text_report_info2;
        public volatile string text_report_info3;
        public volatile string text_report_info4;


        // Texty pro form_ctrl                                                             [vyber_aplikace, vybrany_typ, vyber_jednotky, vyber_konfigurace, vybrana_volba, 
        // vlastni_zadani, nova_volba, vyber_ukoncen, zarizeni, nastaveni_jednotky, storno, zmenit]
        public volatile string text_select_application;
        /// <summary>
        /// Of this group only text_select_application, text_your_settings and text_new_selection
        /// are put on controls by set_all_texts; the rest are loaded for other readers.
        /// </summary>
        public volatile string text_select_unit;
        public volatile string text_select_configuration;
        public volatile string text_select_closed;
        public volatile string text_your_settings;
        public volatile string text_own_select;
        public volatile string text_new_selection;
        /// <summary>
        /// Keys jazyk, korektni_zapis, jednotka2, zarizeni, nastaveni_jednotky, storno and zmenit
        /// fill these fields.
        /// </summary>
        public volatile string text_language;
        public volatile string text_all_corrected;
        public volatile string text_unit2;
        public volatile string text_application;
        public volatile string text_configuration;
        public volatile string text_canceled;
        public volatile string text_changed;

        // All menu
        public volatile string text_menu_1; public volatile string text_menu_1_1;
        /// <summary>
        /// Field text_menu_X_Y comes from key menu_X_Y. set_all_texts sends the 2 and 3 groups to
        /// controls with the other number, so when editing menu keys check which menu control each
        /// field reaches.
        /// </summary>
        public volatile string text_menu_2; public volatile string text_menu_2_1; public volatile string text_menu_2_2;
        public volatile string text_menu_3; public volatile string text_menu_3_1; public volatile string text_menu_3_2; public volatile string text_menu_3_3;
        public volatile string text_menu_4; public volatile string text_menu_4_1;
        public volatile string text_menu_5; public volatile string text_menu_5_1; public volatile string text_menu_5_2;

        // password_form_change
        public volatile string text_log_in;
        /// <summary>
        /// Loaded from keys prihlaseni, heslo_stare, heslo_nove, potvrzeni, vybrat, licence and
        /// licence2.
        /// </summary>
        public volatile string text_old_password;
        public volatile string text_new_password;
        public volatile string text_confirmation;
        public volatile string text_select;
        public volatile string text_licence_file;
        public volatile string text_licence_file_2;

        // change_users
        public volatile string text_password;
        /// <summary>
        /// Loaded from keys heslo, jmeno_prijmeni, organizace, dostupne_aplikace and
        /// datum_aktivace.
        /// </summary>
        public volatile string text_name_surname;
        public volatile string text_company;
        public volatile string text_available_app;
        public volatile string text_date_activation;
        /// <summary>
        /// text_positionN comes from key pozice N without separator, for N from 1 to 8.
        /// </summary>
        public volatile string text_position1; public volatile string text_position2; public volatile string text_position3; public volatile string text_position4;
        public volatile string text_position5; public volatile string text_position6; public volatile string text_position7; public volatile string text_position8;
        // password_form_change
        public volatile string text_validity;
        /// <summary>
        /// Loaded from keys platnost, zastarala_licence, stara_licence, licence_state_1 and
        /// licence_state_2.
        /// </summary>
        public volatile string text_older_licence;
        public volatile string text_old_licence;
        public volatile string text_licence_state_1;
        public volatile string text_licence_state_2;

        // Bez_autorizace, manualni rezim
        public volatile string text_without_authorization;
        /// <summary>
        /// text_automatic_mode, text_manual_mode and text_info become the captions of the first
        /// three tab pages in set_all_texts; text_without_authorization labels two mode labels.
        /// </summary>
        public volatile string text_manual_mode;
        public volatile string text_automatic_mode;
        public volatile string text_info;
        //============================



        //============================
        public Tlanguage(Form_VZ form_VZ)
        {
            // The reference is kept for the object's lifetime and every set_all_texts call
            // dereferences it, so form_VZ must be non-null and, before texts are applied, must
            // already have CurUser, CurLan, CurXC167, CurReport and its controls created.
            this.form_VZ = form_VZ;
        }
        //============================



        //============================
        public bool load_language(string file)
        {
            // The try covers both reading the file and applying the texts. An exception from
            // either part, such as a missing file or a control not yet created, ends in the catch
            // and makes the method return false.
            try
            {
                // ResXResourceSet reads the whole file in its constructor, so a missing or
                // malformed file throws here before any field changes. The using block disposes
                // the set once all strings are copied; the copied strings stay valid after
                // disposal.
                using (ResXResourceSet resxSet = new ResXResourceSet(file))
                {
                    // aktualne_vybrany_jazyk
                    text_current_language = resxSet.GetString("vybrany_jazyk");

                    //-------------------------------------------------------------
                    // texty pro záložku form_users
                    text_user0      = resxSet.GetString("uzivatel_0");
                    // ResourceSet.GetString returns null for a key not in the file, so a missing
                    // key does not fail the load; its field just becomes null and the control
                    // later shows an empty caption. A key that holds a non-string resource does
                    // throw, and the catch then handles it.
                    text_user1      = resxSet.GetString("uzivatel_1");
                    text_user2      = resxSet.GetString("uzivatel_2");
                    text_user3      = resxSet.GetString("uzivatel_3");
                    text_user4      = resxSet.GetString("uzivatel_4");

                    // texty pro label_change_users.Text
                    text_change_user= resxSet.GetString("zmen_uzivatele");
                    //------------------------------------------------------------


                    //============================================================
                    // texty pro menu
                    text_file       = resxSet.GetString("soubor");
                    // Fields are overwritten one by one. Each is volatile, but another thread
                    // reading during the load can still see some fields from the new file and some
                    // from the previous one.
                    text_about      = resxSet.GetString("o_aplikaci");
                    text_close      = resxSet.GetString("zavrit");

                    text_settings   = resxSet.GetString("nastaveni");
                    text_com_port   = resxSet.GetString("com_port");
                    text_connect    = resxSet.GetString("pripojit");
                    text_disconnect = resxSet.GetString("odpojit"); 

                    text_help       = resxSet.GetString("napoveda");
                    text_control    = resxSet.GetString("ovladani");
                    text_unit       = resxSet.GetString("jednotka");
                    text_option     = resxSet.GetString("varianta");
                    //==========================


                    //============================================================
                    // texty pro záložku t1_from_PRJ
                    text_channel_a  = resxSet.GetString("kanal_a");
                    text_channel_b  = resxSet.GetString("kanal_b");
                    text_i2c_adr    = resxSet.GetString("i2c_adresa");
                    text_i2c_offset = resxSet.GetString("i2c_offset");
                    text_i2c_length = resxSet.GetString("i2c_delka");
                    text_i2c_file   = resxSet.GetString("i2c_soubor");
                    // Note the key-to-field crossover: cteni fills text_reading and cist fills
                    // text_read, so the two pairs must be kept apart in the resx file.
                    text_reading    = resxSet.GetString("cteni");
                    text_writing    = resxSet.GetString("zapis");
                    text_read       = resxSet.GetString("cist");
                    text_write      = resxSet.GetString("zapsat");
                    //==========================


                    //============================================================
                    // texty pro StatusLabel
                    text_status_user = resxSet.GetString("status_uzivatel");

                    // Keys status_akce_1 to status_akce_28 must all exist for every action index
                    // to have a caption; a missing one leaves StatusLabel3 empty when that index
                    // is active.
                    text_status_action_1 = resxSet.GetString("status_akce_1");
                    text_status_action_2 = resxSet.GetString("status_akce_2");
                    text_status_action_3 = resxSet.GetString("status_akce_3");
                    text_status_action_4 = resxSet.GetString("status_akce_4");
                    text_status_action_5 = resxSet.GetString("status_akce_5");
                    text_status_action_6 = resxSet.GetString("status_akce_6");
                    text_status_action_7 = resxSet.GetString("status_akce_7");
                    text_status_action_8 = resxSet.GetString("status_akce_8");
                    text_status_action_9 = resxSet.GetString("status_akce_9");
                    text_status_action_10 = resxSet.GetString("status_akce_10");
                    text_status_action_11 = resxSet.GetString("status_akce_11");
                    text_status_action_12 = resxSet.GetString("status_akce_12");
                    text_status_action_13 = resxSet.GetString("status_akce_13");
                    text_status_action_14 = resxSet.GetString("status_akce_14");
                    text_status_action_15 = resxSet.GetString("status_akce_15");
                    text_status_action_16 = resxSet.GetString("status_akce_16");
                    text_status_action_17 = resxSet.GetString("status_akce_17");
                    text_status_action_18 = resxSet.GetString("status_akce_18");
                    text_status_action_19 = resxSet.GetString("status_akce_19");
                    text_status_action_20 = resxSet.GetString("status_akce_20");
                    text_status_action_21 = resxSet.GetString("status_akce_21");
                    text_status_action_22 = resxSet.GetString("status_akce_22");
                    text_status_action_23 = resxSet.GetString("status_akce_23");
                    text_status_action_24 = resxSet.GetString("status_akce_24");
                    text_status_action_25 = resxSet.GetString("status_akce_25");
                    text_status_action_26 = resxSet.GetString("status_akce_26");
                    text_status_action_27 = resxSet.GetString("status_akce_27");
                    text_status_action_28 = resxSet.GetString("status_akce_28");


                    // Keys status_stav_1 to status_stav_6; the fallback case in set_all_texts also
                    // depends on status_stav_1.
                    text_status_state_1 = resxSet.GetString("status_stav_1");
                    text_status_state_2 = resxSet.GetString("status_stav_2");
                    text_status_state_3 = resxSet.GetString("status_stav_3");
                    text_status_state_4 = resxSet.GetString("status_stav_4");
                    text_status_state_5 = resxSet.GetString("status_stav_5");
                    text_status_state_6 = resxSet.GetString("status_stav_6");
                    //==========================


                    //============================================================
                    // texty pro report_kontrola
                    text_report1 = resxSet.GetString("report1");
                    // Keys are report1 to report9 without an underscore.
                    text_report2 = resxSet.GetString("report2");
                    text_report3 = resxSet.GetString("report3");
                    text_report4 = resxSet.GetString("report4");
                    text_report5 = resxSet.GetString("report5");
                    text_report6 = resxSet.GetString("report6");
                    text_report7 = resxSet.GetString("report7");
                    text_report8 = resxSet.GetString("report8");
                    text_report9 = resxSet.GetString("report9");
                    //==========================



                    //============================================================
                    // texty pro form_select_option
                    text_select_1_1_KBT = resxSet.GetString("varianta_1_1_KBT");
                    // Each variant key maps to the field with the same suffix, e.g.
                    // varianta_3_2_KBT fills text_select_3_2_KBT.
                    text_select_1_2_KBT = resxSet.GetString("varianta_1_2_KBT");
                    text_select_1_3_KBT = resxSet.GetString("varianta_1_3_KBT");
                    text_select_2_1_KBT = resxSet.GetString("varianta_2_1_KBT");
                    text_select_2_2_KBT = resxSet.GetString("varianta_2_2_KBT");
                    text_select_3_1_KBT = resxSet.GetString("varianta_3_1_KBT");
                    text_select_3_2_KBT = resxSet.GetString("varianta_3_2_KBT");
                    text_select_1_1_LSR = resxSet.GetString("varianta_1_1_LSR");
                    text_select_1_2_LSR = resxSet.GetString("varianta_1_2_LSR");
                    //==========================



                    //============================================================
                    // texty pro form_users
                    text_user_report1 = resxSet.GetString("user_report1");
                    text_user_report2 = resxSet.GetString("user_report2");
                    text_user_report3 = resxSet.GetString("user_report3");
                    // The only key in this block without a trailing number.
                    text_user_title1  = resxSet.GetString("user_title");
                    //==========================



                    //============================================================
                    // texty pro report_chyby
                    text_report_error1 = resxSet.GetString("report_error1");
                    text_report_error2 = resxSet.GetString("report_error2");
                    text_report_error3 = resxSet.GetString("report_error3");
                    // Both halves of error 4 must be present in the file; each missing one is null
                    // on its own.
                    text_report_error4_a = resxSet.GetString("report_error4_a");
                    text_report_error4_b = resxSet.GetString("report_error4_b");
                    text_report_error5 = resxSet.GetString("report_error5");
                    text_report_error6 = resxSet.GetString("report_error6");
                    text_report_error7 = resxSet.GetString("report_error7");
                    text_report_error8 = resxSet.GetString("report_error8");
                    text_report_error9 = resxSet.GetString("report_error9");
                    text_report_error10 = resxSet.GetString("report_error10");
                    text_report_error11 = resxSet.GetString("report_error11");
                    text_report_error12 = resxSet.GetString("report_error12");
                    text_report_error13 = resxSet.GetString("report_error13");
                    text_report_error14 = resxSet.GetString("report_error14");
                    text_report_error15 = resxSet.GetString("report_error15");
                    text_report_error16 = resxSet.GetString("report_error16");
                    text_report_error17 = resxSet.GetString("report_error17");
                    text_report_error18 = resxSet.GetString("report_error18");
                    text_report_error19 = resxSet.GetString("report_error19");
                    text_report_error20 = resxSet.GetString("report_error20");
                    text_report_error21 = resxSet.GetString("report_error21");
                    text_report_error22 = resxSet.GetString("report_error22");
                    text_report_error23 = resxSet.GetString("report_error23");
                    text_report_error24 = resxSet.GetString("report_error24");
                    text_report_error25 = resxSet.GetString("report_error25");
                    text_report_error26 = resxSet.GetString("report_error26");
                    text_report_error27 = resxSet.GetString("report_error27");
                    text_report_error28 = resxSet.GetString("report_error28");
                    text_report_error29 = resxSet.GetString("report_error29");
                    text_report_error30 = resxSet.GetString("report_error30");
                    text_report_error31 = resxSet.GetString("report_error31");
                    text_report_error32 = resxSet.GetString("report_error32");
                    text_report_error33 = resxSet.GetString("report_error33");
                    text_report_error34 = resxSet.GetString("report_error34");
                    text_report_error35 = resxSet.GetString("report_error35");
                    text_report_error36 = resxSet.GetString("report_error36");
                    text_report_error37 = resxSet.GetString("report_error37");
                    text_report_error38 = resxSet.GetString("report_error38");
                    text_report_error39 = resxSet.GetString("report_error39");
                    text_report_error40 = resxSet.GetString("report_error40");
                    text_report_error41 = resxSet.GetString("report_error41");
                    text_report_error42 = resxSet.GetString("report_error42");
                    text_report_error43 = resxSet.GetString("report_error43");
                    text_report_error44 = resxSet.GetString("report_error44");
                    text_report_error45 = resxSet.GetString("report_error45");
                    text_report_error46 = resxSet.GetString("report_error46");
                    text_report_error47 = resxSet.GetString("report_error47");
                    text_report_error48 = resxSet.GetString("report_error48");
                    text_report_error49 = resxSet.GetString("report_error49");
                    //==========================


                    //============================================================
                    // texty pro záložku report_info
                    text_title1 = resxSet.GetString("title1");
                    // Although the section comment names report_info, these keys are title1 to
                    // title8 and fill the text_titleN fields.
                    text_title2 = resxSet.GetString("title2");
                    text_title3 = resxSet.GetString("title3");
                    text_title4 = resxSet.GetString("title4");
                    text_title5 = resxSet.GetString("title5");
                    text_title6 = resxSet.GetString("title6");
                    text_title7 = resxSet.GetString("title7");
                    text_title8 = resxSet.GetString("title8");
                    //==========================


                    //============================================================
                    // texty pro záložku report_info
                    text_report_info1 = resxSet.GetString("report_info1");
                    // Keys report_info1 to report_info4.
                    text_report_info2 = resxSet.GetString("report_info2");
                    text_report_info3 = resxSet.GetString("report_info3");
                    text_report_info4 = resxSet.GetString("report_info4");
                    //==========================


                    //============================================================
                    // texty pro form_ctrl
                    text_select_application = resxSet.GetString("vyber_aplikace");
                    // Keys for form_ctrl; text_your_settings is filled from vybrana_volba and
                    // shown in label_our_select.
                    text_select_unit = resxSet.GetString("vyber_jednotky");;
                    text_select_configuration = resxSet.GetString("vyber_konfigurace");
                    text_select_closed = resxSet.GetString("vyber_ukoncen");
                    text_your_settings = resxSet.GetString("vybrana_volba");
                    text_own_select = resxSet.GetString("vlastni_zadani");
                    text_new_selection = resxSet.GetString("nova_volba");
                    // text_language comes from key jazyk, separate from text_current_language,
                    // which comes from vybrany_jazyk.
                    text_language = resxSet.GetString("jazyk");
                    text_all_corrected = resxSet.GetString("korektni_zapis");
                    text_unit2 = resxSet.GetString("jednotka2");
                    text_application = resxSet.GetString("zarizeni");
                    text_configuration = resxSet.GetString("nastaveni_jednotky");
                    text_canceled = resxSet.GetString("storno");
                    text_changed = resxSet.GetString("zmenit");
                    //==========================



                    //============================================================
                    // texty pro menu
                    text_menu_1 = resxSet.GetString("menu_1");
                    // Fourteen menu keys, menu_1 to menu_5_2, one per field, each read under its
                    // own name.
                    text_menu_1_1 = resxSet.GetString("menu_1_1");
                    text_menu_2 = resxSet.GetString("menu_2");
                    text_menu_2_1 = resxSet.GetString("menu_2_1");
                    text_menu_2_2 = resxSet.GetString("menu_2_2");
                    text_menu_3 = resxSet.GetString("menu_3");
                    text_menu_3_1 = resxSet.GetString("menu_3_1");
                    text_menu_3_2 = resxSet.GetString("menu_3_2");
                    text_menu_3_3 = resxSet.GetString("menu_3_3");
                    text_menu_4 = resxSet.GetString("menu_4");
                    text_menu_4_1 = resxSet.GetString("menu_4_1");
                    text_menu_5 = resxSet.GetString("menu_5");
                    text_menu_5_1 = resxSet.GetString("menu_5_1");
                    text_menu_5_2 = resxSet.GetString("menu_5_2");
                    //==========================



                    //============================================================
                    // texty pro prihlaseni a licence
                    text_log_in = resxSet.GetString("prihlaseni");
                    // Login, password and licence texts; none of them is put on a control in this
                    // class.
                    text_old_password = resxSet.GetString("heslo_stare");
                    text_new_password = resxSet.GetString("heslo_nove");
                    text_confirmation = resxSet.GetString("potvrzeni");
                    text_select = resxSet.GetString("vybrat");
                    text_licence_file = resxSet.GetString("licence");
                    text_licence_file_2 = resxSet.GetString("licence2");
                    text_password = resxSet.GetString("heslo"); ;
                    text_name_surname = resxSet.GetString("jmeno_prijmeni");
                    text_company = resxSet.GetString("organizace");
                    text_available_app = resxSet.GetString("dostupne_aplikace");
                    text_date_activation = resxSet.GetString("datum_aktivace");
                    // Keys pozice1 to pozice8 fill text_position1 to text_position8.
                    text_position1 = resxSet.GetString("pozice1");
                    text_position2 = resxSet.GetString("pozice2");
                    text_position3 = resxSet.GetString("pozice3");
                    text_position4 = resxSet.GetString("pozice4");
                    text_position5 = resxSet.GetString("pozice5");
                    text_position6 = resxSet.GetString("pozice6");
                    text_position7 = resxSet.GetString("pozice7");
                    text_position8 = resxSet.GetString("pozice8");

                    // Licence validity and state texts from keys platnost to licence_state_2.
                    text_validity = resxSet.GetString("platnost");
                    text_older_licence = resxSet.GetString("zastarala_licence");
                    text_old_licence = resxSet.GetString("stara_licence");
                    text_licence_state_1 = resxSet.GetString("licence_state_1");
                    text_licence_state_2 = resxSet.GetString("licence_state_2");
                    //==========================


                    //============================================================
                    text_without_authorization = resxSet.GetString("without_authorization");
                    // text_manual_mode and text_automatic_mode label tab pages 1 and 0, text_info
                    // labels tab page 2.
                    text_manual_mode = resxSet.GetString("manualni_rezim");
                    text_automatic_mode = resxSet.GetString("automaticky_rezim");
                    text_info = resxSet.GetString("info");
                    //==========================


                    //============================================================
                    text_ok = resxSet.GetString("ok");
                    //==========================

                }

                // Runs only after the using block has finished without an exception, so the
                // controls receive the texts from the file just read, never from a half-read file.
                set_all_texts();

                // true means the file was read and the texts were applied to the form.
                return true;
            }
            catch
            {
                // The message is fixed and bilingual because no localized text can be relied on at
                // this point. Fields assigned before the failure keep their new values and the
                // rest keep the old ones.
                MessageBox.Show("Nelze nalézt jazyková lokalizace, program bude ukončen. - Language localization wasn't founded, application will be closed.",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // false is returned for any failure, including one that happened inside
                // set_all_texts after every field was loaded.
                return false;
            }
            

        }
        //============================



        //============================
        public void set_all_texts()
        {
            // user:

            switch (form_VZ.CurUser.UID)
            {
                case TUsers.USER_ID.MAINTENANCE:
                    break;

                case TUsers.USER_ID.PRODUCE:
                    break;

                case TUsers.USER_ID.SERVICE:
                    break;

                case TUsers.USER_ID.ADMIN:
                    break;
            }

            // Selects the StatusLabel2 caption from the state index: for example 4 gives
            // text_status_state_4, while 0 or 7 fall to the default and give text_status_state_1.
            switch (form_VZ.CurXC167.state_status_index)
            {
                case 1:
                    form_VZ.StatusLabel2.Text = text_status_state_1;
                    break;

                case 2:
                    form_VZ.StatusLabel2.Text = text_status_state_2;
                    break;

                case 3:
                    form_VZ.StatusLabel2.Text = text_status_state_3;
                    break;

                case 4:
                    form_VZ.StatusLabel2.Text = text_status_state_4;
                    break;

                case 5:
                    form_VZ.StatusLabel2.Text = text_status_state_5;
                    break;

                case 6:
                    form_VZ.StatusLabel2.Text = text_status_state_6;
                    break;

                default:
                    form_VZ.StatusLabel2.Text = text_status_state_1;
                    break;
            }


            // No default case here: an action index outside 1 to 28, e.g. 0 or 29, leaves
            // StatusLabel3 with whatever text it already had, possibly still in the previous
            // language.
            switch (form_VZ.CurXC167.action_status_index)
            {
                case 1:
                    form_VZ.StatusLabel3.Text = text_status_action_1;
                    break;

                case 2:
                    form_VZ.StatusLabel3.Text = text_status_action_2;
                    break;

                case 3:
                    form_VZ.StatusLabel3.Text = text_status_action_3;
                    break;

                case 4:
                    form_VZ.StatusLabel3.Text = text_status_action_4;
                    break;

                case 5:
                    form_VZ.StatusLabel3.Text = text_status_action_5;
                    break;

                case 6:
                    form_VZ.StatusLabel3.Text = text_status_action_6;
                    break;

                case 7:
                    form_VZ.StatusLabel3.Text = text_status_action_7;
                    break;

                case 8:
                    form_VZ.StatusLabel3.Text = text_status_action_8;
                    break;

                case 9:
                    form_VZ.StatusLabel3.Text = text_status_action_9;
                    break;

                case 10:
                    form_VZ.StatusLabel3.Text = text_status_action_10;
                    break;

                case 11:
                    form_VZ.StatusLabel3.Text = text_status_action_11;
                    break;

                case 12:
                    form_VZ.StatusLabel3.Text = text_status_action_12;
                    break;

                case 13:
                    form_VZ.StatusLabel3.Text = text_status_action_13;
                    break;

                case 14:
                    form_VZ.StatusLabel3.Text = text_status_action_14;
                    break;

                case 15:
                    form_VZ.StatusLabel3.Text = text_status_action_15;
                    break;

                case 16:
                    form_VZ.StatusLabel3.Text = text_status_action_16;
                    break;

                case 17:
                    form_VZ.StatusLabel3.Text = text_status_action_17;
                    break;

                case 18:
                    form_VZ.StatusLabel3.Text = text_status_action_18;
                    break;

                case 19:
                    form_VZ.StatusLabel3.Text = text_status_action_19;
                    break;

                case 20:
                    form_VZ.StatusLabel3.Text = text_status_action_20;
                    break;

                case 21:
                    form_VZ.StatusLabel3.Text = text_status_action_21;
                    break;

                case 22:
                    form_VZ.StatusLabel3.Text = text_status_action_22;
                    break;

                case 23:
                    form_VZ.StatusLabel3.Text = text_status_action_23;
                    break;

                case 24:
                    form_VZ.StatusLabel3.Text = text_status_action_24;
                    break;

                case 25:
                    form_VZ.StatusLabel3.Text = text_status_action_25;
                    break;

                case 26:
                    form_VZ.StatusLabel3.Text = text_status_action_26;
                    break;

                case 27:
                    form_VZ.StatusLabel3.Text = text_status_action_27;
                    break;

                case 28:
                    form_VZ.StatusLabel3.Text = text_status_action_28;
                    break;
            }

            // user:
            switch (form_VZ.CurUser.UID)
            {
                // Stores the role name on CurUser so StatusLabel1 can show it. The texts come from
                // form_VZ.CurLan, so if this instance is not CurLan the role name stays in
                // CurLan's language.
                case TUsers.USER_ID.MAINTENANCE:
                    form_VZ.CurUser.user_authorization = form_VZ.CurLan.text_user1;
                    break;

                case TUsers.USER_ID.PRODUCE:
                    form_VZ.CurUser.user_authorization = form_VZ.CurLan.text_user2;
                    break;

                case TUsers.USER_ID.SERVICE:
                    form_VZ.CurUser.user_authorization = form_VZ.CurLan.text_user3;
                    break;

                case TUsers.USER_ID.ADMIN:
                    form_VZ.CurUser.user_authorization = form_VZ.CurLan.text_user4;
                    break;

                // NONE and any other value both give a single space, so StatusLabel1 shows
                // text_status_user followed by that space.
                case TUsers.USER_ID.NONE:
                    form_VZ.CurUser.user_authorization = " ";
                    break;
                default:
                    form_VZ.CurUser.user_authorization = " ";
                    break;
            }
            // String concatenation treats null as empty, so if text_status_user is missing the
            // label shows only the role name.
            form_VZ.StatusLabel1.Text = text_status_user + form_VZ.CurUser.user_authorization;
            // Fixed text that is not read from the resource file, so it is identical in every
            // language.
            form_VZ.StatusLabel4.Text = "SYNERIO Praha, s.r.o.";


            // texty pro regulatory
            form_VZ.label_channel_A.Text        = text_channel_a;
            // Both channel labels get their own text, while each pair of i2c labels below shares
            // one field.
            form_VZ.label_channel_B.Text        = text_channel_b;
            form_VZ.label_adrA.Text             = text_i2c_adr;
            form_VZ.label_adrB.Text             = text_i2c_adr;
            form_VZ.label_offsetA.Text          = text_i2c_offset;
            form_VZ.label_offsetB.Text          = text_i2c_offset;
            form_VZ.label_lenA.Text             = text_i2c_length;
            form_VZ.label_lenB.Text             = text_i2c_length;
            form_VZ.label_fileA.Text            = text_i2c_file;
            form_VZ.label_fileB.Text            = text_i2c_file;
            // Radio buttons use the cteni/zapis texts, not the button texts used further down.
            form_VZ.radio_read.Text             = text_reading;
            form_VZ.radio_write.Text            = text_writing;

            // text pro nastavení
            form_VZ.label_choose_item.Text      = text_select_application;
            // Puts the form_ctrl texts onto the settings labels and button.
            form_VZ.label_our_select.Text       = text_your_settings;
            form_VZ.button_new_choose.Text      = text_new_selection;
            form_VZ.label_manual_mode.Text      = text_without_authorization;
            form_VZ.label_info_mode.Text        = text_without_authorization;
            // Builds the row-3 status text from the state index with text_status_action_1 as
            // prefix: 1 appends text_report4, 2 appends text_report1, 3 appends text_report2, and
            // any other value uses the prefix alone. This call comes after the action-index switch
            // above.
            switch (form_VZ.CurXC167.state_status_index)
            {
                case 1:
                    form_VZ.CurReport.write_to_status_label(3, text_status_action_1 + text_report4);
                    break;
                case 2:
                    form_VZ.CurReport.write_to_status_label(3, text_status_action_1 + text_report1);
                    break;
                case 3:
                    form_VZ.CurReport.write_to_status_label(3, text_status_action_1 + text_report2);
                    break;
                default:
                    form_VZ.CurReport.write_to_status_label(3, text_status_action_1);
                    break;
            }
            // The automatic button always shows the write text. Only the manual button follows
            // Cur_mode, showing the read text in mode_communication.READ and the write text in every other
            // mode.
            form_VZ.button_read_write_automatic.Text = text_write;
            if (form_VZ.CurXC167.Cur_mode == TXC167.mode_communication.READ)
            {
                form_VZ.button_read_write_manual.Text   = text_read;
            }
            else
            {
                form_VZ.button_read_write_manual.Text   = text_write;
            }

            // texty do menu
            form_VZ.menu_1.Text = text_menu_1;
            // Each menu item gets the field with its own number, except that controls menu_2 to
            // menu_2_3 receive the text_menu_3 texts and menu_3 to menu_3_2 receive the
            // text_menu_2 texts.
            form_VZ.menu_1_1.Text = text_menu_1_1;

            form_VZ.menu_3.Text = text_menu_2;
            form_VZ.menu_3_1.Text = text_menu_2_1;
            form_VZ.menu_3_2.Text = text_menu_2_2;

            form_VZ.menu_2.Text = text_menu_3;
            form_VZ.menu_2_1.Text = text_menu_3_1;
            form_VZ.menu_2_2.Text = text_menu_3_2;
            form_VZ.menu_2_3.Text = text_menu_3_3;


            // menu_4 and menu_5 controls take the fields with matching numbers.
            form_VZ.menu_4.Text = text_menu_4;
            form_VZ.menu_4_1.Text = text_menu_4_1;

            form_VZ.menu_5.Text = text_menu_5;
            form_VZ.menu_5_1.Text = text_menu_5_1;
            form_VZ.menu_5_2.Text = text_menu_5_2;


            // text v jednotlivých záložkách
            form_VZ.tabControl_action.TabPages[0].Text = text_automatic_mode;
            // Captions are set by index, so tabControl_action must have at least three pages in
            // this order. With fewer pages the indexer throws ArgumentOutOfRangeException, which
            // load_language turns into its error message and false, and which reaches a direct
            // caller of set_all_texts unhandled.
            form_VZ.tabControl_action.TabPages[1].Text = text_manual_mode;
            form_VZ.tabControl_action.TabPages[2].Text = text_info;
        }
        //============================
    }
}
