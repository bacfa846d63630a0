namespace dalleno
{
    partial class Form1
    {
        private System.ComponentModel.Container components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.ledColourCbox = new System.Windows.Forms.ComboBox();
            this.buzzerCbox = new System.Windows.Forms.ComboBox();
            this.buzzerPeriodCbox = new System.Windows.Forms.ComboBox();
            this.keypadTypeCbox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnLoadFirmware = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.openFileDialogBrowse = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.localVolumeSetupCbox = new System.Windows.Forms.ComboBox();
            this.volumeConfigCbox = new System.Windows.Forms.ComboBox();
            this.HVSettingCBox = new System.Windows.Forms.ComboBox();
            this.led1BrightnessJOCbox = new System.Windows.Forms.ComboBox();
            this.led2BrightnessJOCbox = new System.Windows.Forms.ComboBox();
            this.led3BrightnessJOCbox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.led3BrightnessJICbox = new System.Windows.Forms.ComboBox();
            this.led2BrightnessJICbox = new System.Windows.Forms.ComboBox();
            this.led1BrightnessJICbox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnModifyBleParam = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(140, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(629, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nordvale AudioNav-EF Configuration Utility";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Location = new System.Drawing.Point(632, 368);
            this.button8.Margin = new System.Windows.Forms.Padding(2);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(206, 61);
            this.button8.TabIndex = 8;
            this.button8.Text = "Save Changes";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.Location = new System.Drawing.Point(329, 457);
            this.button9.Margin = new System.Windows.Forms.Padding(2);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(206, 67);
            this.button9.TabIndex = 9;
            this.button9.Text = "Reset To Factory Default";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.Location = new System.Drawing.Point(632, 457);
            this.button10.Margin = new System.Windows.Forms.Padding(2);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(206, 67);
            this.button10.TabIndex = 10;
            this.button10.Text = "Exit";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.Location = new System.Drawing.Point(27, 82);
            this.button11.Margin = new System.Windows.Forms.Padding(2);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(109, 67);
            this.button11.TabIndex = 11;
            this.button11.Text = "Scan For Device";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // ledColourCbox
            // 
            this.ledColourCbox.BackColor = System.Drawing.SystemColors.Control;
            this.ledColourCbox.DropDownHeight = 105;
            this.ledColourCbox.Enabled = false;
            this.ledColourCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledColourCbox.FormattingEnabled = true;
            this.ledColourCbox.IntegralHeight = false;
            this.ledColourCbox.Items.AddRange(new object[] {
            "LED Colour - Green"});
            this.ledColourCbox.Location = new System.Drawing.Point(475, 3);
            this.ledColourCbox.Margin = new System.Windows.Forms.Padding(2);
            this.ledColourCbox.Name = "ledColourCbox";
            this.ledColourCbox.Size = new System.Drawing.Size(10, 28);
            this.ledColourCbox.TabIndex = 18;
            this.ledColourCbox.Text = "LED Colour - White";
            this.ledColourCbox.Visible = false;
            this.ledColourCbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ledColourCbox_KeyPress);
            // 
            // buzzerCbox
            // 
            this.buzzerCbox.Location = new System.Drawing.Point(552, 5);
            this.buzzerCbox.Name = "buzzerCbox";
            this.buzzerCbox.Size = new System.Drawing.Size(121, 21);
            this.buzzerCbox.TabIndex = 41;
            this.buzzerCbox.Visible = false;
            // 
            // buzzerPeriodCbox
            // 
            this.buzzerPeriodCbox.BackColor = System.Drawing.SystemColors.Control;
            this.buzzerPeriodCbox.DropDownHeight = 105;
            this.buzzerPeriodCbox.Enabled = false;
            this.buzzerPeriodCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buzzerPeriodCbox.FormattingEnabled = true;
            this.buzzerPeriodCbox.IntegralHeight = false;
            this.buzzerPeriodCbox.Items.AddRange(new object[] {
            "Buzzer Period -1",
            "Buzzer Period -2",
            "Buzzer Period -3",
            "Buzzer Period -4",
            "Buzzer Period -5",
            "Buzzer Period -6",
            "Buzzer Period -7",
            "Buzzer Period -8",
            "Buzzer Period -9"});
            this.buzzerPeriodCbox.Location = new System.Drawing.Point(475, 3);
            this.buzzerPeriodCbox.Margin = new System.Windows.Forms.Padding(2);
            this.buzzerPeriodCbox.Name = "buzzerPeriodCbox";
            this.buzzerPeriodCbox.Size = new System.Drawing.Size(207, 28);
            this.buzzerPeriodCbox.TabIndex = 20;
            this.buzzerPeriodCbox.Text = "Buzzer Period -0";
            this.buzzerPeriodCbox.Visible = false;
            this.buzzerPeriodCbox.SelectionChangeCommitted += new System.EventHandler(this.buzzerPeriodCbox_SelectionChangeCommitted);
            this.buzzerPeriodCbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buzzerPeriodCbox_KeyPress);
            // 
            // keypadTypeCbox
            // 
            this.keypadTypeCbox.BackColor = System.Drawing.SystemColors.Control;
            this.keypadTypeCbox.DropDownHeight = 105;
            this.keypadTypeCbox.Enabled = false;
            this.keypadTypeCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keypadTypeCbox.FormattingEnabled = true;
            this.keypadTypeCbox.IntegralHeight = false;
            this.keypadTypeCbox.Location = new System.Drawing.Point(27, 173);
            this.keypadTypeCbox.Margin = new System.Windows.Forms.Padding(2);
            this.keypadTypeCbox.Name = "keypadTypeCbox";
            this.keypadTypeCbox.Size = new System.Drawing.Size(207, 28);
            this.keypadTypeCbox.TabIndex = 21;
            this.keypadTypeCbox.Text = "AudioNavEF - Layout";
            this.keypadTypeCbox.SelectionChangeCommitted += new System.EventHandler(this.keypadTypeCbox_SelectionChangeCommitted);
            this.keypadTypeCbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keypadTypeCbox_KeyPress);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(27, 368);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(206, 61);
            this.button1.TabIndex = 22;
            this.button1.Text = "Customise Code Table";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(632, 163);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(206, 44);
            this.button2.TabIndex = 25;
            this.button2.Text = "Test AudioNav-EF";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnLoadFirmware
            // 
            this.btnLoadFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadFirmware.Location = new System.Drawing.Point(27, 457);
            this.btnLoadFirmware.Margin = new System.Windows.Forms.Padding(2);
            this.btnLoadFirmware.Name = "btnLoadFirmware";
            this.btnLoadFirmware.Size = new System.Drawing.Size(206, 67);
            this.btnLoadFirmware.TabIndex = 26;
            this.btnLoadFirmware.Text = "Update AudioNav-EF Firmware";
            this.btnLoadFirmware.UseVisualStyleBackColor = true;
            this.btnLoadFirmware.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLoadFirmware_MouseClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(891, 24);
            this.menuStrip1.TabIndex = 27;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.helpToolStripMenuItem.Text = "File";
            // 
            // aboutStormUSBEncoderConfiguratorToolStripMenuItem
            // 
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Name = "aboutStormUSBEncoderConfiguratorToolStripMenuItem";
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Text = "Import Cfg File";
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem.Click += new System.EventHandler(this.aboutStormUSBEncoderConfiguratorToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.exitToolStripMenuItem.Text = "Export Cfg File";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // aboutStormUSBEncoderConfiguratorToolStripMenuItem1
            // 
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1.Name = "aboutStormUSBEncoderConfiguratorToolStripMenuItem1";
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1.Size = new System.Drawing.Size(291, 22);
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1.Text = "About AudioNav-EF Configuration Utility";
            this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1.Click += new System.EventHandler(this.aboutStormUSBEncoderConfiguratorToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 529);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.statusStrip1.Size = new System.Drawing.Size(891, 22);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.DimGray;
            this.richTextBox1.Location = new System.Drawing.Point(158, 82);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.richTextBox1.Size = new System.Drawing.Size(680, 68);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(329, 368);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(203, 61);
            this.button3.TabIndex = 29;
            this.button3.Text = "Reset From Configuration File";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // openFileDialogBrowse
            // 
            this.openFileDialogBrowse.FileName = "openFileDialogBrowse";
            this.openFileDialogBrowse.Filter = "(*.ini)|*.ini|All files (*.ini)|*.ini";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Select Folder - To Copy The USBAudioNavEFUtilityCfg.ini File";
            this.folderBrowserDialog1.SelectedPath = "C:\\";
            // 
            // localVolumeSetupCbox
            // 
            this.localVolumeSetupCbox.BackColor = System.Drawing.SystemColors.Control;
            this.localVolumeSetupCbox.DropDownHeight = 105;
            this.localVolumeSetupCbox.Enabled = false;
            this.localVolumeSetupCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localVolumeSetupCbox.FormattingEnabled = true;
            this.localVolumeSetupCbox.IntegralHeight = false;
            this.localVolumeSetupCbox.Items.AddRange(new object[] {
            "Set Absolute Volume",
            "Local Volume - LOW",
            "Local Volume - MID",
            "Local Volume - HIGH",
            "Local Volume - Jack In"});
            this.localVolumeSetupCbox.Location = new System.Drawing.Point(475, 3);
            this.localVolumeSetupCbox.Margin = new System.Windows.Forms.Padding(2);
            this.localVolumeSetupCbox.Name = "localVolumeSetupCbox";
            this.localVolumeSetupCbox.Size = new System.Drawing.Size(207, 28);
            this.localVolumeSetupCbox.TabIndex = 30;
            this.localVolumeSetupCbox.Text = "Local Volume Setup";
            this.localVolumeSetupCbox.Visible = false;
            // 
            // volumeConfigCbox
            // 
            this.volumeConfigCbox.BackColor = System.Drawing.SystemColors.Control;
            this.volumeConfigCbox.DropDownHeight = 105;
            this.volumeConfigCbox.DropDownWidth = 300;
            this.volumeConfigCbox.Enabled = false;
            this.volumeConfigCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.volumeConfigCbox.FormattingEnabled = true;
            this.volumeConfigCbox.IntegralHeight = false;
            this.volumeConfigCbox.Items.AddRange(new object[] {
            "Local  + Jack Insertion Volume",
            "Local   +  No Jack Insertion Volume",
            "External  + Jack Insertion Volume",
            "External  + No Jack Insertion Volume"});
            this.volumeConfigCbox.Location = new System.Drawing.Point(475, 5);
            this.volumeConfigCbox.Margin = new System.Windows.Forms.Padding(2);
            this.volumeConfigCbox.Name = "volumeConfigCbox";
            this.volumeConfigCbox.Size = new System.Drawing.Size(207, 28);
            this.volumeConfigCbox.TabIndex = 32;
            this.volumeConfigCbox.Text = "Volume Configuration";
            this.volumeConfigCbox.Visible = false;
            // 
            // HVSettingCBox
            // 
            this.HVSettingCBox.BackColor = System.Drawing.SystemColors.Control;
            this.HVSettingCBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HVSettingCBox.FormattingEnabled = true;
            this.HVSettingCBox.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical"});
            this.HVSettingCBox.Location = new System.Drawing.Point(501, 5);
            this.HVSettingCBox.MaxLength = 3;
            this.HVSettingCBox.Name = "HVSettingCBox";
            this.HVSettingCBox.Size = new System.Drawing.Size(208, 28);
            this.HVSettingCBox.TabIndex = 33;
            this.HVSettingCBox.Text = "HV Setting";
            this.HVSettingCBox.Visible = false;
            this.HVSettingCBox.SelectedIndexChanged += new System.EventHandler(this.HVSettingCBox_SelectedIndexChanged);
            // 
            // led1BrightnessJOCbox
            // 
            this.led1BrightnessJOCbox.BackColor = System.Drawing.SystemColors.Control;
            this.led1BrightnessJOCbox.DropDownHeight = 105;
            this.led1BrightnessJOCbox.Enabled = false;
            this.led1BrightnessJOCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.led1BrightnessJOCbox.FormattingEnabled = true;
            this.led1BrightnessJOCbox.IntegralHeight = false;
            this.led1BrightnessJOCbox.Items.AddRange(new object[] {
            "ZONE1 Brightness - 0",
            "ZONE1 Brightness - 1",
            "ZONE1 Brightness - 2",
            "ZONE1 Brightness - 3",
            "ZONE1 Brightness - 4",
            "ZONE1 Brightness - 5",
            "ZONE1 Brightness - 6",
            "ZONE1 Brightness - 7",
            "ZONE1 Brightness - 8",
            "ZONE1 Brightness - 9"});
            this.led1BrightnessJOCbox.Location = new System.Drawing.Point(15, 31);
            this.led1BrightnessJOCbox.Margin = new System.Windows.Forms.Padding(2);
            this.led1BrightnessJOCbox.Name = "led1BrightnessJOCbox";
            this.led1BrightnessJOCbox.Size = new System.Drawing.Size(207, 28);
            this.led1BrightnessJOCbox.TabIndex = 17;
            this.led1BrightnessJOCbox.Text = "ZONE1 Brightness - 0";
            this.led1BrightnessJOCbox.SelectionChangeCommitted += new System.EventHandler(this.led1BrightnessJOCbox_SelectionChangeCommitted);
            // 
            // led2BrightnessJOCbox
            // 
            this.led2BrightnessJOCbox.BackColor = System.Drawing.SystemColors.Control;
            this.led2BrightnessJOCbox.DropDownHeight = 105;
            this.led2BrightnessJOCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.led2BrightnessJOCbox.FormattingEnabled = true;
            this.led2BrightnessJOCbox.IntegralHeight = false;
            this.led2BrightnessJOCbox.Items.AddRange(new object[] {
            "ZONE2 Brightness - 0",
            "ZONE2 Brightness - 1",
            "ZONE2 Brightness - 2",
            "ZONE2 Brightness - 3",
            "ZONE2 Brightness - 4",
            "ZONE2 Brightness - 5",
            "ZONE2 Brightness - 6",
            "ZONE2 Brightness - 7",
            "ZONE2 Brightness - 8",
            "ZONE2 Brightness - 9"});
            this.led2BrightnessJOCbox.Location = new System.Drawing.Point(318, 31);
            this.led2BrightnessJOCbox.Margin = new System.Windows.Forms.Padding(2);
            this.led2BrightnessJOCbox.Name = "led2BrightnessJOCbox";
            this.led2BrightnessJOCbox.Size = new System.Drawing.Size(207, 28);
            this.led2BrightnessJOCbox.TabIndex = 34;
            this.led2BrightnessJOCbox.Text = "ZONE2 Brightness - 0";
            this.led2BrightnessJOCbox.SelectionChangeCommitted += new System.EventHandler(this.led2BrightnessJOCbox_SelectionChangeCommitted);
            // 
            // led3BrightnessJOCbox
            // 
            this.led3BrightnessJOCbox.BackColor = System.Drawing.SystemColors.Control;
            this.led3BrightnessJOCbox.DropDownHeight = 105;
            this.led3BrightnessJOCbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.led3BrightnessJOCbox.FormattingEnabled = true;
            this.led3BrightnessJOCbox.IntegralHeight = false;
            this.led3BrightnessJOCbox.Items.AddRange(new object[] {
            "ZONE3 Brightness - 0",
            "ZONE3 Brightness - 1",
            "ZONE3 Brightness - 2",
            "ZONE3 Brightness - 3",
            "ZONE3 Brightness - 4",
            "ZONE3 Brightness - 5",
            "ZONE3 Brightness - 6",
            "ZONE3 Brightness - 7",
            "ZONE3 Brightness - 8",
            "ZONE3 Brightness - 9"});
            this.led3BrightnessJOCbox.Location = new System.Drawing.Point(619, 31);
            this.led3BrightnessJOCbox.Margin = new System.Windows.Forms.Padding(2);
            this.led3BrightnessJOCbox.Name = "led3BrightnessJOCbox";
            this.led3BrightnessJOCbox.Size = new System.Drawing.Size(207, 28);
            this.led3BrightnessJOCbox.TabIndex = 35;
            this.led3BrightnessJOCbox.Text = "ZONE3 Brightness - 0";
            this.led3BrightnessJOCbox.SelectionChangeCommitted += new System.EventHandler(this.led3BrightnessJOCbox_SelectionChangeCommitted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.led3BrightnessJOCbox);
            this.groupBox1.Controls.Add(this.led1BrightnessJOCbox);
            this.groupBox1.Controls.Add(this.led2BrightnessJOCbox);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.groupBox1.Location = new System.Drawing.Point(12, 207);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 64);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Jack OUT Configuration";
            // 
            // led3BrightnessJICbox
            // 
            this.led3BrightnessJICbox.BackColor = System.Drawing.SystemColors.Control;
            this.led3BrightnessJICbox.DropDownHeight = 105;
            this.led3BrightnessJICbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.led3BrightnessJICbox.FormattingEnabled = true;
            this.led3BrightnessJICbox.IntegralHeight = false;
            this.led3BrightnessJICbox.Items.AddRange(new object[] {
            "ZONE3 Brightness - 0",
            "ZONE3 Brightness - 1",
            "ZONE3 Brightness - 2",
            "ZONE3 Brightness - 3",
            "ZONE3 Brightness - 4",
            "ZONE3 Brightness - 5",
            "ZONE3 Brightness - 6",
            "ZONE3 Brightness - 7",
            "ZONE3 Brightness - 8",
            "ZONE3 Brightness - 9"});
            this.led3BrightnessJICbox.Location = new System.Drawing.Point(619, 31);
            this.led3BrightnessJICbox.Margin = new System.Windows.Forms.Padding(2);
            this.led3BrightnessJICbox.Name = "led3BrightnessJICbox";
            this.led3BrightnessJICbox.Size = new System.Drawing.Size(207, 28);
            this.led3BrightnessJICbox.TabIndex = 39;
            this.led3BrightnessJICbox.Text = "ZONE3 Brightness - 0";
            this.led3BrightnessJICbox.SelectionChangeCommitted += new System.EventHandler(this.led3BrightnessJICbox_SelectionChangeCommitted);
            // 
            // led2BrightnessJICbox
            // 
            this.led2BrightnessJICbox.BackColor = System.Drawing.SystemColors.Control;
            this.led2BrightnessJICbox.DropDownHeight = 105;
            this.led2BrightnessJICbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.led2BrightnessJICbox.FormattingEnabled = true;
            this.led2BrightnessJICbox.IntegralHeight = false;
            this.led2BrightnessJICbox.Items.AddRange(new object[] {
            "ZONE2 Brightness - 0",
            "ZONE2 Brightness - 1",
            "ZONE2 Brightness - 2",
            "ZONE2 Brightness - 3",
            "ZONE2 Brightness - 4",
            "ZONE2 Brightness - 5",
            "ZONE2 Brightness - 6",
            "ZONE2 Brightness - 7",
            "ZONE2 Brightness - 8",
            "ZONE2 Brightness - 9"});
            this.led2BrightnessJICbox.Location = new System.Drawing.Point(318, 31);
            this.led2BrightnessJICbox.Margin = new System.Windows.Forms.Padding(2);
            this.led2BrightnessJICbox.Name = "led2BrightnessJICbox";
            this.led2BrightnessJICbox.Size = new System.Drawing.Size(207, 28);
            this.led2BrightnessJICbox.TabIndex = 38;
            this.led2BrightnessJICbox.Text = "ZONE2 Brightness - 0";
            this.led2BrightnessJICbox.SelectionChangeCommitted += new System.EventHandler(this.led2BrightnessJICbox_SelectionChangeCommitted);
            // 
            // led1BrightnessJICbox
            // 
            this.led1BrightnessJICbox.BackColor = System.Drawing.SystemColors.Control;
            this.led1BrightnessJICbox.DropDownHeight = 105;
            this.led1BrightnessJICbox.Enabled = false;
            this.led1BrightnessJICbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.led1BrightnessJICbox.FormattingEnabled = true;
            this.led1BrightnessJICbox.IntegralHeight = false;
            this.led1BrightnessJICbox.Items.AddRange(new object[] {
            "ZONE1 Brightness - 0",
            "ZONE1 Brightness - 1",
            "ZONE1 Brightness - 2",
            "ZONE1 Brightness - 3",
            "ZONE1 Brightness - 4",
            "ZONE1 Brightness - 5",
            "ZONE1 Brightness - 6",
            "ZONE1 Brightness - 7",
            "ZONE1 Brightness - 8",
            "ZONE1 Brightness - 9"});
            this.led1BrightnessJICbox.Location = new System.Drawing.Point(15, 31);
            this.led1BrightnessJICbox.Margin = new System.Windows.Forms.Padding(2);
            this.led1BrightnessJICbox.Name = "led1BrightnessJICbox";
            this.led1BrightnessJICbox.Size = new System.Drawing.Size(207, 28);
            this.led1BrightnessJICbox.TabIndex = 37;
            this.led1BrightnessJICbox.Text = "ZONE1 Brightness - 0";
            this.led1BrightnessJICbox.SelectionChangeCommitted += new System.EventHandler(this.led1BrightnessJICbox_SelectionChangeCommitted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.led3BrightnessJICbox);
            this.groupBox2.Controls.Add(this.led2BrightnessJICbox);
            this.groupBox2.Controls.Add(this.led1BrightnessJICbox);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.groupBox2.Location = new System.Drawing.Point(12, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(834, 64);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Jack IN Configuration";
            // 
            // btnModifyBleParam
            // 
            this.btnModifyBleParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyBleParam.Location = new System.Drawing.Point(329, 163);
            this.btnModifyBleParam.Name = "btnModifyBleParam";
            this.btnModifyBleParam.Size = new System.Drawing.Size(203, 44);
            this.btnModifyBleParam.TabIndex = 42;
            this.btnModifyBleParam.Text = "TouchLess Settings";
            this.btnModifyBleParam.UseVisualStyleBackColor = true;
            this.btnModifyBleParam.Click += new System.EventHandler(this.btnModifyBleParam_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 551);
            this.ControlBox = false;
            this.Controls.Add(this.btnModifyBleParam);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.HVSettingCBox);
            this.Controls.Add(this.volumeConfigCbox);
            this.Controls.Add(this.localVolumeSetupCbox);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnLoadFirmware);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.keypadTypeCbox);
            this.Controls.Add(this.buzzerPeriodCbox);
            this.Controls.Add(this.buzzerCbox);
            this.Controls.Add(this.ledColourCbox);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(907, 1000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(907, 500);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nordvale AudioNav-EF Configuration Utility";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox ledColourCbox;
        private System.Windows.Forms.ComboBox buzzerCbox;
        private System.Windows.Forms.ComboBox buzzerPeriodCbox;
        private System.Windows.Forms.ComboBox keypadTypeCbox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnLoadFirmware;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutStormUSBEncoderConfiguratorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutStormUSBEncoderConfiguratorToolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogBrowse;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ComboBox localVolumeSetupCbox;
        private System.Windows.Forms.ComboBox volumeConfigCbox;
        private System.Windows.Forms.ComboBox HVSettingCBox;
        private System.Windows.Forms.ComboBox led1BrightnessJOCbox;
        private System.Windows.Forms.ComboBox led2BrightnessJOCbox;
        private System.Windows.Forms.ComboBox led3BrightnessJOCbox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox led3BrightnessJICbox;
        private System.Windows.Forms.ComboBox led2BrightnessJICbox;
        private System.Windows.Forms.ComboBox led1BrightnessJICbox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnModifyBleParam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
    }
}
