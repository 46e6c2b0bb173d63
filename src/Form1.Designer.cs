namespace TS11GST
{
    partial class Form1
    {
        #region Kód generovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label53 = new System.Windows.Forms.Label();
            this.konstPort = new System.Windows.Forms.ComboBox();
            this.btVyhledat = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.konstPINkod = new System.Windows.Forms.MaskedTextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.konstJazyk = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.verzeFW = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cbNapajeni = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.konst014 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.konst015 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.konst000 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.konst001 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.konstTC1 = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.konstTC2 = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.konstTC3 = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.konstTC4 = new System.Windows.Forms.MaskedTextBox();
            this.p1d = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.konstTE5 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.konstTE3 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.konstTE1 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.konstTC1b = new System.Windows.Forms.MaskedTextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.konstTC3b = new System.Windows.Forms.MaskedTextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.konst020 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.konst016 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.konst017 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.konst002 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.konst003 = new System.Windows.Forms.TextBox();
            this.p1t = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.konst004 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.konst005 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.konstTC5 = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.konstTC6 = new System.Windows.Forms.MaskedTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.konstTC7 = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.konstTC8 = new System.Windows.Forms.MaskedTextBox();
            this.p2d = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.konstTE6 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.konstTE4 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.konstTE2 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.konstTC5b = new System.Windows.Forms.MaskedTextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.konstTC7b = new System.Windows.Forms.MaskedTextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.konst021 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.konst018 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.konst019 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.konst006 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.konst007 = new System.Windows.Forms.TextBox();
            this.p2t = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.konstT1a = new System.Windows.Forms.DateTimePicker();
            this.label108 = new System.Windows.Forms.Label();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label93 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.konstT1b = new System.Windows.Forms.DateTimePicker();
            this.cbTrvale1 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.konst008 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.konst009 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.konst010 = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label102 = new System.Windows.Forms.Label();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.konstT03 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.konstT2a = new System.Windows.Forms.DateTimePicker();
            this.label109 = new System.Windows.Forms.Label();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label96 = new System.Windows.Forms.Label();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label95 = new System.Windows.Forms.Label();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label94 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.konstT2b = new System.Windows.Forms.DateTimePicker();
            this.cbTrvale2 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.konst011 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.konst012 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.konst013 = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.konstGSMa1 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa2 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa3 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa4 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa5 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa6 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa7 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMa8 = new System.Windows.Forms.MaskedTextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.konstGSMb1 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb2 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb3 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb4 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb5 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb6 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb7 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMb8 = new System.Windows.Forms.MaskedTextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.konstGSMc1 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc2 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc3 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc4 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc5 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc6 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc7 = new System.Windows.Forms.MaskedTextBox();
            this.konstGSMc8 = new System.Windows.Forms.MaskedTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.btNacistVse = new System.Windows.Forms.Button();
            this.btOdeslatVse = new System.Windows.Forms.Button();
            this.btOdeslat = new System.Windows.Forms.Button();
            this.uložitNastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.načístNastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tiskNastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.náhledTiskuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.načístStavZGSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odeslatZměnyDoGSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetJednotkyGST2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stavToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automatickyVyhledatPortProGST2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.možnostiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslKomunikace = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspKomunikace = new System.Windows.Forms.ToolStripProgressBar();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fbVyberAdresar = new System.Windows.Forms.FolderBrowserDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.p1d.SuspendLayout();
            this.p1t.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel11.SuspendLayout();
            this.p2d.SuspendLayout();
            this.p2t.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE2)).BeginInit();
            this.SuspendLayout();
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 9);
            this.label53.Name = "label53";
            this.label53.Text = "COM port";
            // 
            // konstPort
            // 
            this.konstPort.FormattingEnabled = true;
            this.konstPort.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6",
            "COM7",
            "COM8"});
            this.konstPort.Location = new System.Drawing.Point(190, 6);
            this.konstPort.Name = "konstPort";
            this.konstPort.Size = new System.Drawing.Size(100, 21);
            this.konstPort.SelectedIndexChanged += new System.EventHandler(this.konstPort_SelectedIndexChanged);
            // 
            // btVyhledat
            // 
            this.btVyhledat.Location = new System.Drawing.Point(300, 4);
            this.btVyhledat.Name = "btVyhledat";
            this.btVyhledat.Size = new System.Drawing.Size(90, 25);
            this.btVyhledat.Text = "Vyhledat";
            this.btVyhledat.Click += new System.EventHandler(this.btVyhledat_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 34);
            this.label23.Name = "label23";
            this.label23.Text = "PIN";
            // 
            // konstPINkod
            // 
            this.konstPINkod.Mask = "0000";
            this.konstPINkod.Location = new System.Drawing.Point(190, 31);
            this.konstPINkod.Name = "konstPINkod";
            this.konstPINkod.Size = new System.Drawing.Size(50, 20);
            this.konstPINkod.Tag = "PIN";
            this.konstPINkod.TextChanged += new System.EventHandler(this.konstPINkod_TextChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 59);
            this.label100.Name = "label100";
            this.label100.Text = "Jazyk";
            // 
            // konstJazyk
            // 
            this.konstJazyk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.konstJazyk.FormattingEnabled = true;
            this.konstJazyk.Items.AddRange(new object[] {
            "Čeština",
            "Polski",
            "English",
            "Deutsch",
            "Русский"});
            this.konstJazyk.Location = new System.Drawing.Point(190, 56);
            this.konstJazyk.Name = "konstJazyk";
            this.konstJazyk.Size = new System.Drawing.Size(150, 21);
            this.konstJazyk.Tag = "JAZ";
            this.konstJazyk.SelectedIndexChanged += new System.EventHandler(this.konstJazyk_SelectedIndexChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 84);
            this.label110.Name = "label110";
            this.label110.Text = "Verze programu";
            // 
            // verzeFW
            // 
            this.verzeFW.AutoSize = true;
            this.verzeFW.Location = new System.Drawing.Point(190, 84);
            this.verzeFW.Name = "verzeFW";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 3);
            this.label52.Name = "label52";
            this.label52.Text = "Polarita napájení";
            // 
            // cbNapajeni
            // 
            this.cbNapajeni.AutoSize = true;
            this.cbNapajeni.Location = new System.Drawing.Point(190, 0);
            this.cbNapajeni.Name = "cbNapajeni";
            this.cbNapajeni.Tag = "NAP";
            this.cbNapajeni.Text = "záporná";
            this.cbNapajeni.CheckedChanged += new System.EventHandler(this.cbNapajeni_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 28);
            this.label33.Name = "label33";
            this.label33.Text = "Počet cyklů";
            // 
            // konst014
            // 
            this.konst014.MaxLength = 15;
            this.konst014.Location = new System.Drawing.Point(190, 25);
            this.konst014.Name = "konst014";
            this.konst014.Size = new System.Drawing.Size(130, 20);
            this.konst014.Tag = "014";
            this.konst014.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 53);
            this.label34.Name = "label34";
            this.label34.Text = "Počet minut";
            // 
            // konst015
            // 
            this.konst015.MaxLength = 15;
            this.konst015.Location = new System.Drawing.Point(190, 50);
            this.konst015.Name = "konst015";
            this.konst015.Size = new System.Drawing.Size(130, 20);
            this.konst015.Tag = "015";
            this.konst015.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.cbNapajeni);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.konst014);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.konst015);
            this.panel1.Location = new System.Drawing.Point(0, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 75);
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(420, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(370, 300);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(0, 2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "Komerční";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(125, 2);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "Tepelné čerpadlo";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Location = new System.Drawing.Point(190, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 24);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 6);
            this.label54.Name = "label54";
            this.label54.Text = "Druh kotle";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(0, 3);
            this.label7.Name = "label7";
            this.label7.Text = "Snímače komerční";
            // 
            // konst000
            // 
            this.konst000.MaxLength = 15;
            this.konst000.Enabled = false;
            this.konst000.Location = new System.Drawing.Point(130, 0);
            this.konst000.Name = "konst000";
            this.konst000.Size = new System.Drawing.Size(130, 20);
            this.konst000.Tag = "000";
            this.konst000.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(0, 28);
            this.label8.Name = "label8";
            this.label8.Text = "Snímače bojler";
            // 
            // konst001
            // 
            this.konst001.MaxLength = 15;
            this.konst001.Enabled = false;
            this.konst001.Location = new System.Drawing.Point(130, 25);
            this.konst001.Name = "konst001";
            this.konst001.Size = new System.Drawing.Size(130, 20);
            this.konst001.Tag = "001";
            this.konst001.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Enabled = false;
            this.label25.Location = new System.Drawing.Point(0, 53);
            this.label25.Name = "label25";
            this.label25.Text = "Hsyt+";
            // 
            // konstTC1
            // 
            this.konstTC1.Mask = "999999999999999";
            this.konstTC1.Enabled = false;
            this.konstTC1.Location = new System.Drawing.Point(130, 50);
            this.konstTC1.Name = "konstTC1";
            this.konstTC1.Size = new System.Drawing.Size(130, 20);
            this.konstTC1.Tag = "TC1";
            this.konstTC1.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC1.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Enabled = false;
            this.label26.Location = new System.Drawing.Point(0, 78);
            this.label26.Name = "label26";
            this.label26.Text = "Hsyt-";
            // 
            // konstTC2
            // 
            this.konstTC2.Mask = "999999999999999";
            this.konstTC2.Enabled = false;
            this.konstTC2.Location = new System.Drawing.Point(130, 75);
            this.konstTC2.Name = "konstTC2";
            this.konstTC2.Size = new System.Drawing.Size(130, 20);
            this.konstTC2.Tag = "TC2";
            this.konstTC2.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC2.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Location = new System.Drawing.Point(0, 103);
            this.label27.Name = "label27";
            this.label27.Text = "Lsyt+";
            // 
            // konstTC3
            // 
            this.konstTC3.Mask = "999999999999999";
            this.konstTC3.Enabled = false;
            this.konstTC3.Location = new System.Drawing.Point(130, 100);
            this.konstTC3.Name = "konstTC3";
            this.konstTC3.Size = new System.Drawing.Size(130, 20);
            this.konstTC3.Tag = "TC3";
            this.konstTC3.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC3.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            this.label28.Location = new System.Drawing.Point(0, 128);
            this.label28.Name = "label28";
            this.label28.Text = "Lsyt-";
            // 
            // konstTC4
            // 
            this.konstTC4.Mask = "999999999999999";
            this.konstTC4.Enabled = false;
            this.konstTC4.Location = new System.Drawing.Point(130, 125);
            this.konstTC4.Name = "konstTC4";
            this.konstTC4.Size = new System.Drawing.Size(130, 20);
            this.konstTC4.Tag = "TC4";
            this.konstTC4.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC4.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // p1d
            // 
            this.p1d.Controls.Add(this.label7);
            this.p1d.Controls.Add(this.konst000);
            this.p1d.Controls.Add(this.label8);
            this.p1d.Controls.Add(this.konst001);
            this.p1d.Controls.Add(this.label25);
            this.p1d.Controls.Add(this.konstTC1);
            this.p1d.Controls.Add(this.label26);
            this.p1d.Controls.Add(this.konstTC2);
            this.p1d.Controls.Add(this.label27);
            this.p1d.Controls.Add(this.konstTC3);
            this.p1d.Controls.Add(this.label28);
            this.p1d.Controls.Add(this.konstTC4);
            this.p1d.Location = new System.Drawing.Point(6, 30);
            this.p1d.Name = "p1d";
            this.p1d.Size = new System.Drawing.Size(280, 150);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(0, 3);
            this.label47.Name = "label47";
            this.label47.Text = "Teplota léto";
            // 
            // konstTE5
            // 
            this.konstTE5.DecimalPlaces = 1;
            this.konstTE5.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.konstTE5.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.konstTE5.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.konstTE5.Location = new System.Drawing.Point(160, 0);
            this.konstTE5.Name = "konstTE5";
            this.konstTE5.Size = new System.Drawing.Size(70, 20);
            this.konstTE5.Tag = "TE5";
            this.konstTE5.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE5_Validating);
            this.konstTE5.Validated += new System.EventHandler(this.konstTE5_Validated);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(245, 3);
            this.label48.Name = "label48";
            this.label48.Text = "°C";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0, 28);
            this.label35.Name = "label35";
            this.label35.Text = "Teplota výstup vytápění";
            // 
            // konstTE3
            // 
            this.konstTE3.DecimalPlaces = 1;
            this.konstTE3.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.konstTE3.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.konstTE3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.konstTE3.Location = new System.Drawing.Point(160, 25);
            this.konstTE3.Name = "konstTE3";
            this.konstTE3.Size = new System.Drawing.Size(70, 20);
            this.konstTE3.Tag = "TE3";
            this.konstTE3.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE3_Validating);
            this.konstTE3.Validated += new System.EventHandler(this.konstTE3_Validated);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(245, 28);
            this.label37.Name = "label37";
            this.label37.Text = "°C";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(0, 53);
            this.label36.Name = "label36";
            this.label36.Text = "Teplota výstup zdroj";
            // 
            // konstTE1
            // 
            this.konstTE1.DecimalPlaces = 1;
            this.konstTE1.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.konstTE1.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.konstTE1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.konstTE1.Location = new System.Drawing.Point(160, 50);
            this.konstTE1.Name = "konstTE1";
            this.konstTE1.Size = new System.Drawing.Size(70, 20);
            this.konstTE1.Tag = "TE1";
            this.konstTE1.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE1_Validating);
            this.konstTE1.Validated += new System.EventHandler(this.konstTE1_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(245, 53);
            this.label19.Name = "label19";
            this.label19.Text = "°C";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(0, 78);
            this.label104.Name = "label104";
            this.label104.Text = "Hsyt+";
            // 
            // konstTC1b
            // 
            this.konstTC1b.Mask = "999999999999999";
            this.konstTC1b.Location = new System.Drawing.Point(160, 75);
            this.konstTC1b.Name = "konstTC1b";
            this.konstTC1b.Size = new System.Drawing.Size(120, 20);
            this.konstTC1b.Tag = "TC1";
            this.konstTC1b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC1b.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(0, 103);
            this.label105.Name = "label105";
            this.label105.Text = "Lsyt+";
            // 
            // konstTC3b
            // 
            this.konstTC3b.Mask = "999999999999999";
            this.konstTC3b.Location = new System.Drawing.Point(160, 100);
            this.konstTC3b.Name = "konstTC3b";
            this.konstTC3b.Size = new System.Drawing.Size(120, 20);
            this.konstTC3b.Tag = "TC3";
            this.konstTC3b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC3b.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(290, 3);
            this.label101.Name = "label101";
            this.label101.Text = "Text SMS porucha";
            // 
            // konst020
            // 
            this.konst020.MaxLength = 15;
            this.konst020.Location = new System.Drawing.Point(390, 0);
            this.konst020.Name = "konst020";
            this.konst020.Size = new System.Drawing.Size(115, 20);
            this.konst020.Tag = "020";
            this.konst020.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(290, 28);
            this.label39.Name = "label39";
            this.label39.Text = "Text SMS léto";
            // 
            // konst016
            // 
            this.konst016.MaxLength = 15;
            this.konst016.Location = new System.Drawing.Point(390, 25);
            this.konst016.Name = "konst016";
            this.konst016.Size = new System.Drawing.Size(115, 20);
            this.konst016.Tag = "016";
            this.konst016.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(290, 53);
            this.label38.Name = "label38";
            this.label38.Text = "Text SMS zima";
            // 
            // konst017
            // 
            this.konst017.MaxLength = 15;
            this.konst017.Location = new System.Drawing.Point(390, 50);
            this.konst017.Name = "konst017";
            this.konst017.Size = new System.Drawing.Size(115, 20);
            this.konst017.Tag = "017";
            this.konst017.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(290, 78);
            this.label10.Name = "label10";
            this.label10.Text = "Text SMS zapnuto";
            // 
            // konst002
            // 
            this.konst002.MaxLength = 15;
            this.konst002.Location = new System.Drawing.Point(390, 75);
            this.konst002.Name = "konst002";
            this.konst002.Size = new System.Drawing.Size(115, 20);
            this.konst002.Tag = "002";
            this.konst002.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 103);
            this.label9.Name = "label9";
            this.label9.Text = "Text SMS vypnuto";
            // 
            // konst003
            // 
            this.konst003.MaxLength = 15;
            this.konst003.Location = new System.Drawing.Point(390, 100);
            this.konst003.Name = "konst003";
            this.konst003.Size = new System.Drawing.Size(115, 20);
            this.konst003.Tag = "003";
            this.konst003.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // p1t
            // 
            this.p1t.Controls.Add(this.label47);
            this.p1t.Controls.Add(this.konstTE5);
            this.p1t.Controls.Add(this.label48);
            this.p1t.Controls.Add(this.label35);
            this.p1t.Controls.Add(this.konstTE3);
            this.p1t.Controls.Add(this.label37);
            this.p1t.Controls.Add(this.label36);
            this.p1t.Controls.Add(this.konstTE1);
            this.p1t.Controls.Add(this.label19);
            this.p1t.Controls.Add(this.label104);
            this.p1t.Controls.Add(this.konstTC1b);
            this.p1t.Controls.Add(this.label105);
            this.p1t.Controls.Add(this.konstTC3b);
            this.p1t.Controls.Add(this.label101);
            this.p1t.Controls.Add(this.konst020);
            this.p1t.Controls.Add(this.label39);
            this.p1t.Controls.Add(this.konst016);
            this.p1t.Controls.Add(this.label38);
            this.p1t.Controls.Add(this.konst017);
            this.p1t.Controls.Add(this.label10);
            this.p1t.Controls.Add(this.konst002);
            this.p1t.Controls.Add(this.label9);
            this.p1t.Controls.Add(this.konst003);
            this.p1t.Location = new System.Drawing.Point(290, 30);
            this.p1t.Name = "p1t";
            this.p1t.Size = new System.Drawing.Size(510, 150);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label54);
            this.panel7.Controls.Add(this.panel2);
            this.panel7.Controls.Add(this.p1d);
            this.panel7.Controls.Add(this.p1t);
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(800, 180);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(0, 2);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "KKC";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(125, 2);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "KKC TČ";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButton5);
            this.panel11.Controls.Add(this.radioButton6);
            this.panel11.Location = new System.Drawing.Point(190, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(300, 24);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 6);
            this.label55.Name = "label55";
            this.label55.Text = "Druh KKC";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(0, 3);
            this.label6.Name = "label6";
            this.label6.Text = "Snímače KKC";
            // 
            // konst004
            // 
            this.konst004.MaxLength = 15;
            this.konst004.Enabled = false;
            this.konst004.Location = new System.Drawing.Point(130, 0);
            this.konst004.Name = "konst004";
            this.konst004.Size = new System.Drawing.Size(130, 20);
            this.konst004.Tag = "004";
            this.konst004.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(0, 28);
            this.label5.Name = "label5";
            this.label5.Text = "Snímače bojler";
            // 
            // konst005
            // 
            this.konst005.MaxLength = 15;
            this.konst005.Enabled = false;
            this.konst005.Location = new System.Drawing.Point(130, 25);
            this.konst005.Name = "konst005";
            this.konst005.Size = new System.Drawing.Size(130, 20);
            this.konst005.Tag = "005";
            this.konst005.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Enabled = false;
            this.label32.Location = new System.Drawing.Point(0, 53);
            this.label32.Name = "label32";
            this.label32.Text = "Hsyt+";
            // 
            // konstTC5
            // 
            this.konstTC5.Mask = "999999999999999";
            this.konstTC5.Enabled = false;
            this.konstTC5.Location = new System.Drawing.Point(130, 50);
            this.konstTC5.Name = "konstTC5";
            this.konstTC5.Size = new System.Drawing.Size(130, 20);
            this.konstTC5.Tag = "TC5";
            this.konstTC5.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC5.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Enabled = false;
            this.label31.Location = new System.Drawing.Point(0, 78);
            this.label31.Name = "label31";
            this.label31.Text = "Hsyt-";
            // 
            // konstTC6
            // 
            this.konstTC6.Mask = "999999999999999";
            this.konstTC6.Enabled = false;
            this.konstTC6.Location = new System.Drawing.Point(130, 75);
            this.konstTC6.Name = "konstTC6";
            this.konstTC6.Size = new System.Drawing.Size(130, 20);
            this.konstTC6.Tag = "TC6";
            this.konstTC6.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC6.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Enabled = false;
            this.label30.Location = new System.Drawing.Point(0, 103);
            this.label30.Name = "label30";
            this.label30.Text = "Lsyt+";
            // 
            // konstTC7
            // 
            this.konstTC7.Mask = "999999999999999";
            this.konstTC7.Enabled = false;
            this.konstTC7.Location = new System.Drawing.Point(130, 100);
            this.konstTC7.Name = "konstTC7";
            this.konstTC7.Size = new System.Drawing.Size(130, 20);
            this.konstTC7.Tag = "TC7";
            this.konstTC7.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC7.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(0, 128);
            this.label29.Name = "label29";
            this.label29.Text = "Lsyt-";
            // 
            // konstTC8
            // 
            this.konstTC8.Mask = "999999999999999";
            this.konstTC8.Enabled = false;
            this.konstTC8.Location = new System.Drawing.Point(130, 125);
            this.konstTC8.Name = "konstTC8";
            this.konstTC8.Size = new System.Drawing.Size(130, 20);
            this.konstTC8.Tag = "TC8";
            this.konstTC8.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC8.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // p2d
            // 
            this.p2d.Controls.Add(this.label6);
            this.p2d.Controls.Add(this.konst004);
            this.p2d.Controls.Add(this.label5);
            this.p2d.Controls.Add(this.konst005);
            this.p2d.Controls.Add(this.label32);
            this.p2d.Controls.Add(this.konstTC5);
            this.p2d.Controls.Add(this.label31);
            this.p2d.Controls.Add(this.konstTC6);
            this.p2d.Controls.Add(this.label30);
            this.p2d.Controls.Add(this.konstTC7);
            this.p2d.Controls.Add(this.label29);
            this.p2d.Controls.Add(this.konstTC8);
            this.p2d.Location = new System.Drawing.Point(6, 30);
            this.p2d.Name = "p2d";
            this.p2d.Size = new System.Drawing.Size(280, 150);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0, 3);
            this.label21.Name = "label21";
            this.label21.Text = "Teplota léto";
            // 
            // konstTE6
            // 
            this.konstTE6.DecimalPlaces = 1;
            this.konstTE6.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.konstTE6.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.konstTE6.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.konstTE6.Location = new System.Drawing.Point(160, 0);
            this.konstTE6.Name = "konstTE6";
            this.konstTE6.Size = new System.Drawing.Size(70, 20);
            this.konstTE6.Tag = "TE6";
            this.konstTE6.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE6_Validating);
            this.konstTE6.Validated += new System.EventHandler(this.konstTE6_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(245, 3);
            this.label11.Name = "label11";
            this.label11.Text = "°C";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(0, 28);
            this.label42.Name = "label42";
            this.label42.Text = "Teplota výstup vytápění";
            // 
            // konstTE4
            // 
            this.konstTE4.DecimalPlaces = 1;
            this.konstTE4.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.konstTE4.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.konstTE4.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.konstTE4.Location = new System.Drawing.Point(160, 25);
            this.konstTE4.Name = "konstTE4";
            this.konstTE4.Size = new System.Drawing.Size(70, 20);
            this.konstTE4.Tag = "TE4";
            this.konstTE4.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE4_Validating);
            this.konstTE4.Validated += new System.EventHandler(this.konstTE4_Validated);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(245, 28);
            this.label40.Name = "label40";
            this.label40.Text = "°C";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(0, 53);
            this.label41.Name = "label41";
            this.label41.Text = "Teplota výstup zdroj";
            // 
            // konstTE2
            // 
            this.konstTE2.DecimalPlaces = 1;
            this.konstTE2.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.konstTE2.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.konstTE2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.konstTE2.Location = new System.Drawing.Point(160, 50);
            this.konstTE2.Name = "konstTE2";
            this.konstTE2.Size = new System.Drawing.Size(70, 20);
            this.konstTE2.Tag = "TE2";
            this.konstTE2.Validating += new System.ComponentModel.CancelEventHandler(this.konstTE2_Validating);
            this.konstTE2.Validated += new System.EventHandler(this.konstTE2_Validated);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(245, 53);
            this.label20.Name = "label20";
            this.label20.Text = "°C";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(0, 78);
            this.label107.Name = "label107";
            this.label107.Text = "Hsyt+";
            // 
            // konstTC5b
            // 
            this.konstTC5b.Mask = "999999999999999";
            this.konstTC5b.Location = new System.Drawing.Point(160, 75);
            this.konstTC5b.Name = "konstTC5b";
            this.konstTC5b.Size = new System.Drawing.Size(120, 20);
            this.konstTC5b.Tag = "TC5";
            this.konstTC5b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC5b.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(0, 103);
            this.label106.Name = "label106";
            this.label106.Text = "Lsyt+";
            // 
            // konstTC7b
            // 
            this.konstTC7b.Mask = "999999999999999";
            this.konstTC7b.Location = new System.Drawing.Point(160, 100);
            this.konstTC7b.Name = "konstTC7b";
            this.konstTC7b.Size = new System.Drawing.Size(120, 20);
            this.konstTC7b.Tag = "TC7";
            this.konstTC7b.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstTC7b.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(290, 3);
            this.label103.Name = "label103";
            this.label103.Text = "Text SMS porucha";
            // 
            // konst021
            // 
            this.konst021.MaxLength = 15;
            this.konst021.Location = new System.Drawing.Point(390, 0);
            this.konst021.Name = "konst021";
            this.konst021.Size = new System.Drawing.Size(115, 20);
            this.konst021.Tag = "021";
            this.konst021.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(290, 28);
            this.label44.Name = "label44";
            this.label44.Text = "Text SMS léto";
            // 
            // konst018
            // 
            this.konst018.MaxLength = 15;
            this.konst018.Location = new System.Drawing.Point(390, 25);
            this.konst018.Name = "konst018";
            this.konst018.Size = new System.Drawing.Size(115, 20);
            this.konst018.Tag = "018";
            this.konst018.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(290, 53);
            this.label43.Name = "label43";
            this.label43.Text = "Text SMS zima";
            // 
            // konst019
            // 
            this.konst019.MaxLength = 15;
            this.konst019.Location = new System.Drawing.Point(390, 50);
            this.konst019.Name = "konst019";
            this.konst019.Size = new System.Drawing.Size(115, 20);
            this.konst019.Tag = "019";
            this.konst019.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(290, 78);
            this.label24.Name = "label24";
            this.label24.Text = "Text SMS zapnuto";
            // 
            // konst006
            // 
            this.konst006.MaxLength = 15;
            this.konst006.Location = new System.Drawing.Point(390, 75);
            this.konst006.Name = "konst006";
            this.konst006.Size = new System.Drawing.Size(115, 20);
            this.konst006.Tag = "006";
            this.konst006.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(290, 103);
            this.label22.Name = "label22";
            this.label22.Text = "Text SMS vypnuto";
            // 
            // konst007
            // 
            this.konst007.MaxLength = 15;
            this.konst007.Location = new System.Drawing.Point(390, 100);
            this.konst007.Name = "konst007";
            this.konst007.Size = new System.Drawing.Size(115, 20);
            this.konst007.Tag = "007";
            this.konst007.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // p2t
            // 
            this.p2t.Controls.Add(this.label21);
            this.p2t.Controls.Add(this.konstTE6);
            this.p2t.Controls.Add(this.label11);
            this.p2t.Controls.Add(this.label42);
            this.p2t.Controls.Add(this.konstTE4);
            this.p2t.Controls.Add(this.label40);
            this.p2t.Controls.Add(this.label41);
            this.p2t.Controls.Add(this.konstTE2);
            this.p2t.Controls.Add(this.label20);
            this.p2t.Controls.Add(this.label107);
            this.p2t.Controls.Add(this.konstTC5b);
            this.p2t.Controls.Add(this.label106);
            this.p2t.Controls.Add(this.konstTC7b);
            this.p2t.Controls.Add(this.label103);
            this.p2t.Controls.Add(this.konst021);
            this.p2t.Controls.Add(this.label44);
            this.p2t.Controls.Add(this.konst018);
            this.p2t.Controls.Add(this.label43);
            this.p2t.Controls.Add(this.konst019);
            this.p2t.Controls.Add(this.label24);
            this.p2t.Controls.Add(this.konst006);
            this.p2t.Controls.Add(this.label22);
            this.p2t.Controls.Add(this.konst007);
            this.p2t.Location = new System.Drawing.Point(290, 30);
            this.p2t.Name = "p2t";
            this.p2t.Size = new System.Drawing.Size(510, 150);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label55);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.p2d);
            this.panel10.Controls.Add(this.p2t);
            this.panel10.Location = new System.Drawing.Point(3, 210);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(800, 180);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 6);
            this.label90.Name = "label90";
            this.label90.Text = "Druh připojení";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(0, 2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "Seriové připojení";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(150, 2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "Paralelní připojení";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.radioButton1);
            this.panel13.Controls.Add(this.radioButton2);
            this.panel13.Location = new System.Drawing.Point(190, 2);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(300, 24);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Text = "Čas zapnutí";
            // 
            // konstT1a
            // 
            this.konstT1a.CustomFormat = "mm:ss";
            this.konstT1a.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.konstT1a.ShowUpDown = true;
            this.konstT1a.Value = new System.DateTime(2000, 1, 1, 0, 0, 1, 0);
            this.konstT1a.Location = new System.Drawing.Point(190, 28);
            this.konstT1a.Name = "konstT1a";
            this.konstT1a.Size = new System.Drawing.Size(80, 20);
            this.konstT1a.Tag = "T1A";
            this.konstT1a.Validating += new System.ComponentModel.CancelEventHandler(this.konstT1a_Validating);
            this.konstT1a.Validated += new System.EventHandler(this.konstT1a_Validated);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(6, 56);
            this.label108.Name = "label108";
            this.label108.Text = "Den v týdnu";
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.Location = new System.Drawing.Point(0, 2);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Text = "Každý den";
            this.radioButton37.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.Location = new System.Drawing.Point(120, 2);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Text = "Pracovní dny T1";
            this.radioButton38.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Location = new System.Drawing.Point(240, 2);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Text = "Víkend T1";
            this.radioButton41.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton39
            // 
            this.radioButton39.AutoSize = true;
            this.radioButton39.Location = new System.Drawing.Point(360, 2);
            this.radioButton39.Name = "radioButton39";
            this.radioButton39.Text = "Pracovní dny T2";
            this.radioButton39.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton40
            // 
            this.radioButton40.AutoSize = true;
            this.radioButton40.Location = new System.Drawing.Point(480, 2);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Text = "Víkend T2";
            this.radioButton40.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.radioButton37);
            this.panel33.Controls.Add(this.radioButton38);
            this.panel33.Controls.Add(this.radioButton41);
            this.panel33.Controls.Add(this.radioButton39);
            this.panel33.Controls.Add(this.radioButton40);
            this.panel33.Location = new System.Drawing.Point(190, 52);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(600, 24);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 81);
            this.label91.Name = "label91";
            this.label91.Text = "Zapnuto den";
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(0, 2);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Text = "Trvale";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(120, 2);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Text = "Dle T1";
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(240, 2);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Text = "Dle T1 a času";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(360, 2);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Text = "Dle T2";
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(480, 2);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Text = "Dle T2 a času";
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.radioButton9);
            this.panel15.Controls.Add(this.radioButton10);
            this.panel15.Controls.Add(this.radioButton11);
            this.panel15.Controls.Add(this.radioButton12);
            this.panel15.Controls.Add(this.radioButton13);
            this.panel15.Location = new System.Drawing.Point(190, 77);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(600, 24);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 106);
            this.label92.Name = "label92";
            this.label92.Text = "Zapnuto noc";
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(0, 2);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Text = "Ne";
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(120, 2);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Text = "Dle T1";
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(240, 2);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Text = "Dle T2";
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.radioButton19);
            this.panel16.Controls.Add(this.radioButton20);
            this.panel16.Controls.Add(this.radioButton21);
            this.panel16.Location = new System.Drawing.Point(190, 102);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(360, 24);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 131);
            this.label93.Name = "label93";
            this.label93.Text = "Čas zapnutí";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 156);
            this.label2.Name = "label2";
            this.label2.Text = "Den";
            // 
            // konstT1b
            // 
            this.konstT1b.CustomFormat = "HH:mm:ss";
            this.konstT1b.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.konstT1b.ShowUpDown = true;
            this.konstT1b.Value = new System.DateTime(2000, 1, 1, 0, 0, 1, 0);
            this.konstT1b.Location = new System.Drawing.Point(190, 153);
            this.konstT1b.Name = "konstT1b";
            this.konstT1b.Size = new System.Drawing.Size(80, 20);
            this.konstT1b.Tag = "T1B";
            this.konstT1b.Validating += new System.ComponentModel.CancelEventHandler(this.konstT1b_Validating);
            this.konstT1b.Validated += new System.EventHandler(this.konstT1b_Validated);
            // 
            // cbTrvale1
            // 
            this.cbTrvale1.AutoSize = true;
            this.cbTrvale1.Location = new System.Drawing.Point(290, 153);
            this.cbTrvale1.Name = "cbTrvale1";
            this.cbTrvale1.Text = "Trvale";
            this.cbTrvale1.CheckedChanged += new System.EventHandler(this.cbTrvale1_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 181);
            this.label13.Name = "label13";
            this.label13.Text = "Pracovní dny od";
            // 
            // konst008
            // 
            this.konst008.MaxLength = 15;
            this.konst008.Location = new System.Drawing.Point(190, 178);
            this.konst008.Name = "konst008";
            this.konst008.Size = new System.Drawing.Size(130, 20);
            this.konst008.Tag = "008";
            this.konst008.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(400, 181);
            this.label14.Name = "label14";
            this.label14.Text = "Pracovní dny do";
            // 
            // konst009
            // 
            this.konst009.MaxLength = 15;
            this.konst009.Location = new System.Drawing.Point(520, 178);
            this.konst009.Name = "konst009";
            this.konst009.Size = new System.Drawing.Size(130, 20);
            this.konst009.Tag = "009";
            this.konst009.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 206);
            this.label17.Name = "label17";
            this.label17.Text = "Noc";
            // 
            // konst010
            // 
            this.konst010.MaxLength = 15;
            this.konst010.Location = new System.Drawing.Point(190, 203);
            this.konst010.Name = "konst010";
            this.konst010.Size = new System.Drawing.Size(130, 20);
            this.konst010.Tag = "010";
            this.konst010.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label90);
            this.panel9.Controls.Add(this.panel13);
            this.panel9.Controls.Add(this.label1);
            this.panel9.Controls.Add(this.konstT1a);
            this.panel9.Controls.Add(this.label108);
            this.panel9.Controls.Add(this.panel33);
            this.panel9.Controls.Add(this.label91);
            this.panel9.Controls.Add(this.panel15);
            this.panel9.Controls.Add(this.label92);
            this.panel9.Controls.Add(this.panel16);
            this.panel9.Controls.Add(this.label93);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.konstT1b);
            this.panel9.Controls.Add(this.cbTrvale1);
            this.panel9.Controls.Add(this.label13);
            this.panel9.Controls.Add(this.konst008);
            this.panel9.Controls.Add(this.label14);
            this.panel9.Controls.Add(this.konst009);
            this.panel9.Controls.Add(this.label17);
            this.panel9.Controls.Add(this.konst010);
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(800, 230);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 6);
            this.label102.Name = "label102";
            this.label102.Text = "Druh připojení termostatu";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(0, 2);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Text = "Seriové připojení";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(150, 2);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Text = "Paralelní připojení";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.radioButton7);
            this.panel20.Controls.Add(this.radioButton8);
            this.panel20.Location = new System.Drawing.Point(190, 2);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(300, 24);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 31);
            this.label45.Name = "label45";
            this.label45.Text = "Čas zapnutí";
            // 
            // konstT03
            // 
            this.konstT03.CustomFormat = "mm:ss";
            this.konstT03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.konstT03.ShowUpDown = true;
            this.konstT03.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.konstT03.Location = new System.Drawing.Point(190, 28);
            this.konstT03.Name = "konstT03";
            this.konstT03.Size = new System.Drawing.Size(80, 20);
            this.konstT03.Tag = "T03";
            this.konstT03.Validating += new System.ComponentModel.CancelEventHandler(this.konstT03_Validating);
            this.konstT03.Validated += new System.EventHandler(this.konstT03_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 31);
            this.label3.Name = "label3";
            this.label3.Text = "Čas vypnutí";
            // 
            // konstT2a
            // 
            this.konstT2a.CustomFormat = "mm:ss";
            this.konstT2a.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.konstT2a.ShowUpDown = true;
            this.konstT2a.Value = new System.DateTime(2000, 1, 1, 0, 0, 1, 0);
            this.konstT2a.Location = new System.Drawing.Point(520, 28);
            this.konstT2a.Name = "konstT2a";
            this.konstT2a.Size = new System.Drawing.Size(80, 20);
            this.konstT2a.Tag = "T2A";
            this.konstT2a.Validating += new System.ComponentModel.CancelEventHandler(this.konstT2a_Validating);
            this.konstT2a.Validated += new System.EventHandler(this.konstT2a_Validated);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 56);
            this.label109.Name = "label109";
            this.label109.Text = "Den v týdnu";
            // 
            // radioButton42
            // 
            this.radioButton42.AutoSize = true;
            this.radioButton42.Location = new System.Drawing.Point(0, 2);
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.Text = "Každý den";
            this.radioButton42.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton43
            // 
            this.radioButton43.AutoSize = true;
            this.radioButton43.Location = new System.Drawing.Point(120, 2);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Text = "Pracovní dny T1";
            this.radioButton43.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton46
            // 
            this.radioButton46.AutoSize = true;
            this.radioButton46.Location = new System.Drawing.Point(240, 2);
            this.radioButton46.Name = "radioButton46";
            this.radioButton46.Text = "Víkend T1";
            this.radioButton46.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton44
            // 
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(360, 2);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Text = "Pracovní dny T2";
            this.radioButton44.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(480, 2);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Text = "Víkend T2";
            this.radioButton45.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.radioButton42);
            this.panel34.Controls.Add(this.radioButton43);
            this.panel34.Controls.Add(this.radioButton46);
            this.panel34.Controls.Add(this.radioButton44);
            this.panel34.Controls.Add(this.radioButton45);
            this.panel34.Location = new System.Drawing.Point(190, 52);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(600, 24);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 81);
            this.label96.Name = "label96";
            this.label96.Text = "Zapnuto den";
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(0, 2);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Text = "Trvale";
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(120, 2);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Text = "Dle T1";
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(240, 2);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Text = "Dle T1 a času";
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(360, 2);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Text = "Dle T2";
            this.radioButton15.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(480, 2);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Text = "Dle T2 a času";
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.radioButton18);
            this.panel21.Controls.Add(this.radioButton17);
            this.panel21.Controls.Add(this.radioButton16);
            this.panel21.Controls.Add(this.radioButton15);
            this.panel21.Controls.Add(this.radioButton14);
            this.panel21.Location = new System.Drawing.Point(190, 77);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(600, 24);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 106);
            this.label95.Name = "label95";
            this.label95.Text = "Zapnuto noc";
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(0, 2);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Text = "Ne";
            this.radioButton24.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(120, 2);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Text = "Dle T1";
            this.radioButton23.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(240, 2);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Text = "Dle T2";
            this.radioButton22.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.radioButton24);
            this.panel22.Controls.Add(this.radioButton23);
            this.panel22.Controls.Add(this.radioButton22);
            this.panel22.Location = new System.Drawing.Point(190, 102);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(360, 24);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 131);
            this.label94.Name = "label94";
            this.label94.Text = "Zapnuto den od do";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 156);
            this.label4.Name = "label4";
            this.label4.Text = "Den";
            // 
            // konstT2b
            // 
            this.konstT2b.CustomFormat = "HH:mm:ss";
            this.konstT2b.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.konstT2b.ShowUpDown = true;
            this.konstT2b.Value = new System.DateTime(2000, 1, 1, 0, 0, 1, 0);
            this.konstT2b.Location = new System.Drawing.Point(190, 153);
            this.konstT2b.Name = "konstT2b";
            this.konstT2b.Size = new System.Drawing.Size(80, 20);
            this.konstT2b.Tag = "T2B";
            this.konstT2b.Validating += new System.ComponentModel.CancelEventHandler(this.konstT2b_Validating);
            this.konstT2b.Validated += new System.EventHandler(this.konstT2b_Validated);
            // 
            // cbTrvale2
            // 
            this.cbTrvale2.AutoSize = true;
            this.cbTrvale2.Location = new System.Drawing.Point(290, 153);
            this.cbTrvale2.Name = "cbTrvale2";
            this.cbTrvale2.Text = "Trvale";
            this.cbTrvale2.CheckedChanged += new System.EventHandler(this.cbTrvale2_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 181);
            this.label15.Name = "label15";
            this.label15.Text = "Zapnutí den";
            // 
            // konst011
            // 
            this.konst011.MaxLength = 15;
            this.konst011.Location = new System.Drawing.Point(190, 178);
            this.konst011.Name = "konst011";
            this.konst011.Size = new System.Drawing.Size(130, 20);
            this.konst011.Tag = "011";
            this.konst011.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(400, 181);
            this.label16.Name = "label16";
            this.label16.Text = "Zapnutí noc";
            // 
            // konst012
            // 
            this.konst012.MaxLength = 15;
            this.konst012.Location = new System.Drawing.Point(520, 178);
            this.konst012.Name = "konst012";
            this.konst012.Size = new System.Drawing.Size(130, 20);
            this.konst012.Tag = "012";
            this.konst012.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 206);
            this.label18.Name = "label18";
            this.label18.Text = "Zapnutí zpožděno";
            // 
            // konst013
            // 
            this.konst013.MaxLength = 15;
            this.konst013.Location = new System.Drawing.Point(190, 203);
            this.konst013.Name = "konst013";
            this.konst013.Size = new System.Drawing.Size(130, 20);
            this.konst013.Tag = "013";
            this.konst013.Validated += new System.EventHandler(this.konstSMS_Validated);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label102);
            this.panel18.Controls.Add(this.panel20);
            this.panel18.Controls.Add(this.label45);
            this.panel18.Controls.Add(this.konstT03);
            this.panel18.Controls.Add(this.label3);
            this.panel18.Controls.Add(this.konstT2a);
            this.panel18.Controls.Add(this.label109);
            this.panel18.Controls.Add(this.panel34);
            this.panel18.Controls.Add(this.label96);
            this.panel18.Controls.Add(this.panel21);
            this.panel18.Controls.Add(this.label95);
            this.panel18.Controls.Add(this.panel22);
            this.panel18.Controls.Add(this.label94);
            this.panel18.Controls.Add(this.label4);
            this.panel18.Controls.Add(this.konstT2b);
            this.panel18.Controls.Add(this.cbTrvale2);
            this.panel18.Controls.Add(this.label15);
            this.panel18.Controls.Add(this.konst011);
            this.panel18.Controls.Add(this.label16);
            this.panel18.Controls.Add(this.konst012);
            this.panel18.Controls.Add(this.label18);
            this.panel18.Controls.Add(this.konst013);
            this.panel18.Location = new System.Drawing.Point(3, 235);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(800, 230);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 10);
            this.label63.Name = "label63";
            this.label63.Text = "Telefony SMS";
            // 
            // konstGSMa1
            // 
            this.konstGSMa1.Mask = "999999999999999";
            this.konstGSMa1.Location = new System.Drawing.Point(10, 35);
            this.konstGSMa1.Name = "konstGSMa1";
            this.konstGSMa1.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa1.Tag = "GA1";
            this.konstGSMa1.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa1.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa2
            // 
            this.konstGSMa2.Mask = "999999999999999";
            this.konstGSMa2.Location = new System.Drawing.Point(10, 60);
            this.konstGSMa2.Name = "konstGSMa2";
            this.konstGSMa2.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa2.Tag = "GA2";
            this.konstGSMa2.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa2.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa3
            // 
            this.konstGSMa3.Mask = "999999999999999";
            this.konstGSMa3.Location = new System.Drawing.Point(10, 85);
            this.konstGSMa3.Name = "konstGSMa3";
            this.konstGSMa3.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa3.Tag = "GA3";
            this.konstGSMa3.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa3.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa4
            // 
            this.konstGSMa4.Mask = "999999999999999";
            this.konstGSMa4.Location = new System.Drawing.Point(10, 110);
            this.konstGSMa4.Name = "konstGSMa4";
            this.konstGSMa4.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa4.Tag = "GA4";
            this.konstGSMa4.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa4.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa5
            // 
            this.konstGSMa5.Mask = "999999999999999";
            this.konstGSMa5.Location = new System.Drawing.Point(10, 135);
            this.konstGSMa5.Name = "konstGSMa5";
            this.konstGSMa5.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa5.Tag = "GA5";
            this.konstGSMa5.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa5.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa6
            // 
            this.konstGSMa6.Mask = "999999999999999";
            this.konstGSMa6.Location = new System.Drawing.Point(10, 160);
            this.konstGSMa6.Name = "konstGSMa6";
            this.konstGSMa6.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa6.Tag = "GA6";
            this.konstGSMa6.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa6.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa7
            // 
            this.konstGSMa7.Mask = "999999999999999";
            this.konstGSMa7.Location = new System.Drawing.Point(10, 185);
            this.konstGSMa7.Name = "konstGSMa7";
            this.konstGSMa7.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa7.Tag = "GA7";
            this.konstGSMa7.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa7.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMa8
            // 
            this.konstGSMa8.Mask = "999999999999999";
            this.konstGSMa8.Location = new System.Drawing.Point(10, 210);
            this.konstGSMa8.Name = "konstGSMa8";
            this.konstGSMa8.Size = new System.Drawing.Size(150, 20);
            this.konstGSMa8.Tag = "GA8";
            this.konstGSMa8.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMa8.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(270, 10);
            this.label80.Name = "label80";
            this.label80.Text = "Telefony Call";
            // 
            // konstGSMb1
            // 
            this.konstGSMb1.Mask = "999999999999999";
            this.konstGSMb1.Location = new System.Drawing.Point(270, 35);
            this.konstGSMb1.Name = "konstGSMb1";
            this.konstGSMb1.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb1.Tag = "GB1";
            this.konstGSMb1.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb1.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb2
            // 
            this.konstGSMb2.Mask = "999999999999999";
            this.konstGSMb2.Location = new System.Drawing.Point(270, 60);
            this.konstGSMb2.Name = "konstGSMb2";
            this.konstGSMb2.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb2.Tag = "GB2";
            this.konstGSMb2.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb2.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb3
            // 
            this.konstGSMb3.Mask = "999999999999999";
            this.konstGSMb3.Location = new System.Drawing.Point(270, 85);
            this.konstGSMb3.Name = "konstGSMb3";
            this.konstGSMb3.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb3.Tag = "GB3";
            this.konstGSMb3.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb3.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb4
            // 
            this.konstGSMb4.Mask = "999999999999999";
            this.konstGSMb4.Location = new System.Drawing.Point(270, 110);
            this.konstGSMb4.Name = "konstGSMb4";
            this.konstGSMb4.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb4.Tag = "GB4";
            this.konstGSMb4.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb4.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb5
            // 
            this.konstGSMb5.Mask = "999999999999999";
            this.konstGSMb5.Location = new System.Drawing.Point(270, 135);
            this.konstGSMb5.Name = "konstGSMb5";
            this.konstGSMb5.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb5.Tag = "GB5";
            this.konstGSMb5.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb5.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb6
            // 
            this.konstGSMb6.Mask = "999999999999999";
            this.konstGSMb6.Location = new System.Drawing.Point(270, 160);
            this.konstGSMb6.Name = "konstGSMb6";
            this.konstGSMb6.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb6.Tag = "GB6";
            this.konstGSMb6.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb6.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb7
            // 
            this.konstGSMb7.Mask = "999999999999999";
            this.konstGSMb7.Location = new System.Drawing.Point(270, 185);
            this.konstGSMb7.Name = "konstGSMb7";
            this.konstGSMb7.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb7.Tag = "GB7";
            this.konstGSMb7.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb7.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMb8
            // 
            this.konstGSMb8.Mask = "999999999999999";
            this.konstGSMb8.Location = new System.Drawing.Point(270, 210);
            this.konstGSMb8.Name = "konstGSMb8";
            this.konstGSMb8.Size = new System.Drawing.Size(150, 20);
            this.konstGSMb8.Tag = "GB8";
            this.konstGSMb8.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMb8.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(530, 10);
            this.label81.Name = "label81";
            this.label81.Text = "Telefon pro Service";
            // 
            // konstGSMc1
            // 
            this.konstGSMc1.Mask = "999999999999999";
            this.konstGSMc1.Location = new System.Drawing.Point(530, 35);
            this.konstGSMc1.Name = "konstGSMc1";
            this.konstGSMc1.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc1.Tag = "GC1";
            this.konstGSMc1.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc1.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc2
            // 
            this.konstGSMc2.Mask = "999999999999999";
            this.konstGSMc2.Location = new System.Drawing.Point(530, 60);
            this.konstGSMc2.Name = "konstGSMc2";
            this.konstGSMc2.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc2.Tag = "GC2";
            this.konstGSMc2.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc2.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc3
            // 
            this.konstGSMc3.Mask = "999999999999999";
            this.konstGSMc3.Location = new System.Drawing.Point(530, 85);
            this.konstGSMc3.Name = "konstGSMc3";
            this.konstGSMc3.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc3.Tag = "GC3";
            this.konstGSMc3.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc3.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc4
            // 
            this.konstGSMc4.Mask = "999999999999999";
            this.konstGSMc4.Location = new System.Drawing.Point(530, 110);
            this.konstGSMc4.Name = "konstGSMc4";
            this.konstGSMc4.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc4.Tag = "GC4";
            this.konstGSMc4.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc4.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc5
            // 
            this.konstGSMc5.Mask = "999999999999999";
            this.konstGSMc5.Location = new System.Drawing.Point(530, 135);
            this.konstGSMc5.Name = "konstGSMc5";
            this.konstGSMc5.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc5.Tag = "GC5";
            this.konstGSMc5.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc5.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc6
            // 
            this.konstGSMc6.Mask = "999999999999999";
            this.konstGSMc6.Location = new System.Drawing.Point(530, 160);
            this.konstGSMc6.Name = "konstGSMc6";
            this.konstGSMc6.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc6.Tag = "GC6";
            this.konstGSMc6.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc6.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc7
            // 
            this.konstGSMc7.Mask = "999999999999999";
            this.konstGSMc7.Location = new System.Drawing.Point(530, 185);
            this.konstGSMc7.Name = "konstGSMc7";
            this.konstGSMc7.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc7.Tag = "GC7";
            this.konstGSMc7.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc7.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // konstGSMc8
            // 
            this.konstGSMc8.Mask = "999999999999999";
            this.konstGSMc8.Location = new System.Drawing.Point(530, 210);
            this.konstGSMc8.Name = "konstGSMc8";
            this.konstGSMc8.Size = new System.Drawing.Size(150, 20);
            this.konstGSMc8.Tag = "GC8";
            this.konstGSMc8.Validating += new System.ComponentModel.CancelEventHandler(this.konstGSM_Validating);
            this.konstGSMc8.Validated += new System.EventHandler(this.konstGSM_Validated);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.konstPort);
            this.tabPage4.Controls.Add(this.btVyhledat);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.konstPINkod);
            this.tabPage4.Controls.Add(this.label100);
            this.tabPage4.Controls.Add(this.konstJazyk);
            this.tabPage4.Controls.Add(this.label110);
            this.tabPage4.Controls.Add(this.verzeFW);
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Controls.Add(this.pictureBox1);
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(812, 490);
            this.tabPage4.Text = "Obecné";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel10);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(812, 490);
            this.tabPage1.Text = "Výstupy";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.panel18);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(812, 490);
            this.tabPage2.Text = "Připojení";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label63);
            this.tabPage3.Controls.Add(this.konstGSMa1);
            this.tabPage3.Controls.Add(this.konstGSMa2);
            this.tabPage3.Controls.Add(this.konstGSMa3);
            this.tabPage3.Controls.Add(this.konstGSMa4);
            this.tabPage3.Controls.Add(this.konstGSMa5);
            this.tabPage3.Controls.Add(this.konstGSMa6);
            this.tabPage3.Controls.Add(this.konstGSMa7);
            this.tabPage3.Controls.Add(this.konstGSMa8);
            this.tabPage3.Controls.Add(this.label80);
            this.tabPage3.Controls.Add(this.konstGSMb1);
            this.tabPage3.Controls.Add(this.konstGSMb2);
            this.tabPage3.Controls.Add(this.konstGSMb3);
            this.tabPage3.Controls.Add(this.konstGSMb4);
            this.tabPage3.Controls.Add(this.konstGSMb5);
            this.tabPage3.Controls.Add(this.konstGSMb6);
            this.tabPage3.Controls.Add(this.konstGSMb7);
            this.tabPage3.Controls.Add(this.konstGSMb8);
            this.tabPage3.Controls.Add(this.label81);
            this.tabPage3.Controls.Add(this.konstGSMc1);
            this.tabPage3.Controls.Add(this.konstGSMc2);
            this.tabPage3.Controls.Add(this.konstGSMc3);
            this.tabPage3.Controls.Add(this.konstGSMc4);
            this.tabPage3.Controls.Add(this.konstGSMc5);
            this.tabPage3.Controls.Add(this.konstGSMc6);
            this.tabPage3.Controls.Add(this.konstGSMc7);
            this.tabPage3.Controls.Add(this.konstGSMc8);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(812, 490);
            this.tabPage3.Text = "Telefony";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(820, 516);
            // 
            // btNacistVse
            // 
            this.btNacistVse.Location = new System.Drawing.Point(10, 548);
            this.btNacistVse.Name = "btNacistVse";
            this.btNacistVse.Size = new System.Drawing.Size(120, 25);
            this.btNacistVse.Text = "Načíst vše";
            this.btNacistVse.Click += new System.EventHandler(this.btNacistVse_Click);
            // 
            // btOdeslatVse
            // 
            this.btOdeslatVse.Location = new System.Drawing.Point(140, 548);
            this.btOdeslatVse.Name = "btOdeslatVse";
            this.btOdeslatVse.Size = new System.Drawing.Size(120, 25);
            this.btOdeslatVse.Text = "Odeslat vše";
            this.btOdeslatVse.Click += new System.EventHandler(this.btOdeslatVse_Click);
            // 
            // btOdeslat
            // 
            this.btOdeslat.Location = new System.Drawing.Point(270, 548);
            this.btOdeslat.Name = "btOdeslat";
            this.btOdeslat.Size = new System.Drawing.Size(120, 25);
            this.btOdeslat.Text = "Odeslat";
            this.btOdeslat.Click += new System.EventHandler(this.btOdeslat_Click);
            // 
            // uložitNastaveníToolStripMenuItem
            // 
            this.uložitNastaveníToolStripMenuItem.Name = "uložitNastaveníToolStripMenuItem";
            this.uložitNastaveníToolStripMenuItem.Text = "Uložit nastavení";
            this.uložitNastaveníToolStripMenuItem.Click += new System.EventHandler(this.uložitNastaveníToolStripMenuItem_Click);
            // 
            // načístNastaveníToolStripMenuItem
            // 
            this.načístNastaveníToolStripMenuItem.Name = "načístNastaveníToolStripMenuItem";
            this.načístNastaveníToolStripMenuItem.Text = "Načíst nastavení";
            this.načístNastaveníToolStripMenuItem.Click += new System.EventHandler(this.načístNastaveníToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tiskNastaveníToolStripMenuItem
            // 
            this.tiskNastaveníToolStripMenuItem.Name = "tiskNastaveníToolStripMenuItem";
            this.tiskNastaveníToolStripMenuItem.Text = "Tisk nastavení";
            this.tiskNastaveníToolStripMenuItem.Click += new System.EventHandler(this.tiskNastaveníToolStripMenuItem_Click);
            // 
            // náhledTiskuToolStripMenuItem
            // 
            this.náhledTiskuToolStripMenuItem.Name = "náhledTiskuToolStripMenuItem";
            this.náhledTiskuToolStripMenuItem.Text = "Náhled tisku";
            this.náhledTiskuToolStripMenuItem.Click += new System.EventHandler(this.náhledTiskuToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Text = "Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uložitNastaveníToolStripMenuItem,
            this.načístNastaveníToolStripMenuItem,
            this.toolStripSeparator1,
            this.tiskNastaveníToolStripMenuItem,
            this.náhledTiskuToolStripMenuItem,
            this.toolStripSeparator2,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // načístStavZGSTToolStripMenuItem
            // 
            this.načístStavZGSTToolStripMenuItem.Name = "načístStavZGSTToolStripMenuItem";
            this.načístStavZGSTToolStripMenuItem.Text = "Načíst stav z GST2";
            this.načístStavZGSTToolStripMenuItem.Click += new System.EventHandler(this.načístStavZGSTToolStripMenuItem_Click);
            // 
            // odeslatZměnyDoGSTToolStripMenuItem
            // 
            this.odeslatZměnyDoGSTToolStripMenuItem.Name = "odeslatZměnyDoGSTToolStripMenuItem";
            this.odeslatZměnyDoGSTToolStripMenuItem.Text = "Odeslat změny do GST2";
            this.odeslatZměnyDoGSTToolStripMenuItem.Click += new System.EventHandler(this.odeslatZměnyDoGSTToolStripMenuItem_Click);
            // 
            // resetJednotkyGST2ToolStripMenuItem
            // 
            this.resetJednotkyGST2ToolStripMenuItem.Name = "resetJednotkyGST2ToolStripMenuItem";
            this.resetJednotkyGST2ToolStripMenuItem.Text = "Reset jednotky GST2";
            this.resetJednotkyGST2ToolStripMenuItem.Click += new System.EventHandler(this.resetJednotkyGST2ToolStripMenuItem_Click);
            // 
            // stavToolStripMenuItem
            // 
            this.stavToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.načístStavZGSTToolStripMenuItem,
            this.odeslatZměnyDoGSTToolStripMenuItem,
            this.resetJednotkyGST2ToolStripMenuItem});
            this.stavToolStripMenuItem.Name = "stavToolStripMenuItem";
            this.stavToolStripMenuItem.Text = "Stav";
            // 
            // automatickyVyhledatPortProGST2ToolStripMenuItem
            // 
            this.automatickyVyhledatPortProGST2ToolStripMenuItem.Name = "automatickyVyhledatPortProGST2ToolStripMenuItem";
            this.automatickyVyhledatPortProGST2ToolStripMenuItem.Text = "Automaticky vyhledat port pro GST2";
            this.automatickyVyhledatPortProGST2ToolStripMenuItem.Click += new System.EventHandler(this.automatickyVyhledatPortProGST2ToolStripMenuItem_Click);
            // 
            // možnostiToolStripMenuItem
            // 
            this.možnostiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.automatickyVyhledatPortProGST2ToolStripMenuItem});
            this.možnostiToolStripMenuItem.Name = "možnostiToolStripMenuItem";
            this.možnostiToolStripMenuItem.Text = "Možnosti";
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            this.oAplikaciToolStripMenuItem.Text = "O aplikaci";
            this.oAplikaciToolStripMenuItem.Click += new System.EventHandler(this.oAplikaciToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.stavToolStripMenuItem,
            this.možnostiToolStripMenuItem,
            this.oAplikaciToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(820, 24);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslKomunikace,
            this.tspKomunikace});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(820, 22);
            // 
            // tslKomunikace
            // 
            this.tslKomunikace.Name = "tslKomunikace";
            // 
            // tspKomunikace
            // 
            this.tspKomunikace.Visible = false;
            this.tspKomunikace.Name = "tspKomunikace";
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Interval = 5000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // toolTip1
            // 
            // 
            // fbVyberAdresar
            // 
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btNacistVse);
            this.Controls.Add(this.btOdeslatVse);
            this.Controls.Add(this.btOdeslat);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "GST2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.p2t.ResumeLayout(false);
            this.p2t.PerformLayout();
            this.p2d.ResumeLayout(false);
            this.p2d.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.p1t.ResumeLayout(false);
            this.p1t.PerformLayout();
            this.p1d.ResumeLayout(false);
            this.p1d.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstTE2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
