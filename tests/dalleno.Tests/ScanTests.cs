/*
 * Checks Form1's scan button. With the device found, it fills in the device details, the six
 * layouts and the brightness defaults, and enables the controls. With the device unplugged, it
 * reports "not found", disables the controls and leaves no HID handle.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
    public class ScanTests : DeviceTest
    {
        [Fact]
        public void ScanShowsTheDeviceAndEnablesItsControls()
        {
            // The shared form is already scanned, so a new Form1 shows the state before any scan,
            // with button8 still disabled.
            form.Close();
            Form1 fresh = new Form1();
            fresh.Show();
            Assert.False(Control<Button>(fresh, "button8").Enabled);

            Click(fresh, "button11_Click");

            Assert.Equal("1.4.2", fresh.firmwareVersion);
            Assert.Contains(fresh.serialNumber, Control<RichTextBox>(fresh, "richTextBox1").Text);
            Assert.Contains("Orientation: Horizontal", Control<RichTextBox>(fresh, "richTextBox1").Text);
            Assert.True(fresh.multicodeInstalled);
            ComboBox layouts = Control<ComboBox>(fresh, "keypadTypeCbox");
            Assert.Equal(6, layouts.Items.Count);
            Assert.Equal("AudioNavEF - Layout 6", layouts.Items[5]);
            Assert.Equal(0, layouts.SelectedIndex);
            // These indexes and 0x51 are the factory values DeviceTest's reset put on the device
            // before this form was made.
            Assert.Equal(5, Control<ComboBox>(fresh, "led2BrightnessJOCbox").SelectedIndex);
            Assert.Equal(3, Control<ComboBox>(fresh, "led3BrightnessJICbox").SelectedIndex);
            Assert.Equal(0x51, Form1.keyCodeArray[1]);
            Assert.True(Control<Button>(fresh, "button8").Enabled);
            fresh.Close();
        }

        [Fact]
        public void ScanWithTheDeviceUnpluggedSaysSoAndDisables()
        {
            Environment.SetEnvironmentVariable("AUDIONAV_UNPLUGGED", "1");

            Click(form, "button11_Click");

            Assert.Contains("not found", Control<RichTextBox>(form, "richTextBox1").Text);
            Assert.False(Control<Button>(form, "button8").Enabled);
            Assert.False(Control<ComboBox>(form, "keypadTypeCbox").Enabled);
            Assert.Equal(IntPtr.Zero, Module1.hid_handle);
        }
    }
}
