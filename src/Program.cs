/*
 * Entry point: configures Windows Forms, then runs the main window.
 */
namespace LogsConverter
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new Main());
        }
    }
}
