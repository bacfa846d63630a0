using System;
using System.Windows.Forms;

namespace dalleno
{
    /// <summary>
    /// TouchLess Settings: the device's BLE name, manufacturer data, power level and enable flag.
    /// btnModifyBleParam_Click fills the four fields before the form is shown.
    /// </summary>
    public partial class Bluetooth : Form
    {
        public string bleName;
        public string bleManufacturerData;
        public short blePowerLevel;
        public int bleEnable;

        const int BLE_TEXT_LENGTH = 20;

        public Bluetooth()
        {
            InitializeComponent();
        }

        private void Bluetooth_Load(object sender, EventArgs e)
        {
            nameTextBox.Text = bleName;
            manufacturerTextBox.Text = bleManufacturerData;
            powerLevelUpDown.Value = blePowerLevel;
            enableCheckBox.Checked = (bleEnable != 0);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            string error = SaveBleParameters();
            if ((error != null))
            {
                MessageBox.Show(error + Environment.NewLine, "Nordvale AudioNav", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("TouchLess settings saved.." + Environment.NewLine, "Nordvale AudioNav", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Takes the shown values and writes them to the device. An empty name is refused before
        /// anything is sent. Returns null when the device took them, else why not.
        /// </summary>
        public string SaveBleParameters()
        {
            if ((nameTextBox.Text == ""))
            {
                return "Please enter a TouchLess name..";
            }
            bleName = nameTextBox.Text;
            bleManufacturerData = manufacturerTextBox.Text;
            blePowerLevel = (short)powerLevelUpDown.Value;
            bleEnable = enableCheckBox.Checked ? 1 : 0;

            byte[] data = new byte[2 + 2 * BLE_TEXT_LENGTH];
            data[0] = (byte)bleEnable;
            data[1] = (byte)(sbyte)blePowerLevel;
            System.Text.Encoding.ASCII.GetBytes(bleName, 0, Math.Min(bleName.Length, BLE_TEXT_LENGTH), data, 2);
            System.Text.Encoding.ASCII.GetBytes(bleManufacturerData, 0, Math.Min(bleManufacturerData.Length, BLE_TEXT_LENGTH), data, 2 + BLE_TEXT_LENGTH);
            if ((Module1.SendCommand(Module1.CMD_WRITE_BLE, data) == null))
            {
                return "Unable to save TouchLess settings..Please click on Scan For Device and try again..";
            }
            return null;
        }
    }
}
