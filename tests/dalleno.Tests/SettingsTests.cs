/*
 * Checks that brightness and layout choices saved with SaveChanges come back on a rescan.
 * FactoryReset restores the defaults on screen, in memory and on the device. A refused or
 * undelivered save returns false.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
    public class SettingsTests : DeviceTest
    {
        /// <summary>
        /// Picks an item in a combo as a user does: the selection, then its SelectionChangeCommitted.
        /// </summary>
        void Pick(string combo, int index)
        {
            Control<ComboBox>(form, combo).SelectedIndex = index;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is invoked directly.
            Click(form, combo + "_SelectionChangeCommitted");
        }

        [Fact]
        public void SavedBrightnessAndLayoutComeBackFromTheDevice()
        {
            Pick("led2BrightnessJOCbox", 8);
            Pick("led3BrightnessJICbox", 1);
            Pick("keypadTypeCbox", 2);

            Assert.True(form.SaveChanges());
            Click(form, "button11_Click");

            Assert.Equal(8, form.prev_led2Brightness_jo_index);
            Assert.Equal(1, form.prev_led3Brightness_ji_index);
            Assert.Equal(2, form.prev_keypadType_index);
            Assert.Equal(8, Control<ComboBox>(form, "led2BrightnessJOCbox").SelectedIndex);
            // led1BrightnessJOCbox was not picked and keeps its default 5.
            Assert.Equal(5, Control<ComboBox>(form, "led1BrightnessJOCbox").SelectedIndex);
            Assert.Equal(2, Control<ComboBox>(form, "keypadTypeCbox").SelectedIndex);
        }

        [Fact]
        public void FactoryResetBringsBackTheDefaults()
        {
            Pick("led1BrightnessJICbox", 9);
            Form1.keyCodeArray[1] = 0x04;
            Assert.True(form.SaveChanges());

            Assert.True(form.FactoryReset());

            Assert.Equal(3, form.prev_led1Brightness_ji_index);
            Assert.Equal(3, Control<ComboBox>(form, "led1BrightnessJICbox").SelectedIndex);
            Assert.Equal(0x51, Form1.keyCodeArray[1]);
            // The rescan shows the reset reached the device, not only the form.
            Assert.True(form.ScanForDevice());
            Assert.Equal(3, form.prev_led1Brightness_ji_index);
        }

        [Fact]
        public void RefusedOrUndeliveredSavesReportFailure()
        {
            form.prev_led1Brightness_jo_index = 7;
            form.prev_led2Brightness_jo_index = 10;
            // Index 10 makes the save fail, and the rescan shows the 7 set beside it was not
            // written either.
            Assert.False(form.SaveChanges());
            Assert.True(form.ScanForDevice());
            Assert.Equal(5, form.prev_led1Brightness_jo_index);

            Environment.SetEnvironmentVariable("AUDIONAV_UNPLUGGED", "1");
            // With the device gone the scan fails, and a save then fails too.
            Assert.False(form.ScanForDevice());
            Assert.False(form.SaveChanges());
        }
    }
}
