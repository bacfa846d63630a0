/*
 * Drives the code-table editor Form1 opens for layout index 2 or 5, and checks where each key's
 * code and modifier land in Form1.keyCodeArray and multipleKeyCodeArray after SaveCodeTable and a
 * rescan. Vertical devices get a My12way_layout, horizontal ones a plain My4way_layout. Clicking a
 * key button loads its code into textBox1, and clicking another key or saving stores the edited
 * text for the key in hand. SaveCodeTable returns null on success, and a bad code leaves the
 * device untouched.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
    public class CodeTableTests : DeviceTest
    {
        /// <summary>
        /// Picks the layout, then clicks Customise Code Table and returns the editor it opened.
        /// </summary>
        My4way_layout OpenEditor(int layout)
        {
            Control<ComboBox>(form, "keypadTypeCbox").SelectedIndex = layout;
            Click(form, "keypadTypeCbox_SelectionChangeCommitted");
            Click(form, "button1_Click");
            // Last() picks the editor just opened, since one from an earlier call in the same test
            // may still be owned by Form1.
            return form.OwnedForms.OfType<My4way_layout>().Last();
        }

        [Fact]
        public void HorizontalLayout3SavesCodesAndModifierWhereTheEditorReadsThem()
        {
            My4way_layout editor = OpenEditor(2);
            Assert.IsNotType<My12way_layout>(editor);
            editor.key4Btn.PerformClick();
            Assert.Equal("0x51", editor.textBox1.Text);
            editor.textBox1.Text = "0x1E";
            editor.key2Btn.PerformClick();
            // Hex without the 0x prefix is accepted: "1f" is saved as 0x1F.
            editor.textBox1.Text = "1f";
            editor.modifierBtn2.PerformClick();
            // One click steps the modifier from none to L CTL, saved as 0xE0; the vertical test
            // clicks twice and gets 0xE1.
            Assert.Equal("L CTL", editor.modifierBtn2.Text);

            Assert.Null(editor.SaveCodeTable());
            Assert.EndsWith("0x1E", editor.key4Btn.Text);
            editor.Close();
            Assert.True(form.ScanForDevice());

            // In the horizontal editor key4's code sits at 1, key2's at 3 and key2's modifier at
            // 2.
            Assert.Equal(0x1E, Form1.keyCodeArray[1]);
            Assert.Equal(0x1F, Form1.keyCodeArray[3]);
            Assert.Equal(0xE0, Form1.keyCodeArray[2]);
            editor = OpenEditor(2);
            Assert.EndsWith("0x1E", editor.key4Btn.Text);
        }

        [Fact]
        public void VerticalLayout3SavesToTheVerticalKeys()
        {
            Environment.SetEnvironmentVariable("AUDIONAV_VERTICAL", "1");
            Assert.True(form.ScanForDevice());
            My4way_layout editor = OpenEditor(2);
            Assert.IsType<My12way_layout>(editor);
            editor.key3Btn.PerformClick();
            editor.textBox1.Text = "0x2C";
            editor.modifierBtn3.PerformClick();
            editor.modifierBtn3.PerformClick();

            Assert.Null(editor.SaveCodeTable());
            Assert.True(form.ScanForDevice());

            // The vertical editor puts key3's code at 1 and its modifier at 0.
            Assert.Equal(0x2C, Form1.keyCodeArray[1]);
            Assert.Equal(0xE1, Form1.keyCodeArray[0]);
        }

        [Fact]
        public void Layout6SavesExtraCodesAndModifierBits()
        {
            My4way_layout editor = OpenEditor(5);
            editor.key1Btn.PerformClick();
            editor.textBox1.Text = "0x04";
            // The combo's index is the code itself: index 0x22 is saved as 0x22 at
            // multipleKeyCodeArray[25].
            editor.selectCode3Cbox.SelectedIndex = 0x22;
            Click(editor, "selectCodeCbox_SelectionChangeCommitted", editor.selectCode3Cbox);
            editor.checkBox2.Checked = true;
            editor.checkBox5.Checked = true;

            Assert.Null(editor.SaveCodeTable());
            Assert.True(form.ScanForDevice());

            Assert.Equal(0x04, Form1.keyCodeArray[13]);
            // 0x12 has two bits set, one for each of the two checked boxes.
            Assert.Equal(0x12, Form1.keyCodeArray[12]);
            Assert.Equal(0x22, Form1.multipleKeyCodeArray[25]);
            editor = OpenEditor(5);
            editor.key1Btn.PerformClick();
            Assert.Equal("0x22", editor.textBox3.Text);
            Assert.True(editor.checkBox5.Checked);
            Assert.False(editor.checkBox1.Checked);
        }

        [Fact]
        public void ABadCodeSavesNothing()
        {
            My4way_layout editor = OpenEditor(5);
            editor.key5Btn.PerformClick();
            editor.textBox1.Text = "0x20";
            // "0x1G" is not hex, so the whole save fails although textBox1 holds a valid code.
            editor.textBox4.Text = "0x1G";

            Assert.NotNull(editor.SaveCodeTable());
            Assert.True(form.ScanForDevice());

            // Slot 9 still holds its factory value after the rescan.
            Assert.Equal(0x52, Form1.keyCodeArray[9]);
        }

        /// <summary>
        /// Every key of every editor goes back to the places button1_Click read it from: a table
        /// of distinct values, saved through the editor unchanged, comes back the same.
        /// </summary>
        [Theory]
        [InlineData(2, false)]
        [InlineData(2, true)]
        [InlineData(5, false)]
        [InlineData(5, true)]
        public void SavingUnchangedWritesEveryKeyBackInPlace(int layout, bool vertical)
        {
            Environment.SetEnvironmentVariable("AUDIONAV_VERTICAL", vertical ? "1" : null);
            for (int i = 0; i < Form1.keyCodeArray.Length; i++)
            {
                // Modifiers of layout 2 are usage codes 0xE0 to 0xE7, or 0 for none.
                bool modifier = (i % 2 == 0) && (i != 28);
                // Worked values for layout 2: i = 2 gives 0xE0, i = 16 gives 0xE7, i = 18 gives 0,
                // and odd i = 3 gives 0x13; layout 5 uses 0x10 + i everywhere.
                Form1.keyCodeArray[i] = (byte)((layout == 2 && modifier) ? ((i / 2) % 9 == 0 ? 0 : 0xE0 + (i / 2) % 9 - 1) : 0x10 + i);
            }
            for (int i = 0; i < Form1.multipleKeyCodeArray.Length; i++)
            {
                Form1.multipleKeyCodeArray[i] = (byte)(0x80 + i);
            }
            Assert.True(form.SaveChanges());
            Assert.True(form.ScanForDevice());
            byte[] codes = (byte[])Form1.keyCodeArray.Clone();
            byte[] multipleCodes = (byte[])Form1.multipleKeyCodeArray.Clone();

            My4way_layout editor = OpenEditor(layout);
            Assert.Equal(vertical, editor is My12way_layout);
            // With both arrays cleared, the rescan can only show what SaveCodeTable wrote from the
            // editor's own loaded values.
            Array.Clear(Form1.keyCodeArray, 0, Form1.keyCodeArray.Length);
            Array.Clear(Form1.multipleKeyCodeArray, 0, Form1.multipleKeyCodeArray.Length);
            Assert.Null(editor.SaveCodeTable());
            Assert.True(form.ScanForDevice());

            // The first 22 key entries are compared for both layouts; layout 5 also checks entry
            // 28 and the first 44 multiple codes.
            for (int i = 0; i < 22; i++)
            {
                // Layout 6 reads key 8's modifier at 28, not at 14.
                if ((layout == 5) && (i == 14))
                {
                    continue;
                }
                Assert.True(codes[i] == Form1.keyCodeArray[i], "keyCodeArray[" + i + "]");
            }
            if (layout == 5)
            {
                Assert.Equal(codes[28], Form1.keyCodeArray[28]);
                for (int i = 0; i < 44; i++)
                {
                    Assert.True(multipleCodes[i] == Form1.multipleKeyCodeArray[i], "multipleKeyCodeArray[" + i + "]");
                }
            }
        }
    }
}
