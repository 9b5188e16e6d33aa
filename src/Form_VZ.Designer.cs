namespace WindowsFormsApplication1
{
    partial class Form_VZ {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.konTab = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.resetButton = new System.Windows.Forms.Button();
            this.spustitButton = new System.Windows.Forms.Button();
            this.radioButton_sOrder = new System.Windows.Forms.RadioButton();
            this.radioButton_gOrder = new System.Windows.Forms.RadioButton();
            this.groupBox_order = new System.Windows.Forms.GroupBox();
            this.groupBox_service = new System.Windows.Forms.GroupBox();
            this.radioButton_default = new System.Windows.Forms.RadioButton();
            this.radioButton_eSW = new System.Windows.Forms.RadioButton();
            this.OTab = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.aBTab = new System.Windows.Forms.TabPage();
            this.ButtonZavrit = new System.Windows.Forms.Button();
            this.groupTCUko = new System.Windows.Forms.GroupBox();
            this.groupF2MCekani = new System.Windows.Forms.GroupBox();
            this.groupC3 = new System.Windows.Forms.GroupBox();
            this.groupKusu = new System.Windows.Forms.GroupBox();
            this.groupMCOdpojeno = new System.Windows.Forms.GroupBox();
            this.groupUvolneno = new System.Windows.Forms.GroupBox();
            this.groupKABDS = new System.Windows.Forms.GroupBox();
            this.groupInstalace = new System.Windows.Forms.GroupBox();
            this.groupDispatcher = new System.Windows.Forms.GroupBox();
            this.groupMCPracuji = new System.Windows.Forms.GroupBox();
            this.groupModVZ = new System.Windows.Forms.GroupBox();
            this.dalejButton = new System.Windows.Forms.Button();
            this.zpetButton = new System.Windows.Forms.Button();
            this.zoomButton = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label_error = new System.Windows.Forms.Label();
            this.label_time = new System.Windows.Forms.Label();
            this.ioc_ok_nok = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.MainMenu1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenu_file = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_new = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_label1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_saveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_label2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_last = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_label3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_install = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_oper = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_type1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_type2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_type3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_type4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_type5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_type6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_label4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_option = new System.Windows.Forms.ToolStripMenuItem();
            this.runWithParametrsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_run = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_path = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_label5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_unlock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_label6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_reset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu_about = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.backgroundPictureBox1 = new System.Windows.Forms.PictureBox();
            this.backgroudPictureBox2 = new System.Windows.Forms.PictureBox();
            this.backgroudPictureBox3 = new System.Windows.Forms.PictureBox();
            this.ioc_mc6 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mc5 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mc4 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mc3 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mc2 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mc1 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mdis = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mba = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_dc = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_Mn = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_ir = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mo1 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_ph = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mo2 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mkyo2 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mkyo1 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mstop = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_kok = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_e = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mba1 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mba2 = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_fomc = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_mov = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_socekka = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.ioc_socev = new WindowsFormsApplication1.Form_VZ.ioControl(this.components);
            this.panel_main = new System.Windows.Forms.Panel();
            this.label_choose_item = new System.Windows.Forms.Label();
            this.listBox_select = new System.Windows.Forms.ListBox();
            this.label_our_select = new System.Windows.Forms.Label();
            this.textBox_user_choice = new System.Windows.Forms.TextBox();
            this.button_prev = new System.Windows.Forms.Button();
            this.button_next = new System.Windows.Forms.Button();
            this.button_new_choose = new System.Windows.Forms.Button();
            this.button_read_write_automatic = new System.Windows.Forms.Button();
            this.label_version_main = new System.Windows.Forms.Label();
            this.tabControl_action = new System.Windows.Forms.TabControl();
            this.tabPage_automatic = new System.Windows.Forms.TabPage();
            this.pictureBox_panel_CALDANIA_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_panel_CALDANIA_2 = new System.Windows.Forms.PictureBox();
            this.tabPage_manual = new System.Windows.Forms.TabPage();
            this.label_manual_mode = new System.Windows.Forms.Label();
            this.panel_manually_mode = new System.Windows.Forms.Panel();
            this.label_channel_A = new System.Windows.Forms.Label();
            this.label_adrA = new System.Windows.Forms.Label();
            this.label_offsetA = new System.Windows.Forms.Label();
            this.label_lenA = new System.Windows.Forms.Label();
            this.label_fileA = new System.Windows.Forms.Label();
            this.check_A_1 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_A1 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_A1 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_A1 = new System.Windows.Forms.TextBox();
            this.textbox_file_A1 = new System.Windows.Forms.TextBox();
            this.button_file_A1 = new System.Windows.Forms.Button();
            this.check_A_2 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_A2 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_A2 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_A2 = new System.Windows.Forms.TextBox();
            this.textbox_file_A2 = new System.Windows.Forms.TextBox();
            this.button_file_A2 = new System.Windows.Forms.Button();
            this.check_A_3 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_A3 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_A3 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_A3 = new System.Windows.Forms.TextBox();
            this.textbox_file_A3 = new System.Windows.Forms.TextBox();
            this.button_file_A3 = new System.Windows.Forms.Button();
            this.check_A_4 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_A4 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_A4 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_A4 = new System.Windows.Forms.TextBox();
            this.textbox_file_A4 = new System.Windows.Forms.TextBox();
            this.button_file_A4 = new System.Windows.Forms.Button();
            this.label_channel_B = new System.Windows.Forms.Label();
            this.label_adrB = new System.Windows.Forms.Label();
            this.label_offsetB = new System.Windows.Forms.Label();
            this.label_lenB = new System.Windows.Forms.Label();
            this.label_fileB = new System.Windows.Forms.Label();
            this.check_B_1 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_B1 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_B1 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_B1 = new System.Windows.Forms.TextBox();
            this.textbox_file_B1 = new System.Windows.Forms.TextBox();
            this.button_file_B1 = new System.Windows.Forms.Button();
            this.check_B_2 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_B2 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_B2 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_B2 = new System.Windows.Forms.TextBox();
            this.textbox_file_B2 = new System.Windows.Forms.TextBox();
            this.button_file_B2 = new System.Windows.Forms.Button();
            this.check_B_3 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_B3 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_B3 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_B3 = new System.Windows.Forms.TextBox();
            this.textbox_file_B3 = new System.Windows.Forms.TextBox();
            this.button_file_B3 = new System.Windows.Forms.Button();
            this.check_B_4 = new System.Windows.Forms.CheckBox();
            this.tb_i2c_adr_B4 = new System.Windows.Forms.TextBox();
            this.tb_i2c_offset_B4 = new System.Windows.Forms.TextBox();
            this.tb_i2c_length_B4 = new System.Windows.Forms.TextBox();
            this.textbox_file_B4 = new System.Windows.Forms.TextBox();
            this.button_file_B4 = new System.Windows.Forms.Button();
            this.panel_read_write = new System.Windows.Forms.Panel();
            this.radio_read = new System.Windows.Forms.RadioButton();
            this.radio_write = new System.Windows.Forms.RadioButton();
            this.button_read_write_manual = new System.Windows.Forms.Button();
            this.tabPage_info = new System.Windows.Forms.TabPage();
            this.label_info_mode = new System.Windows.Forms.Label();
            this.textBox_inf = new System.Windows.Forms.TextBox();
            this.state_info = new System.Windows.Forms.Panel();
            this.label_t_COM = new System.Windows.Forms.Label();
            this.label_t_State = new System.Windows.Forms.Label();
            this.label_t_watchdog = new System.Windows.Forms.Label();
            this.label_COM_int = new System.Windows.Forms.Label();
            this.label_COM_send = new System.Windows.Forms.Label();
            this.label_COM_read = new System.Windows.Forms.Label();
            this.label_com_thread = new System.Windows.Forms.Label();
            this.label_save_thread = new System.Windows.Forms.Label();
            this.label_XC167 = new System.Windows.Forms.Label();
            this.label_XC167_boot = new System.Windows.Forms.Label();
            this.label_XC167_Read_Write = new System.Windows.Forms.Label();
            this.label_channel = new System.Windows.Forms.Label();
            this.label_run_process = new System.Windows.Forms.Label();
            this.label_wait_process = new System.Windows.Forms.Label();
            this.tabPage_VZ = new System.Windows.Forms.TabPage();
            this.panel_login = new System.Windows.Forms.Panel();
            this.label_log_in = new System.Windows.Forms.Label();
            this.label_licence_file = new System.Windows.Forms.Label();
            this.textBox_licence_path = new System.Windows.Forms.TextBox();
            this.button_select_licence = new System.Windows.Forms.Button();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.button_login_ok = new System.Windows.Forms.Button();
            this.button_login_cancel = new System.Windows.Forms.Button();
            this.panel_change_password = new System.Windows.Forms.Panel();
            this.label_old_password = new System.Windows.Forms.Label();
            this.textBox_old_password = new System.Windows.Forms.TextBox();
            this.label_new_password = new System.Windows.Forms.Label();
            this.textBox_new_password = new System.Windows.Forms.TextBox();
            this.label_confirmation = new System.Windows.Forms.Label();
            this.textBox_confirmation = new System.Windows.Forms.TextBox();
            this.button_change_ok = new System.Windows.Forms.Button();
            this.button_change_cancel = new System.Windows.Forms.Button();
            this.panel_user_information = new System.Windows.Forms.Panel();
            this.label_user_information = new System.Windows.Forms.Label();
            this.button_user_information_ok = new System.Windows.Forms.Button();
            this.statusStrip_main = new System.Windows.Forms.StatusStrip();
            this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBar = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip_main = new System.Windows.Forms.MenuStrip();
            this.menu_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2_1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_3_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_4_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_5_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_5_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.state_timer = new System.Windows.Forms.Timer(this.components);
            this.timer_receive_serial_port = new System.Windows.Forms.Timer(this.components);
            this.timer_watchdog = new System.Windows.Forms.Timer(this.components);
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.imageList_panel = new System.Windows.Forms.ImageList(this.components);
            this.open_licence_dialog = new System.Windows.Forms.OpenFileDialog();
            this.open_own_file_dialog = new System.Windows.Forms.OpenFileDialog();
            this.save_own_file_dialog = new System.Windows.Forms.SaveFileDialog();
            this.mainTabControl.SuspendLayout();
            this.konTab.SuspendLayout();
            this.panel2.SuspendLayout();
            this.OTab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.aBTab.SuspendLayout();
            this.panel5.SuspendLayout();
            this.MainMenu1.SuspendLayout();
            this.Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroudPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroudPictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.tabPage_VZ);
            this.mainTabControl.Controls.Add(this.konTab);
            this.mainTabControl.Controls.Add(this.OTab);
            this.mainTabControl.Controls.Add(this.aBTab);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(789, 556);
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // konTab
            // 
            this.konTab.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.konTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.konTab.Controls.Add(this.panel2);
            this.konTab.Location = new System.Drawing.Point(4, 22);
            this.konTab.Name = "konTab";
            this.konTab.Padding = new System.Windows.Forms.Padding(3);
            this.konTab.Size = new System.Drawing.Size(781, 530);
            this.konTab.TabIndex = 3;
            this.konTab.Text = "Konfigurácia";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.resetButton);
            this.panel2.Controls.Add(this.spustitButton);
            this.panel2.Controls.Add(this.groupBox_order);
            this.panel2.Controls.Add(this.groupBox_service);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 524);
            this.panel2.TabIndex = 0;
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.SystemColors.Control;
            this.resetButton.Location = new System.Drawing.Point(488, 430);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(165, 41);
            this.resetButton.TabIndex = 9;
            this.resetButton.Text = "Resetovat";
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // spustitButton
            // 
            this.spustitButton.Location = new System.Drawing.Point(146, 430);
            this.spustitButton.Name = "spustitButton";
            this.spustitButton.Size = new System.Drawing.Size(329, 41);
            this.spustitButton.TabIndex = 8;
            this.spustitButton.Text = "Spustit konfiguráciu";
            this.spustitButton.UseVisualStyleBackColor = true;
            this.spustitButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // radioButton_sOrder
            // 
            this.radioButton_sOrder.AutoSize = true;
            this.radioButton_sOrder.Location = new System.Drawing.Point(80, 57);
            this.radioButton_sOrder.Name = "radioButton_sOrder";
            this.radioButton_sOrder.Size = new System.Drawing.Size(136, 17);
            this.radioButton_sOrder.TabIndex = 1;
            this.radioButton_sOrder.TabStop = true;
            this.radioButton_sOrder.Text = "Pracoviště:  2.pracoviště";
            this.radioButton_sOrder.UseVisualStyleBackColor = true;
            this.radioButton_sOrder.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton_gOrder
            // 
            this.radioButton_gOrder.AutoSize = true;
            this.radioButton_gOrder.Location = new System.Drawing.Point(80, 33);
            this.radioButton_gOrder.Name = "radioButton_gOrder";
            this.radioButton_gOrder.Size = new System.Drawing.Size(136, 17);
            this.radioButton_gOrder.TabIndex = 0;
            this.radioButton_gOrder.TabStop = true;
            this.radioButton_gOrder.Text = "Pracoviště:  1.pracoviště";
            this.radioButton_gOrder.UseVisualStyleBackColor = true;
            this.radioButton_gOrder.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox_order
            // 
            this.groupBox_order.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_order.Controls.Add(this.radioButton_gOrder);
            this.groupBox_order.Controls.Add(this.radioButton_sOrder);
            this.groupBox_order.Location = new System.Drawing.Point(386, 18);
            this.groupBox_order.Name = "groupBox_order";
            this.groupBox_order.Size = new System.Drawing.Size(381, 109);
            this.groupBox_order.TabIndex = 5;
            this.groupBox_order.TabStop = false;
            // 
            // groupBox_service
            // 
            this.groupBox_service.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_service.Controls.Add(this.radioButton_default);
            this.groupBox_service.Controls.Add(this.radioButton_eSW);
            this.groupBox_service.Location = new System.Drawing.Point(13, 18);
            this.groupBox_service.Name = "groupBox_service";
            this.groupBox_service.Size = new System.Drawing.Size(375, 109);
            this.groupBox_service.TabIndex = 4;
            this.groupBox_service.TabStop = false;
            // 
            // radioButton_default
            // 
            this.radioButton_default.AutoSize = true;
            this.radioButton_default.Location = new System.Drawing.Point(80, 33);
            this.radioButton_default.Name = "radioButton_default";
            this.radioButton_default.Size = new System.Drawing.Size(150, 17);
            this.radioButton_default.TabIndex = 2;
            this.radioButton_default.TabStop = true;
            this.radioButton_default.Text = "Prevádzka bez servisných sw";
            this.radioButton_default.UseVisualStyleBackColor = true;
            this.radioButton_default.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton_eSW
            // 
            this.radioButton_eSW.AutoSize = true;
            this.radioButton_eSW.Location = new System.Drawing.Point(80, 57);
            this.radioButton_eSW.Name = "radioButton_eSW";
            this.radioButton_eSW.Size = new System.Drawing.Size(124, 17);
            this.radioButton_eSW.TabIndex = 3;
            this.radioButton_eSW.TabStop = true;
            this.radioButton_eSW.Text = "Servisné software";
            this.radioButton_eSW.UseVisualStyleBackColor = true;
            this.radioButton_eSW.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // OTab
            // 
            this.OTab.Controls.Add(this.label21);
            this.OTab.Controls.Add(this.panel1);
            this.OTab.Location = new System.Drawing.Point(4, 22);
            this.OTab.Name = "OTab";
            this.OTab.Size = new System.Drawing.Size(781, 530);
            this.OTab.TabIndex = 2;
            this.OTab.Text = "Info";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label21.Location = new System.Drawing.Point(311, 210);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 19);
            this.label21.TabIndex = 3;
            this.label21.Text = "verzia 1.0.5.3";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.okButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 530);
            this.panel1.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(313, 126);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(148, 52);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // aBTab
            // 
            this.aBTab.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.aBTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.aBTab.Controls.Add(this.ButtonZavrit);
            this.aBTab.Controls.Add(this.groupTCUko);
            this.aBTab.Controls.Add(this.groupF2MCekani);
            this.aBTab.Controls.Add(this.groupC3);
            this.aBTab.Controls.Add(this.groupKusu);
            this.aBTab.Controls.Add(this.groupMCOdpojeno);
            this.aBTab.Controls.Add(this.groupUvolneno);
            this.aBTab.Controls.Add(this.groupKABDS);
            this.aBTab.Controls.Add(this.groupInstalace);
            this.aBTab.Controls.Add(this.groupDispatcher);
            this.aBTab.Controls.Add(this.groupMCPracuji);
            this.aBTab.Controls.Add(this.groupModVZ);
            this.aBTab.Controls.Add(this.dalejButton);
            this.aBTab.Controls.Add(this.zpetButton);
            this.aBTab.Controls.Add(this.zoomButton);
            this.aBTab.Controls.Add(this.panel5);
            this.aBTab.Location = new System.Drawing.Point(4, 22);
            this.aBTab.Name = "aBTab";
            this.aBTab.Size = new System.Drawing.Size(781, 530);
            this.aBTab.TabIndex = 4;
            this.aBTab.Text = "Aktívny systém";
            // 
            // ButtonZavrit
            // 
            this.ButtonZavrit.Location = new System.Drawing.Point(307, 465);
            this.ButtonZavrit.Name = "ButtonZavrit";
            this.ButtonZavrit.Size = new System.Drawing.Size(98, 52);
            this.ButtonZavrit.TabIndex = 39;
            this.ButtonZavrit.Text = "Zavrieť";
            this.ButtonZavrit.UseVisualStyleBackColor = true;
            this.ButtonZavrit.Visible = false;
            this.ButtonZavrit.Click += new System.EventHandler(this.ButtonZavrit_Click);
            // 
            // groupTCUko
            // 
            this.groupTCUko.BackColor = System.Drawing.Color.Transparent;
            this.groupTCUko.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupTCUko.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupTCUko.Location = new System.Drawing.Point(418, 112);
            this.groupTCUko.Name = "groupTCUko";
            this.groupTCUko.Size = new System.Drawing.Size(160, 48);
            this.groupTCUko.TabIndex = 59;
            this.groupTCUko.TabStop = false;
            // 
            // groupF2MCekani
            // 
            this.groupF2MCekani.BackColor = System.Drawing.Color.Transparent;
            this.groupF2MCekani.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupF2MCekani.Location = new System.Drawing.Point(604, 376);
            this.groupF2MCekani.Name = "groupF2MCekani";
            this.groupF2MCekani.Size = new System.Drawing.Size(160, 48);
            this.groupF2MCekani.TabIndex = 58;
            this.groupF2MCekani.TabStop = false;
            // 
            // groupC3
            // 
            this.groupC3.BackColor = System.Drawing.Color.Transparent;
            this.groupC3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupC3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupC3.Location = new System.Drawing.Point(418, 400);
            this.groupC3.Name = "groupC3";
            this.groupC3.Size = new System.Drawing.Size(160, 48);
            this.groupC3.TabIndex = 57;
            this.groupC3.TabStop = false;
            // 
            // groupKusu
            // 
            this.groupKusu.BackColor = System.Drawing.Color.Transparent;
            this.groupKusu.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupKusu.Location = new System.Drawing.Point(209, 376);
            this.groupKusu.Name = "groupKusu";
            this.groupKusu.Size = new System.Drawing.Size(160, 48);
            this.groupKusu.TabIndex = 56;
            this.groupKusu.TabStop = false;
            // 
            // groupMCOdpojeno
            // 
            this.groupMCOdpojeno.BackColor = System.Drawing.Color.Transparent;
            this.groupMCOdpojeno.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupMCOdpojeno.Location = new System.Drawing.Point(418, 160);
            this.groupMCOdpojeno.Name = "groupMCOdpojeno";
            this.groupMCOdpojeno.Size = new System.Drawing.Size(160, 48);
            this.groupMCOdpojeno.TabIndex = 55;
            this.groupMCOdpojeno.TabStop = false;
            // 
            // groupUvolneno
            // 
            this.groupUvolneno.BackColor = System.Drawing.Color.Transparent;
            this.groupUvolneno.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupUvolneno.Location = new System.Drawing.Point(604, 208);
            this.groupUvolneno.Name = "groupUvolneno";
            this.groupUvolneno.Size = new System.Drawing.Size(160, 48);
            this.groupUvolneno.TabIndex = 54;
            this.groupUvolneno.TabStop = false;
            // 
            // groupKABDS
            // 
            this.groupKABDS.BackColor = System.Drawing.Color.Transparent;
            this.groupKABDS.Location = new System.Drawing.Point(418, 304);
            this.groupKABDS.Name = "groupKABDS";
            this.groupKABDS.Size = new System.Drawing.Size(160, 48);
            this.groupKABDS.TabIndex = 53;
            this.groupKABDS.TabStop = false;
            // 
            // groupInstalace
            // 
            this.groupInstalace.BackColor = System.Drawing.Color.Transparent;
            this.groupInstalace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupInstalace.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupInstalace.Location = new System.Drawing.Point(418, 256);
            this.groupInstalace.Name = "groupInstalace";
            this.groupInstalace.Size = new System.Drawing.Size(160, 48);
            this.groupInstalace.TabIndex = 52;
            this.groupInstalace.TabStop = false;
            // 
            // groupDispatcher
            // 
            this.groupDispatcher.BackColor = System.Drawing.Color.Transparent;
            this.groupDispatcher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupDispatcher.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupDispatcher.Location = new System.Drawing.Point(418, 64);
            this.groupDispatcher.Name = "groupDispatcher";
            this.groupDispatcher.Size = new System.Drawing.Size(160, 48);
            this.groupDispatcher.TabIndex = 51;
            this.groupDispatcher.TabStop = false;
            // 
            // groupMCPracuji
            // 
            this.groupMCPracuji.BackColor = System.Drawing.Color.Transparent;
            this.groupMCPracuji.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupMCPracuji.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupMCPracuji.Location = new System.Drawing.Point(605, 304);
            this.groupMCPracuji.Name = "groupMCPracuji";
            this.groupMCPracuji.Size = new System.Drawing.Size(160, 48);
            this.groupMCPracuji.TabIndex = 50;
            this.groupMCPracuji.TabStop = false;
            // 
            // groupModVZ
            // 
            this.groupModVZ.BackColor = System.Drawing.Color.Transparent;
            this.groupModVZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupModVZ.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupModVZ.Location = new System.Drawing.Point(185, 112);
            this.groupModVZ.Name = "groupModVZ";
            this.groupModVZ.Size = new System.Drawing.Size(212, 117);
            this.groupModVZ.TabIndex = 49;
            this.groupModVZ.TabStop = false;
            // 
            // dalejButton
            // 
            this.dalejButton.Location = new System.Drawing.Point(491, 465);
            this.dalejButton.Name = "dalejButton";
            this.dalejButton.Size = new System.Drawing.Size(98, 52);
            this.dalejButton.TabIndex = 48;
            this.dalejButton.Text = "Ďalej";
            this.dalejButton.UseVisualStyleBackColor = true;
            this.dalejButton.Visible = false;
            this.dalejButton.Click += new System.EventHandler(this.button3_Click);
            // 
            // zpetButton
            // 
            this.zpetButton.Location = new System.Drawing.Point(123, 465);
            this.zpetButton.Name = "zpetButton";
            this.zpetButton.Size = new System.Drawing.Size(98, 52);
            this.zpetButton.TabIndex = 47;
            this.zpetButton.Text = "Späť";
            this.zpetButton.UseVisualStyleBackColor = true;
            this.zpetButton.Visible = false;
            this.zpetButton.Click += new System.EventHandler(this.button4_Click);
            // 
            // zoomButton
            // 
            this.zoomButton.Location = new System.Drawing.Point(216, 465);
            this.zoomButton.Name = "zoomButton";
            this.zoomButton.Size = new System.Drawing.Size(85, 24);
            this.zoomButton.TabIndex = 46;
            this.zoomButton.Text = "100%";
            this.zoomButton.UseVisualStyleBackColor = true;
            this.zoomButton.Visible = false;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel5.Controls.Add(this.label_error);
            this.panel5.Controls.Add(this.label_time);
            this.panel5.Controls.Add(this.ioc_ok_nok);
            this.panel5.Controls.Add(this.ioc_mc6);
            this.panel5.Controls.Add(this.ioc_mc5);
            this.panel5.Controls.Add(this.ioc_mc4);
            this.panel5.Controls.Add(this.ioc_mc3);
            this.panel5.Controls.Add(this.ioc_mc2);
            this.panel5.Controls.Add(this.ioc_mc1);
            this.panel5.Controls.Add(this.ioc_mdis);
            this.panel5.Controls.Add(this.ioc_mba);
            this.panel5.Controls.Add(this.ioc_dc);
            this.panel5.Controls.Add(this.ioc_Mn);
            this.panel5.Controls.Add(this.ioc_ir);
            this.panel5.Controls.Add(this.ioc_mo1);
            this.panel5.Controls.Add(this.ioc_ph);
            this.panel5.Controls.Add(this.ioc_mo2);
            this.panel5.Controls.Add(this.ioc_mkyo2);
            this.panel5.Controls.Add(this.ioc_mkyo1);
            this.panel5.Controls.Add(this.ioc_mstop);
            this.panel5.Controls.Add(this.ioc_kok);
            this.panel5.Controls.Add(this.ioc_e);
            this.panel5.Controls.Add(this.ioc_mba1);
            this.panel5.Controls.Add(this.ioc_mba2);
            this.panel5.Controls.Add(this.ioc_fomc);
            this.panel5.Controls.Add(this.ioc_mov);
            this.panel5.Controls.Add(this.ioc_socekka);
            this.panel5.Controls.Add(this.ioc_socev);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(781, 530);
            this.panel5.TabIndex = 26;
            // 
            // label_error
            // 
            this.label_error.AutoSize = true;
            this.label_error.ForeColor = System.Drawing.Color.Red;
            this.label_error.Location = new System.Drawing.Point(250, 24);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(0, 13);
            this.label_error.TabIndex = 31;
            // 
            // label_time
            // 
            this.label_time.AutoSize = true;
            this.label_time.Location = new System.Drawing.Point(673, 32);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(0, 13);
            this.label_time.TabIndex = 30;
            // 
            // MainMenu1
            // 
            this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenu_file,
            this.toolStripMenu_install,
            this.toolStripMenu_option,
            this.toolStripMenu_unlock,
            this.toolStripMenu_label6,
            this.toolStripMenu_reset,
            this.toolStripMenu_about});
            this.MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.MainMenu1.Name = "MainMenu1";
            this.MainMenu1.Size = new System.Drawing.Size(789, 24);
            this.MainMenu1.TabIndex = 0;
            this.MainMenu1.Text = "MainMenu1";
            this.MainMenu1.Visible = false;
            // 
            // toolStripMenu_file
            // 
            this.toolStripMenu_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenu_new,
            this.toolStripMenu_open,
            this.toolStripMenu_close,
            this.toolStripMenu_label1,
            this.toolStripMenu_save,
            this.toolStripMenu_saveAll,
            this.toolStripMenu_label2,
            this.toolStripMenu_last,
            this.toolStripMenu_label3,
            this.toolStripMenu_exit});
            this.toolStripMenu_file.Name = "toolStripMenu_file";
            this.toolStripMenu_file.Size = new System.Drawing.Size(33, 20);
            this.toolStripMenu_file.Text = "File";
            this.toolStripMenu_file.Click += new System.EventHandler(this.toolStripMenu_file_Click);
            // 
            // toolStripMenu_new
            // 
            this.toolStripMenu_new.Name = "toolStripMenu_new";
            this.toolStripMenu_new.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_new.Text = "New";
            this.toolStripMenu_new.Click += new System.EventHandler(this.toolStripMenu_new_Click);
            // 
            // toolStripMenu_open
            // 
            this.toolStripMenu_open.Name = "toolStripMenu_open";
            this.toolStripMenu_open.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_open.Text = "Open";
            this.toolStripMenu_open.Click += new System.EventHandler(this.toolStripMenu_open_Click);
            // 
            // toolStripMenu_close
            // 
            this.toolStripMenu_close.Name = "toolStripMenu_close";
            this.toolStripMenu_close.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_close.Text = "Close";
            this.toolStripMenu_close.Click += new System.EventHandler(this.toolStripMenu_close_Click);
            // 
            // toolStripMenu_label1
            // 
            this.toolStripMenu_label1.Name = "toolStripMenu_label1";
            this.toolStripMenu_label1.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenu_save
            // 
            this.toolStripMenu_save.Name = "toolStripMenu_save";
            this.toolStripMenu_save.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_save.Text = "Save";
            this.toolStripMenu_save.Click += new System.EventHandler(this.toolStripMenu_save_Click);
            // 
            // toolStripMenu_saveAll
            // 
            this.toolStripMenu_saveAll.Name = "toolStripMenu_saveAll";
            this.toolStripMenu_saveAll.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_saveAll.Text = "Save all";
            this.toolStripMenu_saveAll.Click += new System.EventHandler(this.toolStripMenu_saveAll_Click);
            // 
            // toolStripMenu_label2
            // 
            this.toolStripMenu_label2.Name = "toolStripMenu_label2";
            this.toolStripMenu_label2.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenu_last
            // 
            this.toolStripMenu_last.Name = "toolStripMenu_last";
            this.toolStripMenu_last.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_last.Text = "Last licence file";
            this.toolStripMenu_last.Click += new System.EventHandler(this.toolStripMenu_last_Click);
            // 
            // toolStripMenu_label3
            // 
            this.toolStripMenu_label3.Name = "toolStripMenu_label3";
            this.toolStripMenu_label3.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenu_exit
            // 
            this.toolStripMenu_exit.Name = "toolStripMenu_exit";
            this.toolStripMenu_exit.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenu_exit.Text = "Exit";
            this.toolStripMenu_exit.Click += new System.EventHandler(this.toolStripMenu_exit_Click);
            // 
            // toolStripMenu_install
            // 
            this.toolStripMenu_install.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenu_oper,
            this.toolStripMenu_type1,
            this.toolStripMenu_type2,
            this.toolStripMenu_type3,
            this.toolStripMenu_type4,
            this.toolStripMenu_type5,
            this.toolStripMenu_type6,
            this.toolStripMenu_label4});
            this.toolStripMenu_install.Name = "toolStripMenu_install";
            this.toolStripMenu_install.Size = new System.Drawing.Size(59, 20);
            this.toolStripMenu_install.Text = "Install";
            this.toolStripMenu_install.Visible = false;
            // 
            // toolStripMenu_oper
            // 
            this.toolStripMenu_oper.Name = "toolStripMenu_oper";
            this.toolStripMenu_oper.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_oper.Text = "Normal operation mode";
            this.toolStripMenu_oper.Click += new System.EventHandler(this.toolStripMenu_oper_Click);
            // 
            // toolStripMenu_type1
            // 
            this.toolStripMenu_type1.Name = "toolStripMenu_type1";
            this.toolStripMenu_type1.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_type1.Text = "LS/LSR I";
            this.toolStripMenu_type1.Click += new System.EventHandler(this.toolStripMenu_type1_Click);
            // 
            // toolStripMenu_type2
            // 
            this.toolStripMenu_type2.Name = "toolStripMenu_type2";
            this.toolStripMenu_type2.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_type2.Text = "LS/LSR II with VO0";
            this.toolStripMenu_type2.Click += new System.EventHandler(this.toolStripMenu_type2_Click);
            // 
            // toolStripMenu_type3
            // 
            this.toolStripMenu_type3.Name = "toolStripMenu_type3";
            this.toolStripMenu_type3.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_type3.Text = "LS/LSR II with VO1, VO2";
            this.toolStripMenu_type3.Click += new System.EventHandler(this.toolStripMenu_type3_Click);
            // 
            // toolStripMenu_type4
            // 
            this.toolStripMenu_type4.Name = "toolStripMenu_type4";
            this.toolStripMenu_type4.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_type4.Text = "LS/LSR III";
            this.toolStripMenu_type4.Click += new System.EventHandler(this.toolStripMenu_type4_Click);
            // 
            // toolStripMenu_type5
            // 
            this.toolStripMenu_type5.Name = "toolStripMenu_type5";
            this.toolStripMenu_type5.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_type5.Text = "PW/PWS with dual VO251";
            this.toolStripMenu_type5.Click += new System.EventHandler(this.toolStripMenu_type5_Click);
            // 
            // toolStripMenu_type6
            // 
            this.toolStripMenu_type6.Name = "toolStripMenu_type6";
            this.toolStripMenu_type6.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_type6.Text = "PW/PWS with VO252";
            this.toolStripMenu_type6.Click += new System.EventHandler(this.toolStripMenu_type6_Click);
            // 
            // toolStripMenu_label4
            // 
            this.toolStripMenu_label4.Name = "toolStripMenu_label4";
            this.toolStripMenu_label4.Size = new System.Drawing.Size(188, 6);
            // 
            // toolStripMenu_option
            // 
            this.toolStripMenu_option.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runWithParametrsToolStripMenuItem,
            this.toolStripMenu_run,
            this.toolStripMenu_path,
            this.toolStripMenu_label5});
            this.toolStripMenu_option.Name = "toolStripMenu_option";
            this.toolStripMenu_option.Size = new System.Drawing.Size(59, 20);
            this.toolStripMenu_option.Text = "Option";
            this.toolStripMenu_option.Visible = false;
            // 
            // runWithParametrsToolStripMenuItem
            // 
            this.runWithParametrsToolStripMenuItem.Name = "runWithParametrsToolStripMenuItem";
            this.runWithParametrsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.runWithParametrsToolStripMenuItem.Text = "Run with parametrs";
            this.runWithParametrsToolStripMenuItem.Click += new System.EventHandler(this.runWithParametrsToolStripMenuItem_Click);
            // 
            // toolStripMenu_run
            // 
            this.toolStripMenu_run.Name = "toolStripMenu_run";
            this.toolStripMenu_run.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_run.Text = "Show operation device";
            this.toolStripMenu_run.Click += new System.EventHandler(this.toolStripMenu_run_Click);
            // 
            // toolStripMenu_path
            // 
            this.toolStripMenu_path.Name = "toolStripMenu_path";
            this.toolStripMenu_path.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenu_path.Text = "Path for binary file";
            this.toolStripMenu_path.Click += new System.EventHandler(this.toolStripMenu_path_Click);
            // 
            // toolStripMenu_label5
            // 
            this.toolStripMenu_label5.Name = "toolStripMenu_label5";
            this.toolStripMenu_label5.Size = new System.Drawing.Size(188, 6);
            // 
            // toolStripMenu_unlock
            // 
            this.toolStripMenu_unlock.Enabled = false;
            this.toolStripMenu_unlock.Name = "toolStripMenu_unlock";
            this.toolStripMenu_unlock.Size = new System.Drawing.Size(149, 20);
            this.toolStripMenu_unlock.Text = "Unlock other function";
            this.toolStripMenu_unlock.Visible = false;
            this.toolStripMenu_unlock.Click += new System.EventHandler(this.toolStripMenu_unlock_Click);
            // 
            // toolStripMenu_label6
            // 
            this.toolStripMenu_label6.Name = "toolStripMenu_label6";
            this.toolStripMenu_label6.Size = new System.Drawing.Size(6, 23);
            this.toolStripMenu_label6.Visible = false;
            // 
            // toolStripMenu_reset
            // 
            this.toolStripMenu_reset.Name = "toolStripMenu_reset";
            this.toolStripMenu_reset.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenu_reset.Text = "Reset all";
            this.toolStripMenu_reset.Visible = false;
            this.toolStripMenu_reset.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // toolStripMenu_about
            // 
            this.toolStripMenu_about.Name = "toolStripMenu_about";
            this.toolStripMenu_about.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenu_about.Text = "About";
            this.toolStripMenu_about.Click += new System.EventHandler(this.toolStripMenu_about_Click);
            // 
            // Panel4
            // 
            this.Panel4.BackColor = System.Drawing.Color.White;
            this.Panel4.Controls.Add(this.mainTabControl);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel4.Location = new System.Drawing.Point(0, 24);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(789, 556);
            this.Panel4.TabIndex = 2;
            // 
            // backgroundPictureBox1
            // 
            this.backgroundPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.backgroundPictureBox1.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.logo_konfigurator;
            this.backgroundPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.backgroundPictureBox1.InitialImage = global::WindowsFormsApplication1.Properties.Resources.logo_konfigurator;
            this.backgroundPictureBox1.Location = new System.Drawing.Point(722, 119);
            this.backgroundPictureBox1.Name = "backgroundPictureBox1";
            this.backgroundPictureBox1.Size = new System.Drawing.Size(404, 192);
            this.backgroundPictureBox1.TabIndex = 27;
            this.backgroundPictureBox1.TabStop = false;
            // 
            // backgroudPictureBox2
            // 
            this.backgroudPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.backgroudPictureBox2.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.logo_konfigurator;
            this.backgroudPictureBox2.Location = new System.Drawing.Point(-343, 121);
            this.backgroudPictureBox2.Name = "backgroudPictureBox2";
            this.backgroudPictureBox2.Size = new System.Drawing.Size(404, 192);
            this.backgroudPictureBox2.TabIndex = 28;
            this.backgroudPictureBox2.TabStop = false;
            // 
            // backgroudPictureBox3
            // 
            this.backgroudPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.backgroudPictureBox3.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.Drak_OK;
            this.backgroudPictureBox3.Location = new System.Drawing.Point(-382, 327);
            this.backgroudPictureBox3.Name = "backgroudPictureBox3";
            this.backgroudPictureBox3.Size = new System.Drawing.Size(344, 197);
            this.backgroudPictureBox3.TabIndex = 29;
            this.backgroudPictureBox3.TabStop = false;
            // 
            // ioc_mc6
            // 
            this.ioc_mc6.AutoSize = true;
            this.ioc_mc6.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mc6.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mc6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mc6.Location = new System.Drawing.Point(601, 426);
            this.ioc_mc6.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mc6.Name = "ioc_mc6";
            this.ioc_mc6.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mc6.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mc6.Size = new System.Drawing.Size(90, 58);
            this.ioc_mc6.State = false;
            this.ioc_mc6.TabIndex = 19;
            this.ioc_mc6.TextOff = "MC06";
            this.ioc_mc6.TextOn = "MC06";
            this.ioc_mc6.UseVisualStyleBackColor = false;
            this.ioc_mc6.Click += new System.EventHandler(this.ioc_mc6_Click);
            this.ioc_mc6.GrayscaleChanged += new System.EventHandler(this.ioControlCabID_GrayscaleChanged);
            this.ioc_mc6.StateChanged += new System.EventHandler(this.ioControlCabID1_moc6_StateChanged);
            // 
            // ioc_mc5
            // 
            this.ioc_mc5.AutoSize = true;
            this.ioc_mc5.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mc5.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mc5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mc5.Location = new System.Drawing.Point(387, 426);
            this.ioc_mc5.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mc5.Name = "ioc_mc5";
            this.ioc_mc5.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mc5.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mc5.Size = new System.Drawing.Size(90, 58);
            this.ioc_mc5.State = false;
            this.ioc_mc5.TabIndex = 12;
            this.ioc_mc5.TextOff = "MC05";
            this.ioc_mc5.TextOn = "MC05";
            this.ioc_mc5.UseVisualStyleBackColor = false;
            this.ioc_mc5.Click += new System.EventHandler(this.ioc_mc5_Click);
            this.ioc_mc5.GrayscaleChanged += new System.EventHandler(this.ioControl9_GrayscaleChanged);
            this.ioc_mc5.StateChanged += new System.EventHandler(this.ioControl16_StateChanged);
            // 
            // ioc_mc4
            // 
            this.ioc_mc4.AutoSize = true;
            this.ioc_mc4.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mc4.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mc4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mc4.Location = new System.Drawing.Point(185, 426);
            this.ioc_mc4.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mc4.Name = "ioc_mc4";
            this.ioc_mc4.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mc4.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mc4.Size = new System.Drawing.Size(90, 58);
            this.ioc_mc4.State = false;
            this.ioc_mc4.TabIndex = 10;
            this.ioc_mc4.TextOff = "MC04";
            this.ioc_mc4.TextOn = "MC04";
            this.ioc_mc4.UseVisualStyleBackColor = false;
            this.ioc_mc4.Click += new System.EventHandler(this.ioc_mc4_Click);
            this.ioc_mc4.GrayscaleChanged += new System.EventHandler(this.ioControl7_GrayscaleChanged);
            this.ioc_mc4.StateChanged += new System.EventHandler(this.ioControl14_StateChanged);
            // 
            // ioc_mc3
            // 
            this.ioc_mc3.AutoSize = true;
            this.ioc_mc3.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mc3.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mc3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mc3.Location = new System.Drawing.Point(601, 362);
            this.ioc_mc3.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mc3.Name = "ioc_mc3";
            this.ioc_mc3.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mc3.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mc3.Size = new System.Drawing.Size(90, 58);
            this.ioc_mc3.State = false;
            this.ioc_mc3.TabIndex = 13;
            this.ioc_mc3.TextOff = "MC03";
            this.ioc_mc3.TextOn = "MC03";
            this.ioc_mc3.UseVisualStyleBackColor = false;
            this.ioc_mc3.Click += new System.EventHandler(this.ioc_mc3_Click);
            this.ioc_mc3.GrayscaleChanged += new System.EventHandler(this.ioControl10_GrayscaleChanged);
            this.ioc_mc3.StateChanged += new System.EventHandler(this.ioControl17_StateChanged);
            // 
            // ioc_mc2
            // 
            this.ioc_mc2.AutoSize = true;
            this.ioc_mc2.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mc2.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mc2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mc2.Location = new System.Drawing.Point(387, 362);
            this.ioc_mc2.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mc2.Name = "ioc_mc2";
            this.ioc_mc2.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mc2.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mc2.Size = new System.Drawing.Size(90, 58);
            this.ioc_mc2.State = false;
            this.ioc_mc2.TabIndex = 14;
            this.ioc_mc2.TextOff = "MC02";
            this.ioc_mc2.TextOn = "MC02";
            this.ioc_mc2.UseVisualStyleBackColor = false;
            this.ioc_mc2.Click += new System.EventHandler(this.ioc_mc2_Click);
            this.ioc_mc2.GrayscaleChanged += new System.EventHandler(this.ioControl11_GrayscaleChanged);
            this.ioc_mc2.StateChanged += new System.EventHandler(this.ioControl18_StateChanged);
            // 
            // ioc_mc1
            // 
            this.ioc_mc1.AutoSize = true;
            this.ioc_mc1.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mc1.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mc1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mc1.Location = new System.Drawing.Point(185, 362);
            this.ioc_mc1.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mc1.Name = "ioc_mc1";
            this.ioc_mc1.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mc1.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mc1.Size = new System.Drawing.Size(90, 58);
            this.ioc_mc1.State = false;
            this.ioc_mc1.TabIndex = 15;
            this.ioc_mc1.TextOff = "MC01";
            this.ioc_mc1.TextOn = "MC01";
            this.ioc_mc1.UseVisualStyleBackColor = false;
            this.ioc_mc1.Click += new System.EventHandler(this.ioc_mc1_Click);
            this.ioc_mc1.GrayscaleChanged += new System.EventHandler(this.ioControl12_GrayscaleChanged);
            this.ioc_mc1.StateChanged += new System.EventHandler(this.ioControl19_StateChanged);
            // 
            // ioc_mdis
            // 
            this.ioc_mdis.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mdis.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mdis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mdis.Location = new System.Drawing.Point(493, 298);
            this.ioc_mdis.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mdis.Name = "ioc_mdis";
            this.ioc_mdis.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mdis.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mdis.Size = new System.Drawing.Size(90, 58);
            this.ioc_mdis.State = false;
            this.ioc_mdis.TabIndex = 0;
            this.ioc_mdis.TextOff = "Dispatch";
            this.ioc_mdis.TextOn = "Dispatch";
            this.ioc_mdis.UseVisualStyleBackColor = false;
            this.ioc_mdis.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_mdis.GrayscaleChanged += new System.EventHandler(this.ioControl2_GrayscaleChanged);
            this.ioc_mdis.StateChanged += new System.EventHandler(this.ioControl3_StateChanged);
            // 
            // ioc_mba
            // 
            this.ioc_mba.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mba.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mba.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mba.Location = new System.Drawing.Point(693, 170);
            this.ioc_mba.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mba.Name = "ioc_mba";
            this.ioc_mba.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mba.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mba.Size = new System.Drawing.Size(90, 58);
            this.ioc_mba.State = false;
            this.ioc_mba.TabIndex = 3;
            this.ioc_mba.TextOff = "MBA";
            this.ioc_mba.TextOn = "MBA";
            this.ioc_mba.UseVisualStyleBackColor = false;
            this.ioc_mba.Click += new System.EventHandler(this.ioControl6_Click);
            this.ioc_mba.GrayscaleChanged += new System.EventHandler(this.ioControl3_GrayscaleChanged);
            this.ioc_mba.StateChanged += new System.EventHandler(this.ioControl10_StateChanged);
            // 
            // ioc_dc
            // 
            this.ioc_dc.BackColor = System.Drawing.Color.Transparent;
            this.ioc_dc.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_dc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_dc.Location = new System.Drawing.Point(493, 234);
            this.ioc_dc.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_dc.Name = "ioc_dc";
            this.ioc_dc.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_dc.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_dc.Size = new System.Drawing.Size(90, 58);
            this.ioc_dc.State = false;
            this.ioc_dc.TabIndex = 4;
            this.ioc_dc.TextOff = "DC";
            this.ioc_dc.TextOn = "DC";
            this.ioc_dc.UseVisualStyleBackColor = false;
            this.ioc_dc.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_dc.GrayscaleChanged += new System.EventHandler(this.ioControl4_GrayscaleChanged);
            this.ioc_dc.StateChanged += new System.EventHandler(this.ioControl5_StateChanged);
            // 
            // ioc_Mn
            // 
            this.ioc_Mn.BackColor = System.Drawing.Color.Transparent;
            this.ioc_Mn.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_Mn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_Mn.Location = new System.Drawing.Point(693, 106);
            this.ioc_Mn.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_Mn.Name = "ioc_Mn";
            this.ioc_Mn.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_Mn.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_Mn.Size = new System.Drawing.Size(90, 58);
            this.ioc_Mn.State = false;
            this.ioc_Mn.TabIndex = 5;
            this.ioc_Mn.TextOff = "Mn";
            this.ioc_Mn.TextOn = "Mn";
            this.ioc_Mn.UseVisualStyleBackColor = false;
            this.ioc_Mn.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_Mn.GrayscaleChanged += new System.EventHandler(this.ioControl5_GrayscaleChanged);
            this.ioc_Mn.StateChanged += new System.EventHandler(this.ioControl5_StateChanged);
            // 
            // ioc_ir
            // 
            this.ioc_ir.BackColor = System.Drawing.Color.Transparent;
            this.ioc_ir.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_ir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_ir.Location = new System.Drawing.Point(493, 170);
            this.ioc_ir.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_ir.Name = "ioc_ir";
            this.ioc_ir.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_ir.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_ir.Size = new System.Drawing.Size(90, 58);
            this.ioc_ir.State = false;
            this.ioc_ir.TabIndex = 6;
            this.ioc_ir.TextOff = "IR";
            this.ioc_ir.TextOn = "IR";
            this.ioc_ir.UseVisualStyleBackColor = false;
            this.ioc_ir.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_ir.GrayscaleChanged += new System.EventHandler(this.ioControl6_GrayscaleChanged);
            this.ioc_ir.StateChanged += new System.EventHandler(this.ioControl7_StateChanged);
            // 
            // ioc_mo1
            // 
            this.ioc_mo1.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mo1.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mo1.Location = new System.Drawing.Point(336, 170);
            this.ioc_mo1.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mo1.Name = "ioc_mo1";
            this.ioc_mo1.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mo1.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mo1.Size = new System.Drawing.Size(90, 58);
            this.ioc_mo1.State = false;
            this.ioc_mo1.TabIndex = 8;
            this.ioc_mo1.TextOff = "MO1";
            this.ioc_mo1.TextOn = "MO1";
            this.ioc_mo1.UseVisualStyleBackColor = false;
            this.ioc_mo1.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_mo1.GrayscaleChanged += new System.EventHandler(this.ioControl7_GrayscaleChanged);
            this.ioc_mo1.StateChanged += new System.EventHandler(this.ioControl9_StateChanged);
            // 
            // ioc_ph
            // 
            this.ioc_ph.BackColor = System.Drawing.Color.Transparent;
            this.ioc_ph.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_ph.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_ph.Location = new System.Drawing.Point(493, 106);
            this.ioc_ph.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_ph.Name = "ioc_ph";
            this.ioc_ph.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_ph.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_ph.Size = new System.Drawing.Size(90, 58);
            this.ioc_ph.State = false;
            this.ioc_ph.TabIndex = 7;
            this.ioc_ph.TextOff = "PH";
            this.ioc_ph.TextOn = "PH";
            this.ioc_ph.UseVisualStyleBackColor = false;
            this.ioc_ph.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_ph.GrayscaleChanged += new System.EventHandler(this.ioControl8_GrayscaleChanged);
            this.ioc_ph.StateChanged += new System.EventHandler(this.ioControl8_StateChanged);
            // 
            // ioc_mo2
            // 
            this.ioc_mo2.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mo2.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mo2.Location = new System.Drawing.Point(336, 234);
            this.ioc_mo2.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mo2.Name = "ioc_mo2";
            this.ioc_mo2.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mo2.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mo2.Size = new System.Drawing.Size(90, 58);
            this.ioc_mo2.State = false;
            this.ioc_mo2.TabIndex = 9;
            this.ioc_mo2.TextOff = "MO2";
            this.ioc_mo2.TextOn = "MO2";
            this.ioc_mo2.UseVisualStyleBackColor = false;
            this.ioc_mo2.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_mo2.GrayscaleChanged += new System.EventHandler(this.ioControl9_GrayscaleChanged);
            this.ioc_mo2.StateChanged += new System.EventHandler(this.ioControl10_StateChanged);
            // 
            // ioc_mkyo2
            // 
            this.ioc_mkyo2.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mkyo2.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mkyo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mkyo2.Location = new System.Drawing.Point(336, 298);
            this.ioc_mkyo2.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mkyo2.Name = "ioc_mkyo2";
            this.ioc_mkyo2.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mkyo2.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mkyo2.Size = new System.Drawing.Size(90, 58);
            this.ioc_mkyo2.State = false;
            this.ioc_mkyo2.TabIndex = 11;
            this.ioc_mkyo2.TextOff = "MКYO2";
            this.ioc_mkyo2.TextOn = "MKYО2";
            this.ioc_mkyo2.UseVisualStyleBackColor = false;
            this.ioc_mkyo2.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_mkyo2.GrayscaleChanged += new System.EventHandler(this.ioControl11_GrayscaleChanged);
            this.ioc_mkyo2.StateChanged += new System.EventHandler(this.ioControl11_StateChanged);
            // 
            // ioc_mkyo1
            // 
            this.ioc_mkyo1.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mkyo1.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mkyo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mkyo1.Location = new System.Drawing.Point(336, 106);
            this.ioc_mkyo1.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mkyo1.Name = "ioc_mkyo1";
            this.ioc_mkyo1.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mkyo1.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mkyo1.Size = new System.Drawing.Size(90, 58);
            this.ioc_mkyo1.State = false;
            this.ioc_mkyo1.TabIndex = 10;
            this.ioc_mkyo1.TextOff = "MKYO1";
            this.ioc_mkyo1.TextOn = "MKYО1";
            this.ioc_mkyo1.UseVisualStyleBackColor = false;
            this.ioc_mkyo1.Click += new System.EventHandler(this.ioControl1_Click);
            this.ioc_mkyo1.GrayscaleChanged += new System.EventHandler(this.ioControl10_GrayscaleChanged);
            this.ioc_mkyo1.StateChanged += new System.EventHandler(this.ioControl12_StateChanged);
            // 
            // ioc_mstop
            // 
            this.ioc_mstop.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mstop.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mstop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mstop.Location = new System.Drawing.Point(601, 298);
            this.ioc_mstop.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mstop.Name = "ioc_mstop";
            this.ioc_mstop.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mstop.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mstop.Size = new System.Drawing.Size(90, 58);
            this.ioc_mstop.State = false;
            this.ioc_mstop.TabIndex = 1;
            this.ioc_mstop.TextOff = "MStop";
            this.ioc_mstop.TextOn = "MStop";
            this.ioc_mstop.UseVisualStyleBackColor = false;
            this.ioc_mstop.Click += new System.EventHandler(this.ioControl2_Click);
            this.ioc_mstop.GrayscaleChanged += new System.EventHandler(this.ioControl12_GrayscaleChanged);
            this.ioc_mstop.StateChanged += new System.EventHandler(this.ioControl16_StateChanged);
            // 
            // ioc_kok
            // 
            this.ioc_kok.BackColor = System.Drawing.Color.Transparent;
            this.ioc_kok.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_kok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_kok.Location = new System.Drawing.Point(185, 298);
            this.ioc_kok.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_kok.Name = "ioc_kok";
            this.ioc_kok.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_kok.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_kok.Size = new System.Drawing.Size(90, 58);
            this.ioc_kok.State = false;
            this.ioc_kok.TabIndex = 2;
            this.ioc_kok.TextOff = "КО";
            this.ioc_kok.TextOn = "KO";
            this.ioc_kok.UseVisualStyleBackColor = false;
            this.ioc_kok.Click += new System.EventHandler(this.ioControl4_Click);
            this.ioc_kok.GrayscaleChanged += new System.EventHandler(this.ioControl13_GrayscaleChanged);
            this.ioc_kok.StateChanged += new System.EventHandler(this.ioControl13_StateChanged);
            // 
            // ioc_e
            // 
            this.ioc_e.BackColor = System.Drawing.Color.Transparent;
            this.ioc_e.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_e.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_e.Location = new System.Drawing.Point(185, 234);
            this.ioc_e.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_e.Name = "ioc_e";
            this.ioc_e.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_e.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_e.Size = new System.Drawing.Size(90, 58);
            this.ioc_e.State = false;
            this.ioc_e.TabIndex = 16;
            this.ioc_e.TextOff = "E";
            this.ioc_e.TextOn = "E";
            this.ioc_e.UseVisualStyleBackColor = false;
            this.ioc_e.Click += new System.EventHandler(this.ioControlE_Click);
            // 
            // ioc_mba1
            // 
            this.ioc_mba1.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mba1.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mba1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mba1.Location = new System.Drawing.Point(185, 170);
            this.ioc_mba1.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mba1.Name = "ioc_mba1";
            this.ioc_mba1.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mba1.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mba1.Size = new System.Drawing.Size(90, 58);
            this.ioc_mba1.State = false;
            this.ioc_mba1.TabIndex = 17;
            this.ioc_mba1.TextOff = "MBA1";
            this.ioc_mba1.TextOn = "MBA1";
            this.ioc_mba1.UseVisualStyleBackColor = false;
            this.ioc_mba1.Click += new System.EventHandler(this.ioControlBA_Click);
            this.ioc_mba1.GrayscaleChanged += new System.EventHandler(this.ioControlBA_GrayscaleChanged);
            // 
            // ioc_mba2
            // 
            this.ioc_mba2.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mba2.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mba2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mba2.Location = new System.Drawing.Point(185, 106);
            this.ioc_mba2.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mba2.Name = "ioc_mba2";
            this.ioc_mba2.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mba2.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mba2.Size = new System.Drawing.Size(90, 58);
            this.ioc_mba2.State = false;
            this.ioc_mba2.TabIndex = 18;
            this.ioc_mba2.TextOff = "MBA2";
            this.ioc_mba2.TextOn = "MBA2";
            this.ioc_mba2.UseVisualStyleBackColor = false;
            this.ioc_mba2.Click += new System.EventHandler(this.ioControlBA_Click);
            this.ioc_mba2.GrayscaleChanged += new System.EventHandler(this.ioControlBA_GrayscaleChanged);
            // 
            // ioc_fomc
            // 
            this.ioc_fomc.BackColor = System.Drawing.Color.Transparent;
            this.ioc_fomc.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_fomc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_fomc.Location = new System.Drawing.Point(601, 234);
            this.ioc_fomc.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_fomc.Name = "ioc_fomc";
            this.ioc_fomc.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_fomc.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_fomc.Size = new System.Drawing.Size(90, 58);
            this.ioc_fomc.State = false;
            this.ioc_fomc.TabIndex = 0;
            this.ioc_fomc.TextOff = "FOMC";
            this.ioc_fomc.TextOn = "FOMC";
            this.ioc_fomc.UseVisualStyleBackColor = false;
            this.ioc_fomc.Visible = false;
            this.ioc_fomc.Click += new System.EventHandler(this.ioc_fomc_Click);
            this.ioc_fomc.GrayscaleChanged += new System.EventHandler(this.ioControl15_GrayscaleChanged);
            this.ioc_fomc.StateChanged += new System.EventHandler(this.ioControl15_StateChanged);
            // 
            // ioc_mov
            // 
            this.ioc_mov.BackColor = System.Drawing.Color.Transparent;
            this.ioc_mov.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_mov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_mov.Location = new System.Drawing.Point(601, 170);
            this.ioc_mov.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_mov.Name = "ioc_mov";
            this.ioc_mov.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_mov.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_mov.Size = new System.Drawing.Size(90, 58);
            this.ioc_mov.State = false;
            this.ioc_mov.TabIndex = 0;
            this.ioc_mov.TextOff = "MOV";
            this.ioc_mov.TextOn = "MOV";
            this.ioc_mov.UseVisualStyleBackColor = false;
            this.ioc_mov.Visible = false;
            this.ioc_mov.Click += new System.EventHandler(this.ioc_mov_Click);
            this.ioc_mov.GrayscaleChanged += new System.EventHandler(this.ioControl14_GrayscaleChanged);
            this.ioc_mov.StateChanged += new System.EventHandler(this.ioControl3_StateChanged);
            // 
            // ioc_socekka
            // 
            this.ioc_socekka.AutoSize = true;
            this.ioc_socekka.BackColor = System.Drawing.Color.Transparent;
            this.ioc_socekka.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_socekka.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_socekka.Location = new System.Drawing.Point(487, 170);
            this.ioc_socekka.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_socekka.Name = "ioc_socekka";
            this.ioc_socekka.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_socekka.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_socekka.Size = new System.Drawing.Size(101, 58);
            this.ioc_socekka.State = false;
            this.ioc_socekka.TabIndex = 0;
            this.ioc_socekka.TextOff = "SoCekKa";
            this.ioc_socekka.TextOn = "SoCekKa";
            this.ioc_socekka.UseVisualStyleBackColor = false;
            this.ioc_socekka.Visible = false;
            this.ioc_socekka.Click += new System.EventHandler(this.ioc_socekka_Click);
            this.ioc_socekka.GrayscaleChanged += new System.EventHandler(this.ioControl16_GrayscaleChanged);
            this.ioc_socekka.StateChanged += new System.EventHandler(this.ioControl17_StateChanged);
            // 
            // ioc_socev
            // 
            this.ioc_socev.AutoSize = true;
            this.ioc_socev.BackColor = System.Drawing.Color.Transparent;
            this.ioc_socev.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.no_signal;
            this.ioc_socev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ioc_socev.Location = new System.Drawing.Point(487, 234);
            this.ioc_socev.MinimumSize = new System.Drawing.Size(20, 20);
            this.ioc_socev.Name = "ioc_socev";
            this.ioc_socev.OffTextColor = System.Drawing.Color.Navy;
            this.ioc_socev.OnTextColor = System.Drawing.Color.Lavender;
            this.ioc_socev.Size = new System.Drawing.Size(99, 58);
            this.ioc_socev.State = false;
            this.ioc_socev.TabIndex = 0;
            this.ioc_socev.TextOff = "SoCevV";
            this.ioc_socev.TextOn = "SoCevV";
            this.ioc_socev.UseVisualStyleBackColor = false;
            this.ioc_socev.Visible = false;
            this.ioc_socev.Click += new System.EventHandler(this.ioc_socev_Click);
            this.ioc_socev.GrayscaleChanged += new System.EventHandler(this.ioControl17_GrayscaleChanged);
            this.ioc_socev.StateChanged += new System.EventHandler(this.ioControl18_StateChanged);
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.label_choose_item);
            this.panel_main.Controls.Add(this.listBox_select);
            this.panel_main.Controls.Add(this.label_our_select);
            this.panel_main.Controls.Add(this.textBox_user_choice);
            this.panel_main.Controls.Add(this.button_prev);
            this.panel_main.Controls.Add(this.button_next);
            this.panel_main.Controls.Add(this.button_new_choose);
            this.panel_main.Controls.Add(this.button_read_write_automatic);
            this.panel_main.Controls.Add(this.label_version_main);
            this.panel_main.Location = new System.Drawing.Point(62, 6);
            this.panel_main.Size = new System.Drawing.Size(330, 470);
            this.panel_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_main.Name = "panel_main";
            // 
            // label_choose_item
            // 
            this.label_choose_item.Location = new System.Drawing.Point(6, 6);
            this.label_choose_item.Size = new System.Drawing.Size(316, 18);
            this.label_choose_item.Text = "-";
            this.label_choose_item.Name = "label_choose_item";
            // 
            // listBox_select
            // 
            this.listBox_select.Location = new System.Drawing.Point(6, 28);
            this.listBox_select.Size = new System.Drawing.Size(316, 199);
            this.listBox_select.Name = "listBox_select";
            this.listBox_select.DoubleClick += new System.EventHandler(this.listBox_select_DoubleClick);
            // 
            // label_our_select
            // 
            this.label_our_select.Location = new System.Drawing.Point(6, 236);
            this.label_our_select.Size = new System.Drawing.Size(316, 18);
            this.label_our_select.Text = "-";
            this.label_our_select.Name = "label_our_select";
            // 
            // textBox_user_choice
            // 
            this.textBox_user_choice.Location = new System.Drawing.Point(6, 258);
            this.textBox_user_choice.Multiline = true;
            this.textBox_user_choice.ReadOnly = true;
            this.textBox_user_choice.Size = new System.Drawing.Size(316, 90);
            this.textBox_user_choice.Name = "textBox_user_choice";
            // 
            // button_prev
            // 
            this.button_prev.Location = new System.Drawing.Point(6, 356);
            this.button_prev.Size = new System.Drawing.Size(100, 30);
            this.button_prev.Text = "<<";
            this.button_prev.UseVisualStyleBackColor = true;
            this.button_prev.Name = "button_prev";
            this.button_prev.Click += new System.EventHandler(this.button_prev_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(112, 356);
            this.button_next.Size = new System.Drawing.Size(100, 30);
            this.button_next.Text = ">>";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Name = "button_next";
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // button_new_choose
            // 
            this.button_new_choose.Location = new System.Drawing.Point(218, 356);
            this.button_new_choose.Size = new System.Drawing.Size(104, 30);
            this.button_new_choose.Text = "-";
            this.button_new_choose.UseVisualStyleBackColor = true;
            this.button_new_choose.Name = "button_new_choose";
            this.button_new_choose.Click += new System.EventHandler(this.button_new_choose_Click);
            // 
            // button_read_write_automatic
            // 
            this.button_read_write_automatic.Location = new System.Drawing.Point(6, 392);
            this.button_read_write_automatic.Size = new System.Drawing.Size(316, 40);
            this.button_read_write_automatic.Text = "-";
            this.button_read_write_automatic.UseVisualStyleBackColor = true;
            this.button_read_write_automatic.Name = "button_read_write_automatic";
            this.button_read_write_automatic.Click += new System.EventHandler(this.button_read_write_automatic_Click);
            // 
            // label_version_main
            // 
            this.label_version_main.Location = new System.Drawing.Point(6, 440);
            this.label_version_main.Size = new System.Drawing.Size(316, 18);
            this.label_version_main.Text = "-";
            this.label_version_main.Name = "label_version_main";
            // 
            // tabControl_action
            // 
            this.tabControl_action.Controls.Add(this.tabPage_automatic);
            this.tabControl_action.Controls.Add(this.tabPage_manual);
            this.tabControl_action.Controls.Add(this.tabPage_info);
            this.tabControl_action.Location = new System.Drawing.Point(398, 270);
            this.tabControl_action.Size = new System.Drawing.Size(586, 330);
            this.tabControl_action.SelectedIndex = 0;
            this.tabControl_action.Name = "tabControl_action";
            // 
            // tabPage_automatic
            // 
            this.tabPage_automatic.Controls.Add(this.pictureBox_panel_CALDANIA_1);
            this.tabPage_automatic.Controls.Add(this.pictureBox_panel_CALDANIA_2);
            this.tabPage_automatic.Text = "-";
            this.tabPage_automatic.UseVisualStyleBackColor = true;
            this.tabPage_automatic.Name = "tabPage_automatic";
            // 
            // pictureBox_panel_CALDANIA_1
            // 
            this.pictureBox_panel_CALDANIA_1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox_panel_CALDANIA_1.Size = new System.Drawing.Size(270, 150);
            this.pictureBox_panel_CALDANIA_1.TabStop = false;
            this.pictureBox_panel_CALDANIA_1.Name = "pictureBox_panel_CALDANIA_1";
            // 
            // pictureBox_panel_CALDANIA_2
            // 
            this.pictureBox_panel_CALDANIA_2.Location = new System.Drawing.Point(296, 10);
            this.pictureBox_panel_CALDANIA_2.Size = new System.Drawing.Size(270, 150);
            this.pictureBox_panel_CALDANIA_2.TabStop = false;
            this.pictureBox_panel_CALDANIA_2.Name = "pictureBox_panel_CALDANIA_2";
            // 
            // tabPage_manual
            // 
            this.tabPage_manual.Controls.Add(this.label_manual_mode);
            this.tabPage_manual.Controls.Add(this.panel_manually_mode);
            this.tabPage_manual.Text = "-";
            this.tabPage_manual.UseVisualStyleBackColor = true;
            this.tabPage_manual.Name = "tabPage_manual";
            // 
            // label_manual_mode
            // 
            this.label_manual_mode.Location = new System.Drawing.Point(10, 10);
            this.label_manual_mode.Size = new System.Drawing.Size(600, 18);
            this.label_manual_mode.Text = "-";
            this.label_manual_mode.Name = "label_manual_mode";
            // 
            // panel_manually_mode
            // 
            this.panel_manually_mode.Controls.Add(this.label_channel_A);
            this.panel_manually_mode.Controls.Add(this.label_adrA);
            this.panel_manually_mode.Controls.Add(this.label_offsetA);
            this.panel_manually_mode.Controls.Add(this.label_lenA);
            this.panel_manually_mode.Controls.Add(this.label_fileA);
            this.panel_manually_mode.Controls.Add(this.check_A_1);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_A1);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_A1);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_A1);
            this.panel_manually_mode.Controls.Add(this.textbox_file_A1);
            this.panel_manually_mode.Controls.Add(this.button_file_A1);
            this.panel_manually_mode.Controls.Add(this.check_A_2);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_A2);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_A2);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_A2);
            this.panel_manually_mode.Controls.Add(this.textbox_file_A2);
            this.panel_manually_mode.Controls.Add(this.button_file_A2);
            this.panel_manually_mode.Controls.Add(this.check_A_3);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_A3);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_A3);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_A3);
            this.panel_manually_mode.Controls.Add(this.textbox_file_A3);
            this.panel_manually_mode.Controls.Add(this.button_file_A3);
            this.panel_manually_mode.Controls.Add(this.check_A_4);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_A4);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_A4);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_A4);
            this.panel_manually_mode.Controls.Add(this.textbox_file_A4);
            this.panel_manually_mode.Controls.Add(this.button_file_A4);
            this.panel_manually_mode.Controls.Add(this.label_channel_B);
            this.panel_manually_mode.Controls.Add(this.label_adrB);
            this.panel_manually_mode.Controls.Add(this.label_offsetB);
            this.panel_manually_mode.Controls.Add(this.label_lenB);
            this.panel_manually_mode.Controls.Add(this.label_fileB);
            this.panel_manually_mode.Controls.Add(this.check_B_1);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_B1);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_B1);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_B1);
            this.panel_manually_mode.Controls.Add(this.textbox_file_B1);
            this.panel_manually_mode.Controls.Add(this.button_file_B1);
            this.panel_manually_mode.Controls.Add(this.check_B_2);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_B2);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_B2);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_B2);
            this.panel_manually_mode.Controls.Add(this.textbox_file_B2);
            this.panel_manually_mode.Controls.Add(this.button_file_B2);
            this.panel_manually_mode.Controls.Add(this.check_B_3);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_B3);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_B3);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_B3);
            this.panel_manually_mode.Controls.Add(this.textbox_file_B3);
            this.panel_manually_mode.Controls.Add(this.button_file_B3);
            this.panel_manually_mode.Controls.Add(this.check_B_4);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_adr_B4);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_offset_B4);
            this.panel_manually_mode.Controls.Add(this.tb_i2c_length_B4);
            this.panel_manually_mode.Controls.Add(this.textbox_file_B4);
            this.panel_manually_mode.Controls.Add(this.button_file_B4);
            this.panel_manually_mode.Controls.Add(this.panel_read_write);
            this.panel_manually_mode.Controls.Add(this.button_read_write_manual);
            this.panel_manually_mode.Location = new System.Drawing.Point(0, 0);
            this.panel_manually_mode.Size = new System.Drawing.Size(578, 304);
            this.panel_manually_mode.Name = "panel_manually_mode";
            // 
            // label_channel_A
            // 
            this.label_channel_A.Location = new System.Drawing.Point(6, 4);
            this.label_channel_A.Size = new System.Drawing.Size(52, 18);
            this.label_channel_A.Text = "-";
            this.label_channel_A.Name = "label_channel_A";
            // 
            // label_adrA
            // 
            this.label_adrA.Location = new System.Drawing.Point(60, 4);
            this.label_adrA.Size = new System.Drawing.Size(86, 18);
            this.label_adrA.Text = "-";
            this.label_adrA.Name = "label_adrA";
            // 
            // label_offsetA
            // 
            this.label_offsetA.Location = new System.Drawing.Point(150, 4);
            this.label_offsetA.Size = new System.Drawing.Size(86, 18);
            this.label_offsetA.Text = "-";
            this.label_offsetA.Name = "label_offsetA";
            // 
            // label_lenA
            // 
            this.label_lenA.Location = new System.Drawing.Point(240, 4);
            this.label_lenA.Size = new System.Drawing.Size(86, 18);
            this.label_lenA.Text = "-";
            this.label_lenA.Name = "label_lenA";
            // 
            // label_fileA
            // 
            this.label_fileA.Location = new System.Drawing.Point(330, 4);
            this.label_fileA.Size = new System.Drawing.Size(190, 18);
            this.label_fileA.Text = "-";
            this.label_fileA.Name = "label_fileA";
            // 
            // check_A_1
            // 
            this.check_A_1.Location = new System.Drawing.Point(6, 24);
            this.check_A_1.Size = new System.Drawing.Size(50, 20);
            this.check_A_1.Text = "A1";
            this.check_A_1.UseVisualStyleBackColor = true;
            this.check_A_1.Name = "check_A_1";
            // 
            // tb_i2c_adr_A1
            // 
            this.tb_i2c_adr_A1.Location = new System.Drawing.Point(60, 24);
            this.tb_i2c_adr_A1.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_A1.Name = "tb_i2c_adr_A1";
            // 
            // tb_i2c_offset_A1
            // 
            this.tb_i2c_offset_A1.Location = new System.Drawing.Point(150, 24);
            this.tb_i2c_offset_A1.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_A1.Name = "tb_i2c_offset_A1";
            // 
            // tb_i2c_length_A1
            // 
            this.tb_i2c_length_A1.Location = new System.Drawing.Point(240, 24);
            this.tb_i2c_length_A1.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_A1.Name = "tb_i2c_length_A1";
            // 
            // textbox_file_A1
            // 
            this.textbox_file_A1.Location = new System.Drawing.Point(330, 24);
            this.textbox_file_A1.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_A1.ReadOnly = true;
            this.textbox_file_A1.Name = "textbox_file_A1";
            // 
            // button_file_A1
            // 
            this.button_file_A1.Location = new System.Drawing.Point(526, 23);
            this.button_file_A1.Size = new System.Drawing.Size(46, 22);
            this.button_file_A1.Text = "...";
            this.button_file_A1.UseVisualStyleBackColor = true;
            this.button_file_A1.Name = "button_file_A1";
            this.button_file_A1.Click += new System.EventHandler(this.button_file_A1_Click);
            // 
            // check_A_2
            // 
            this.check_A_2.Location = new System.Drawing.Point(6, 48);
            this.check_A_2.Size = new System.Drawing.Size(50, 20);
            this.check_A_2.Text = "A2";
            this.check_A_2.UseVisualStyleBackColor = true;
            this.check_A_2.Name = "check_A_2";
            // 
            // tb_i2c_adr_A2
            // 
            this.tb_i2c_adr_A2.Location = new System.Drawing.Point(60, 48);
            this.tb_i2c_adr_A2.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_A2.Name = "tb_i2c_adr_A2";
            // 
            // tb_i2c_offset_A2
            // 
            this.tb_i2c_offset_A2.Location = new System.Drawing.Point(150, 48);
            this.tb_i2c_offset_A2.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_A2.Name = "tb_i2c_offset_A2";
            // 
            // tb_i2c_length_A2
            // 
            this.tb_i2c_length_A2.Location = new System.Drawing.Point(240, 48);
            this.tb_i2c_length_A2.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_A2.Name = "tb_i2c_length_A2";
            // 
            // textbox_file_A2
            // 
            this.textbox_file_A2.Location = new System.Drawing.Point(330, 48);
            this.textbox_file_A2.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_A2.ReadOnly = true;
            this.textbox_file_A2.Name = "textbox_file_A2";
            // 
            // button_file_A2
            // 
            this.button_file_A2.Location = new System.Drawing.Point(526, 47);
            this.button_file_A2.Size = new System.Drawing.Size(46, 22);
            this.button_file_A2.Text = "...";
            this.button_file_A2.UseVisualStyleBackColor = true;
            this.button_file_A2.Name = "button_file_A2";
            this.button_file_A2.Click += new System.EventHandler(this.button_file_A2_Click);
            // 
            // check_A_3
            // 
            this.check_A_3.Location = new System.Drawing.Point(6, 72);
            this.check_A_3.Size = new System.Drawing.Size(50, 20);
            this.check_A_3.Text = "A3";
            this.check_A_3.UseVisualStyleBackColor = true;
            this.check_A_3.Name = "check_A_3";
            // 
            // tb_i2c_adr_A3
            // 
            this.tb_i2c_adr_A3.Location = new System.Drawing.Point(60, 72);
            this.tb_i2c_adr_A3.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_A3.Name = "tb_i2c_adr_A3";
            // 
            // tb_i2c_offset_A3
            // 
            this.tb_i2c_offset_A3.Location = new System.Drawing.Point(150, 72);
            this.tb_i2c_offset_A3.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_A3.Name = "tb_i2c_offset_A3";
            // 
            // tb_i2c_length_A3
            // 
            this.tb_i2c_length_A3.Location = new System.Drawing.Point(240, 72);
            this.tb_i2c_length_A3.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_A3.Name = "tb_i2c_length_A3";
            // 
            // textbox_file_A3
            // 
            this.textbox_file_A3.Location = new System.Drawing.Point(330, 72);
            this.textbox_file_A3.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_A3.ReadOnly = true;
            this.textbox_file_A3.Name = "textbox_file_A3";
            // 
            // button_file_A3
            // 
            this.button_file_A3.Location = new System.Drawing.Point(526, 71);
            this.button_file_A3.Size = new System.Drawing.Size(46, 22);
            this.button_file_A3.Text = "...";
            this.button_file_A3.UseVisualStyleBackColor = true;
            this.button_file_A3.Name = "button_file_A3";
            this.button_file_A3.Click += new System.EventHandler(this.button_file_A3_Click);
            // 
            // check_A_4
            // 
            this.check_A_4.Location = new System.Drawing.Point(6, 96);
            this.check_A_4.Size = new System.Drawing.Size(50, 20);
            this.check_A_4.Text = "A4";
            this.check_A_4.UseVisualStyleBackColor = true;
            this.check_A_4.Name = "check_A_4";
            // 
            // tb_i2c_adr_A4
            // 
            this.tb_i2c_adr_A4.Location = new System.Drawing.Point(60, 96);
            this.tb_i2c_adr_A4.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_A4.Name = "tb_i2c_adr_A4";
            // 
            // tb_i2c_offset_A4
            // 
            this.tb_i2c_offset_A4.Location = new System.Drawing.Point(150, 96);
            this.tb_i2c_offset_A4.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_A4.Name = "tb_i2c_offset_A4";
            // 
            // tb_i2c_length_A4
            // 
            this.tb_i2c_length_A4.Location = new System.Drawing.Point(240, 96);
            this.tb_i2c_length_A4.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_A4.Name = "tb_i2c_length_A4";
            // 
            // textbox_file_A4
            // 
            this.textbox_file_A4.Location = new System.Drawing.Point(330, 96);
            this.textbox_file_A4.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_A4.ReadOnly = true;
            this.textbox_file_A4.Name = "textbox_file_A4";
            // 
            // button_file_A4
            // 
            this.button_file_A4.Location = new System.Drawing.Point(526, 95);
            this.button_file_A4.Size = new System.Drawing.Size(46, 22);
            this.button_file_A4.Text = "...";
            this.button_file_A4.UseVisualStyleBackColor = true;
            this.button_file_A4.Name = "button_file_A4";
            this.button_file_A4.Click += new System.EventHandler(this.button_file_A4_Click);
            // 
            // label_channel_B
            // 
            this.label_channel_B.Location = new System.Drawing.Point(6, 124);
            this.label_channel_B.Size = new System.Drawing.Size(52, 18);
            this.label_channel_B.Text = "-";
            this.label_channel_B.Name = "label_channel_B";
            // 
            // label_adrB
            // 
            this.label_adrB.Location = new System.Drawing.Point(60, 124);
            this.label_adrB.Size = new System.Drawing.Size(86, 18);
            this.label_adrB.Text = "-";
            this.label_adrB.Name = "label_adrB";
            // 
            // label_offsetB
            // 
            this.label_offsetB.Location = new System.Drawing.Point(150, 124);
            this.label_offsetB.Size = new System.Drawing.Size(86, 18);
            this.label_offsetB.Text = "-";
            this.label_offsetB.Name = "label_offsetB";
            // 
            // label_lenB
            // 
            this.label_lenB.Location = new System.Drawing.Point(240, 124);
            this.label_lenB.Size = new System.Drawing.Size(86, 18);
            this.label_lenB.Text = "-";
            this.label_lenB.Name = "label_lenB";
            // 
            // label_fileB
            // 
            this.label_fileB.Location = new System.Drawing.Point(330, 124);
            this.label_fileB.Size = new System.Drawing.Size(190, 18);
            this.label_fileB.Text = "-";
            this.label_fileB.Name = "label_fileB";
            // 
            // check_B_1
            // 
            this.check_B_1.Location = new System.Drawing.Point(6, 144);
            this.check_B_1.Size = new System.Drawing.Size(50, 20);
            this.check_B_1.Text = "B1";
            this.check_B_1.UseVisualStyleBackColor = true;
            this.check_B_1.Name = "check_B_1";
            // 
            // tb_i2c_adr_B1
            // 
            this.tb_i2c_adr_B1.Location = new System.Drawing.Point(60, 144);
            this.tb_i2c_adr_B1.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_B1.Name = "tb_i2c_adr_B1";
            // 
            // tb_i2c_offset_B1
            // 
            this.tb_i2c_offset_B1.Location = new System.Drawing.Point(150, 144);
            this.tb_i2c_offset_B1.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_B1.Name = "tb_i2c_offset_B1";
            // 
            // tb_i2c_length_B1
            // 
            this.tb_i2c_length_B1.Location = new System.Drawing.Point(240, 144);
            this.tb_i2c_length_B1.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_B1.Name = "tb_i2c_length_B1";
            // 
            // textbox_file_B1
            // 
            this.textbox_file_B1.Location = new System.Drawing.Point(330, 144);
            this.textbox_file_B1.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_B1.ReadOnly = true;
            this.textbox_file_B1.Name = "textbox_file_B1";
            // 
            // button_file_B1
            // 
            this.button_file_B1.Location = new System.Drawing.Point(526, 143);
            this.button_file_B1.Size = new System.Drawing.Size(46, 22);
            this.button_file_B1.Text = "...";
            this.button_file_B1.UseVisualStyleBackColor = true;
            this.button_file_B1.Name = "button_file_B1";
            this.button_file_B1.Click += new System.EventHandler(this.button_file_B1_Click);
            // 
            // check_B_2
            // 
            this.check_B_2.Location = new System.Drawing.Point(6, 168);
            this.check_B_2.Size = new System.Drawing.Size(50, 20);
            this.check_B_2.Text = "B2";
            this.check_B_2.UseVisualStyleBackColor = true;
            this.check_B_2.Name = "check_B_2";
            // 
            // tb_i2c_adr_B2
            // 
            this.tb_i2c_adr_B2.Location = new System.Drawing.Point(60, 168);
            this.tb_i2c_adr_B2.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_B2.Name = "tb_i2c_adr_B2";
            // 
            // tb_i2c_offset_B2
            // 
            this.tb_i2c_offset_B2.Location = new System.Drawing.Point(150, 168);
            this.tb_i2c_offset_B2.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_B2.Name = "tb_i2c_offset_B2";
            // 
            // tb_i2c_length_B2
            // 
            this.tb_i2c_length_B2.Location = new System.Drawing.Point(240, 168);
            this.tb_i2c_length_B2.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_B2.Name = "tb_i2c_length_B2";
            // 
            // textbox_file_B2
            // 
            this.textbox_file_B2.Location = new System.Drawing.Point(330, 168);
            this.textbox_file_B2.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_B2.ReadOnly = true;
            this.textbox_file_B2.Name = "textbox_file_B2";
            // 
            // button_file_B2
            // 
            this.button_file_B2.Location = new System.Drawing.Point(526, 167);
            this.button_file_B2.Size = new System.Drawing.Size(46, 22);
            this.button_file_B2.Text = "...";
            this.button_file_B2.UseVisualStyleBackColor = true;
            this.button_file_B2.Name = "button_file_B2";
            this.button_file_B2.Click += new System.EventHandler(this.button_file_B2_Click);
            // 
            // check_B_3
            // 
            this.check_B_3.Location = new System.Drawing.Point(6, 192);
            this.check_B_3.Size = new System.Drawing.Size(50, 20);
            this.check_B_3.Text = "B3";
            this.check_B_3.UseVisualStyleBackColor = true;
            this.check_B_3.Name = "check_B_3";
            // 
            // tb_i2c_adr_B3
            // 
            this.tb_i2c_adr_B3.Location = new System.Drawing.Point(60, 192);
            this.tb_i2c_adr_B3.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_B3.Name = "tb_i2c_adr_B3";
            // 
            // tb_i2c_offset_B3
            // 
            this.tb_i2c_offset_B3.Location = new System.Drawing.Point(150, 192);
            this.tb_i2c_offset_B3.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_B3.Name = "tb_i2c_offset_B3";
            // 
            // tb_i2c_length_B3
            // 
            this.tb_i2c_length_B3.Location = new System.Drawing.Point(240, 192);
            this.tb_i2c_length_B3.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_B3.Name = "tb_i2c_length_B3";
            // 
            // textbox_file_B3
            // 
            this.textbox_file_B3.Location = new System.Drawing.Point(330, 192);
            this.textbox_file_B3.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_B3.ReadOnly = true;
            this.textbox_file_B3.Name = "textbox_file_B3";
            // 
            // button_file_B3
            // 
            this.button_file_B3.Location = new System.Drawing.Point(526, 191);
            this.button_file_B3.Size = new System.Drawing.Size(46, 22);
            this.button_file_B3.Text = "...";
            this.button_file_B3.UseVisualStyleBackColor = true;
            this.button_file_B3.Name = "button_file_B3";
            this.button_file_B3.Click += new System.EventHandler(this.button_file_B3_Click);
            // 
            // check_B_4
            // 
            this.check_B_4.Location = new System.Drawing.Point(6, 216);
            this.check_B_4.Size = new System.Drawing.Size(50, 20);
            this.check_B_4.Text = "B4";
            this.check_B_4.UseVisualStyleBackColor = true;
            this.check_B_4.Name = "check_B_4";
            // 
            // tb_i2c_adr_B4
            // 
            this.tb_i2c_adr_B4.Location = new System.Drawing.Point(60, 216);
            this.tb_i2c_adr_B4.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_adr_B4.Name = "tb_i2c_adr_B4";
            // 
            // tb_i2c_offset_B4
            // 
            this.tb_i2c_offset_B4.Location = new System.Drawing.Point(150, 216);
            this.tb_i2c_offset_B4.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_offset_B4.Name = "tb_i2c_offset_B4";
            // 
            // tb_i2c_length_B4
            // 
            this.tb_i2c_length_B4.Location = new System.Drawing.Point(240, 216);
            this.tb_i2c_length_B4.Size = new System.Drawing.Size(86, 20);
            this.tb_i2c_length_B4.Name = "tb_i2c_length_B4";
            // 
            // textbox_file_B4
            // 
            this.textbox_file_B4.Location = new System.Drawing.Point(330, 216);
            this.textbox_file_B4.Size = new System.Drawing.Size(190, 20);
            this.textbox_file_B4.ReadOnly = true;
            this.textbox_file_B4.Name = "textbox_file_B4";
            // 
            // button_file_B4
            // 
            this.button_file_B4.Location = new System.Drawing.Point(526, 215);
            this.button_file_B4.Size = new System.Drawing.Size(46, 22);
            this.button_file_B4.Text = "...";
            this.button_file_B4.UseVisualStyleBackColor = true;
            this.button_file_B4.Name = "button_file_B4";
            this.button_file_B4.Click += new System.EventHandler(this.button_file_B4_Click);
            // 
            // panel_read_write
            // 
            this.panel_read_write.Controls.Add(this.radio_read);
            this.panel_read_write.Controls.Add(this.radio_write);
            this.panel_read_write.Location = new System.Drawing.Point(6, 244);
            this.panel_read_write.Size = new System.Drawing.Size(300, 40);
            this.panel_read_write.Name = "panel_read_write";
            // 
            // radio_read
            // 
            this.radio_read.Location = new System.Drawing.Point(6, 10);
            this.radio_read.Size = new System.Drawing.Size(130, 20);
            this.radio_read.Text = "-";
            this.radio_read.UseVisualStyleBackColor = true;
            this.radio_read.Name = "radio_read";
            this.radio_read.CheckedChanged += new System.EventHandler(this.radio_read_CheckedChanged);
            // 
            // radio_write
            // 
            this.radio_write.Location = new System.Drawing.Point(150, 10);
            this.radio_write.Size = new System.Drawing.Size(130, 20);
            this.radio_write.Checked = true;
            this.radio_write.Text = "-";
            this.radio_write.UseVisualStyleBackColor = true;
            this.radio_write.Name = "radio_write";
            this.radio_write.CheckedChanged += new System.EventHandler(this.radio_write_CheckedChanged);
            // 
            // button_read_write_manual
            // 
            this.button_read_write_manual.Location = new System.Drawing.Point(316, 244);
            this.button_read_write_manual.Size = new System.Drawing.Size(256, 40);
            this.button_read_write_manual.Text = "-";
            this.button_read_write_manual.UseVisualStyleBackColor = true;
            this.button_read_write_manual.Name = "button_read_write_manual";
            this.button_read_write_manual.Click += new System.EventHandler(this.button_read_write_manual_Click);
            // 
            // tabPage_info
            // 
            this.tabPage_info.Controls.Add(this.label_info_mode);
            this.tabPage_info.Controls.Add(this.textBox_inf);
            this.tabPage_info.Controls.Add(this.state_info);
            this.tabPage_info.Text = "-";
            this.tabPage_info.UseVisualStyleBackColor = true;
            this.tabPage_info.Name = "tabPage_info";
            // 
            // label_info_mode
            // 
            this.label_info_mode.Location = new System.Drawing.Point(10, 10);
            this.label_info_mode.Size = new System.Drawing.Size(600, 18);
            this.label_info_mode.Text = "-";
            this.label_info_mode.Name = "label_info_mode";
            // 
            // textBox_inf
            // 
            this.textBox_inf.Location = new System.Drawing.Point(6, 6);
            this.textBox_inf.Multiline = true;
            this.textBox_inf.ReadOnly = true;
            this.textBox_inf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_inf.Size = new System.Drawing.Size(566, 200);
            this.textBox_inf.Name = "textBox_inf";
            // 
            // state_info
            // 
            this.state_info.Controls.Add(this.label_t_COM);
            this.state_info.Controls.Add(this.label_t_State);
            this.state_info.Controls.Add(this.label_t_watchdog);
            this.state_info.Controls.Add(this.label_COM_int);
            this.state_info.Controls.Add(this.label_COM_send);
            this.state_info.Controls.Add(this.label_COM_read);
            this.state_info.Controls.Add(this.label_com_thread);
            this.state_info.Controls.Add(this.label_save_thread);
            this.state_info.Controls.Add(this.label_XC167);
            this.state_info.Controls.Add(this.label_XC167_boot);
            this.state_info.Controls.Add(this.label_XC167_Read_Write);
            this.state_info.Controls.Add(this.label_channel);
            this.state_info.Controls.Add(this.label_run_process);
            this.state_info.Controls.Add(this.label_wait_process);
            this.state_info.Location = new System.Drawing.Point(6, 210);
            this.state_info.Size = new System.Drawing.Size(566, 90);
            this.state_info.Name = "state_info";
            // 
            // label_t_COM
            // 
            this.label_t_COM.Location = new System.Drawing.Point(4, 4);
            this.label_t_COM.Size = new System.Drawing.Size(136, 18);
            this.label_t_COM.Text = "Timer COM";
            this.label_t_COM.ForeColor = System.Drawing.Color.Silver;
            this.label_t_COM.Name = "label_t_COM";
            // 
            // label_t_State
            // 
            this.label_t_State.Location = new System.Drawing.Point(144, 4);
            this.label_t_State.Size = new System.Drawing.Size(136, 18);
            this.label_t_State.Text = "Timer state";
            this.label_t_State.ForeColor = System.Drawing.Color.Silver;
            this.label_t_State.Name = "label_t_State";
            // 
            // label_t_watchdog
            // 
            this.label_t_watchdog.Location = new System.Drawing.Point(284, 4);
            this.label_t_watchdog.Size = new System.Drawing.Size(136, 18);
            this.label_t_watchdog.Text = "Watchdog";
            this.label_t_watchdog.ForeColor = System.Drawing.Color.Silver;
            this.label_t_watchdog.Name = "label_t_watchdog";
            // 
            // label_COM_int
            // 
            this.label_COM_int.Location = new System.Drawing.Point(424, 4);
            this.label_COM_int.Size = new System.Drawing.Size(136, 18);
            this.label_COM_int.Text = "COM interval";
            this.label_COM_int.ForeColor = System.Drawing.Color.Silver;
            this.label_COM_int.Name = "label_COM_int";
            // 
            // label_COM_send
            // 
            this.label_COM_send.Location = new System.Drawing.Point(4, 25);
            this.label_COM_send.Size = new System.Drawing.Size(136, 18);
            this.label_COM_send.Text = "COM send";
            this.label_COM_send.ForeColor = System.Drawing.Color.Silver;
            this.label_COM_send.Name = "label_COM_send";
            // 
            // label_COM_read
            // 
            this.label_COM_read.Location = new System.Drawing.Point(144, 25);
            this.label_COM_read.Size = new System.Drawing.Size(136, 18);
            this.label_COM_read.Text = "COM read";
            this.label_COM_read.ForeColor = System.Drawing.Color.Silver;
            this.label_COM_read.Name = "label_COM_read";
            // 
            // label_com_thread
            // 
            this.label_com_thread.Location = new System.Drawing.Point(284, 25);
            this.label_com_thread.Size = new System.Drawing.Size(136, 18);
            this.label_com_thread.Text = "COM thread";
            this.label_com_thread.ForeColor = System.Drawing.Color.Silver;
            this.label_com_thread.Name = "label_com_thread";
            // 
            // label_save_thread
            // 
            this.label_save_thread.Location = new System.Drawing.Point(424, 25);
            this.label_save_thread.Size = new System.Drawing.Size(136, 18);
            this.label_save_thread.Text = "Save thread";
            this.label_save_thread.ForeColor = System.Drawing.Color.Silver;
            this.label_save_thread.Name = "label_save_thread";
            // 
            // label_XC167
            // 
            this.label_XC167.Location = new System.Drawing.Point(4, 46);
            this.label_XC167.Size = new System.Drawing.Size(136, 18);
            this.label_XC167.Text = "XC167";
            this.label_XC167.ForeColor = System.Drawing.Color.Silver;
            this.label_XC167.Name = "label_XC167";
            // 
            // label_XC167_boot
            // 
            this.label_XC167_boot.Location = new System.Drawing.Point(144, 46);
            this.label_XC167_boot.Size = new System.Drawing.Size(136, 18);
            this.label_XC167_boot.Text = "Bootstrap";
            this.label_XC167_boot.ForeColor = System.Drawing.Color.Silver;
            this.label_XC167_boot.Name = "label_XC167_boot";
            // 
            // label_XC167_Read_Write
            // 
            this.label_XC167_Read_Write.Location = new System.Drawing.Point(284, 46);
            this.label_XC167_Read_Write.Size = new System.Drawing.Size(136, 18);
            this.label_XC167_Read_Write.Text = "Read/write code";
            this.label_XC167_Read_Write.ForeColor = System.Drawing.Color.Silver;
            this.label_XC167_Read_Write.Name = "label_XC167_Read_Write";
            // 
            // label_channel
            // 
            this.label_channel.Location = new System.Drawing.Point(424, 46);
            this.label_channel.Size = new System.Drawing.Size(136, 18);
            this.label_channel.Text = "Channel: -";
            this.label_channel.ForeColor = System.Drawing.Color.Silver;
            this.label_channel.Name = "label_channel";
            // 
            // label_run_process
            // 
            this.label_run_process.Location = new System.Drawing.Point(4, 67);
            this.label_run_process.Size = new System.Drawing.Size(136, 18);
            this.label_run_process.Text = "Run process";
            this.label_run_process.ForeColor = System.Drawing.Color.Silver;
            this.label_run_process.Name = "label_run_process";
            // 
            // label_wait_process
            // 
            this.label_wait_process.Location = new System.Drawing.Point(144, 67);
            this.label_wait_process.Size = new System.Drawing.Size(136, 18);
            this.label_wait_process.Text = "Wait process";
            this.label_wait_process.ForeColor = System.Drawing.Color.Silver;
            this.label_wait_process.Name = "label_wait_process";
            // 
            // tabPage_VZ
            // 
            this.tabPage_VZ.Controls.Add(this.panel_main);
            this.tabPage_VZ.Controls.Add(this.tabControl_action);
            this.tabPage_VZ.Location = new System.Drawing.Point(4, 22);
            this.tabPage_VZ.Text = "Konfigurátor";
            this.tabPage_VZ.UseVisualStyleBackColor = true;
            this.tabPage_VZ.Name = "tabPage_VZ";
            // 
            // panel_login
            // 
            this.panel_login.Controls.Add(this.label_log_in);
            this.panel_login.Controls.Add(this.label_licence_file);
            this.panel_login.Controls.Add(this.textBox_licence_path);
            this.panel_login.Controls.Add(this.button_select_licence);
            this.panel_login.Controls.Add(this.label_password);
            this.panel_login.Controls.Add(this.textBox_password);
            this.panel_login.Controls.Add(this.button_login_ok);
            this.panel_login.Controls.Add(this.button_login_cancel);
            this.panel_login.Location = new System.Drawing.Point(6, 30);
            this.panel_login.Size = new System.Drawing.Size(988, 567);
            this.panel_login.BackColor = System.Drawing.SystemColors.Control;
            this.panel_login.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_login.Visible = false;
            this.panel_login.Name = "panel_login";
            // 
            // label_log_in
            // 
            this.label_log_in.Location = new System.Drawing.Point(300, 110);
            this.label_log_in.Size = new System.Drawing.Size(400, 18);
            this.label_log_in.Text = "-";
            this.label_log_in.Name = "label_log_in";
            // 
            // label_licence_file
            // 
            this.label_licence_file.Location = new System.Drawing.Point(300, 150);
            this.label_licence_file.Size = new System.Drawing.Size(400, 18);
            this.label_licence_file.Text = "-";
            this.label_licence_file.Name = "label_licence_file";
            // 
            // textBox_licence_path
            // 
            this.textBox_licence_path.Location = new System.Drawing.Point(300, 170);
            this.textBox_licence_path.Size = new System.Drawing.Size(300, 20);
            this.textBox_licence_path.ReadOnly = true;
            this.textBox_licence_path.Name = "textBox_licence_path";
            // 
            // button_select_licence
            // 
            this.button_select_licence.Location = new System.Drawing.Point(606, 169);
            this.button_select_licence.Size = new System.Drawing.Size(94, 22);
            this.button_select_licence.Text = "-";
            this.button_select_licence.UseVisualStyleBackColor = true;
            this.button_select_licence.Name = "button_select_licence";
            this.button_select_licence.Click += new System.EventHandler(this.button_select_licence_Click);
            // 
            // label_password
            // 
            this.label_password.Location = new System.Drawing.Point(300, 205);
            this.label_password.Size = new System.Drawing.Size(400, 18);
            this.label_password.Text = "-";
            this.label_password.Name = "label_password";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(300, 225);
            this.textBox_password.Size = new System.Drawing.Size(200, 20);
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.Name = "textBox_password";
            // 
            // button_login_ok
            // 
            this.button_login_ok.Location = new System.Drawing.Point(300, 265);
            this.button_login_ok.Size = new System.Drawing.Size(120, 30);
            this.button_login_ok.Text = "-";
            this.button_login_ok.UseVisualStyleBackColor = true;
            this.button_login_ok.Name = "button_login_ok";
            this.button_login_ok.Click += new System.EventHandler(this.button_login_ok_Click);
            // 
            // button_login_cancel
            // 
            this.button_login_cancel.Location = new System.Drawing.Point(430, 265);
            this.button_login_cancel.Size = new System.Drawing.Size(120, 30);
            this.button_login_cancel.Text = "-";
            this.button_login_cancel.UseVisualStyleBackColor = true;
            this.button_login_cancel.Name = "button_login_cancel";
            this.button_login_cancel.Click += new System.EventHandler(this.button_login_cancel_Click);
            // 
            // panel_change_password
            // 
            this.panel_change_password.Controls.Add(this.label_old_password);
            this.panel_change_password.Controls.Add(this.textBox_old_password);
            this.panel_change_password.Controls.Add(this.label_new_password);
            this.panel_change_password.Controls.Add(this.textBox_new_password);
            this.panel_change_password.Controls.Add(this.label_confirmation);
            this.panel_change_password.Controls.Add(this.textBox_confirmation);
            this.panel_change_password.Controls.Add(this.button_change_ok);
            this.panel_change_password.Controls.Add(this.button_change_cancel);
            this.panel_change_password.Location = new System.Drawing.Point(6, 30);
            this.panel_change_password.Size = new System.Drawing.Size(988, 567);
            this.panel_change_password.BackColor = System.Drawing.SystemColors.Control;
            this.panel_change_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_change_password.Visible = false;
            this.panel_change_password.Name = "panel_change_password";
            // 
            // label_old_password
            // 
            this.label_old_password.Location = new System.Drawing.Point(300, 110);
            this.label_old_password.Size = new System.Drawing.Size(400, 18);
            this.label_old_password.Text = "-";
            this.label_old_password.Name = "label_old_password";
            // 
            // textBox_old_password
            // 
            this.textBox_old_password.Location = new System.Drawing.Point(300, 130);
            this.textBox_old_password.Size = new System.Drawing.Size(200, 20);
            this.textBox_old_password.PasswordChar = '*';
            this.textBox_old_password.Name = "textBox_old_password";
            // 
            // label_new_password
            // 
            this.label_new_password.Location = new System.Drawing.Point(300, 160);
            this.label_new_password.Size = new System.Drawing.Size(400, 18);
            this.label_new_password.Text = "-";
            this.label_new_password.Name = "label_new_password";
            // 
            // textBox_new_password
            // 
            this.textBox_new_password.Location = new System.Drawing.Point(300, 180);
            this.textBox_new_password.Size = new System.Drawing.Size(200, 20);
            this.textBox_new_password.PasswordChar = '*';
            this.textBox_new_password.Name = "textBox_new_password";
            // 
            // label_confirmation
            // 
            this.label_confirmation.Location = new System.Drawing.Point(300, 210);
            this.label_confirmation.Size = new System.Drawing.Size(400, 18);
            this.label_confirmation.Text = "-";
            this.label_confirmation.Name = "label_confirmation";
            // 
            // textBox_confirmation
            // 
            this.textBox_confirmation.Location = new System.Drawing.Point(300, 230);
            this.textBox_confirmation.Size = new System.Drawing.Size(200, 20);
            this.textBox_confirmation.PasswordChar = '*';
            this.textBox_confirmation.Name = "textBox_confirmation";
            // 
            // button_change_ok
            // 
            this.button_change_ok.Location = new System.Drawing.Point(300, 270);
            this.button_change_ok.Size = new System.Drawing.Size(120, 30);
            this.button_change_ok.Text = "-";
            this.button_change_ok.UseVisualStyleBackColor = true;
            this.button_change_ok.Name = "button_change_ok";
            this.button_change_ok.Click += new System.EventHandler(this.button_change_ok_Click);
            // 
            // button_change_cancel
            // 
            this.button_change_cancel.Location = new System.Drawing.Point(430, 270);
            this.button_change_cancel.Size = new System.Drawing.Size(120, 30);
            this.button_change_cancel.Text = "-";
            this.button_change_cancel.UseVisualStyleBackColor = true;
            this.button_change_cancel.Name = "button_change_cancel";
            this.button_change_cancel.Click += new System.EventHandler(this.button_change_cancel_Click);
            // 
            // panel_user_information
            // 
            this.panel_user_information.Controls.Add(this.label_user_information);
            this.panel_user_information.Controls.Add(this.button_user_information_ok);
            this.panel_user_information.Location = new System.Drawing.Point(6, 30);
            this.panel_user_information.Size = new System.Drawing.Size(988, 567);
            this.panel_user_information.BackColor = System.Drawing.SystemColors.Control;
            this.panel_user_information.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_user_information.Visible = false;
            this.panel_user_information.Name = "panel_user_information";
            // 
            // label_user_information
            // 
            this.label_user_information.Location = new System.Drawing.Point(300, 110);
            this.label_user_information.Size = new System.Drawing.Size(500, 200);
            this.label_user_information.Text = "-";
            this.label_user_information.Name = "label_user_information";
            // 
            // button_user_information_ok
            // 
            this.button_user_information_ok.Location = new System.Drawing.Point(300, 320);
            this.button_user_information_ok.Size = new System.Drawing.Size(120, 30);
            this.button_user_information_ok.Text = "-";
            this.button_user_information_ok.UseVisualStyleBackColor = true;
            this.button_user_information_ok.Name = "button_user_information_ok";
            this.button_user_information_ok.Click += new System.EventHandler(this.button_user_information_ok_Click);
            // 
            // statusStrip_main
            // 
            this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel1,
            this.StatusLabel2,
            this.StatusLabel3,
            this.StatusBar,
            this.StatusLabel4});
            this.statusStrip_main.Name = "statusStrip_main";
            // 
            // StatusLabel1
            // 
            this.StatusLabel1.Text = "-";
            this.StatusLabel1.Name = "StatusLabel1";
            // 
            // StatusLabel2
            // 
            this.StatusLabel2.Text = "-";
            this.StatusLabel2.Name = "StatusLabel2";
            // 
            // StatusLabel3
            // 
            this.StatusLabel3.Spring = true;
            this.StatusLabel3.Text = "-";
            this.StatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel3.Name = "StatusLabel3";
            // 
            // StatusBar
            // 
            this.StatusBar.Size = new System.Drawing.Size(150, 16);
            this.StatusBar.Maximum = 8;
            this.StatusBar.Name = "StatusBar";
            // 
            // StatusLabel4
            // 
            this.StatusLabel4.Text = "-";
            this.StatusLabel4.Name = "StatusLabel4";
            // 
            // menuStrip_main
            // 
            this.menuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_1,
            this.menu_2,
            this.menu_3,
            this.menu_4,
            this.menu_5});
            this.menuStrip_main.Name = "menuStrip_main";
            // 
            // menu_1
            // 
            this.menu_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_1_1});
            this.menu_1.Text = "-";
            this.menu_1.Name = "menu_1";
            // 
            // menu_1_1
            // 
            this.menu_1_1.Text = "-";
            this.menu_1_1.Name = "menu_1_1";
            this.menu_1_1.Click += new System.EventHandler(this.menu_1_1_Click);
            // 
            // menu_2
            // 
            this.menu_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_2_1,
            this.menu_2_2,
            this.menu_2_3});
            this.menu_2.Text = "-";
            this.menu_2.Name = "menu_2";
            // 
            // menu_2_1
            // 
            this.menu_2_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu2_1_1,
            this.menu2_1_2,
            this.menu2_1_3,
            this.menu2_1_4,
            this.menu2_1_5});
            this.menu_2_1.Text = "-";
            this.menu_2_1.Name = "menu_2_1";
            // 
            // menu2_1_1
            // 
            this.menu2_1_1.Text = "Čeština";
            this.menu2_1_1.Name = "menu2_1_1";
            this.menu2_1_1.Click += new System.EventHandler(this.menu2_1_1_Click);
            // 
            // menu2_1_2
            // 
            this.menu2_1_2.Text = "English";
            this.menu2_1_2.Name = "menu2_1_2";
            this.menu2_1_2.Click += new System.EventHandler(this.menu2_1_2_Click);
            // 
            // menu2_1_3
            // 
            this.menu2_1_3.Text = "Polski";
            this.menu2_1_3.Name = "menu2_1_3";
            this.menu2_1_3.Click += new System.EventHandler(this.menu2_1_3_Click);
            // 
            // menu2_1_4
            // 
            this.menu2_1_4.Text = "Deutsch";
            this.menu2_1_4.Name = "menu2_1_4";
            this.menu2_1_4.Click += new System.EventHandler(this.menu2_1_4_Click);
            // 
            // menu2_1_5
            // 
            this.menu2_1_5.Text = "Magyar";
            this.menu2_1_5.Name = "menu2_1_5";
            this.menu2_1_5.Click += new System.EventHandler(this.menu2_1_5_Click);
            // 
            // menu_2_2
            // 
            this.menu_2_2.Text = "-";
            this.menu_2_2.Name = "menu_2_2";
            this.menu_2_2.Click += new System.EventHandler(this.menu_2_2_Click);
            // 
            // menu_2_3
            // 
            this.menu_2_3.Text = "-";
            this.menu_2_3.Name = "menu_2_3";
            this.menu_2_3.Click += new System.EventHandler(this.menu_2_3_Click);
            // 
            // menu_3
            // 
            this.menu_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_3_1,
            this.menu_3_2});
            this.menu_3.Text = "-";
            this.menu_3.Name = "menu_3";
            // 
            // menu_3_1
            // 
            this.menu_3_1.Text = "-";
            this.menu_3_1.Name = "menu_3_1";
            this.menu_3_1.Click += new System.EventHandler(this.menu_3_1_Click);
            // 
            // menu_3_2
            // 
            this.menu_3_2.Text = "-";
            this.menu_3_2.Name = "menu_3_2";
            this.menu_3_2.Click += new System.EventHandler(this.menu_3_2_Click);
            // 
            // menu_4
            // 
            this.menu_4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_4_1});
            this.menu_4.Text = "-";
            this.menu_4.Name = "menu_4";
            // 
            // menu_4_1
            // 
            this.menu_4_1.Text = "-";
            this.menu_4_1.Name = "menu_4_1";
            this.menu_4_1.Click += new System.EventHandler(this.menu_4_1_Click);
            // 
            // menu_5
            // 
            this.menu_5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_5_1,
            this.menu_5_2});
            this.menu_5.Text = "-";
            this.menu_5.Name = "menu_5";
            // 
            // menu_5_1
            // 
            this.menu_5_1.Text = "-";
            this.menu_5_1.Name = "menu_5_1";
            this.menu_5_1.Click += new System.EventHandler(this.menu_5_1_Click);
            // 
            // menu_5_2
            // 
            this.menu_5_2.Text = "-";
            this.menu_5_2.Name = "menu_5_2";
            this.menu_5_2.Click += new System.EventHandler(this.menu_5_2_Click);
            // 
            // state_timer
            // 
            this.state_timer.Interval = 100;
            this.state_timer.Tick += new System.EventHandler(this.state_timer_Tick);
            // 
            // timer_receive_serial_port
            // 
            this.timer_receive_serial_port.Interval = 50;
            this.timer_receive_serial_port.Tick += new System.EventHandler(this.timer_receive_serial_port_Tick);
            // 
            // timer_watchdog
            // 
            this.timer_watchdog.Interval = 10000;
            this.timer_watchdog.Tick += new System.EventHandler(this.timer_watchdog_Tick);
            // 
            // imageList_panel
            // 
            this.imageList_panel.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_panel.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList_panel.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_panel.Images.Add(global::WindowsFormsApplication1.Properties.Resources.logo_konfigurator);
            this.imageList_panel.Images.Add(global::WindowsFormsApplication1.Properties.Resources.Drak_OK);
            // 
            // Form_VZ
            // 
            this.AcceptButton = this.okButton;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.BackgroundImage = global::WindowsFormsApplication1.Properties.Resources.konfigurator;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.backgroudPictureBox3);
            this.Controls.Add(this.backgroudPictureBox2);
            this.Controls.Add(this.backgroundPictureBox1);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.panel_login);
            this.Controls.Add(this.panel_change_password);
            this.Controls.Add(this.panel_user_information);
            this.Controls.Add(this.MainMenu1);
            this.Controls.Add(this.statusStrip_main);
            this.Controls.Add(this.menuStrip_main);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.MainMenu1;
            this.Name = "Form_VZ";
            this.Text = "VZ Configurator 1.05.05.06";
            this.KeyPreview = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_VZ_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_VZ_KeyDown);
            this.Load += new System.EventHandler(this.Form_VZ_Load);
            this.mainTabControl.ResumeLayout(false);
            this.konTab.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.OTab.ResumeLayout(false);
            this.OTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.aBTab.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.MainMenu1.ResumeLayout(false);
            this.MainMenu1.PerformLayout();
            this.Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backgroundPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroudPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroudPictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.OpenFileDialog openfileDialog;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage konTab;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton_sOrder;
        private System.Windows.Forms.RadioButton radioButton_gOrder;
        private System.Windows.Forms.GroupBox groupBox_order;
        private System.Windows.Forms.GroupBox groupBox_service;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button spustitButton;
        private System.Windows.Forms.RadioButton radioButton_default;
        private System.Windows.Forms.RadioButton radioButton_eSW;
        private System.Windows.Forms.TabPage OTab;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TabPage aBTab;
        private System.Windows.Forms.Button ButtonZavrit;
        private System.Windows.Forms.GroupBox groupTCUko;
        private System.Windows.Forms.GroupBox groupF2MCekani;
        private System.Windows.Forms.GroupBox groupC3;
        private System.Windows.Forms.GroupBox groupKusu;
        private System.Windows.Forms.GroupBox groupMCOdpojeno;
        private System.Windows.Forms.GroupBox groupUvolneno;
        private System.Windows.Forms.GroupBox groupKABDS;
        private System.Windows.Forms.GroupBox groupInstalace;
        private System.Windows.Forms.GroupBox groupDispatcher;
        private System.Windows.Forms.GroupBox groupMCPracuji;
        private System.Windows.Forms.GroupBox groupModVZ;
        private System.Windows.Forms.Button dalejButton;
        private System.Windows.Forms.Button zpetButton;
        private System.Windows.Forms.Button zoomButton;
        private System.Windows.Forms.Panel panel5;
        private ioControl ioc_ok_nok;
        private ioControl ioc_mc6;
        private ioControl ioc_mc5;
        private ioControl ioc_mc4;
        private ioControl ioc_mc3;
        private ioControl ioc_mc2;
        private ioControl ioc_mc1;
        private ioControl ioc_mdis;
        private ioControl ioc_mba;
        private ioControl ioc_dc;
        private ioControl ioc_Mn;
        private ioControl ioc_ir;
        private ioControl ioc_mo1;
        private ioControl ioc_ph;
        private ioControl ioc_mo2;
        private ioControl ioc_mkyo2;
        private ioControl ioc_mkyo1;
        private ioControl ioc_mstop;
        private ioControl ioc_kok;
        private ioControl ioc_e;
        private ioControl ioc_mba1;
        private ioControl ioc_mba2;
        private ioControl ioc_fomc;
        private ioControl ioc_mov;
        private ioControl ioc_socekka;
        private ioControl ioc_socev;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label label_error;
        private System.Windows.Forms.MenuStrip MainMenu1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_file;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_new;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_open;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_close;
        private System.Windows.Forms.ToolStripSeparator toolStripMenu_label1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_save;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_saveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenu_label2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_last;
        private System.Windows.Forms.ToolStripSeparator toolStripMenu_label3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_exit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_install;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_oper;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_type1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_type2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_type3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_type4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_type5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_type6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenu_label4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_option;
        private System.Windows.Forms.ToolStripMenuItem runWithParametrsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_run;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_path;
        private System.Windows.Forms.ToolStripSeparator toolStripMenu_label5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_unlock;
        private System.Windows.Forms.ToolStripSeparator toolStripMenu_label6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_reset;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_about;
        private System.Windows.Forms.Panel Panel4;
        private System.Windows.Forms.PictureBox backgroundPictureBox1;
        private System.Windows.Forms.PictureBox backgroudPictureBox2;
        private System.Windows.Forms.PictureBox backgroudPictureBox3;
        public System.Windows.Forms.Panel panel_main;
        public System.Windows.Forms.Label label_choose_item;
        public System.Windows.Forms.ListBox listBox_select;
        public System.Windows.Forms.Label label_our_select;
        public System.Windows.Forms.TextBox textBox_user_choice;
        public System.Windows.Forms.Button button_prev;
        public System.Windows.Forms.Button button_next;
        public System.Windows.Forms.Button button_new_choose;
        public System.Windows.Forms.Button button_read_write_automatic;
        public System.Windows.Forms.Label label_version_main;
        public System.Windows.Forms.TabControl tabControl_action;
        public System.Windows.Forms.TabPage tabPage_automatic;
        public System.Windows.Forms.PictureBox pictureBox_panel_CALDANIA_1;
        public System.Windows.Forms.PictureBox pictureBox_panel_CALDANIA_2;
        public System.Windows.Forms.TabPage tabPage_manual;
        public System.Windows.Forms.Label label_manual_mode;
        public System.Windows.Forms.Panel panel_manually_mode;
        public System.Windows.Forms.Label label_channel_A;
        public System.Windows.Forms.Label label_adrA;
        public System.Windows.Forms.Label label_offsetA;
        public System.Windows.Forms.Label label_lenA;
        public System.Windows.Forms.Label label_fileA;
        public System.Windows.Forms.CheckBox check_A_1;
        public System.Windows.Forms.TextBox tb_i2c_adr_A1;
        public System.Windows.Forms.TextBox tb_i2c_offset_A1;
        public System.Windows.Forms.TextBox tb_i2c_length_A1;
        public System.Windows.Forms.TextBox textbox_file_A1;
        public System.Windows.Forms.Button button_file_A1;
        public System.Windows.Forms.CheckBox check_A_2;
        public System.Windows.Forms.TextBox tb_i2c_adr_A2;
        public System.Windows.Forms.TextBox tb_i2c_offset_A2;
        public System.Windows.Forms.TextBox tb_i2c_length_A2;
        public System.Windows.Forms.TextBox textbox_file_A2;
        public System.Windows.Forms.Button button_file_A2;
        public System.Windows.Forms.CheckBox check_A_3;
        public System.Windows.Forms.TextBox tb_i2c_adr_A3;
        public System.Windows.Forms.TextBox tb_i2c_offset_A3;
        public System.Windows.Forms.TextBox tb_i2c_length_A3;
        public System.Windows.Forms.TextBox textbox_file_A3;
        public System.Windows.Forms.Button button_file_A3;
        public System.Windows.Forms.CheckBox check_A_4;
        public System.Windows.Forms.TextBox tb_i2c_adr_A4;
        public System.Windows.Forms.TextBox tb_i2c_offset_A4;
        public System.Windows.Forms.TextBox tb_i2c_length_A4;
        public System.Windows.Forms.TextBox textbox_file_A4;
        public System.Windows.Forms.Button button_file_A4;
        public System.Windows.Forms.Label label_channel_B;
        public System.Windows.Forms.Label label_adrB;
        public System.Windows.Forms.Label label_offsetB;
        public System.Windows.Forms.Label label_lenB;
        public System.Windows.Forms.Label label_fileB;
        public System.Windows.Forms.CheckBox check_B_1;
        public System.Windows.Forms.TextBox tb_i2c_adr_B1;
        public System.Windows.Forms.TextBox tb_i2c_offset_B1;
        public System.Windows.Forms.TextBox tb_i2c_length_B1;
        public System.Windows.Forms.TextBox textbox_file_B1;
        public System.Windows.Forms.Button button_file_B1;
        public System.Windows.Forms.CheckBox check_B_2;
        public System.Windows.Forms.TextBox tb_i2c_adr_B2;
        public System.Windows.Forms.TextBox tb_i2c_offset_B2;
        public System.Windows.Forms.TextBox tb_i2c_length_B2;
        public System.Windows.Forms.TextBox textbox_file_B2;
        public System.Windows.Forms.Button button_file_B2;
        public System.Windows.Forms.CheckBox check_B_3;
        public System.Windows.Forms.TextBox tb_i2c_adr_B3;
        public System.Windows.Forms.TextBox tb_i2c_offset_B3;
        public System.Windows.Forms.TextBox tb_i2c_length_B3;
        public System.Windows.Forms.TextBox textbox_file_B3;
        public System.Windows.Forms.Button button_file_B3;
        public System.Windows.Forms.CheckBox check_B_4;
        public System.Windows.Forms.TextBox tb_i2c_adr_B4;
        public System.Windows.Forms.TextBox tb_i2c_offset_B4;
        public System.Windows.Forms.TextBox tb_i2c_length_B4;
        public System.Windows.Forms.TextBox textbox_file_B4;
        public System.Windows.Forms.Button button_file_B4;
        public System.Windows.Forms.Panel panel_read_write;
        public System.Windows.Forms.RadioButton radio_read;
        public System.Windows.Forms.RadioButton radio_write;
        public System.Windows.Forms.Button button_read_write_manual;
        public System.Windows.Forms.TabPage tabPage_info;
        public System.Windows.Forms.Label label_info_mode;
        public System.Windows.Forms.TextBox textBox_inf;
        public System.Windows.Forms.Panel state_info;
        public System.Windows.Forms.Label label_t_COM;
        public System.Windows.Forms.Label label_t_State;
        public System.Windows.Forms.Label label_t_watchdog;
        public System.Windows.Forms.Label label_COM_int;
        public System.Windows.Forms.Label label_COM_send;
        public System.Windows.Forms.Label label_COM_read;
        public System.Windows.Forms.Label label_com_thread;
        public System.Windows.Forms.Label label_save_thread;
        public System.Windows.Forms.Label label_XC167;
        public System.Windows.Forms.Label label_XC167_boot;
        public System.Windows.Forms.Label label_XC167_Read_Write;
        public System.Windows.Forms.Label label_channel;
        public System.Windows.Forms.Label label_run_process;
        public System.Windows.Forms.Label label_wait_process;
        public System.Windows.Forms.TabPage tabPage_VZ;
        public System.Windows.Forms.Panel panel_login;
        public System.Windows.Forms.Label label_log_in;
        public System.Windows.Forms.Label label_licence_file;
        public System.Windows.Forms.TextBox textBox_licence_path;
        public System.Windows.Forms.Button button_select_licence;
        public System.Windows.Forms.Label label_password;
        public System.Windows.Forms.TextBox textBox_password;
        public System.Windows.Forms.Button button_login_ok;
        public System.Windows.Forms.Button button_login_cancel;
        public System.Windows.Forms.Panel panel_change_password;
        public System.Windows.Forms.Label label_old_password;
        public System.Windows.Forms.TextBox textBox_old_password;
        public System.Windows.Forms.Label label_new_password;
        public System.Windows.Forms.TextBox textBox_new_password;
        public System.Windows.Forms.Label label_confirmation;
        public System.Windows.Forms.TextBox textBox_confirmation;
        public System.Windows.Forms.Button button_change_ok;
        public System.Windows.Forms.Button button_change_cancel;
        public System.Windows.Forms.Panel panel_user_information;
        public System.Windows.Forms.Label label_user_information;
        public System.Windows.Forms.Button button_user_information_ok;
        public System.Windows.Forms.StatusStrip statusStrip_main;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel3;
        public System.Windows.Forms.ToolStripProgressBar StatusBar;
        public System.Windows.Forms.ToolStripStatusLabel StatusLabel4;
        public System.Windows.Forms.MenuStrip menuStrip_main;
        public System.Windows.Forms.ToolStripMenuItem menu_1;
        public System.Windows.Forms.ToolStripMenuItem menu_1_1;
        public System.Windows.Forms.ToolStripMenuItem menu_2;
        public System.Windows.Forms.ToolStripMenuItem menu_2_1;
        public System.Windows.Forms.ToolStripMenuItem menu2_1_1;
        public System.Windows.Forms.ToolStripMenuItem menu2_1_2;
        public System.Windows.Forms.ToolStripMenuItem menu2_1_3;
        public System.Windows.Forms.ToolStripMenuItem menu2_1_4;
        public System.Windows.Forms.ToolStripMenuItem menu2_1_5;
        public System.Windows.Forms.ToolStripMenuItem menu_2_2;
        public System.Windows.Forms.ToolStripMenuItem menu_2_3;
        public System.Windows.Forms.ToolStripMenuItem menu_3;
        public System.Windows.Forms.ToolStripMenuItem menu_3_1;
        public System.Windows.Forms.ToolStripMenuItem menu_3_2;
        public System.Windows.Forms.ToolStripMenuItem menu_4;
        public System.Windows.Forms.ToolStripMenuItem menu_4_1;
        public System.Windows.Forms.ToolStripMenuItem menu_5;
        public System.Windows.Forms.ToolStripMenuItem menu_5_1;
        public System.Windows.Forms.ToolStripMenuItem menu_5_2;
        public System.Windows.Forms.Timer state_timer;
        public System.Windows.Forms.Timer timer_receive_serial_port;
        public System.Windows.Forms.Timer timer_watchdog;
        public System.IO.Ports.SerialPort serialPort;
        public System.Windows.Forms.ImageList imageList_panel;
        public System.Windows.Forms.OpenFileDialog open_licence_dialog;
        public System.Windows.Forms.OpenFileDialog open_own_file_dialog;
        public System.Windows.Forms.SaveFileDialog save_own_file_dialog;
    }
}
