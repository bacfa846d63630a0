namespace dalleno
{
    partial class Bluetooth
    {
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.manufacturerLabel = new System.Windows.Forms.Label();
            this.manufacturerTextBox = new System.Windows.Forms.TextBox();
            this.powerLevelLabel = new System.Windows.Forms.Label();
            this.powerLevelUpDown = new System.Windows.Forms.NumericUpDown();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.powerLevelUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Size = new System.Drawing.Size(130, 20);
            this.nameLabel.Text = "TouchLess Name";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(150, 12);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // manufacturerLabel
            // 
            this.manufacturerLabel.Location = new System.Drawing.Point(12, 45);
            this.manufacturerLabel.Size = new System.Drawing.Size(130, 20);
            this.manufacturerLabel.Text = "Manufacturer Data";
            // 
            // manufacturerTextBox
            // 
            this.manufacturerTextBox.Location = new System.Drawing.Point(150, 42);
            this.manufacturerTextBox.MaxLength = 20;
            this.manufacturerTextBox.Name = "manufacturerTextBox";
            this.manufacturerTextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // powerLevelLabel
            // 
            this.powerLevelLabel.Location = new System.Drawing.Point(12, 75);
            this.powerLevelLabel.Size = new System.Drawing.Size(130, 20);
            this.powerLevelLabel.Text = "Power Level (dBm)";
            // 
            // powerLevelUpDown
            // 
            this.powerLevelUpDown.Location = new System.Drawing.Point(150, 72);
            this.powerLevelUpDown.Maximum = new decimal(4);
            this.powerLevelUpDown.Minimum = new decimal(-40);
            this.powerLevelUpDown.Name = "powerLevelUpDown";
            this.powerLevelUpDown.Size = new System.Drawing.Size(80, 20);
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.Location = new System.Drawing.Point(150, 102);
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.Size = new System.Drawing.Size(200, 20);
            this.enableCheckBox.Text = "TouchLess Enabled";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(150, 135);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 30);
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // Bluetooth
            // 
            this.ClientSize = new System.Drawing.Size(370, 180);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.manufacturerLabel);
            this.Controls.Add(this.manufacturerTextBox);
            this.Controls.Add(this.powerLevelLabel);
            this.Controls.Add(this.powerLevelUpDown);
            this.Controls.Add(this.enableCheckBox);
            this.Controls.Add(this.saveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Bluetooth";
            this.Text = "TouchLess Settings";
            this.Load += new System.EventHandler(this.Bluetooth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.powerLevelUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nameLabel;
        public System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label manufacturerLabel;
        public System.Windows.Forms.TextBox manufacturerTextBox;
        private System.Windows.Forms.Label powerLevelLabel;
        public System.Windows.Forms.NumericUpDown powerLevelUpDown;
        public System.Windows.Forms.CheckBox enableCheckBox;
        private System.Windows.Forms.Button saveButton;
    }
}
