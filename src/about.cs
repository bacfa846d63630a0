using System;
using System.Windows.Forms;

namespace dalleno
{
    /// <summary>
    /// Help > About: the utility's name and the program's version.
    /// </summary>
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + typeof(about).Assembly.GetName().Version;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
