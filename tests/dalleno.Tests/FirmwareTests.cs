/*
 * Checks that UpdateFirmware accepts a 301-byte image from a fixed seed, so each run sends the
 * same bytes, and refuses an empty file such as GetTempFileName creates.
 */
using System;
using System.IO;
using Xunit;

namespace dalleno.Tests
{
    public class FirmwareTests : DeviceTest
    {
        [Fact]
        public void TheDeviceTakesAFirmwareImage()
        {
            string file = Path.GetTempFileName();
            byte[] image = new byte[301];
            new Random(7).NextBytes(image);
            File.WriteAllBytes(file, image);

            Assert.True(form.UpdateFirmware(file));
        }

        [Fact]
        public void AnEmptyImageIsRefused()
        {
            string file = Path.GetTempFileName();

            Assert.False(form.UpdateFirmware(file));
        }
    }
}
