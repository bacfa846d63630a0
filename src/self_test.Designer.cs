namespace dalleno
{
    partial class self_test
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.promptLabel = new System.Windows.Forms.Label();
            this.keyListBox = new System.Windows.Forms.ListBox();
            this.keyTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 400);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // promptLabel
            // 
            this.promptLabel.Location = new System.Drawing.Point(425, 12);
            this.promptLabel.Size = new System.Drawing.Size(200, 20);
            this.promptLabel.Text = "Press the keys of AudioNav-EF..";
            // 
            // keyListBox
            // 
            this.keyListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyListBox.Location = new System.Drawing.Point(425, 40);
            this.keyListBox.Name = "keyListBox";
            this.keyListBox.Size = new System.Drawing.Size(200, 372);
            // 
            // keyTimer
            // 
            this.keyTimer.Interval = 50;
            this.keyTimer.Tick += new System.EventHandler(this.keyTimer_Tick);
            // 
            // self_test
            // 
            this.ClientSize = new System.Drawing.Size(640, 425);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.keyListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "self_test";
            this.Text = "Test AudioNav-EF";
            this.Load += new System.EventHandler(this.self_test_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.self_test_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label promptLabel;
        public System.Windows.Forms.ListBox keyListBox;
        private System.Windows.Forms.Timer keyTimer;
    }
}
