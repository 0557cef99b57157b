namespace Selvorio.Tools.ALXB10Tool
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.APgb = new System.Windows.Forms.GroupBox();
            this.clearAP = new System.Windows.Forms.Button();
            this.pictureBoxeye = new System.Windows.Forms.PictureBox();
            this.sercomboBox = new System.Windows.Forms.ComboBox();
            this.ReadbtnReadWifi = new System.Windows.Forms.Button();
            this.WritebtnSend = new System.Windows.Forms.Button();
            this.pwtextBox = new System.Windows.Forms.TextBox();
            this.ssidtextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.getSystemBtn = new System.Windows.Forms.Button();
            this.softWareBtn = new System.Windows.Forms.Button();
            this.Roaminggb = new System.Windows.Forms.GroupBox();
            this.roamClearBtn = new System.Windows.Forms.Button();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.RoamingReadBtn = new System.Windows.Forms.Button();
            this.RoamingWriteBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonLink = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.countrygb = new System.Windows.Forms.GroupBox();
            this.ClearBtnCountry = new System.Windows.Forms.Button();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.CountryReadBtn = new System.Windows.Forms.Button();
            this.CountryWriteBtn = new System.Windows.Forms.Button();
            this.CountryCodelabel = new System.Windows.Forms.Label();
            this.SerialPortBtn = new System.Windows.Forms.Button();
            this.connectCB = new System.Windows.Forms.GroupBox();
            this.DisconnectBtn = new System.Windows.Forms.Button();
            this.cbxSerialPort = new System.Windows.Forms.ComboBox();
            this.labelSerial = new System.Windows.Forms.Label();
            this.labelselect = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.upgradeModeBtn = new System.Windows.Forms.Button();
            this.APgroupBox = new System.Windows.Forms.GroupBox();
            this.SoftApClear = new System.Windows.Forms.Button();
            this.softApRead = new System.Windows.Forms.Button();
            this.ApButton = new System.Windows.Forms.Button();
            this.ApcomboBox = new System.Windows.Forms.ComboBox();
            this.aplabel = new System.Windows.Forms.Label();
            this.getAPInfoBtn = new System.Windows.Forms.Button();
            this.APgb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxeye)).BeginInit();
            this.Roaminggb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.countrygb.SuspendLayout();
            this.connectCB.SuspendLayout();
            this.APgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // APgb
            // 
            this.APgb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.APgb.Controls.Add(this.clearAP);
            this.APgb.Controls.Add(this.pictureBoxeye);
            this.APgb.Controls.Add(this.sercomboBox);
            this.APgb.Controls.Add(this.ReadbtnReadWifi);
            this.APgb.Controls.Add(this.WritebtnSend);
            this.APgb.Controls.Add(this.pwtextBox);
            this.APgb.Controls.Add(this.ssidtextBox);
            this.APgb.Controls.Add(this.label3);
            this.APgb.Controls.Add(this.label2);
            this.APgb.Controls.Add(this.label1);
            this.APgb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.APgb.Location = new System.Drawing.Point(366, 113);
            this.APgb.Name = "APgb";
            this.APgb.Size = new System.Drawing.Size(324, 187);
            this.APgb.TabIndex = 0;
            this.APgb.TabStop = false;
            this.APgb.Text = "AP parameter configuration";
            this.APgb.LocationChanged += new System.EventHandler(this.MainForm_Load);
            this.APgb.Validated += new System.EventHandler(this.MainForm_Load);
            // 
            // clearAP
            // 
            this.clearAP.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clearAP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clearAP.Location = new System.Drawing.Point(245, 134);
            this.clearAP.Name = "clearAP";
            this.clearAP.Size = new System.Drawing.Size(59, 23);
            this.clearAP.TabIndex = 11;
            this.clearAP.Text = "Clear";
            this.clearAP.UseVisualStyleBackColor = true;
            this.clearAP.Click += new System.EventHandler(this.clearAP_Click);
            // 
            // pictureBoxeye
            // 
            this.pictureBoxeye.BackColor = System.Drawing.Color.White;
            this.pictureBoxeye.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxeye.BackgroundImage")));
            this.pictureBoxeye.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxeye.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxeye.Location = new System.Drawing.Point(258, 57);
            this.pictureBoxeye.Name = "pictureBoxeye";
            this.pictureBoxeye.Size = new System.Drawing.Size(21, 17);
            this.pictureBoxeye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxeye.TabIndex = 10;
            this.pictureBoxeye.TabStop = false;
            this.pictureBoxeye.Click += new System.EventHandler(this.pictureBoxeye_Click);
            // 
            // sercomboBox
            // 
            this.sercomboBox.FormattingEnabled = true;
            this.sercomboBox.Items.AddRange(new object[] {
            "Open",
            "Wep_Psk",
            "Wep_Shared",
            "Wpa_Tkip_Psk",
            "Wpa_Aes_Psk",
            "Wpa2_Aes_Psk",
            "Wpa2_Tkip_Psk",
            "Wpa2_Mixed_Psk"});
            this.sercomboBox.Location = new System.Drawing.Point(130, 85);
            this.sercomboBox.Name = "sercomboBox";
            this.sercomboBox.Size = new System.Drawing.Size(152, 25);
            this.sercomboBox.TabIndex = 9;
            this.sercomboBox.Text = "Open";
            // 
            // ReadbtnReadWifi
            // 
            this.ReadbtnReadWifi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ReadbtnReadWifi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReadbtnReadWifi.Location = new System.Drawing.Point(171, 134);
            this.ReadbtnReadWifi.Name = "ReadbtnReadWifi";
            this.ReadbtnReadWifi.Size = new System.Drawing.Size(59, 23);
            this.ReadbtnReadWifi.TabIndex = 7;
            this.ReadbtnReadWifi.Text = "Read";
            this.ReadbtnReadWifi.UseVisualStyleBackColor = true;
            this.ReadbtnReadWifi.Click += new System.EventHandler(this.ReadbtnReadWifi_Click);
            // 
            // WritebtnSend
            // 
            this.WritebtnSend.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.WritebtnSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WritebtnSend.Location = new System.Drawing.Point(95, 134);
            this.WritebtnSend.Name = "WritebtnSend";
            this.WritebtnSend.Size = new System.Drawing.Size(59, 23);
            this.WritebtnSend.TabIndex = 6;
            this.WritebtnSend.Text = "Write";
            this.WritebtnSend.UseVisualStyleBackColor = true;
            this.WritebtnSend.Click += new System.EventHandler(this.WritebtnSend_Click);
            // 
            // pwtextBox
            // 
            this.pwtextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.pwtextBox.Location = new System.Drawing.Point(130, 56);
            this.pwtextBox.MaxLength = 1000;
            this.pwtextBox.Name = "pwtextBox";
            this.pwtextBox.Size = new System.Drawing.Size(152, 23);
            this.pwtextBox.TabIndex = 4;
            this.pwtextBox.UseSystemPasswordChar = true;
            // 
            // ssidtextBox
            // 
            this.ssidtextBox.Location = new System.Drawing.Point(130, 26);
            this.ssidtextBox.MaxLength = 32;
            this.ssidtextBox.Name = "ssidtextBox";
            this.ssidtextBox.Size = new System.Drawing.Size(152, 23);
            this.ssidtextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(9, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Security Mode ：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(39, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Password ：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(63, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "SSID ：";
            // 
            // getSystemBtn
            // 
            this.getSystemBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.getSystemBtn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.getSystemBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.getSystemBtn.Location = new System.Drawing.Point(22, 513);
            this.getSystemBtn.Name = "getSystemBtn";
            this.getSystemBtn.Size = new System.Drawing.Size(107, 37);
            this.getSystemBtn.TabIndex = 8;
            this.getSystemBtn.Text = "Get SystemInfo";
            this.getSystemBtn.UseVisualStyleBackColor = true;
            this.getSystemBtn.Click += new System.EventHandler(this.getSystemBtn_Click);
            // 
            // softWareBtn
            // 
            this.softWareBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.softWareBtn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.softWareBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.softWareBtn.Location = new System.Drawing.Point(289, 513);
            this.softWareBtn.Name = "softWareBtn";
            this.softWareBtn.Size = new System.Drawing.Size(105, 37);
            this.softWareBtn.TabIndex = 9;
            this.softWareBtn.Text = "Software Reset";
            this.softWareBtn.UseVisualStyleBackColor = true;
            this.softWareBtn.Click += new System.EventHandler(this.softWareBtn_Click);
            // 
            // Roaminggb
            // 
            this.Roaminggb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Roaminggb.Controls.Add(this.roamClearBtn);
            this.Roaminggb.Controls.Add(this.numericUpDown3);
            this.Roaminggb.Controls.Add(this.numericUpDown2);
            this.Roaminggb.Controls.Add(this.numericUpDown1);
            this.Roaminggb.Controls.Add(this.RoamingReadBtn);
            this.Roaminggb.Controls.Add(this.RoamingWriteBtn);
            this.Roaminggb.Controls.Add(this.label6);
            this.Roaminggb.Controls.Add(this.label7);
            this.Roaminggb.Controls.Add(this.label8);
            this.Roaminggb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Roaminggb.Location = new System.Drawing.Point(22, 315);
            this.Roaminggb.Name = "Roaminggb";
            this.Roaminggb.Size = new System.Drawing.Size(331, 189);
            this.Roaminggb.TabIndex = 11;
            this.Roaminggb.TabStop = false;
            this.Roaminggb.Text = "Roaming parameter configuration";
            // 
            // roamClearBtn
            // 
            this.roamClearBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.roamClearBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roamClearBtn.Location = new System.Drawing.Point(225, 136);
            this.roamClearBtn.Name = "roamClearBtn";
            this.roamClearBtn.Size = new System.Drawing.Size(59, 23);
            this.roamClearBtn.TabIndex = 12;
            this.roamClearBtn.Text = "Clear";
            this.roamClearBtn.UseVisualStyleBackColor = true;
            this.roamClearBtn.Click += new System.EventHandler(this.roamClearBtn_Click);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(105, 90);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(152, 23);
            this.numericUpDown3.TabIndex = 11;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(105, 60);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(152, 23);
            this.numericUpDown2.TabIndex = 10;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(105, 31);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(152, 23);
            this.numericUpDown1.TabIndex = 9;
            // 
            // RoamingReadBtn
            // 
            this.RoamingReadBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RoamingReadBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RoamingReadBtn.Location = new System.Drawing.Point(149, 136);
            this.RoamingReadBtn.Name = "RoamingReadBtn";
            this.RoamingReadBtn.Size = new System.Drawing.Size(59, 23);
            this.RoamingReadBtn.TabIndex = 7;
            this.RoamingReadBtn.Text = "Read";
            this.RoamingReadBtn.UseVisualStyleBackColor = true;
            this.RoamingReadBtn.Click += new System.EventHandler(this.RoamingReadBtn_Click);
            // 
            // RoamingWriteBtn
            // 
            this.RoamingWriteBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RoamingWriteBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RoamingWriteBtn.Location = new System.Drawing.Point(71, 136);
            this.RoamingWriteBtn.Name = "RoamingWriteBtn";
            this.RoamingWriteBtn.Size = new System.Drawing.Size(59, 23);
            this.RoamingWriteBtn.TabIndex = 6;
            this.RoamingWriteBtn.Text = "Write";
            this.RoamingWriteBtn.UseVisualStyleBackColor = true;
            this.RoamingWriteBtn.Click += new System.EventHandler(this.RoamingWriteBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(26, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Period ：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(32, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Delta ：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(20, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "Trigger ：";
            // 
            // buttonLink
            // 
            this.buttonLink.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonLink.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.buttonLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonLink.Location = new System.Drawing.Point(25, 120);
            this.buttonLink.Name = "buttonLink";
            this.buttonLink.Size = new System.Drawing.Size(106, 27);
            this.buttonLink.TabIndex = 12;
            this.buttonLink.Text = "CreateConnect";
            this.buttonLink.UseVisualStyleBackColor = true;
            this.buttonLink.Click += new System.EventHandler(this.buttonLink_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(9, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(55, 25);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "帮助";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem,
            this.useMenuToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.ToolStripMenuItem.Text = "About";
            this.ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // useMenuToolStripMenuItem
            // 
            this.useMenuToolStripMenuItem.Name = "useMenuToolStripMenuItem";
            this.useMenuToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.useMenuToolStripMenuItem.Text = "Use Manual";
            this.useMenuToolStripMenuItem.Click += new System.EventHandler(this.useMenuToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(563, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 59);
            this.panel1.TabIndex = 17;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 59);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // countrygb
            // 
            this.countrygb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.countrygb.Controls.Add(this.ClearBtnCountry);
            this.countrygb.Controls.Add(this.countryComboBox);
            this.countrygb.Controls.Add(this.CountryReadBtn);
            this.countrygb.Controls.Add(this.CountryWriteBtn);
            this.countrygb.Controls.Add(this.CountryCodelabel);
            this.countrygb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.countrygb.Location = new System.Drawing.Point(366, 315);
            this.countrygb.Name = "countrygb";
            this.countrygb.Size = new System.Drawing.Size(324, 96);
            this.countrygb.TabIndex = 18;
            this.countrygb.TabStop = false;
            this.countrygb.Text = "Country code Settings";
            // 
            // ClearBtnCountry
            // 
            this.ClearBtnCountry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ClearBtnCountry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ClearBtnCountry.Location = new System.Drawing.Point(245, 71);
            this.ClearBtnCountry.Name = "ClearBtnCountry";
            this.ClearBtnCountry.Size = new System.Drawing.Size(59, 23);
            this.ClearBtnCountry.TabIndex = 12;
            this.ClearBtnCountry.Text = "Clear";
            this.ClearBtnCountry.UseVisualStyleBackColor = true;
            this.ClearBtnCountry.Click += new System.EventHandler(this.ClearBtnCountry_Click);
            // 
            // countryComboBox
            // 
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Items.AddRange(new object[] {
            "China",
            "USA",
            "Hong Kong,China",
            "Sweden"});
            this.countryComboBox.Location = new System.Drawing.Point(114, 33);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(152, 25);
            this.countryComboBox.TabIndex = 8;
            // 
            // CountryReadBtn
            // 
            this.CountryReadBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CountryReadBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CountryReadBtn.Location = new System.Drawing.Point(171, 71);
            this.CountryReadBtn.Name = "CountryReadBtn";
            this.CountryReadBtn.Size = new System.Drawing.Size(59, 23);
            this.CountryReadBtn.TabIndex = 7;
            this.CountryReadBtn.Text = "Read";
            this.CountryReadBtn.UseVisualStyleBackColor = true;
            this.CountryReadBtn.Click += new System.EventHandler(this.CountryReadBtn_Click);
            // 
            // CountryWriteBtn
            // 
            this.CountryWriteBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CountryWriteBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CountryWriteBtn.Location = new System.Drawing.Point(95, 71);
            this.CountryWriteBtn.Name = "CountryWriteBtn";
            this.CountryWriteBtn.Size = new System.Drawing.Size(59, 23);
            this.CountryWriteBtn.TabIndex = 6;
            this.CountryWriteBtn.Text = "Write";
            this.CountryWriteBtn.UseVisualStyleBackColor = true;
            this.CountryWriteBtn.Click += new System.EventHandler(this.CountryWriteBtn_Click);
            // 
            // CountryCodelabel
            // 
            this.CountryCodelabel.AutoSize = true;
            this.CountryCodelabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CountryCodelabel.Location = new System.Drawing.Point(8, 36);
            this.CountryCodelabel.Name = "CountryCodelabel";
            this.CountryCodelabel.Size = new System.Drawing.Size(104, 17);
            this.CountryCodelabel.TabIndex = 0;
            this.CountryCodelabel.Text = "Country Code ：";
            // 
            // SerialPortBtn
            // 
            this.SerialPortBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SerialPortBtn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.SerialPortBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SerialPortBtn.Location = new System.Drawing.Point(552, 513);
            this.SerialPortBtn.Name = "SerialPortBtn";
            this.SerialPortBtn.Size = new System.Drawing.Size(138, 37);
            this.SerialPortBtn.TabIndex = 21;
            this.SerialPortBtn.Text = "SerialPort Upgrade";
            this.SerialPortBtn.UseVisualStyleBackColor = true;
            this.SerialPortBtn.Click += new System.EventHandler(this.SerialPortBtn_Click);
            // 
            // connectCB
            // 
            this.connectCB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.connectCB.Controls.Add(this.DisconnectBtn);
            this.connectCB.Controls.Add(this.cbxSerialPort);
            this.connectCB.Controls.Add(this.labelSerial);
            this.connectCB.Controls.Add(this.labelselect);
            this.connectCB.Controls.Add(this.comboBoxMode);
            this.connectCB.Controls.Add(this.buttonLink);
            this.connectCB.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.connectCB.Location = new System.Drawing.Point(20, 113);
            this.connectCB.Name = "connectCB";
            this.connectCB.Size = new System.Drawing.Size(333, 187);
            this.connectCB.TabIndex = 22;
            this.connectCB.TabStop = false;
            this.connectCB.Text = "Selection of communication mode";
            // 
            // DisconnectBtn
            // 
            this.DisconnectBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DisconnectBtn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.DisconnectBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DisconnectBtn.Location = new System.Drawing.Point(153, 120);
            this.DisconnectBtn.Name = "DisconnectBtn";
            this.DisconnectBtn.Size = new System.Drawing.Size(106, 27);
            this.DisconnectBtn.TabIndex = 55;
            this.DisconnectBtn.Text = "ClickDisconnect";
            this.DisconnectBtn.UseVisualStyleBackColor = true;
            this.DisconnectBtn.Click += new System.EventHandler(this.DisconnectBtn_Click);
            // 
            // cbxSerialPort
            // 
            this.cbxSerialPort.FormattingEnabled = true;
            this.cbxSerialPort.Location = new System.Drawing.Point(95, 80);
            this.cbxSerialPort.Name = "cbxSerialPort";
            this.cbxSerialPort.Size = new System.Drawing.Size(141, 25);
            this.cbxSerialPort.TabIndex = 54;
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelSerial.ForeColor = System.Drawing.Color.Black;
            this.labelSerial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSerial.Location = new System.Drawing.Point(8, 85);
            this.labelSerial.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(84, 17);
            this.labelSerial.TabIndex = 53;
            this.labelSerial.Text = "Serial Port ：";
            // 
            // labelselect
            // 
            this.labelselect.AutoSize = true;
            this.labelselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelselect.Location = new System.Drawing.Point(30, 41);
            this.labelselect.Name = "labelselect";
            this.labelselect.Size = new System.Drawing.Size(59, 17);
            this.labelselect.TabIndex = 1;
            this.labelselect.Text = "Mode ：";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Wi-Fi",
            "Serial Port"});
            this.comboBoxMode.Location = new System.Drawing.Point(95, 38);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(141, 25);
            this.comboBoxMode.TabIndex = 0;
            this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(80, 29);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(460, 41);
            this.label5.TabIndex = 28;
            this.label5.Text = "ALX-B1xx Configuration Tool";
            // 
            // upgradeModeBtn
            // 
            this.upgradeModeBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.upgradeModeBtn.BackColor = System.Drawing.SystemColors.Control;
            this.upgradeModeBtn.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upgradeModeBtn.ForeColor = System.Drawing.Color.Black;
            this.upgradeModeBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.upgradeModeBtn.Location = new System.Drawing.Point(410, 513);
            this.upgradeModeBtn.Name = "upgradeModeBtn";
            this.upgradeModeBtn.Size = new System.Drawing.Size(130, 37);
            this.upgradeModeBtn.TabIndex = 54;
            this.upgradeModeBtn.Text = "Set Upgrade Mode";
            this.upgradeModeBtn.UseVisualStyleBackColor = true;
            this.upgradeModeBtn.Click += new System.EventHandler(this.upgradeModeBtn_Click);
            // 
            // APgroupBox
            // 
            this.APgroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.APgroupBox.Controls.Add(this.SoftApClear);
            this.APgroupBox.Controls.Add(this.softApRead);
            this.APgroupBox.Controls.Add(this.ApButton);
            this.APgroupBox.Controls.Add(this.ApcomboBox);
            this.APgroupBox.Controls.Add(this.aplabel);
            this.APgroupBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.APgroupBox.Location = new System.Drawing.Point(366, 415);
            this.APgroupBox.Name = "APgroupBox";
            this.APgroupBox.Size = new System.Drawing.Size(324, 89);
            this.APgroupBox.TabIndex = 55;
            this.APgroupBox.TabStop = false;
            this.APgroupBox.Text = "SoftAP Switch";
            // 
            // SoftApClear
            // 
            this.SoftApClear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SoftApClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SoftApClear.Location = new System.Drawing.Point(245, 61);
            this.SoftApClear.Name = "SoftApClear";
            this.SoftApClear.Size = new System.Drawing.Size(59, 23);
            this.SoftApClear.TabIndex = 13;
            this.SoftApClear.Text = "Clear";
            this.SoftApClear.UseVisualStyleBackColor = true;
            this.SoftApClear.Click += new System.EventHandler(this.SoftApClear_Click);
            // 
            // softApRead
            // 
            this.softApRead.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.softApRead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.softApRead.Location = new System.Drawing.Point(171, 61);
            this.softApRead.Name = "softApRead";
            this.softApRead.Size = new System.Drawing.Size(59, 23);
            this.softApRead.TabIndex = 8;
            this.softApRead.Text = "Read";
            this.softApRead.UseVisualStyleBackColor = true;
            this.softApRead.Click += new System.EventHandler(this.softApRead_Click);
            // 
            // ApButton
            // 
            this.ApButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ApButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ApButton.Location = new System.Drawing.Point(95, 61);
            this.ApButton.Name = "ApButton";
            this.ApButton.Size = new System.Drawing.Size(59, 23);
            this.ApButton.TabIndex = 7;
            this.ApButton.Text = "Write";
            this.ApButton.UseVisualStyleBackColor = true;
            this.ApButton.Click += new System.EventHandler(this.ApButton_Click);
            // 
            // ApcomboBox
            // 
            this.ApcomboBox.FormattingEnabled = true;
            this.ApcomboBox.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.ApcomboBox.Location = new System.Drawing.Point(114, 22);
            this.ApcomboBox.Name = "ApcomboBox";
            this.ApcomboBox.Size = new System.Drawing.Size(152, 25);
            this.ApcomboBox.TabIndex = 2;
            // 
            // aplabel
            // 
            this.aplabel.AutoSize = true;
            this.aplabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.aplabel.Location = new System.Drawing.Point(5, 30);
            this.aplabel.Name = "aplabel";
            this.aplabel.Size = new System.Drawing.Size(106, 17);
            this.aplabel.TabIndex = 1;
            this.aplabel.Text = "SoftAP Switch  ：";
            // 
            // getAPInfoBtn
            // 
            this.getAPInfoBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.getAPInfoBtn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.getAPInfoBtn.Location = new System.Drawing.Point(143, 513);
            this.getAPInfoBtn.Name = "getAPInfoBtn";
            this.getAPInfoBtn.Size = new System.Drawing.Size(130, 37);
            this.getAPInfoBtn.TabIndex = 56;
            this.getAPInfoBtn.Text = "Get AP Information";
            this.getAPInfoBtn.UseVisualStyleBackColor = true;
            this.getAPInfoBtn.Click += new System.EventHandler(this.getAPInfoBtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 583);
            this.Controls.Add(this.getAPInfoBtn);
            this.Controls.Add(this.APgroupBox);
            this.Controls.Add(this.upgradeModeBtn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.connectCB);
            this.Controls.Add(this.SerialPortBtn);
            this.Controls.Add(this.countrygb);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Roaminggb);
            this.Controls.Add(this.softWareBtn);
            this.Controls.Add(this.getSystemBtn);
            this.Controls.Add(this.APgb);
            this.Font = new System.Drawing.Font("新宋体", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selvorio ALX-B1xx Configuration Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.APgb.ResumeLayout(false);
            this.APgb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxeye)).EndInit();
            this.Roaminggb.ResumeLayout(false);
            this.Roaminggb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.countrygb.ResumeLayout(false);
            this.countrygb.PerformLayout();
            this.connectCB.ResumeLayout(false);
            this.connectCB.PerformLayout();
            this.APgroupBox.ResumeLayout(false);
            this.APgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.GroupBox APgb;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox pwtextBox;
        public System.Windows.Forms.TextBox ssidtextBox;
        public System.Windows.Forms.Button WritebtnSend;
        public System.Windows.Forms.Button ReadbtnReadWifi;
        public System.Windows.Forms.Button getSystemBtn;
        public System.Windows.Forms.Button softWareBtn;
        public System.Windows.Forms.GroupBox Roaminggb;
        public System.Windows.Forms.Button RoamingReadBtn;
        public System.Windows.Forms.Button RoamingWriteBtn;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown numericUpDown3;
        public System.Windows.Forms.NumericUpDown numericUpDown2;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Windows.Forms.ComboBox sercomboBox;
        public System.Windows.Forms.Button buttonLink;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useMenuToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.GroupBox countrygb;
        public System.Windows.Forms.Button CountryWriteBtn;
        public System.Windows.Forms.Label CountryCodelabel;
        public System.Windows.Forms.Button CountryReadBtn;
        private System.Windows.Forms.ComboBox countryComboBox;
        public System.Windows.Forms.Button SerialPortBtn;
        private System.Windows.Forms.PictureBox pictureBoxeye;
        private System.Windows.Forms.GroupBox connectCB;
        private System.Windows.Forms.Label labelselect;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.ComboBox cbxSerialPort;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button upgradeModeBtn;
        public System.Windows.Forms.Button clearAP;
        public System.Windows.Forms.Button ClearBtnCountry;
        public System.Windows.Forms.Button roamClearBtn;
        private System.Windows.Forms.GroupBox APgroupBox;
        public System.Windows.Forms.Label aplabel;
        public System.Windows.Forms.Button ApButton;
        private System.Windows.Forms.ComboBox ApcomboBox;
        public System.Windows.Forms.Button SoftApClear;
        public System.Windows.Forms.Button softApRead;
        public System.Windows.Forms.Button DisconnectBtn;
        private System.Windows.Forms.Button getAPInfoBtn;
    }
}
