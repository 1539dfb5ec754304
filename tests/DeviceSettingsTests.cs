/*
 * Drives the device settings window against a Logger object on a named port, disposed at the end
 * of each test. Reading fills the fields, and copy buttons put each field on the clipboard. Cancel
 * restores the read values, and save writes the speeds, the file size and a clock in the chosen
 * time zone. A window opened from the main menu closes after a read, and a port with no answer
 * shows an error and leaves editing disabled. The last test checks the BCD clock decoding
 * directly.
 */
using System.Globalization;
using LogsConverter.ViewModels;

namespace LogsConverter.Tests
{
    public class DeviceSettingsTests
    {
        /// <summary>
        /// Opens the form as the menu does, on the given port.
        /// </summary>
        private static DeviceSettingsForm Open(string port)
        {
            // The view model is freshly made, so nothing is read before the port is chosen and
            // Read is clicked.
            var form = new DeviceSettingsForm(new DeviceSettingsViewModel()) { StartPosition = FormStartPosition.CenterParent };
            form.Show();
            Ui.Find<ComboBox>(form, "SerialPortsList").SelectedItem = port;
            return form;
        }

        private static void Read(Form form)
        {
            var read = Ui.Find<Button>(form, "ReadDataButton");
            read.PerformClick();
            // The wait condition is the read button becoming enabled again, which the test takes
            // as the end of the read.
            Ui.PumpUntil(() => read.Enabled);
        }

        private static string Text(Form form, string name) => Ui.Find<Control>(form, name).Text;

        /// <summary>
        /// In a custom format, "/" stands for the culture's date separator, so this parse only
        /// matches text written with the same current culture.
        /// </summary>
        private static DateTime Clock(Form form) =>
            DateTime.ParseExact(Text(form, "DateTimeTextBox"), "dd/MM/yyyy HH:mm:ss", CultureInfo.CurrentCulture);

        [Fact]
        public void ReadShowsTheLoggerAndCopyButtonsCopyTheFields() => Ui.Run(() =>
        {
            using var logger = new Logger(Logger.StandInPort);
            var form = Open(Logger.StandInPort);

            Read(form);

            // The expected text is exactly 64 characters, so trailing spaces in the firmware
            // fields are kept, not trimmed.
            Assert.Equal("LOGGER FW 1.4.2".PadRight(64), Text(form, "LoggerFirmware"));
            Assert.Equal("LOGGER HW REV.C".PadRight(64), Text(form, "LoggerHardware"));
            Assert.Equal("G473 FW 2.0.3".PadRight(64), Text(form, "LoggerG473Firmware"));
            Assert.Equal("USB FW 1.1.0".PadRight(64), Text(form, "USB"));
            Assert.Equal("3700 mV", Text(form, "BatteryVoltage"));
            // The window allows up to 5 s of read delay before now and 1 s after, so the logger's
            // clock is expected to follow the PC clock.
            Assert.InRange(Clock(form), DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(1));
            Assert.Equal("500 kb/s", Text(form, "Can1SpeedList"));
            Assert.Equal("Автоматическое определение", Text(form, "Can2SpeedList"));
            Assert.Equal("50 МБ", Text(form, "FileSizeList"));
            Assert.True(Ui.Find<Button>(form, "EditDataButton").Enabled);

            foreach (var (button, field) in new[] { ("CopyLoggerFirmwareButton", "LoggerFirmware"), ("CopyLoggerHardwareButton", "LoggerHardware"),
                ("CopyLoggerG473Button", "LoggerG473Firmware"), ("CopyUSBButton", "USB"), ("CopyBatteryVoltageButton", "BatteryVoltage") })
            {
                Ui.Find<Button>(form, button).PerformClick();
                // Each copy button must put the field's exact text on the clipboard, padding
                // included.
                Assert.Equal(Text(form, field), Clipboard.GetText());
            }
        });

        [Fact]
        public void CancelRestoresWhatWasReadAndSaveWritesClockSpeedsAndFileSize() => Ui.Run(() =>
        {
            using var logger = new Logger(Logger.StandInPort);
            var form = Open(Logger.StandInPort);
            Read(form);
            var edit = Ui.Find<Button>(form, "EditDataButton");
            void Change()
            {
                edit.PerformClick();
                // Indices 0, 1 and 2 read back after saving as 250 kb/s, 500 kb/s and 100 МБ, as
                // the final assertion expects.
                Ui.Find<ComboBox>(form, "Can1SpeedList").SelectedIndex = 0;
                Ui.Find<ComboBox>(form, "Can2SpeedList").SelectedIndex = 1;
                Ui.Find<ComboBox>(form, "FileSizeList").SelectedIndex = 2;
            }

            Change();
            Ui.Find<Button>(form, "CancelEditButton").PerformClick();
            // Cancel after edits must bring back the values from the last read, not keep the
            // picked ones.
            Assert.Equal(["500 kb/s", "Автоматическое определение", "50 МБ"],
                new[] { Text(form, "Can1SpeedList"), Text(form, "Can2SpeedList"), Text(form, "FileSizeList") });

            Change();
            // Tokyo is UTC+9 with no daylight saving, so its expected hour is stable during the
            // test.
            var tokyo = TimeZoneInfo.FindSystemTimeZoneById("Asia/Tokyo");
            Ui.Find<ComboBox>(form, "TimeZonesList").SelectedItem = tokyo;
            // The displayed clock must switch to Tokyo time before saving. On a machine already in
            // that zone, this holds at once.
            Ui.PumpUntil(() => Clock(form).Hour == TimeZoneInfo.ConvertTime(DateTime.UtcNow, tokyo).Hour);
            Ui.Find<Button>(form, "SaveButton").PerformClick();
            Ui.PumpUntil(() => edit.Visible);
            Read(form);

            Assert.Equal(["250 kb/s", "500 kb/s", "100 МБ"],
                new[] { Text(form, "Can1SpeedList"), Text(form, "Can2SpeedList"), Text(form, "FileSizeList") });
            var tokyoNow = TimeZoneInfo.ConvertTime(DateTime.UtcNow, tokyo);
            // After save and a fresh read, the logger's clock must show Tokyo time within the same
            // 5 s / 1 s window.
            Assert.InRange(Clock(form), tokyoNow.AddSeconds(-5), tokyoNow.AddSeconds(1));
        });

        [Fact]
        public void WindowOpenedFromTheMenuClosesAfterARead() => Ui.Run(() =>
        {
            using var logger = new Logger(Logger.StandInPort);
            var main = MainTests.OpenMain();
            var stillOpen = true;

            Ui.WithNextWindow(() => Ui.Get<ToolStripMenuItem>(main, "SettingsToolStripMenuItem").PerformClick(), window =>
            {
                Ui.Find<ComboBox>(window, "SerialPortsList").SelectedItem = Logger.StandInPort;
                Read(window);
                window.Close();
                // Visible after Close shows whether the window refused to close.
                stillOpen = window.Visible;
                if (stillOpen)
                {
                    // Ends the modal loop, so that a refused close fails the test instead of hanging it.
                    window.Dispose();
                }
            });

            // The menu-opened window must be closed once the read has finished.
            Assert.False(stillOpen);
        });

        [Fact]
        public void ReadWithNoLoggerShowsTheErrorAndReadWorksAgain() => Ui.Run(() =>
        {
            using var silent = new Logger(Logger.SilentPort, answers: false);
            var form = Open(Logger.SilentPort);
            var read = Ui.Find<Button>(form, "ReadDataButton");

            var message = Ui.WithNextWindow(() => read.PerformClick(), window => window.Close());
            // The wait is longer than the default, because the master waits 1000 ms per request
            // for a reply before it gives up.
            Ui.PumpUntil(() => read.Enabled, 5000);

            // The text comes from the master's timeout message, which begins with "No reply".
            Assert.Contains("No reply", Ui.Get<string>(message, "msgbox_text"));
            // A failed read must leave editing disabled.
            Assert.False(Ui.Find<Button>(form, "EditDataButton").Enabled);
        });

        [Fact]
        public void ClockRegistersAreBcdWithALeadingZeroByteKept()
        {
            // Read as BCD byte pairs, 0x0503 gives year 05 and month 03, 0x0100 gives day 01 and
            // hour 00, and 0x0000 gives minute and second 0. The zero bytes must therefore decode
            // as 00 and not be dropped.
            Assert.Equal(new DateTime(2005, 3, 1, 0, 0, 0), DeviceSettingsForm.ReadDateTime([0x0503, 0x0100, 0x0000, 0]));
            // 0xA3 holds the digit A, which is not valid BCD, so decoding must fail with a
            // FormatException.
            Assert.ThrowsAny<FormatException>(() => DeviceSettingsForm.ReadDateTime([0x24A3, 0x1510, 0x2030, 0]));
        }
    }
}
