/*
 * Shows a fixed about dialog whose close button returns OK.
 */
namespace LogsConverter
{
    public partial class AboutUs : Form
    {
        public AboutUs()
        {
            InitializeComponent();
        }
    }
}
