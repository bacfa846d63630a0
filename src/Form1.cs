/*
 * Drives the main window of a device configuration utility, and every exchange with the device
 * goes through Module1.SendCommand, where a null answer counts as failure. A successful scan fills
 * the prev_* fields and the static keyCodeArray and multipleKeyCodeArray. Together these form one
 * working copy that the combos, the code-table editors, Save Changes and the configuration-file
 * import and export all read and write. The device controls stay disabled until a read succeeds.
 * Firmware update, TouchLess settings, self-test and the code-table editors query the device
 * first, then open their form or send their command sequence.
 */
using System;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.ExceptionServices;

namespace dalleno
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Has the same signature as AddComboText, so AddComboText can pass itself to
        /// Control.Invoke when it is called off the UI thread.
        /// </summary>
        public delegate void ComboTextCallback(object obj, ComboBox cBox, int type, int sel_index, string str);
        
        /// <summary>
        /// Working copy of the six zone brightness values, each a combo index from 0 to 9 because
        /// the combos list ten levels. They are filled from the device, from an imported file or by
        /// the user, and written back in the order GetConfigValues gives.
        /// </summary>
        public int prev_led1Brightness_jo_index = 0;
        public int prev_led2Brightness_jo_index = 0;
        public int prev_led3Brightness_jo_index = 0;
        public int prev_led1Brightness_ji_index = 0;
        public int prev_led2Brightness_ji_index = 0;
        public int prev_led3Brightness_ji_index = 0;
        public int prev_ledColour_index = 0;
        public int prev_buzzer_index = 0;
        public int prev_buzzerPeriod_index = 0;
        /// <summary>
        /// Index in the layout list, so 0 means Layout 1. button1_Click opens an editor only for 2
        /// (Layout 3) and 5 (Layout 6), and SaveChanges sends the index as one byte.
        /// </summary>
        public int prev_keypadType_index = 0;
        public int prev_options_fitted=0;
        public int noOfWayKeypad;
        public int prev_absolute_volume=0;
        public int prev_jack_insertion_volume=0;
        public static int[] prev_local_volume = new int[3];
        /// <summary>
        /// Byte 18 of the status answer, stored as read; any non-zero value is shown as Jack IN.
        /// </summary>
        public int prev_jack_status = 0;
        /// <summary>
        /// 0 for Horizontal and 1 for Vertical. The SelectedIndexChanged handler of HVSettingCBox
        /// copies it from that combo. The code-table editors and the test forms choose their
        /// vertical or horizontal variant by testing it for non-zero.
        /// </summary>
        public int prev_HV_status = 0;
        public int prev_volume_configuration = 0;
        /// <summary>
        /// Filled as text by GetDeviceStatusMessage and shown in the status box after a successful
        /// read.
        /// </summary>
        public string firmwareVersion;
        public string serialNumber;
        public string temperature;
        /// <summary>
        /// Hold the most recently opened test form; each Test click replaces the reference with a
        /// new form.
        /// </summary>
        public self_test selfTestFrm;
        public test_vertical TestVerticalFrm;
        public static string[] keypadArray = { "5Way Keypad", "6Way Keypad", "8Way Keypad" };
        public string Jack_status;
        public string HV_status;
        /// <summary>
        /// Byte 20 of the status answer. It decides whether the multi-code table is read and
        /// written and whether Layout 6 appears in the layout list.
        /// </summary>
        public bool multicodeInstalled = false;
        /// <summary>
        /// Filled by GetDeviceStatusMessage_2 and copied into the Bluetooth form each time
        /// TouchLess Settings opens.
        /// </summary>
        public string bleName;
        public string bleManufacturerData;
        public string blePowerLevel;
        public int bleEnable;
        /// <summary>
        /// Byte 21 of the status answer, stored as read.
        /// </summary>
        public int ble_installed = 0;
        /// <summary>
        /// Builds the controls only; the device is not touched until Scan For Device.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        #region form_load
        /// <summary>
        /// Starts with every device control disabled, so nothing can be saved, reset or edited
        /// before a scan has read the device.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            EnableDisableFunctionButtons(false);
        }
        #endregion

        #region scan_for_device
        /// <summary>
        /// The returned flag is not needed here, because ScanForDevice already reports through the
        /// status box and the enabled state of the controls.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            ScanForDevice();
        }

        /// <summary>
        /// Closes any open handle and opens the device again. When it is absent the text box says
        /// so and the device controls are disabled; when it is found its settings are read.
        /// </summary>
        public bool ScanForDevice()
        {
            // A handle left from an earlier scan is closed first, so every scan opens the device
            // afresh; IntPtr.Zero means no handle is open.
            if ((Module1.hid_handle != IntPtr.Zero))
            {
                Module1.hid_exit_safely(Module1.hid_handle);
            }
            // When OpenDevice fails the controls are disabled again, so saving, resetting and the
            // editors stay unavailable until a later scan succeeds.
            if (!Module1.OpenDevice())
            {
                richTextBox1.Text = "AudioNav-EF not found..Please connect the device and click on Scan For Device.." + Environment.NewLine;
                EnableDisableFunctionButtons(false);
                return false;
            }
            return ReadDeviceSettings();
        }

        /// <summary>
        /// Reads status, configuration, code table and, with multi-code installed, the multi-code
        /// table into the prev_* fields and the static arrays, shows them and enables the device
        /// controls. Scan For Device and Reset To Factory Default both end here.
        /// </summary>
        public bool ReadDeviceSettings()
        {
            // These start as null so one check below covers a failed status query and any failed
            // read alike.
            byte[] config = null;
            byte[] codes = null;
            byte[] multiCodes = null;
            // Status is read first because it sets multicodeInstalled, and that flag decides
            // whether the multi-code table is requested at all.
            if ((this.GetDeviceStatusMessage() == 0))
            {
                config = Module1.SendCommand(Module1.CMD_READ_CONFIG, null);
                codes = Module1.SendCommand(Module1.CMD_READ_CODES, null);
                if (multicodeInstalled)
                {
                    multiCodes = Module1.SendCommand(Module1.CMD_READ_MULTICODES, null);
                }
            }
            // A failure returns before anything is copied, so the working copy and the combos keep
            // their earlier values.
            if ((config == null) || (codes == null) || (multicodeInstalled && (multiCodes == null)))
            {
                richTextBox1.Text = "Unable to read AudioNav-EF..Please click on Scan For Device and try again.." + Environment.NewLine;
                EnableDisableFunctionButtons(false);
                return false;
            }

            // Each answer's data starts at index 2, the same offset GetDeviceStatusMessage reads
            // from. Array.Copy widens each byte to int, so answer bytes 2-8 become the seven
            // config values. For example, bytes 3,3,3,5,5,5,2 mean brightness 3 in every Jack OUT
            // zone, 5 in every Jack IN zone, and Layout 3.
            int[] configValues = new int[7];
            Array.Copy(config, 2, configValues, 0, configValues.Length);
            SetConfigValues(configValues);
            // keyCodeArray takes answer bytes 2-33, which is 32 bytes. The multi-code copy below
            // takes bytes 2-61, which is 60 bytes.
            Array.Copy(codes, 2, keyCodeArray, 0, keyCodeArray.Length);
            if (multicodeInstalled)
            {
                Array.Copy(multiCodes, 2, multipleKeyCodeArray, 0, multipleKeyCodeArray.Length);
            }

            // Layout 6 carries several codes per key, so it is listed only with multi-code.
            AddComboText(this, keypadTypeCbox, 0, 0, "");
            // The empty-string call above clears the list, then 5 or 6 names are added. List index
            // i therefore shows Layout i+1, and index 5 exists only with multi-code.
            int noOfLayouts = multicodeInstalled ? 6 : 5;
            for (int i = 1; i <= noOfLayouts; i++)
            {
                AddComboText(this, keypadTypeCbox, 0, 0, "AudioNavEF - Layout " + i);
            }
            // Must come after the list is refilled, because selecting prev_keypadType_index needs
            // that item to exist, and setting SelectedIndex past the end of a list throws.
            ShowSettingsInCombos();
            // IndexOf gives 0 for Horizontal and 1 for Vertical. Setting SelectedIndex raises
            // SelectedIndexChanged even from code, and that handler is what stores the value in
            // prev_HV_status. The combo is hidden, so no user change competes with this.
            HVSettingCBox.SelectedIndex = HVSettingCBox.Items.IndexOf(HV_status);

            // For example, version bytes 1, 4, 0 and a temperature byte of 0xF6 show as Firmware
            // Version: 1.4.0 and Temperature: -10 C.
            richTextBox1.Text = "Firmware Version: " + firmwareVersion + "   Serial Number: " + serialNumber
                + "   Temperature: " + temperature + " C" + Environment.NewLine
                + "Jack: " + Jack_status + "   Orientation: " + HV_status;
            EnableDisableFunctionButtons(true);
            return true;
        }

        /// <summary>
        /// Selects the prev_* values in the six brightness combos and the layout combo.
        /// </summary>
        private void ShowSettingsInCombos()
        {
            // Each call goes through AddComboText type 2, which sets SelectedIndex and then sleeps
            // 80 ms, so the seven calls take at least 560 ms. A stored value outside a combo's
            // list makes SelectedIndex throw.
            AddComboText(this, led1BrightnessJOCbox, 2, prev_led1Brightness_jo_index, "");
            AddComboText(this, led2BrightnessJOCbox, 2, prev_led2Brightness_jo_index, "");
            AddComboText(this, led3BrightnessJOCbox, 2, prev_led3Brightness_jo_index, "");
            AddComboText(this, led1BrightnessJICbox, 2, prev_led1Brightness_ji_index, "");
            AddComboText(this, led2BrightnessJICbox, 2, prev_led2Brightness_ji_index, "");
            AddComboText(this, led3BrightnessJICbox, 2, prev_led3Brightness_ji_index, "");
            AddComboText(this, keypadTypeCbox, 2, prev_keypadType_index, "");
        }

        /// <summary>
        /// The prev_* values in the order the device and the configuration file hold them: Jack
        /// OUT zones 1-3, Jack IN zones 1-3, then the layout.
        /// </summary>
        private int[] GetConfigValues()
        {
            // ExportCfgFile, SaveChanges and SetConfigValues all rely on this order, with index 6
            // as the layout.
            return new int[] {
                prev_led1Brightness_jo_index, prev_led2Brightness_jo_index, prev_led3Brightness_jo_index,
                prev_led1Brightness_ji_index, prev_led2Brightness_ji_index, prev_led3Brightness_ji_index,
                prev_keypadType_index };
        }

        /// <summary>
        /// The inverse of GetConfigValues. values needs at least seven entries, read in the same
        /// index order.
        /// </summary>
        private void SetConfigValues(int[] values)
        {
            prev_led1Brightness_jo_index = values[0];
            prev_led2Brightness_jo_index = values[1];
            prev_led3Brightness_jo_index = values[2];
            prev_led1Brightness_ji_index = values[3];
            prev_led2Brightness_ji_index = values[4];
            prev_led3Brightness_ji_index = values[5];
            prev_keypadType_index = values[6];
        }

        /// <summary>
        /// Reads the device status into the status fields. Returns 0 when the device answered and
        /// non-zero without a device.
        /// </summary>
        public int GetDeviceStatusMessage()
        {
            // CMD_STATUS takes no payload. A null answer leaves every status field as it was,
            // including multicodeInstalled.
            byte[] answer = Module1.SendCommand(Module1.CMD_STATUS, null);
            if ((answer == null))
            {
                return 1;
            }
            // The three version bytes are printed in decimal and joined with dots, so 2, 0, 15
            // gives 2.0.15.
            firmwareVersion = answer[2] + "." + answer[3] + "." + answer[4];
            // The serial number is the 12 bytes at indexes 5-16.
            serialNumber = ReportText(answer, 5, 12);
            // The cast to sbyte reads the byte as signed, so 0x19 gives 25 and 0xFB gives -5.
            temperature = ((sbyte)answer[17]).ToString();
            prev_jack_status = answer[18];
            Jack_status = (prev_jack_status != 0) ? "IN" : "OUT";
            // Byte 19, where non-zero means Vertical. The strings must match the HVSettingCBox
            // items exactly, because ReadDeviceSettings selects by IndexOf.
            HV_status = (answer[19] != 0) ? "Vertical" : "Horizontal";
            multicodeInstalled = (answer[20] != 0);
            ble_installed = answer[21];
            return 0;
        }

        /// <summary>
        /// Reads the TouchLess (BLE) parameters into bleName, bleManufacturerData, blePowerLevel
        /// and bleEnable. Returns 0 when the device answered, non-zero without a device or BLE.
        /// </summary>
        public int GetDeviceStatusMessage_2()
        {
            // A command separate from CMD_STATUS; a null answer leaves the ble* fields unchanged.
            byte[] answer = Module1.SendCommand(Module1.CMD_READ_BLE, null);
            if ((answer == null))
            {
                return 1;
            }
            // Byte 2 is the enable flag. Byte 3 is the power level read as signed and kept as
            // text, so 0xF4 gives -12.
            bleEnable = answer[2];
            blePowerLevel = ((sbyte)answer[3]).ToString();
            // Name and manufacturer data are 20 bytes each, at indexes 4-23 and 24-43.
            bleName = ReportText(answer, 4, 20);
            bleManufacturerData = ReportText(answer, 24, 20);
            return 0;
        }

        /// <summary>
        /// The zero-padded ASCII text of an answer, without its padding.
        /// </summary>
        private static string ReportText(byte[] answer, int offset, int length)
        {
            // TrimEnd drops only trailing NUL characters, so bytes 41 42 00 00 give AB, while a
            // NUL inside the text stays. ASCII decoding turns any byte above 0x7F into a question
            // mark.
            return System.Text.Encoding.ASCII.GetString(answer, offset, length).TrimEnd('\0');
        }
        #endregion

        #region exit
        /// <summary>
        /// The Exit button. The File &gt; Exit menu item follows the same path.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if ((Module1.hid_handle != null))
            {
                Module1.hid_exit_safely(Module1.hid_handle);
            }
            // Application.Exit also closes any editor, test or about form still open.
            System.Windows.Forms.Application.Exit();
        }
        #endregion

        #region enable_disable_function_buttons
        /// <summary>
        /// Turns on or off the controls that need a device. Scan, Exit, firmware update and
        /// TouchLess Settings are not touched here, so they stay usable without a device.
        /// </summary>
        public void EnableDisableFunctionButtons(bool btnEnabled)
        {
            led1BrightnessJOCbox.Enabled = btnEnabled;
            led2BrightnessJOCbox.Enabled = btnEnabled;
            led3BrightnessJOCbox.Enabled = btnEnabled;
            led1BrightnessJICbox.Enabled = btnEnabled;
            led2BrightnessJICbox.Enabled = btnEnabled;
            led3BrightnessJICbox.Enabled = btnEnabled;
            keypadTypeCbox.Enabled = btnEnabled;
            button1.Enabled = btnEnabled;
            button8.Enabled = btnEnabled;
            button9.Enabled = btnEnabled;
            button2.Enabled = btnEnabled;
            button3.Enabled = btnEnabled;
            // The two volume combos are disabled whatever the argument.
            localVolumeSetupCbox.Enabled = false;
            volumeConfigCbox.Enabled = false;


        }
        #endregion

        #region read_factory_config_to_application
        private void button4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only reports the outcome; FactoryReset has already refreshed the screen, or disabled the
        /// controls on a failed read.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (FactoryReset())
            {
                MessageBox.Show("AudioNav-EF reset to factory default.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Unable to reset AudioNav-EF..Please click on Scan For Device and try again.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Puts the device back to its own defaults, then reads everything back as a scan does.
        /// </summary>
        public bool FactoryReset()
        {
            // The read that follows replaces the working copy and the combos with the device's
            // default values, discarding any unsaved edits.
            if ((Module1.SendCommand(Module1.CMD_FACTORY_RESET, null) == null))
            {
                return false;
            }
            return ReadDeviceSettings();
        }


        #endregion

        #region read_factory_config:add_new_device



        private void buzzerPeriodCbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void led1BrightnessJOCbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an item, not when code sets
            // SelectedIndex. These handlers therefore record user choices only, and code that
            // selects items sets the fields itself.
            prev_led1Brightness_jo_index = led1BrightnessJOCbox.SelectedIndex;
        }

        private void led2BrightnessJOCbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            prev_led2Brightness_jo_index = led2BrightnessJOCbox.SelectedIndex;
        }

        private void led3BrightnessJOCbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            prev_led3Brightness_jo_index = led3BrightnessJOCbox.SelectedIndex;
        }

        private void led1BrightnessJICbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            prev_led1Brightness_ji_index = led1BrightnessJICbox.SelectedIndex;
        }

        private void led2BrightnessJICbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            prev_led2Brightness_ji_index = led2BrightnessJICbox.SelectedIndex;
        }

        private void led3BrightnessJICbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            prev_led3Brightness_ji_index = led3BrightnessJICbox.SelectedIndex;
        }

        private void keypadTypeCbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the index is stored. Customise Code Table then opens the editor for the new
            // layout, and Save Changes sends it to the device.
            prev_keypadType_index = keypadTypeCbox.SelectedIndex;
        }

        private void HVSettingCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised when ReadDeviceSettings selects the device's orientation. Later checks
            // treat any non-zero value as Vertical.
            prev_HV_status = HVSettingCBox.SelectedIndex;
        }
        #endregion


        #region save_changes
        private void button8_Click(object sender, EventArgs e)
        {
            // Only reports the outcome; on failure the working copy keeps the user's values for
            // another try.
            if (SaveChanges())
            {
                MessageBox.Show("Changes saved to AudioNav-EF.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Unable to save changes..Please click on Scan For Device and try again.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the configuration from the prev_* fields, then the code tables. False when the
        /// device is gone or refuses a value.
        /// </summary>
        public bool SaveChanges()
        {
            // Each int is narrowed by a plain cast that keeps its low 8 bits. The brightness
            // indexes 0-9 and the layout index 0-5 fit unchanged, giving a 7-byte payload.
            byte[] config = Array.ConvertAll(GetConfigValues(), value => (byte)value);
            if ((Module1.SendCommand(Module1.CMD_WRITE_CONFIG, config) == null))
            {
                return false;
            }
            // Configuration is sent first; if it fails, the code tables are not sent.
            return WriteCodeTables();
        }

        /// <summary>
        /// Writes keyCodeArray, and multipleKeyCodeArray when multi-code is installed. The
        /// code-table editors save through here too.
        /// </summary>
        public bool WriteCodeTables()
        {
            // The whole 32-byte table is sent every time, whatever the layout.
            if ((Module1.SendCommand(Module1.CMD_WRITE_CODES, keyCodeArray) == null))
            {
                return false;
            }
            // Without multi-code the result is true after the first write. With it, both writes
            // must succeed.
            return (!multicodeInstalled) || (Module1.SendCommand(Module1.CMD_WRITE_MULTICODES, multipleKeyCodeArray) != null);
        }
        #endregion

        #region code_manipulation


        /// <summary>
        /// Static working copies of the device's code tables, shared with the code-table editors
        /// that save through WriteCodeTables. keyCodeArray holds modifier and key-code pairs with
        /// the modifier at the even index, so pairs 0-10 use indexes 0-21.
        /// </summary>
        public static byte[] multipleKeyCodeArray = new byte[60];
        public static byte[] keyCodeArray = new byte[32];

        /// <summary>
        /// Copies five bytes of the multi-code table, indexes offset to offset+4, into
        /// currentCode[1] to currentCode[5]. currentCode[0] keeps the main-table key code already
        /// stored there.
        /// </summary>
        private void copyMultipleKeyCode(int[] currentCode, byte[] multipleCodeArray, int offset)
        {
            int j = 1;
            int offsetValue = offset - 1;

            uint count = 5u;
            for (uint i = 0u; i < count; i++)
            {
                // For example, offset 24 gives offsetValue 23, and j running from 1 to 5 reads
                // indexes 24-28.
                currentCode[j] = multipleCodeArray[offsetValue + j];
                j = j + 1;
            }
        }
        #endregion

        #region modifier_to_bit
        /// <summary>
        /// Turns modifier key codes 0xE0-0xE7 into the numbers 1-8 (the code minus 0xDF), so 0xE2
        /// gives 3. Any other value, such as 0 or 0x04, is returned unchanged.
        /// </summary>
        short ModifierCodeToModifierBits(int modifier)
        {
            switch ((modifier - 0xE0))
            {
                case 0:
                    {
                        modifier = 0x1;
                        break;
                    }

                case 1:
                    {
                        modifier = 0x2;
                        break;
                    }

                case 2:
                    {
                        modifier = 0x3;
                        break;
                    }

                case 3:
                    {
                        modifier = 0x4;
                        break;
                    }

                case 4:
                    {
                        modifier = 0x5;
                        break;
                    }

                case 5:
                    {
                        modifier = 0x6;
                        break;
                    }

                case 6:
                    {
                        modifier = 0x7;
                        break;
                    }

                case 7:
                    {
                        modifier = 0x8;
                        break;
                    }
            }
            // Every caller here passes a byte, so the cast to short never loses bits.
            return (short)modifier;
        }

        /// <summary>
        /// Opens the code-table editor for the current layout and orientation, loaded from
        /// keyCodeArray and, for Layout 6, also multipleKeyCodeArray. Layout 3 (index 2) gets a
        /// single-code editor and Layout 6 (index 5) the multi-code editor. Every other layout only
        /// gets a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Only the status is read again here. The editor shows the working copy, which may
            // hold unsaved or imported values rather than what the device stores.
            if ((this.GetDeviceStatusMessage() != 0))
            {
                MessageBox.Show("Load Table-Unable to get device status.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            short mod_data;
            My12way_layout customFrm;
            My4way_layout cusFrm;
            // The layout comes from the working copy, so a layout picked in the combo but not yet
            // saved still decides which editor opens.
            int keypadType = this.prev_keypadType_index;
            if ((keypadType == 2))
            {
                // Any non-zero orientation takes the vertical form.
                if (prev_HV_status != 0)
                {
                    // Customization form for 8 way keypad (Vertical)
                    customFrm = new My12way_layout();

                    // Single-code setup: code boxes 2-5, their selectors and the eight checkboxes
                    // are disabled, and all eleven modifier buttons are shown.
                    customFrm.keypadTypeSelected = this.prev_keypadType_index;
                    customFrm.textBox2.Enabled = false;
                    customFrm.textBox3.Enabled = false;
                    customFrm.textBox4.Enabled = false;
                    customFrm.textBox5.Enabled = false;
                    customFrm.selectCode2Cbox.Enabled = false;
                    customFrm.selectCode3Cbox.Enabled = false;
                    customFrm.selectCode4Cbox.Enabled = false;
                    customFrm.selectCode5Cbox.Enabled = false;
                    customFrm.modifierBtn1.Visible = true;
                    customFrm.modifierBtn2.Visible = true;
                    customFrm.modifierBtn3.Visible = true;
                    customFrm.modifierBtn4.Visible = true;
                    customFrm.modifierBtn5.Visible = true;
                    customFrm.modifierBtn6.Visible = true;
                    customFrm.modifierBtn7.Visible = true;
                    customFrm.modifierBtn8.Visible = true;
                    customFrm.modifierBtn9.Visible = true;
                    customFrm.modifierBtn10.Visible = true;
                    customFrm.modifierBtn11.Visible = true;
                    customFrm.checkBox1.Enabled = false;
                    customFrm.checkBox2.Enabled = false;
                    customFrm.checkBox3.Enabled = false;
                    customFrm.checkBox4.Enabled = false;
                    customFrm.checkBox5.Enabled = false;
                    customFrm.checkBox6.Enabled = false;
                    customFrm.checkBox7.Enabled = false;
                    customFrm.checkBox8.Enabled = false;
                    // The picture is loaded from the current working directory, which can differ
                    // from the program's folder. Image.FromFile throws when the file is not there.
                    customFrm.pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "audionavef_vertical.jpg"));

                    // Vertical Layout 3 mapping: pair 0 (indexes 0, 1) is Right, then pair 1 Down,
                    // 2 Up, 3 Enter, 4 Left, 5 Volume-Up, 6 Volume-Down, 7 Speed-Up, 8 Speed-Down,
                    // 9 Jack IN and 10 Jack OUT. Each modifier goes through
                    // ModifierCodeToModifierBits, so 0xE1 becomes 2.
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[0]);
                    customFrm.currentM3Code = mod_data;
                    byte keycode_data;
                    keycode_data = keyCodeArray[1];
                    // The current*Code arrays are static on the editor class, so these writes are
                    // shared by every instance of that editor.
                    My12way_layout.currentK3Code[0] = keycode_data;
                    // Values below 0x10 are padded to two hex digits, so 0x5 shows as "0x05" and
                    // 0x2A shows as "0x2A".
                    if (keycode_data < 0x10)
                    {
                        customFrm.key3Btn.Text = "Right " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key3Btn.Text = "Right " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[2]);
                    customFrm.currentM4Code = mod_data;
                    keycode_data = keyCodeArray[3];
                    My12way_layout.currentK4Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key4Btn.Text = "Down " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key4Btn.Text = "Down " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[4]);
                    customFrm.currentM5Code = mod_data;
                    keycode_data = keyCodeArray[5];
                    My12way_layout.currentK5Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key5Btn.Text = "Up " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key5Btn.Text = "Up " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[6]);
                    customFrm.currentM6Code = mod_data;
                    keycode_data = keyCodeArray[7];
                    My12way_layout.currentK6Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key6Btn.Text = "Enter " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key6Btn.Text = "Enter " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[8]);
                    customFrm.currentM2Code = mod_data;
                    keycode_data = keyCodeArray[9];
                    My12way_layout.currentK2Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key2Btn.Text = "Left " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key2Btn.Text = "Left " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[10]);
                    customFrm.currentM11Code = mod_data;
                    keycode_data = keyCodeArray[11];
                    My12way_layout.currentK11Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key11Btn.Text = "Volume-Up  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key11Btn.Text = "Volume-Up  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[12]);
                    customFrm.currentM1Code = mod_data;
                    keycode_data = keyCodeArray[13];
                    My12way_layout.currentK1Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key1Btn.Text = "Volume-Down  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key1Btn.Text = "Volume-Down  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[14]);
                    customFrm.currentM8Code = mod_data;
                    keycode_data = keyCodeArray[15];
                    My12way_layout.currentK8Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key8Btn.Text = "Speed-Up  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key8Btn.Text = "Speed-Up  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[16]);
                    customFrm.currentM7Code = mod_data;
                    keycode_data = keyCodeArray[17];
                    My12way_layout.currentK7Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key7Btn.Text = "Speed-Down  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key7Btn.Text = "Speed-Down  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[18]);
                    customFrm.currentM9Code = mod_data;
                    keycode_data = keyCodeArray[19];
                    My12way_layout.currentK9Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key9Btn.Text = "Jack IN    " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key9Btn.Text = "Jack IN    " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[20]);
                    customFrm.currentM10Code = mod_data;
                    keycode_data = keyCodeArray[21];
                    My12way_layout.currentK10Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        customFrm.key10Btn.Text = "Jack OUT   " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        customFrm.key10Btn.Text = "Jack OUT   " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    // Shown without blocking, with the main window as owner, so the editor stays
                    // above it.
                    customFrm.Show(this);
                }
                else
                {
                    // Customization form for 8 way keypad for Horizontal
                    cusFrm = new My4way_layout();

                    // Horizontal Layout 3 maps the pairs differently: pair 0 is Down, then 1 Left,
                    // 2 Right, 3 Enter, 4 Up, 5 Speed-Up, 6 Speed-Down, 7 Volume-Down, 8
                    // Volume-Up, 9 Jack IN and 10 Jack OUT.
                    cusFrm.keypadTypeSelected = this.prev_keypadType_index;
                    cusFrm.textBox2.Enabled = false;
                    cusFrm.textBox3.Enabled = false;
                    cusFrm.textBox4.Enabled = false;
                    cusFrm.textBox5.Enabled = false;
                    cusFrm.selectCode2Cbox.Enabled = false;
                    cusFrm.selectCode3Cbox.Enabled = false;
                    cusFrm.selectCode4Cbox.Enabled = false;
                    cusFrm.selectCode5Cbox.Enabled = false;
                    cusFrm.modifierBtn1.Visible = true;
                    cusFrm.modifierBtn2.Visible = true;
                    cusFrm.modifierBtn3.Visible = true;
                    cusFrm.modifierBtn4.Visible = true;
                    cusFrm.modifierBtn5.Visible = true;
                    cusFrm.modifierBtn6.Visible = true;
                    cusFrm.modifierBtn7.Visible = true;
                    cusFrm.modifierBtn8.Visible = true;
                    cusFrm.modifierBtn9.Visible = true;
                    cusFrm.modifierBtn10.Visible = true;
                    cusFrm.modifierBtn11.Visible = true;
                    cusFrm.checkBox1.Enabled = false;
                    cusFrm.checkBox2.Enabled = false;
                    cusFrm.checkBox3.Enabled = false;
                    cusFrm.checkBox4.Enabled = false;
                    cusFrm.checkBox5.Enabled = false;
                    cusFrm.checkBox6.Enabled = false;
                    cusFrm.checkBox7.Enabled = false;
                    cusFrm.checkBox8.Enabled = false;
                    // Loaded from the working directory as in the vertical form, using the
                    // horizontal image.
                    cusFrm.pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "audionavef_horizontal.jpg"));
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[0]);
                    cusFrm.currentM4Code = mod_data;
                    byte keycode_data;
                    keycode_data = keyCodeArray[1];
                    My4way_layout.currentK4Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key4Btn.Text = "Down " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key4Btn.Text = "Down " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[2]);
                    cusFrm.currentM2Code = mod_data;
                    keycode_data = keyCodeArray[3];
                    My4way_layout.currentK2Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key2Btn.Text = "Left " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key2Btn.Text = "Left " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[4]);
                    cusFrm.currentM3Code = mod_data;
                    keycode_data = keyCodeArray[5];
                    My4way_layout.currentK3Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key3Btn.Text = "Right " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key3Btn.Text = "Right " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }


                    mod_data = ModifierCodeToModifierBits(keyCodeArray[6]);
                    cusFrm.currentM6Code = mod_data;
                    keycode_data = keyCodeArray[7];
                    My4way_layout.currentK6Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key6Btn.Text = "Enter " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key6Btn.Text = "Enter " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[8]);
                    cusFrm.currentM5Code = mod_data;
                    keycode_data = keyCodeArray[9];
                    My4way_layout.currentK5Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key5Btn.Text = "Up " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key5Btn.Text = "Up " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    // Pair 8 is filled before pair 7 here. The order does not matter, since each
                    // step writes only its own fields.
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[16]);
                    cusFrm.currentM7Code = mod_data;
                    keycode_data = keyCodeArray[17];
                    My4way_layout.currentK7Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key7Btn.Text = "Volume-Up  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key7Btn.Text = "Volume-Up  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[14]);
                    cusFrm.currentM8Code = mod_data;
                    keycode_data = keyCodeArray[15];
                    My4way_layout.currentK8Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key8Btn.Text = "Volume-Down " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key8Btn.Text = "Volume-Down " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[10]);
                    cusFrm.currentM11Code = mod_data;
                    keycode_data = keyCodeArray[11];
                    My4way_layout.currentK11Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key11Btn.Text = "Speed-Up  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key11Btn.Text = "Speed-Up  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[12]);
                    cusFrm.currentM1Code = mod_data;
                    keycode_data = keyCodeArray[13];
                    My4way_layout.currentK1Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key1Btn.Text = "Speed-Down  " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key1Btn.Text = "Speed-Down  " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[18]);
                    cusFrm.currentM9Code = mod_data;
                    keycode_data = keyCodeArray[19];
                    My4way_layout.currentK9Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key9Btn.Text = "Jack IN    " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key9Btn.Text = "Jack IN    " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }

                    mod_data = ModifierCodeToModifierBits(keyCodeArray[20]);
                    cusFrm.currentM10Code = mod_data;
                    keycode_data = keyCodeArray[21];
                    My4way_layout.currentK10Code[0] = keycode_data;
                    if (keycode_data < 0x10)
                    {
                        cusFrm.key10Btn.Text = "Jack OUT   " + "0x0" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm.key10Btn.Text = "Jack OUT   " + "0x" + Convert.ToString(keycode_data, 16).ToUpper();
                    }
                    cusFrm.Show(this);
                }
            }
            else if ((keypadType == 5))
            {
                // Layout 6 (index 5), which the list offers only when multi-code is installed. As
                // with Layout 3, vertical picks the My12way_layout form.
                if (prev_HV_status != 0)
                {
                    My12way_layout cusFrm8way = new My12way_layout();
                    cusFrm8way.keypadTypeSelected = this.prev_keypadType_index;
                    // Multi-code setup, the reverse of Layout 3: code boxes 2-5, their selectors
                    // and the checkboxes are enabled, and the modifier buttons are hidden.
                    cusFrm8way.textBox2.Enabled = true;
                    cusFrm8way.textBox3.Enabled = true;
                    cusFrm8way.textBox4.Enabled = true;
                    cusFrm8way.textBox5.Enabled = true;
                    cusFrm8way.selectCode2Cbox.Enabled = true;
                    cusFrm8way.selectCode3Cbox.Enabled = true;
                    cusFrm8way.selectCode4Cbox.Enabled = true;
                    cusFrm8way.selectCode5Cbox.Enabled = true;
                    cusFrm8way.modifierBtn1.Visible = false;
                    cusFrm8way.modifierBtn2.Visible = false;
                    cusFrm8way.modifierBtn3.Visible = false;
                    cusFrm8way.modifierBtn4.Visible = false;
                    cusFrm8way.modifierBtn5.Visible = false;
                    cusFrm8way.modifierBtn6.Visible = false;
                    cusFrm8way.modifierBtn7.Visible = false;
                    cusFrm8way.modifierBtn8.Visible = false;
                    cusFrm8way.modifierBtn9.Visible = false;
                    cusFrm8way.modifierBtn10.Visible = false;
                    cusFrm8way.modifierBtn11.Visible = false;
                    cusFrm8way.checkBox1.Enabled = true;
                    cusFrm8way.checkBox2.Enabled = true;
                    cusFrm8way.checkBox3.Enabled = true;
                    cusFrm8way.checkBox4.Enabled = true;
                    cusFrm8way.checkBox5.Enabled = true;
                    cusFrm8way.checkBox6.Enabled = true;
                    cusFrm8way.checkBox7.Enabled = true;
                    cusFrm8way.checkBox8.Enabled = true;
                    cusFrm8way.pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "audionavef_vertical.jpg"));
                    // Here modifier bytes go to the editor as read, without
                    // ModifierCodeToModifierBits. Vertical Layout 6 mapping: pair 6 Volume-Down, 1
                    // Down, 2 Up, 0 Right, 4 Left, 3 Enter, 8 Speed-Up, 7 Speed-Down, 9 Jack IN,
                    // 10 Jack OUT and 5 Volume-Up.
                    cusFrm8way.currentM1Code = keyCodeArray[12];
                    byte currentCode;
                    currentCode = keyCodeArray[13];
                    My12way_layout.currentK1Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key1Btn.Text = "Volume-Down " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key1Btn.Text = "Volume-Down " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    // Each key's extra codes start in multipleKeyCodeArray at twice the index of
                    // its modifier byte. Modifier index 12 gives offset 24, index 0 gives 0 and
                    // index 20 gives 40, so offsets run from 0 to 40 in steps of 4.
                    copyMultipleKeyCode(My12way_layout.currentK1Code, multipleKeyCodeArray, 24);

                    cusFrm8way.currentM2Code = keyCodeArray[2];
                    currentCode = keyCodeArray[3];
                    My12way_layout.currentK2Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key2Btn.Text = "Down " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key2Btn.Text = "Down " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK2Code, multipleKeyCodeArray, 4);

                    cusFrm8way.currentM3Code = keyCodeArray[4];
                    currentCode = keyCodeArray[5];
                    My12way_layout.currentK3Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key3Btn.Text = "Up " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key3Btn.Text = "Up " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK3Code, multipleKeyCodeArray, 8);

                    cusFrm8way.currentM4Code = keyCodeArray[0];
                    currentCode = keyCodeArray[1];
                    My12way_layout.currentK4Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key4Btn.Text = "Right " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key4Btn.Text = "Right " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK4Code, multipleKeyCodeArray, 0);

                    cusFrm8way.currentM5Code = keyCodeArray[8];
                    currentCode = keyCodeArray[9];
                    My12way_layout.currentK5Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key5Btn.Text = "Left " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key5Btn.Text = "Left " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK5Code, multipleKeyCodeArray, 16);

                    cusFrm8way.currentM6Code = keyCodeArray[6];
                    currentCode = keyCodeArray[7];
                    My12way_layout.currentK6Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key6Btn.Text = "Enter " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key6Btn.Text = "Enter " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK6Code, multipleKeyCodeArray, 12);

                    cusFrm8way.currentM7Code = keyCodeArray[16];
                    currentCode = keyCodeArray[17];
                    My12way_layout.currentK7Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key7Btn.Text = "Speed-Up  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key7Btn.Text = "Speed-Up  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK7Code, multipleKeyCodeArray, 32);

                    // For this key the modifier is keyCodeArray[28] passed through
                    // ModifierCodeToModifierBits, while its key code is keyCodeArray[15] and its
                    // extra codes start at offset 28.
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[28]);
                    cusFrm8way.currentM8Code = mod_data;
                    currentCode = keyCodeArray[15];
                    My12way_layout.currentK8Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key8Btn.Text = "Speed-Down " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key8Btn.Text = "Speed-Down " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK8Code, multipleKeyCodeArray, 28);

                    cusFrm8way.currentM9Code = keyCodeArray[18];
                    currentCode = keyCodeArray[19];
                    My12way_layout.currentK9Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key9Btn.Text = "Jack IN  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key9Btn.Text = "Jack IN  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK9Code, multipleKeyCodeArray, 36);

                    cusFrm8way.currentM10Code = keyCodeArray[20];
                    currentCode = keyCodeArray[21];
                    My12way_layout.currentK10Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key10Btn.Text = "Jack OUT  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key10Btn.Text = "Jack OUT  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK10Code, multipleKeyCodeArray, 40);

                    cusFrm8way.currentM11Code = keyCodeArray[10];
                    currentCode = keyCodeArray[11];
                    My12way_layout.currentK11Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm8way.key11Btn.Text = "Volume-Up  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm8way.key11Btn.Text = "Volume-Up  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My12way_layout.currentK11Code, multipleKeyCodeArray, 20);

                    // Shown without blocking and owned by the main window, as for Layout 3.
                    cusFrm8way.Show(this);
                }
                else
                {
                    My4way_layout cusFrm4way = new My4way_layout();
                    // Horizontal Layout 6 uses the same indexes and offsets as the vertical form,
                    // with other labels: pair 6 Speed-Up, 1 Left, 2 Right, 0 Down, 4 Up, 3 Enter,
                    // 8 Volume-Up, 7 Volume-Down, 9 Jack IN, 10 Jack OUT and 5 Speed-Down.
                    cusFrm4way.keypadTypeSelected = this.prev_keypadType_index;
                    cusFrm4way.textBox2.Enabled = true;
                    cusFrm4way.textBox3.Enabled = true;
                    cusFrm4way.textBox4.Enabled = true;
                    cusFrm4way.textBox5.Enabled = true;
                    cusFrm4way.selectCode2Cbox.Enabled = true;
                    cusFrm4way.selectCode3Cbox.Enabled = true;
                    cusFrm4way.selectCode4Cbox.Enabled = true;
                    cusFrm4way.selectCode5Cbox.Enabled = true;
                    cusFrm4way.modifierBtn1.Visible = false;
                    cusFrm4way.modifierBtn2.Visible = false;
                    cusFrm4way.modifierBtn3.Visible = false;
                    cusFrm4way.modifierBtn4.Visible = false;
                    cusFrm4way.modifierBtn5.Visible = false;
                    cusFrm4way.modifierBtn6.Visible = false;
                    cusFrm4way.modifierBtn7.Visible = false;
                    cusFrm4way.modifierBtn8.Visible = false;
                    cusFrm4way.modifierBtn9.Visible = false;
                    cusFrm4way.modifierBtn10.Visible = false;
                    cusFrm4way.modifierBtn11.Visible = false;
                    cusFrm4way.checkBox1.Enabled = true;
                    cusFrm4way.checkBox2.Enabled = true;
                    cusFrm4way.checkBox3.Enabled = true;
                    cusFrm4way.checkBox4.Enabled = true;
                    cusFrm4way.checkBox5.Enabled = true;
                    cusFrm4way.checkBox6.Enabled = true;
                    cusFrm4way.checkBox7.Enabled = true;
                    cusFrm4way.checkBox8.Enabled = true;
                    cusFrm4way.pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "audionavef_horizontal.jpg"));
                    cusFrm4way.currentM1Code = keyCodeArray[12];
                    byte currentCode;
                    currentCode = keyCodeArray[13];
                    My4way_layout.currentK1Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key1Btn.Text = "Speed-Up " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key1Btn.Text = "Speed-Up " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK1Code, multipleKeyCodeArray, 24);

                    cusFrm4way.currentM2Code = keyCodeArray[2];
                    currentCode = keyCodeArray[3];
                    My4way_layout.currentK2Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key2Btn.Text = "Left " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key2Btn.Text = "Left " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK2Code, multipleKeyCodeArray, 4);

                    cusFrm4way.currentM3Code = keyCodeArray[4];
                    currentCode = keyCodeArray[5];
                    My4way_layout.currentK3Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key3Btn.Text = "Right " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key3Btn.Text = "Right " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK3Code, multipleKeyCodeArray, 8);

                    cusFrm4way.currentM4Code = keyCodeArray[0];
                    currentCode = keyCodeArray[1];
                    My4way_layout.currentK4Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key4Btn.Text = "Down " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key4Btn.Text = "Down " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK4Code, multipleKeyCodeArray, 0);


                    cusFrm4way.currentM5Code = keyCodeArray[8];
                    currentCode = keyCodeArray[9];
                    My4way_layout.currentK5Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key5Btn.Text = "Up " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key5Btn.Text = "Up " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK5Code, multipleKeyCodeArray, 16);

                    cusFrm4way.currentM6Code = keyCodeArray[6];
                    currentCode = keyCodeArray[7];
                    My4way_layout.currentK6Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key6Btn.Text = "Enter " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key6Btn.Text = "Enter " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK6Code, multipleKeyCodeArray, 12);


                    cusFrm4way.currentM7Code = keyCodeArray[16];
                    currentCode = keyCodeArray[17];
                    My4way_layout.currentK7Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key7Btn.Text = "Volume-Up  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key7Btn.Text = "Volume-Up  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK7Code, multipleKeyCodeArray, 32);

                    // As in the vertical form, key 8 takes its modifier from index 28 through
                    // ModifierCodeToModifierBits and its key code from index 15.
                    mod_data = ModifierCodeToModifierBits(keyCodeArray[28]);
                    cusFrm4way.currentM8Code = mod_data;
                    currentCode = keyCodeArray[15];
                    My4way_layout.currentK8Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key8Btn.Text = "Volume-Down " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key8Btn.Text = "Volume-Down " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK8Code, multipleKeyCodeArray, 28);

                    cusFrm4way.currentM9Code = keyCodeArray[18];
                    currentCode = keyCodeArray[19];
                    My4way_layout.currentK9Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key9Btn.Text = "Jack IN  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key9Btn.Text = "Jack IN  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK9Code, multipleKeyCodeArray, 36);

                    cusFrm4way.currentM10Code = keyCodeArray[20];
                    currentCode = keyCodeArray[21];
                    My4way_layout.currentK10Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key10Btn.Text = "Jack OUT  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key10Btn.Text = "Jack OUT  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK10Code, multipleKeyCodeArray, 40);

                    cusFrm4way.currentM11Code = keyCodeArray[10];
                    currentCode = keyCodeArray[11];
                    My4way_layout.currentK11Code[0] = currentCode;
                    if (currentCode < 0x10)
                    {
                        cusFrm4way.key11Btn.Text = "Speed-Down  " + "0x0" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    else
                    {
                        cusFrm4way.key11Btn.Text = "Speed-Down  " + "0x" + Convert.ToString(currentCode, 16).ToUpper();
                    }
                    copyMultipleKeyCode(My4way_layout.currentK11Code, multipleKeyCodeArray, 20);

                    cusFrm4way.Show(this);
                }
            }
            else
            {
                // Reached for layout indexes other than 2 and 5, that is Layouts 1, 2, 4 and 5; no
                // editor opens.
                MessageBox.Show("Please select a customise table.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region label_click_text
        /// <summary>
        /// Performs one combo edit chosen by type. Type 0 clears the list when str is empty and
        /// otherwise appends str, 1 sets the text, and 2 sets SelectedIndex to sel_index. Any other
        /// type only sleeps. obj must be the Form1 that owns cBox.
        /// </summary>
        private static void AddComboText(object obj, ComboBox cBox, int type, int sel_index, string str)
        {
            Form1 ao = (Form1)obj;
            // When called from another thread, the same call runs again on the form's UI thread
            // through Invoke, which waits for it to finish.
            if ((cBox.InvokeRequired))
            {
                ComboTextCallback d = new ComboTextCallback(AddComboText);
                ao.Invoke(d, new object[] { ao, cBox, type, sel_index, str });
            }
            else
            {
                if (type == 0)
                {
                    if (str == "")
                    {
                        cBox.Items.Clear();
                    }
                    else
                    {
                        cBox.Items.Add(str);
                    }
                }
                else if (type == 1)
                {
                    cBox.Text = str;
                }
                else if (type == 2)
                {
                    cBox.SelectedIndex = sel_index;
                }
                // Every call waits 80 ms on the UI thread, including a clear or an add. Refilling
                // the six-layout list (one clear and six adds) therefore takes 560 ms.
                System.Threading.Thread.Sleep(80);
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region cfg_file
        /// <summary>
        /// The file that Export writes into the chosen folder.
        /// </summary>
        public const string CFG_FILE_NAME = "USBAudioNavEFUtilityCfg.ini";
        /// <summary>
        /// Key names and order of the six brightness lines in the file; entry i matches
        /// GetConfigValues()[i].
        /// </summary>
        static readonly string[] cfgZoneNames = { "JackOutZone1", "JackOutZone2", "JackOutZone3", "JackInZone1", "JackInZone2", "JackInZone3" };

        /// <summary>
        /// File > Import Cfg File: the chosen file's values go on screen; the device changes at
        /// Save Changes.
        /// </summary>
        private void aboutStormUSBEncoderConfiguratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog changes nothing.
            if ((openFileDialogBrowse.ShowDialog() != DialogResult.OK))
            {
                return;
            }
            string error = ImportCfgFile(openFileDialogBrowse.FileName);
            if ((error != null))
            {
                MessageBox.Show(error + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Configuration file loaded..Click on Save Changes to write it to AudioNav-EF.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// File > Export Cfg File: writes the current values to CFG_FILE_NAME in the chosen folder.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing.
            if ((folderBrowserDialog1.ShowDialog() != DialogResult.OK))
            {
                return;
            }
            string error = ExportCfgFile(folderBrowserDialog1.SelectedPath);
            if ((error != null))
            {
                MessageBox.Show(error + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Configuration saved to " + System.IO.Path.Combine(folderBrowserDialog1.SelectedPath, CFG_FILE_NAME) + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reset From Configuration File: loads the chosen file as Import does and saves it to the
        /// device as Save Changes does.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The dialog offers the .ini filter set in the designer; the firmware button restores
            // that filter after its own selection.
            if ((openFileDialogBrowse.ShowDialog() != DialogResult.OK))
            {
                return;
            }
            string error = ResetFromCfgFile(openFileDialogBrowse.FileName);
            if ((error != null))
            {
                MessageBox.Show(error + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("AudioNav-EF reset from the configuration file.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes the six brightness values, the layout and both code tables to CFG_FILE_NAME in
        /// folder. Returns null when written, else why not.
        /// </summary>
        public string ExportCfgFile(string folder)
        {
            // Example output: the [AudioNavEF] header, then JackOutZone1=3 through JackInZone3=5,
            // Layout=2, KeyCodes= with 32 hex bytes and MultiKeyCodes= with 60, one setting per
            // line.
            int[] configValues = GetConfigValues();
            System.Text.StringBuilder text = new System.Text.StringBuilder("[AudioNavEF]" + Environment.NewLine);
            for (int i = 0; i < cfgZoneNames.Length; i++)
            {
                text.AppendLine(cfgZoneNames[i] + "=" + configValues[i]);
            }
            text.AppendLine("Layout=" + configValues[6]);
            // BitConverter writes each byte as two uppercase hex digits joined by dashes, such as
            // E0-04. Turning dashes into spaces gives E0 04, the form ReadCfgBytes accepts.
            text.AppendLine("KeyCodes=" + BitConverter.ToString(keyCodeArray).Replace('-', ' '));
            // The multi-code table is written even without multi-code installed, because
            // ImportCfgFile always requires it.
            text.AppendLine("MultiKeyCodes=" + BitConverter.ToString(multipleKeyCodeArray).Replace('-', ' '));
            try
            {
                // WriteAllText replaces any file of the same name, and any I/O or permission
                // failure becomes the returned message.
                System.IO.File.WriteAllText(System.IO.Path.Combine(folder, CFG_FILE_NAME), text.ToString());
            }
            catch (Exception ex)
            {
                return "Unable to write " + CFG_FILE_NAME + "..(" + ex.Message + ")";
            }
            return null;
        }

        /// <summary>
        /// Loads a configuration file into the prev_* fields, the combos and both code tables.
        /// A file that lacks a value or holds a bad one changes nothing; the answer names the
        /// value. Returns null when loaded.
        /// </summary>
        public string ImportCfgFile(string path)
        {
            string[] lines;
            try
            {
                // A missing or unreadable file returns a message before anything is changed.
                lines = System.IO.File.ReadAllLines(path);
            }
            catch (Exception ex)
            {
                return "Unable to read the configuration file..(" + ex.Message + ")";
            }
            System.Collections.Generic.Dictionary<string, string> values = new System.Collections.Generic.Dictionary<string, string>();
            foreach (string line in lines)
            {
                // Each line with an = after its first character becomes a key and a value, both
                // trimmed. The [AudioNavEF] header and blank lines have no = and are skipped, and
                // so is a line that starts with =.
                int equals = line.IndexOf('=');
                if ((equals > 0))
                {
                    // A repeated key keeps its last value. Keys are case-sensitive, so layout=2
                    // does not supply Layout.
                    values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }

            // Every value is checked into locals first; the working copy is touched only after all
            // checks pass.
            int[] configValues = new int[7];
            for (int i = 0; i < cfgZoneNames.Length; i++)
            {
                // Each zone must be a whole number from 0 to 9, the range of the ten-item
                // brightness combos, so JackOutZone1=10 or =-1 fails.
                if (!ReadCfgNumber(values, cfgZoneNames[i], 9, out configValues[i]))
                {
                    return CfgValueError(cfgZoneNames[i]);
                }
            }
            // Only a layout that the layout list holds can be selected.
            if (!ReadCfgNumber(values, "Layout", keypadTypeCbox.Items.Count - 1, out configValues[6]))
            {
                // The largest layout allowed is the list length minus one. That is 5 with
                // multi-code and 4 without. Before any scan the list is empty, the limit is -1,
                // and every Layout value fails.
                return CfgValueError("Layout");
            }
            // Exactly 32 two-digit hex bytes are required.
            byte[] codes = ReadCfgBytes(values, "KeyCodes", keyCodeArray.Length);
            if ((codes == null))
            {
                return CfgValueError("KeyCodes");
            }
            // Required even when multi-code is not installed, and it must hold exactly 60 bytes.
            byte[] multiCodes = ReadCfgBytes(values, "MultiKeyCodes", multipleKeyCodeArray.Length);
            if ((multiCodes == null))
            {
                return CfgValueError("MultiKeyCodes");
            }

            // Applied only now, after every check. Save Changes or ResetFromCfgFile then sends the
            // values to the device.
            SetConfigValues(configValues);
            codes.CopyTo(keyCodeArray, 0);
            multiCodes.CopyTo(multipleKeyCodeArray, 0);
            // Brings the combos in line with the loaded values. Every index was range-checked
            // against its list above, so none of these selections falls outside it.
            ShowSettingsInCombos();
            return null;
        }

        /// <summary>
        /// Import, then Save Changes. Returns null when the device took the file, else why not.
        /// </summary>
        public string ResetFromCfgFile(string path)
        {
            // When the import fails, SaveChanges is not called and the import message is returned.
            // When the save fails, the working copy and the combos already hold the file's values.
            string error = ImportCfgFile(path);
            if ((error == null) && !SaveChanges())
            {
                error = "Unable to save the configuration file to AudioNav-EF..Please click on Scan For Device and try again..";
            }
            return error;
        }

        private static string CfgValueError(string name)
        {
            return "The configuration file lacks " + name + " or holds a bad value for it..Nothing was changed..";
        }

        private static bool ReadCfgNumber(System.Collections.Generic.Dictionary<string, string> values, string name, int largest, out int number)
        {
            string text;
            number = 0;
            // Fails when the name is missing, is not an integer, is below 0 or is above largest.
            // number is then 0, but callers stop on false and never use it.
            return values.TryGetValue(name, out text) && int.TryParse(text, out number) && (number >= 0) && (number <= largest);
        }

        /// <summary>
        /// The value's two-digit hex bytes, space-separated, when there are exactly count of them;
        /// else null.
        /// </summary>
        private static byte[] ReadCfgBytes(System.Collections.Generic.Dictionary<string, string> values, string name, int count)
        {
            string text;
            if (!values.TryGetValue(name, out text))
            {
                return null;
            }
            // Splitting on spaces with empty entries removed accepts runs of spaces between bytes;
            // tabs are not treated as separators.
            string[] parts = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if ((parts.Length != count))
            {
                return null;
            }
            byte[] bytes = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // Each part must be exactly two hex digits in either case, so 0a and 0A both give
                // 10, while 4 or 004 fails.
                if ((parts[i].Length != 2) || !byte.TryParse(parts[i], System.Globalization.NumberStyles.HexNumber, null, out bytes[i]))
                {
                    return null;
                }
            }
            return bytes;
        }
        #endregion

        #region firmware_update
        /// <summary>
        /// Update AudioNav-EF Firmware: without a device only the message shows; else a .bin file
        /// is chosen and sent.
        /// </summary>
        private void btnLoadFirmware_MouseClick(object sender, MouseEventArgs e)
        {
            // The status query serves as the device check, so no file dialog opens without a
            // device.
            if ((this.GetDeviceStatusMessage() != 0))
            {
                MessageBox.Show("Unable to get device message..Please click on Scan for and try again.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The dialog is shared with the configuration files, so their filter comes back after.
            string cfgFilter = openFileDialogBrowse.Filter;
            openFileDialogBrowse.Filter = "Firmware (*.bin)|*.bin";
            DialogResult result = openFileDialogBrowse.ShowDialog();
            openFileDialogBrowse.Filter = cfgFilter;
            if ((result != DialogResult.OK))
            {
                return;
            }
            // true means every command got an answer. The device is not scanned again afterwards.
            if (UpdateFirmware(openFileDialogBrowse.FileName))
            {
                MessageBox.Show("AudioNav-EF firmware updated.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("AudioNav-EF firmware update failed.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sends a firmware image: FW_BEGIN with its length, FW_DATA in 60-byte pieces, FW_END
        /// with the 16-bit sum of its bytes. True when the device took it.
        /// </summary>
        public bool UpdateFirmware(string path)
        {
            // The whole file is read into memory before the first command is sent.
            byte[] image = System.IO.File.ReadAllBytes(path);
            // The length goes as the four bytes of an int in the machine's byte order, which is
            // little-endian on the usual Windows processors, so 300 gives 2C 01 00 00.
            if ((Module1.SendCommand(Module1.CMD_FW_BEGIN, BitConverter.GetBytes(image.Length)) == null))
            {
                return false;
            }
            int sum = 0;
            // For example, a 130-byte image goes as three pieces of 60, 60 and 10 bytes.
            for (int offset = 0; offset < image.Length; offset += 60)
            {
                int n = Math.Min(60, image.Length - offset);
                byte[] data = new byte[n + 1];
                // Each piece is a count byte followed by the data, so a full piece makes a 61-byte
                // payload.
                data[0] = (byte)n;
                Array.Copy(image, offset, data, 1, n);
                for (int i = 1; i <= n; i++)
                {
                    // The sum covers image bytes only, not the count bytes.
                    sum += data[i];
                }
                // The first piece without an answer ends the update, and FW_END is then not sent.
                if ((Module1.SendCommand(Module1.CMD_FW_DATA, data) == null))
                {
                    return false;
                }
            }
            // Only the low 16 bits are sent, low byte first. A sum of 0x1234 goes as 34 12, and a
            // sum of 0x12345 goes as 45 23.
            return (Module1.SendCommand(Module1.CMD_FW_END, new byte[] { (byte)sum, (byte)(sum >> 8) }) != null);
        }
        #endregion

        /// <summary>
        /// Gives a short label for a modifier key code: 0xE0 is L CTL, 0xE1 L SFT, 0xE2 L ALT, 0xE4
        /// R CTL and 0xE6 R ALT. Every other value, including 0xE3, 0xE5 and 0xE7, gives NONE.
        /// </summary>
        public string update_modifier(int modifier)
        {
            string return_value = "";
            if ((modifier == 0xE1))
            {
                return_value = "L SFT";
            }
            else if ((modifier == 0xE0))
            {
                return_value = "L CTL";
            }
            else if ((modifier == 0xE4))
            {
                return_value = "R CTL";
            }
            else if ((modifier == 0xE2))
            {
                return_value = "L ALT";
            }
            else if ((modifier == 0xE6))
            {
                return_value = "R ALT";
            }
            else
            {
                return_value = "NONE";
            }
            return return_value;
        }

        private void aboutStormUSBEncoderConfiguratorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shown without blocking, with its corner placed at the main window's desktop
            // location.
            about myabouFrm = new about();
            myabouFrm.SetDesktopLocation(this.DesktopLocation.X, this.DesktopLocation.Y);
            myabouFrm.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Opens the vertical or horizontal test form, chosen by prev_HV_status as read at the
            // last scan; without a device only the message shows.
            if (this.GetDeviceStatusMessage() == 0)
            {
                if (prev_HV_status != 0)
                {
                    // Vertical Testing
                    test_vertical TestVerticalFrm_buff = new test_vertical();
                    // The same new form is stored in the field and in its own selfTestFrm1, so
                    // both refer to one instance.
                    TestVerticalFrm = TestVerticalFrm_buff;
                    TestVerticalFrm.selfTestFrm1 = TestVerticalFrm_buff;
                    TestVerticalFrm.pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "audionavef_vertical.jpg"));
                    TestVerticalFrm.SetDesktopLocation(this.DesktopLocation.X, this.DesktopLocation.Y);
                    TestVerticalFrm.Show();
                }
                else
                {
                    self_test selfTestFrm_buff = new self_test();
                    selfTestFrm = selfTestFrm_buff;
                    selfTestFrm.selfTestFrm1 = selfTestFrm_buff;
                    selfTestFrm.pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "audionavef_horizontal.jpg"));
                    selfTestFrm.SetDesktopLocation(this.DesktopLocation.X, this.DesktopLocation.Y);
                    selfTestFrm.Show();
                }
            }
            else
            {
                MessageBox.Show("Unable to get device message..Please click on Scan for and try again.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void keypadTypeCbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows typed characters so the combo text cannot be edited by typing. Arrow keys
            // do not raise KeyPress, so keyboard selection still works.
            e.Handled = true;
        }

        private void led1BrightnessJOCbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void ledColourCbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void buzzerCbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void buzzerPeriodCbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same exit path as the Exit button.
            if ((Module1.hid_handle != null))
            {
                Module1.hid_exit_safely(Module1.hid_handle);
            }
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Disposing the components sits in a try, so base.Dispose(true) still runs in finally when
        /// it throws. The finalizer path passes false and skips the components.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }


        public static string[] configArray = new string[3];


        private void btnModifyBleParam_Click(object sender, EventArgs e)
        {
            // The TouchLess parameters are read again on every press. When the read fails, the
            // form does not open.
            if (this.GetDeviceStatusMessage_2() != 0)
            {
                MessageBox.Show("Bluetooth Parameter-Unable to get device status.." + Environment.NewLine, "Nordvale AudioNav", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Bluetooth BleFrm = new Bluetooth();
            BleFrm.bleName = this.bleName;
            BleFrm.bleManufacturerData = this.bleManufacturerData;
            // blePowerLevel holds a signed byte as text, from -128 to 127, which always fits
            // Convert.ToInt16.
            BleFrm.blePowerLevel = Convert.ToInt16(this.blePowerLevel);
            BleFrm.bleEnable = this.bleEnable;
            BleFrm.Show(this);
        }
        /// <summary>
        /// components is the designer's container; when it is null there is nothing to dispose.
        /// </summary>
        private void DisposeComponents()
        {
            var components = this.components;
            if (components != null)
                components.Dispose();
        }
    }
}
