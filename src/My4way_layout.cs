using System;
using System.Windows.Forms;

namespace dalleno
{
    /// <summary>
    /// Customise Code Table (horizontal). button1_Click fills it for layout 2 (one code and a
    /// modifier per key) or layout 5 (a code, extra codes and modifier bits per key), and Save
    /// writes every key back to the Form1 array places that button1_Click read it from.
    /// </summary>
    public partial class My4way_layout : Form
    {
        public int keypadTypeSelected;

        /// <summary>
        /// Each key's codes: [0] the code, [1..4] the extra codes of layout 5, [5] not shown.
        /// Static, so My12way_layout shares them.
        /// </summary>
        public static int[] currentK1Code = new int[6];
        public static int[] currentK2Code = new int[6];
        public static int[] currentK3Code = new int[6];
        public static int[] currentK4Code = new int[6];
        public static int[] currentK5Code = new int[6];
        public static int[] currentK6Code = new int[6];
        public static int[] currentK7Code = new int[6];
        public static int[] currentK8Code = new int[6];
        public static int[] currentK9Code = new int[6];
        public static int[] currentK10Code = new int[6];
        public static int[] currentK11Code = new int[6];
        static readonly int[][] currentKCodes = { null, currentK1Code, currentK2Code, currentK3Code, currentK4Code, currentK5Code, currentK6Code, currentK7Code, currentK8Code, currentK9Code, currentK10Code, currentK11Code };

        /// <summary>
        /// Each key's modifier: in layout 2 the ordinal of ModifierCodeToModifierBits (0 none),
        /// in layout 5 the modifier bits.
        /// </summary>
        readonly short[] currentMCodes = new short[12];
        public short currentM1Code { get { return currentMCodes[1]; } set { currentMCodes[1] = value; } }
        public short currentM2Code { get { return currentMCodes[2]; } set { currentMCodes[2] = value; } }
        public short currentM3Code { get { return currentMCodes[3]; } set { currentMCodes[3] = value; } }
        public short currentM4Code { get { return currentMCodes[4]; } set { currentMCodes[4] = value; } }
        public short currentM5Code { get { return currentMCodes[5]; } set { currentMCodes[5] = value; } }
        public short currentM6Code { get { return currentMCodes[6]; } set { currentMCodes[6] = value; } }
        public short currentM7Code { get { return currentMCodes[7]; } set { currentMCodes[7] = value; } }
        public short currentM8Code { get { return currentMCodes[8]; } set { currentMCodes[8] = value; } }
        public short currentM9Code { get { return currentMCodes[9]; } set { currentMCodes[9] = value; } }
        public short currentM10Code { get { return currentMCodes[10]; } set { currentMCodes[10] = value; } }
        public short currentM11Code { get { return currentMCodes[11]; } set { currentMCodes[11] = value; } }

        /// <summary>
        /// keyCodeArray index of each key's code (by key number), as button1_Click reads it for
        /// the horizontal layout 2 and for layout 5 in both orientations. The modifier sits just
        /// before the code, but for key 8 of layout 5, whose modifier button1_Click reads at 28.
        /// </summary>
        static readonly int[] horizontalCodeIndex = { 0, 13, 3, 5, 1, 9, 7, 17, 15, 19, 21, 11 };
        const int LAYOUT5_KEY8_MODIFIER_INDEX = 28;
        /// <summary>
        /// multipleKeyCodeArray offset of each key's extra codes in layout 5.
        /// </summary>
        static readonly int[] multipleCodeOffset = { 0, 24, 4, 8, 0, 16, 12, 32, 28, 36, 40, 20 };
        /// <summary>
        /// The modifiers a layout 2 modifier button steps through, as ordinals: none, 0xE0, 0xE1,
        /// 0xE2, 0xE4 and 0xE6.
        /// </summary>
        static readonly short[] modifierSteps = { 0, 1, 2, 3, 5, 7 };

        Button[] keyBtns;
        Button[] modifierBtns;
        TextBox[] codeBoxes;
        ComboBox[] selectCodeCboxes;
        CheckBox[] checkBoxes;
        int selectedKey = 0;

        public My4way_layout()
        {
            InitializeComponent();
            keyBtns = new Button[] { null, key1Btn, key2Btn, key3Btn, key4Btn, key5Btn, key6Btn, key7Btn, key8Btn, key9Btn, key10Btn, key11Btn };
            modifierBtns = new Button[] { null, modifierBtn1, modifierBtn2, modifierBtn3, modifierBtn4, modifierBtn5, modifierBtn6, modifierBtn7, modifierBtn8, modifierBtn9, modifierBtn10, modifierBtn11 };
            codeBoxes = new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5 };
            selectCodeCboxes = new ComboBox[] { selectCode1Cbox, selectCode2Cbox, selectCode3Cbox, selectCode4Cbox, selectCode5Cbox };
            checkBoxes = new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8 };
            for (int n = 1; n <= 11; n++)
            {
                keyBtns[n].Click += new EventHandler(keyBtn_Click);
                modifierBtns[n].Click += new EventHandler(modifierBtn_Click);
            }
            foreach (ComboBox cBox in selectCodeCboxes)
            {
                for (int code = 0; code <= 0xFF; code++)
                {
                    cBox.Items.Add(CodeText(code));
                }
                cBox.SelectionChangeCommitted += new EventHandler(selectCodeCbox_SelectionChangeCommitted);
            }
            foreach (CheckBox checkBox in checkBoxes)
            {
                checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
            }
        }

        /// <summary>
        /// keyCodeArray index of each key's code in layout 2 for this orientation.
        /// </summary>
        protected virtual int[] Layout2CodeIndex
        {
            get { return horizontalCodeIndex; }
        }

        static string CodeText(int code)
        {
            return "0x" + code.ToString("X2");
        }

        private void My4way_layout_Load(object sender, EventArgs e)
        {
            for (int n = 1; n <= 11; n++)
            {
                modifierBtns[n].Text = ModifierLabel(n);
            }
        }

        /// <summary>
        /// Form1.update_modifier's label for key n's layout 2 modifier.
        /// </summary>
        string ModifierLabel(int n)
        {
            int ordinal = currentMCodes[n];
            return ((Form1)this.Owner).update_modifier((ordinal == 0) ? 0 : 0xE0 + ordinal - 1);
        }

        private void keyBtn_Click(object sender, EventArgs e)
        {
            if (!CommitCodes())
            {
                MessageBox.Show("Please enter each code as a hex byte, 0x00 to 0xFF.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SelectKey(Array.IndexOf(keyBtns, sender));
        }

        /// <summary>
        /// Shows key n's codes in the code boxes and, in layout 5, its modifier bits.
        /// </summary>
        public void SelectKey(int n)
        {
            selectedKey = n;
            selectedKeyLabel.Text = "Selected: " + keyBtns[n].Text;
            for (int i = 0; i < codeBoxes.Length; i++)
            {
                codeBoxes[i].Text = CodeText(currentKCodes[n][i]);
            }
            if ((keypadTypeSelected == 5))
            {
                for (int bit = 0; bit < checkBoxes.Length; bit++)
                {
                    checkBoxes[bit].Checked = ((currentMCodes[n] >> bit) & 1) != 0;
                }
            }
        }

        /// <summary>
        /// Takes the enabled code boxes into the selected key. False, and nothing taken, when one
        /// does not hold a hex byte.
        /// </summary>
        bool CommitCodes()
        {
            if ((selectedKey == 0))
            {
                return true;
            }
            int[] codes = new int[codeBoxes.Length];
            for (int i = 0; i < codeBoxes.Length; i++)
            {
                if (!codeBoxes[i].Enabled)
                {
                    codes[i] = currentKCodes[selectedKey][i];
                }
                else if (!TryParseCode(codeBoxes[i].Text, out codes[i]))
                {
                    return false;
                }
            }
            Array.Copy(codes, currentKCodes[selectedKey], codes.Length);
            return true;
        }

        /// <summary>
        /// A hex byte, with or without 0x: "0x1E", "1e" and "E" are read, "0x100" and "G1" are not.
        /// </summary>
        static bool TryParseCode(string text, out int code)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(2);
            }
            code = 0;
            return (text.Length >= 1) && (text.Length <= 2) && int.TryParse(text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out code);
        }

        private void selectCodeCbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cBox = (ComboBox)sender;
            codeBoxes[Array.IndexOf(selectCodeCboxes, cBox)].Text = (string)cBox.SelectedItem;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if ((selectedKey == 0) || (keypadTypeSelected != 5))
            {
                return;
            }
            int bit = Array.IndexOf(checkBoxes, sender);
            int modifier = currentMCodes[selectedKey] & ~(1 << bit);
            if (((CheckBox)sender).Checked)
            {
                modifier = modifier | (1 << bit);
            }
            currentMCodes[selectedKey] = (short)modifier;
        }

        /// <summary>
        /// Layout 2: steps the key's modifier through none, L CTL, L SFT, L ALT, R CTL and R ALT.
        /// </summary>
        private void modifierBtn_Click(object sender, EventArgs e)
        {
            int n = Array.IndexOf(modifierBtns, sender);
            int step = Array.IndexOf(modifierSteps, currentMCodes[n]);
            currentMCodes[n] = modifierSteps[(step + 1) % modifierSteps.Length];
            modifierBtns[n].Text = ModifierLabel(n);
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            string error = SaveCodeTable();
            if ((error != null))
            {
                MessageBox.Show(error + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Code table saved to AudioNav-EF.." + Environment.NewLine, "Nordvale AudioNav-EF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes every key back to Form1.keyCodeArray and, in layout 5, multipleKeyCodeArray,
        /// sends both to the device as Save Changes does and shows the new codes on the keys.
        /// A code that is not a hex byte saves nothing. Returns null when saved, else why not.
        /// </summary>
        public string SaveCodeTable()
        {
            if (!CommitCodes())
            {
                return "Please enter each code as a hex byte, 0x00 to 0xFF..Nothing was saved..";
            }
            int[] codeIndex = (keypadTypeSelected == 5) ? horizontalCodeIndex : Layout2CodeIndex;
            for (int n = 1; n <= 11; n++)
            {
                Form1.keyCodeArray[codeIndex[n]] = (byte)currentKCodes[n][0];
                if ((keypadTypeSelected == 5))
                {
                    int modifierIndex = (n == 8) ? LAYOUT5_KEY8_MODIFIER_INDEX : codeIndex[n] - 1;
                    Form1.keyCodeArray[modifierIndex] = (byte)currentMCodes[n];
                    for (int i = 1; i <= 4; i++)
                    {
                        Form1.multipleKeyCodeArray[multipleCodeOffset[n] + i - 1] = (byte)currentKCodes[n][i];
                    }
                }
                else
                {
                    int ordinal = currentMCodes[n];
                    Form1.keyCodeArray[codeIndex[n] - 1] = (byte)((ordinal == 0) ? 0 : 0xE0 + ordinal - 1);
                }
                string text = keyBtns[n].Text;
                keyBtns[n].Text = text.Substring(0, text.LastIndexOf("0x")) + CodeText(currentKCodes[n][0]);
            }
            if (!((Form1)this.Owner).WriteCodeTables())
            {
                return "Unable to save the code table..Please click on Scan For Device and try again..";
            }
            return null;
        }
    }
}
