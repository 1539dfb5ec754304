namespace LogsConverter.Helpers
{
    /// <summary>
    /// One CAN frame of a .nse file.
    /// </summary>
    public class CanFrame
    {
        public DateTime Time { get; set; }
        public int Channel { get; set; }
        public uint Id { get; set; }
        public bool Extended { get; set; }
        public byte[] Data { get; set; }
    }

    /// <summary>
    /// Reads the logger's .nse files and writes them in the formats of LogFormats.
    /// </summary>
    public static class NseConverter
    {
        private const int RecordSize = 20;
        private static readonly DateTime LoggerEpoch = new DateTime(2000, 1, 1);

        /// <summary>
        /// Reads fixed 20-byte little-endian records with no header: seconds since 2000-01-01 (4),
        /// milliseconds (2), channel (1), DLC (1), identifier with bit 31 for an extended one (4),
        /// data (8, of which the first DLC bytes count). The whole file is checked before any
        /// frame is returned, so nothing is written for an invalid file.
        /// </summary>
        public static List<CanFrame> Read(string path)
        {
            var bytes = File.ReadAllBytes(path);
            if (bytes.Length % RecordSize != 0)
            {
                throw new InvalidDataException($"длина файла {bytes.Length} байт не кратна {RecordSize}");
            }

            var frames = new List<CanFrame>();
            for (var offset = 0; offset < bytes.Length; offset += RecordSize)
            {
                var record = offset / RecordSize + 1;
                var channel = bytes[offset + 6];
                var dlc = bytes[offset + 7];
                if (channel != 1 && channel != 2)
                {
                    throw new InvalidDataException($"запись {record}: неверный канал {channel}");
                }

                if (dlc > 8)
                {
                    throw new InvalidDataException($"запись {record}: DLC {dlc} больше 8");
                }

                var id = BitConverter.ToUInt32(bytes, offset + 8);
                frames.Add(new CanFrame
                {
                    Time = LoggerEpoch.AddSeconds(BitConverter.ToUInt32(bytes, offset))
                        .AddMilliseconds(BitConverter.ToUInt16(bytes, offset + 4)),
                    Channel = channel,
                    Id = id & 0x7FFFFFFF,
                    Extended = (id & 0x80000000) != 0,
                    Data = bytes.Skip(offset + 12).Take(dlc).ToArray()
                });
            }

            return frames;
        }

        /// <summary>
        /// Writes the frames to savePath/&lt;name without extension&gt;.&lt;format&gt; and returns that path.
        /// </summary>
        public static string Write(IReadOnlyList<CanFrame> frames, string sourceFile, string savePath, string format)
        {
            var lines = format switch
            {
                LogFormats.Asc => ToAsc(frames),
                LogFormats.Csv => ToCsv(frames),
                _ => throw new ArgumentException($"неизвестный формат {format}", nameof(format))
            };
            var outputFile = Path.Combine(savePath, $"{Path.GetFileNameWithoutExtension(sourceFile)}.{format}");
            File.WriteAllLines(outputFile, lines);
            return outputFile;
        }

        private static IEnumerable<string> ToCsv(IEnumerable<CanFrame> frames)
        {
            yield return "Time;Channel;ID;DLC;Data";
            foreach (var frame in frames)
            {
                yield return FormattableString.Invariant(
                    $"{frame.Time:yyyy-MM-dd HH:mm:ss.fff};{frame.Channel};{FormatId(frame)};{frame.Data.Length};{FormatData(frame)}");
            }
        }

        /// <summary>
        /// The Vector ASCII trace layout, with times in seconds since the first frame.
        /// </summary>
        private static IEnumerable<string> ToAsc(IReadOnlyList<CanFrame> frames)
        {
            var start = frames.Select(x => x.Time).DefaultIfEmpty(LoggerEpoch).First();
            yield return FormattableString.Invariant($"date {start:ddd MMM dd hh:mm:ss.fff} {(start.Hour < 12 ? "am" : "pm")} {start.Year}");
            yield return "base hex  timestamps absolute";
            foreach (var frame in frames)
            {
                var id = FormatId(frame) + (frame.Extended ? "x" : "");
                yield return FormattableString.Invariant(
                    $"{(frame.Time - start).TotalSeconds,11:F6} {frame.Channel}  {id,-15} Rx   d {frame.Data.Length} {FormatData(frame)}").TrimEnd();
            }
        }

        private static string FormatId(CanFrame frame)
        {
            return frame.Id.ToString(frame.Extended ? "X8" : "X3");
        }

        private static string FormatData(CanFrame frame)
        {
            return string.Join(" ", frame.Data.Select(x => x.ToString("X2")));
        }
    }
}
