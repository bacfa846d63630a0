/*
 * Exercises the configuration file. Export writes Form1's current values as name=value lines under
 * one section. Import loads a file into Form1's memory and controls only, and reset-from-file also
 * writes it to the device. A file lacking an entry or holding a bad one is refused with an error
 * naming that entry, leaving memory and device unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dalleno.Tests
{
    public class CfgFileTests : DeviceTest
    {
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        string ExportFile()
        {
            string folder = NewFolder();
            // ExportCfgFile returns null on success and error text otherwise; the file name is
            // fixed, so only the folder varies.
            Assert.Null(form.ExportCfgFile(folder));
            return Path.Combine(folder, Form1.CFG_FILE_NAME);
        }

        [Fact]
        public void ExportWritesTheCurrentSettings()
        {
            form.prev_led3Brightness_jo_index = 7;
            Form1.keyCodeArray[3] = 0xAB;

            string[] lines = File.ReadAllLines(ExportFile());

            Assert.Equal("[AudioNavEF]", lines[0]);
            Assert.Contains("JackOutZone3=7", lines);
            Assert.Contains("JackInZone1=3", lines);
            Assert.Contains("Layout=0", lines);
            // Every keyCodeArray byte appears as two uppercase hex digits, so the 0xAB set above
            // is fourth; the rest are factory values.
            Assert.Contains("KeyCodes=00 51 00 AB 00 4F 00 28 00 52 00 57 00 56 00 81 00 80 00 3A 00 3B 00 00 00 00 00 00 00 00 00 00", lines);
            // The first token carries the "MultiKeyCodes=" prefix, so 60 tokens mean 60 codes,
            // indexes 0 to 59.
            Assert.Contains(lines, line => line.StartsWith("MultiKeyCodes=") && line.Split(' ').Length == 60);
        }

        [Fact]
        public void ImportBringsBackExportedSettingsOnScreen()
        {
            string file = ExportFile();
            form.prev_led2Brightness_ji_index = 9;
            form.prev_keypadType_index = 4;
            Form1.keyCodeArray[1] = 0x04;
            Form1.multipleKeyCodeArray[59] = 0x99;
            // The device now differs from the file, so each assert below shows which source a
            // value came from.
            Assert.True(form.SaveChanges());

            Assert.Null(form.ImportCfgFile(file));

            Assert.Equal(3, form.prev_led2Brightness_ji_index);
            Assert.Equal(3, Control<ComboBox>(form, "led2BrightnessJICbox").SelectedIndex);
            Assert.Equal(0, Control<ComboBox>(form, "keypadTypeCbox").SelectedIndex);
            Assert.Equal(0x51, Form1.keyCodeArray[1]);
            Assert.Equal(0, Form1.multipleKeyCodeArray[59]);
            // Import alone leaves the device as it was.
            Assert.True(form.ScanForDevice());
            Assert.Equal(9, form.prev_led2Brightness_ji_index);
        }

        [Fact]
        public void ResetFromFileWritesTheFileToTheDevice()
        {
            form.prev_led1Brightness_jo_index = 2;
            form.prev_keypadType_index = 5;
            Form1.multipleKeyCodeArray[0] = 0x1D;
            string file = ExportFile();
            Assert.True(form.FactoryReset());

            Assert.Null(form.ResetFromCfgFile(file));
            Assert.True(form.ScanForDevice());

            Assert.Equal(2, form.prev_led1Brightness_jo_index);
            Assert.Equal(5, form.prev_keypadType_index);
            Assert.Equal(0x1D, Form1.multipleKeyCodeArray[0]);
        }

        /// <summary>
        /// "6" is one past the last of the six layout indexes, "ZZ" is not hex, and four codes are
        /// fewer than the 32 an export writes.
        /// </summary>
        [Theory]
        [InlineData("KeyCodes", null)]
        [InlineData("KeyCodes", "00 51 00 50")]
        [InlineData("Layout", "6")]
        [InlineData("MultiKeyCodes", "ZZ")]
        public void AFileLackingOrHoldingABadValueChangesNothing(string name, string value)
        {
            string file = ExportFile();
            string[] lines = File.ReadAllLines(file).Where(line => !line.StartsWith(name + "=")).ToArray();
            // The bad value is appended after the other lines; a null value just leaves the entry
            // missing.
            File.WriteAllLines(file, (value == null) ? lines : lines.Concat(new[] { name + "=" + value }).ToArray());
            form.prev_led2Brightness_ji_index = 6;
            Form1.keyCodeArray[5] = 0x11;

            string error = form.ResetFromCfgFile(file);

            Assert.Contains(name, error);
            Assert.Equal(6, form.prev_led2Brightness_ji_index);
            Assert.Equal(0x11, Form1.keyCodeArray[5]);
            // The rescan gives the factory 0x4F, so the refused file did not reach the device
            // either.
            Assert.True(form.ScanForDevice());
            Assert.Equal(0x4F, Form1.keyCodeArray[5]);
        }
    }
}
