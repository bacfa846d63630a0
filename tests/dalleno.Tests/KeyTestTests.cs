/*
 * Checks the key test windows. With AUDIONAV_KEYS naming a file of key slots, the open window
 * lists each slot's name from the horizontal or vertical table. After the window closes, a
 * reported key is no longer returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
    public class KeyTestTests : DeviceTest
    {
        static string KeysFile(params int[] slots)
        {
            string path = Path.GetTempFileName();
            // One slot number per line, in the order the keys are reported.
            File.WriteAllLines(path, slots.Select(slot => slot.ToString()));
            return path;
        }

        /// <summary>
        /// Lets the open test form's timer run until it has listed count keys, or 5 seconds pass.
        /// </summary>
        static string[] ListedKeys(self_test test, int count)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while ((test.keyListBox.Items.Count < count) && (DateTime.Now < end))
            {
                // The window's 50 ms timer only ticks while messages are pumped, so DoEvents is
                // what lets keys be listed.
                Application.DoEvents();
            }
            return test.keyListBox.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void HorizontalTestNamesThePressedKeys()
        {
            Environment.SetEnvironmentVariable("AUDIONAV_KEYS", KeysFile(0, 3, 9));

            Click(form, "button2_Click");

            Assert.IsNotType<test_vertical>(form.selfTestFrm);
            // Slots 0, 3 and 9 are Down, Enter and Jack IN in the horizontal table.
            Assert.Equal(new[] { "Down", "Enter", "Jack IN" }, ListedKeys(form.selfTestFrm, 3));
        }

        [Fact]
        public void VerticalTestNamesThePressedKeys()
        {
            Environment.SetEnvironmentVariable("AUDIONAV_VERTICAL", "1");
            Assert.True(form.ScanForDevice());
            Environment.SetEnvironmentVariable("AUDIONAV_KEYS", KeysFile(0, 3, 9));

            Click(form, "button2_Click");

            Assert.Equal(new[] { "Right", "Enter", "Jack IN" }, ListedKeys(form.TestVerticalFrm, 3));
        }

        [Fact]
        public void ClosingTheTestLeavesTestMode()
        {
            Click(form, "button2_Click");
            Environment.SetEnvironmentVariable("AUDIONAV_KEYS", KeysFile(4));
            // Nothing pumps messages here, so the window's timer has not taken the report before
            // this direct read.
            Assert.Equal(4, Module1.ReadKeyReport(0));

            form.selfTestFrm.Close();

            Environment.SetEnvironmentVariable("AUDIONAV_KEYS", KeysFile(5));
            // -1 with a key still on file shows that closing switched test mode off.
            Assert.Equal(-1, Module1.ReadKeyReport(0));
        }
    }
}
