namespace dalleno
{
    partial class My4way_layout
    {
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.selectedKeyLabel = new System.Windows.Forms.Label();
            this.saveBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // key1Btn .. key11Btn and modifierBtn1 .. modifierBtn11, a row a key
            // 
            this.key1Btn = NewKeyButton(1);
            this.key2Btn = NewKeyButton(2);
            this.key3Btn = NewKeyButton(3);
            this.key4Btn = NewKeyButton(4);
            this.key5Btn = NewKeyButton(5);
            this.key6Btn = NewKeyButton(6);
            this.key7Btn = NewKeyButton(7);
            this.key8Btn = NewKeyButton(8);
            this.key9Btn = NewKeyButton(9);
            this.key10Btn = NewKeyButton(10);
            this.key11Btn = NewKeyButton(11);
            this.modifierBtn1 = NewModifierButton(1);
            this.modifierBtn2 = NewModifierButton(2);
            this.modifierBtn3 = NewModifierButton(3);
            this.modifierBtn4 = NewModifierButton(4);
            this.modifierBtn5 = NewModifierButton(5);
            this.modifierBtn6 = NewModifierButton(6);
            this.modifierBtn7 = NewModifierButton(7);
            this.modifierBtn8 = NewModifierButton(8);
            this.modifierBtn9 = NewModifierButton(9);
            this.modifierBtn10 = NewModifierButton(10);
            this.modifierBtn11 = NewModifierButton(11);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(280, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 380);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.pictureBox1);
            // 
            // textBox1 .. textBox5 and selectCode1Cbox .. selectCode5Cbox: the code, then the extra codes
            // 
            this.textBox1 = NewCodeBox(1);
            this.textBox2 = NewCodeBox(2);
            this.textBox3 = NewCodeBox(3);
            this.textBox4 = NewCodeBox(4);
            this.textBox5 = NewCodeBox(5);
            this.selectCode1Cbox = NewSelectCodeCbox(1);
            this.selectCode2Cbox = NewSelectCodeCbox(2);
            this.selectCode3Cbox = NewSelectCodeCbox(3);
            this.selectCode4Cbox = NewSelectCodeCbox(4);
            this.selectCode5Cbox = NewSelectCodeCbox(5);
            // 
            // checkBox1 .. checkBox8: modifier bits 0 .. 7
            // 
            this.checkBox1 = NewModifierBitBox(0, "L CTL");
            this.checkBox2 = NewModifierBitBox(1, "L SFT");
            this.checkBox3 = NewModifierBitBox(2, "L ALT");
            this.checkBox4 = NewModifierBitBox(3, "L GUI");
            this.checkBox5 = NewModifierBitBox(4, "R CTL");
            this.checkBox6 = NewModifierBitBox(5, "R SFT");
            this.checkBox7 = NewModifierBitBox(6, "R ALT");
            this.checkBox8 = NewModifierBitBox(7, "R GUI");
            // 
            // selectedKeyLabel
            // 
            this.selectedKeyLabel.Location = new System.Drawing.Point(595, 12);
            this.selectedKeyLabel.Name = "selectedKeyLabel";
            this.selectedKeyLabel.Size = new System.Drawing.Size(230, 20);
            this.selectedKeyLabel.Text = "Click on a key..";
            this.Controls.Add(this.selectedKeyLabel);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(595, 350);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(120, 40);
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            this.Controls.Add(this.saveBtn);
            // 
            // My4way_layout
            // 
            this.ClientSize = new System.Drawing.Size(840, 460);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "My4way_layout";
            this.Text = "Customise Code Table";
            this.Load += new System.EventHandler(this.My4way_layout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button NewKeyButton(int n)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Location = new System.Drawing.Point(12, 12 + (n - 1) * 40);
            button.Name = "key" + n + "Btn";
            button.Size = new System.Drawing.Size(170, 34);
            button.Text = "Key " + n + " 0x00";
            this.Controls.Add(button);
            return button;
        }

        private System.Windows.Forms.Button NewModifierButton(int n)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Location = new System.Drawing.Point(188, 12 + (n - 1) * 40);
            button.Name = "modifierBtn" + n;
            button.Size = new System.Drawing.Size(80, 34);
            button.Text = "NONE";
            button.Visible = false;
            this.Controls.Add(button);
            return button;
        }

        private System.Windows.Forms.TextBox NewCodeBox(int n)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Location = new System.Drawing.Point(595, 45 + (n - 1) * 32);
            label.Size = new System.Drawing.Size(60, 20);
            label.Text = (n == 1) ? "Code" : "Code " + n;
            this.Controls.Add(label);
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            textBox.Location = new System.Drawing.Point(660, 42 + (n - 1) * 32);
            textBox.Name = "textBox" + n;
            textBox.Size = new System.Drawing.Size(60, 20);
            this.Controls.Add(textBox);
            return textBox;
        }

        private System.Windows.Forms.ComboBox NewSelectCodeCbox(int n)
        {
            System.Windows.Forms.ComboBox cBox = new System.Windows.Forms.ComboBox();
            cBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cBox.Location = new System.Drawing.Point(730, 42 + (n - 1) * 32);
            cBox.Name = "selectCode" + n + "Cbox";
            cBox.Size = new System.Drawing.Size(90, 21);
            this.Controls.Add(cBox);
            return cBox;
        }

        private System.Windows.Forms.CheckBox NewModifierBitBox(int bit, string text)
        {
            System.Windows.Forms.CheckBox checkBox = new System.Windows.Forms.CheckBox();
            checkBox.Location = new System.Drawing.Point(595 + (bit / 4) * 110, 215 + (bit % 4) * 28);
            checkBox.Name = "checkBox" + (bit + 1);
            checkBox.Size = new System.Drawing.Size(100, 24);
            checkBox.Text = text;
            this.Controls.Add(checkBox);
            return checkBox;
        }

        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button key1Btn;
        public System.Windows.Forms.Button key2Btn;
        public System.Windows.Forms.Button key3Btn;
        public System.Windows.Forms.Button key4Btn;
        public System.Windows.Forms.Button key5Btn;
        public System.Windows.Forms.Button key6Btn;
        public System.Windows.Forms.Button key7Btn;
        public System.Windows.Forms.Button key8Btn;
        public System.Windows.Forms.Button key9Btn;
        public System.Windows.Forms.Button key10Btn;
        public System.Windows.Forms.Button key11Btn;
        public System.Windows.Forms.Button modifierBtn1;
        public System.Windows.Forms.Button modifierBtn2;
        public System.Windows.Forms.Button modifierBtn3;
        public System.Windows.Forms.Button modifierBtn4;
        public System.Windows.Forms.Button modifierBtn5;
        public System.Windows.Forms.Button modifierBtn6;
        public System.Windows.Forms.Button modifierBtn7;
        public System.Windows.Forms.Button modifierBtn8;
        public System.Windows.Forms.Button modifierBtn9;
        public System.Windows.Forms.Button modifierBtn10;
        public System.Windows.Forms.Button modifierBtn11;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.ComboBox selectCode1Cbox;
        public System.Windows.Forms.ComboBox selectCode2Cbox;
        public System.Windows.Forms.ComboBox selectCode3Cbox;
        public System.Windows.Forms.ComboBox selectCode4Cbox;
        public System.Windows.Forms.ComboBox selectCode5Cbox;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox7;
        public System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label selectedKeyLabel;
        private System.Windows.Forms.Button saveBtn;
    }
}
