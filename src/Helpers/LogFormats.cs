namespace LogsConverter.Helpers
{
    /// <summary>
    /// The output formats, lower-case: the format check boxes' tags, the saved settings and the
    /// output files' extensions.
    /// </summary>
    public static class LogFormats
    {
        public const string Asc = "asc";
        public const string Csv = "csv";

        public static readonly string[] All = { Asc, Csv };
    }
}
