namespace LogsConverter
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        ///  Initializes the application configuration for Windows Forms.
        /// </summary>
        public static void Initialize()
        {
            // Must run before any window is created; SetCompatibleTextRenderingDefault throws
            // afterwards.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
#if NET
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
        }
    }
}
