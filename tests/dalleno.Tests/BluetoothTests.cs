/*
 * Checks the touchless settings window opened from Form1. Values saved through it are read back
 * from the device when the window is reopened. An empty name makes the save fail and leaves
 * Form1's name and power level as they were. With no device found, GetDeviceStatusMessage_2 gives
 * a nonzero value.
 */
using System;
using System.Linq;
using Xunit;

namespace dalleno.Tests
{
    public class BluetoothTests : DeviceTest
    {
        Bluetooth OpenTouchLessSettings()
        {
            Click(form, "btnModifyBleParam_Click");
            // Last() takes the newest Bluetooth form, since one opened earlier in the same test
            // may still be owned by Form1.
            return form.OwnedForms.OfType<Bluetooth>().Last();
        }

        [Fact]
        public void SavedTouchLessSettingsComeBackFromTheDevice()
        {
            Bluetooth settings = OpenTouchLessSettings();
            Assert.Equal("AudioNav-EF", settings.nameTextBox.Text);
            Assert.Equal("Nordvale", settings.manufacturerTextBox.Text);
            Assert.True(settings.enableCheckBox.Checked);
            settings.nameTextBox.Text = "Kiosk 7";
            settings.powerLevelUpDown.Value = -12;

            // null means saved; the window is then closed and reopened so the asserts below see
            // what was read back from the device.
            Assert.Null(settings.SaveBleParameters());
            settings.Close();

            settings = OpenTouchLessSettings();
            Assert.Equal("Kiosk 7", settings.nameTextBox.Text);
            Assert.Equal(-12, settings.powerLevelUpDown.Value);
            Assert.Equal("Nordvale", settings.manufacturerTextBox.Text);
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndNothingSent()
        {
            Bluetooth settings = OpenTouchLessSettings();
            settings.nameTextBox.Text = "";
            settings.powerLevelUpDown.Value = 3;

            Assert.NotNull(settings.SaveBleParameters());

            Assert.Equal(0, form.GetDeviceStatusMessage_2());
            Assert.Equal("AudioNav-EF", form.bleName);
            Assert.Equal("0", form.blePowerLevel);
        }

        [Fact]
        public void WithoutADeviceTheParametersCannotBeRead()
        {
            Environment.SetEnvironmentVariable("AUDIONAV_UNPLUGGED", "1");
            Assert.False(form.ScanForDevice());

            Assert.NotEqual(0, form.GetDeviceStatusMessage_2());
        }
    }
}
