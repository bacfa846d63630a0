using System;
using System.Runtime.InteropServices;

namespace dalleno
{
    /// <summary>
    /// The HID link to the AudioNav-EF over hidapi (hidapi.dll on Windows, libhidapi.so elsewhere).
    /// Output reports are 65 bytes: [0] report ID 0, [1] command, [2..] data. Input reports are
    /// 64 bytes: [0] the command echoed, [1] status (0 done, 1 refused), [2..] data.
    /// </summary>
    static class Module1
    {
        public const ushort VENDOR_ID = 0x1209;
        public const ushort PRODUCT_ID = 0xAE0F;

        public const byte CMD_STATUS = 0x01;
        public const byte CMD_READ_CONFIG = 0x02;
        public const byte CMD_WRITE_CONFIG = 0x03;
        public const byte CMD_READ_CODES = 0x04;
        public const byte CMD_WRITE_CODES = 0x05;
        public const byte CMD_READ_MULTICODES = 0x06;
        public const byte CMD_WRITE_MULTICODES = 0x07;
        public const byte CMD_FACTORY_RESET = 0x08;
        public const byte CMD_READ_BLE = 0x09;
        public const byte CMD_WRITE_BLE = 0x0A;
        public const byte CMD_TEST_MODE = 0x0B;
        public const byte CMD_KEY_REPORT = 0x0C;
        public const byte CMD_FW_BEGIN = 0x10;
        public const byte CMD_FW_DATA = 0x11;
        public const byte CMD_FW_END = 0x12;

        const int OUTPUT_REPORT_LENGTH = 65;
        const int INPUT_REPORT_LENGTH = 64;

        /// <summary>
        /// The open device, IntPtr.Zero when there is none.
        /// </summary>
        public static IntPtr hid_handle = IntPtr.Zero;

        [DllImport("hidapi")]
        static extern int hid_init();
        [DllImport("hidapi")]
        static extern int hid_exit();
        [DllImport("hidapi")]
        static extern IntPtr hid_open(ushort vendor_id, ushort product_id, IntPtr serial_number);
        [DllImport("hidapi")]
        static extern int hid_write(IntPtr dev, byte[] data, UIntPtr length);
        [DllImport("hidapi")]
        static extern int hid_read_timeout(IntPtr dev, byte[] data, UIntPtr length, int milliseconds);
        [DllImport("hidapi")]
        static extern void hid_close(IntPtr dev);

        /// <summary>
        /// Opens the AudioNav-EF into hid_handle. False when it is not plugged in.
        /// </summary>
        public static bool OpenDevice()
        {
            if ((hid_init() != 0))
            {
                return false;
            }
            hid_handle = hid_open(VENDOR_ID, PRODUCT_ID, IntPtr.Zero);
            return (hid_handle != IntPtr.Zero);
        }

        /// <summary>
        /// Sends one command with its data (placed from byte 2 of the report) and returns the
        /// device's 64-byte answer. Null when there is no device, the write fails, no answer comes
        /// within a second, the answer echoes another command or the device refused it.
        /// </summary>
        public static byte[] SendCommand(byte command, byte[] data)
        {
            if ((hid_handle == IntPtr.Zero))
            {
                return null;
            }
            byte[] report = new byte[OUTPUT_REPORT_LENGTH];
            report[1] = command;
            if ((data != null))
            {
                Array.Copy(data, 0, report, 2, data.Length);
            }
            if ((hid_write(hid_handle, report, (UIntPtr)report.Length) < 0))
            {
                return null;
            }
            byte[] answer = new byte[INPUT_REPORT_LENGTH];
            if ((hid_read_timeout(hid_handle, answer, (UIntPtr)answer.Length, 1000) <= 0))
            {
                return null;
            }
            if ((answer[0] != command) || (answer[1] != 0))
            {
                return null;
            }
            return answer;
        }

        /// <summary>
        /// Waits up to milliseconds for one key report of the test mode and returns its key slot,
        /// or -1 when none came.
        /// </summary>
        public static int ReadKeyReport(int milliseconds)
        {
            if ((hid_handle == IntPtr.Zero))
            {
                return -1;
            }
            byte[] answer = new byte[INPUT_REPORT_LENGTH];
            if ((hid_read_timeout(hid_handle, answer, (UIntPtr)answer.Length, milliseconds) <= 0))
            {
                return -1;
            }
            if ((answer[0] != CMD_KEY_REPORT))
            {
                return -1;
            }
            return answer[2];
        }

        /// <summary>
        /// Closes a non-zero handle, releases hidapi and leaves hid_handle at IntPtr.Zero.
        /// </summary>
        public static void hid_exit_safely(IntPtr handle)
        {
            if ((handle != IntPtr.Zero))
            {
                hid_close(handle);
            }
            hid_exit();
            hid_handle = IntPtr.Zero;
        }
    }
}
