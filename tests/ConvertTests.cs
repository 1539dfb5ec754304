/*
 * Checks .nse reading and both output formats against exact expected text, the refusal of
 * malformed files with their reason, and the whole convert flow through the main form and the
 * progress window. Each test class instance works in its own random temp folder, which Dispose
 * deletes with its contents. xUnit creates a new instance for each test, so tests share no files.
 */
using LogsConverter.Helpers;

namespace LogsConverter.Tests
{
    public class ConvertTests : IDisposable
    {
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// One 20-byte .nse record: seconds since 2000, milliseconds, channel, DLC, identifier, data.
        /// </summary>
        private static byte[] Record(DateTime time, byte channel, byte dlc, uint id, params byte[] data)
        {
            // The cast drops the fraction of TotalSeconds, and the milliseconds go into their own
            // field. For 10:20:30.125 that gives whole seconds plus 125.
            var seconds = (uint)(time - new DateTime(2000, 1, 1)).TotalSeconds;
            // Data is padded with zeros and cut to 8 bytes, so every record is 4+2+1+1+4+8 = 20
            // bytes, whatever DLC says.
            return BitConverter.GetBytes(seconds)
                .Concat(BitConverter.GetBytes((ushort)time.Millisecond))
                .Concat([channel, dlc])
                .Concat(BitConverter.GetBytes(id))
                .Concat(data.Concat(new byte[8]).Take(8))
                .ToArray();
        }

        /// <summary>
        /// The first frame is a standard 11-bit id on channel 1 with 3 bytes. The second sets bit
        /// 31 to mark an extended id, uses channel 2, carries 8 bytes and comes 1.5 s later.
        /// </summary>
        private static readonly byte[] TwoFrames = Record(new DateTime(2024, 3, 15, 10, 20, 30, 125), 1, 3, 0x123, 1, 2, 3)
            .Concat(Record(new DateTime(2024, 3, 15, 10, 20, 31, 625), 2, 8, 0x80000000 | 0x18FF50E5, 1, 2, 3, 4, 5, 6, 7, 8))
            .ToArray();

        private string Nse(string name, byte[] content)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        [Fact]
        public void FramesAreWrittenAsCsvAndAsc()
        {
            var file = Nse("log.nse", TwoFrames);

            var frames = NseConverter.Read(file);
            var csv = NseConverter.Write(frames, file, _folder, LogFormats.Csv);
            var asc = NseConverter.Write(frames, file, _folder, LogFormats.Asc);

            // The output is named after the source file without its extension, so log.nse gives
            // log.csv in the save folder.
            Assert.Equal(Path.Combine(_folder, "log.csv"), csv);
            Assert.Equal(
                [
                    "Time;Channel;ID;DLC;Data",
                    "2024-03-15 10:20:30.125;1;123;3;01 02 03",
                    "2024-03-15 10:20:31.625;2;18FF50E5;8;01 02 03 04 05 06 07 08",
                ],
                File.ReadAllLines(csv));
            // The date line uses a 12-hour clock, so 10:20 prints as 10 with "am". Frame times are
            // offsets from the first frame, 0 and 1.5 s, right-aligned to 11 characters.
            Assert.Equal(
                [
                    "date Fri Mar 15 10:20:30.125 am 2024",
                    "base hex  timestamps absolute",
                    "   0.000000 1  123             Rx   d 3 01 02 03",
                    "   1.500000 2  18FF50E5x       Rx   d 8 01 02 03 04 05 06 07 08",
                ],
                File.ReadAllLines(asc));
        }

        [Theory]
        [InlineData(19, 0, 0, "не кратна 20")]
        [InlineData(20, 6, 3, "неверный канал 3")]
        [InlineData(20, 7, 9, "DLC 9 больше 8")]
        public void InvalidFileIsRefusedWithItsReason(int length, int offset, byte value, string reason)
        {
            // Only the first record is used, with one byte overwritten: offset 6 is the channel
            // and offset 7 is the DLC. In the first case the 19-byte length fails the size check
            // before any record is read.
            var content = TwoFrames.Take(20).ToArray();
            content[offset] = value;
            var file = Nse("bad.nse", content.Take(length).ToArray());

            var error = Assert.Throws<InvalidDataException>(() => NseConverter.Read(file));

            Assert.Contains(reason, error.Message);
        }

        [Fact]
        public void ConvertWritesEveryFileInEveryFormatAndReportsTheInvalidOne() => Ui.Run(() =>
        {
            var main = MainTests.OpenMain();
            // bad.nse has 7 bytes, not a multiple of 20, so Read throws before any output is
            // written for it.
            MainTests.Drop(main, Nse("good.nse", TwoFrames), Nse("bad.nse", new byte[7]));
            foreach (var format in LogFormats.All)
            {
                MainTests.FormatBox(main, format).Checked = true;
            }

            Ui.Get<FolderBrowserDialog>(main, "folderBrowserDialog").SelectedPath = _folder;
            Ui.WithNextWindow(() => Ui.Find<Button>(main, "Convert").PerformClick(), dialog => ((Button)dialog.AcceptButton).PerformClick());
            var window = Application.OpenForms.OfType<ConvertProgress>().Single();
            var status = Ui.Find<Label>(window, "StatusLabel");
            Assert.False(main.Visible);
            Ui.PumpUntil(() => status.Text.StartsWith("Готово"));

            // Only good.nse counts as converted, so 1 of 2.
            Assert.Equal("Готово: 1 из 2", status.Text);
            // The folder holds both inputs but outputs only for good.nse, because the failed read
            // produced nothing for bad.nse.
            Assert.Equal(
                ["bad.nse", "good.asc", "good.csv", "good.nse"],
                Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(x => x));
            // A header line plus one line for each of the two frames.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(_folder, "good.csv")).Length);
            var error = Assert.Single(Ui.Find<ListBox>(window, "ErrorsList").Items.Cast<string>());
            Assert.StartsWith("bad.nse: ", error);
            var bar = Ui.Find<ProgressBar>(window, "ProgressBar");
            // 2 files × 2 formats gives 4. The invalid file's two steps are never performed but
            // are filled by the explicit Value assignment after each file, so Value also ends at
            // 4.
            Assert.Equal(4, bar.Maximum);
            Assert.Equal(4, bar.Value);

            window.Close();
            Assert.True(main.Visible);
            // After the progress window closes, the test expects the main form to be shown again
            // with its file selection emptied.
            Assert.Equal("Выбрано: 0", Ui.Find<Label>(main, "TotalLabel").Text);
        });
    }
}
