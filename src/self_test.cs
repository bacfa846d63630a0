using System;
using System.Windows.Forms;

namespace dalleno
{
    /// <summary>
    /// Test AudioNav-EF (horizontal): while open the device is in test mode, and the name of each
    /// key it reports is listed.
    /// </summary>
    public partial class self_test : Form
    {
        public self_test selfTestFrm1;

        /// <summary>
        /// Key names by key slot, horizontal orientation.
        /// </summary>
        static readonly string[] horizontalKeyNames = { "Down", "Left", "Right", "Enter", "Up", "Speed-Up", "Speed-Down", "Volume-Down", "Volume-Up", "Jack IN", "Jack OUT" };

        public self_test()
        {
            InitializeComponent();
        }

        protected virtual string[] KeyNames
        {
            get { return horizontalKeyNames; }
        }

        private void self_test_Load(object sender, EventArgs e)
        {
            Module1.SendCommand(Module1.CMD_TEST_MODE, new byte[] { 1 });
            keyTimer.Start();
        }

        private void keyTimer_Tick(object sender, EventArgs e)
        {
            int slot;
            while ((slot = Module1.ReadKeyReport(0)) >= 0)
            {
                keyListBox.Items.Add(KeyNames[slot]);
                keyListBox.TopIndex = keyListBox.Items.Count - 1;
            }
        }

        private void self_test_FormClosed(object sender, FormClosedEventArgs e)
        {
            keyTimer.Stop();
            Module1.SendCommand(Module1.CMD_TEST_MODE, new byte[] { 0 });
        }
    }
}
