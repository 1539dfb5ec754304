/*
 * Supplies the device settings form with the serial port names, the system time zones, two fixed
 * option lists and the settings being edited. Ports and time zones are read once, when the object
 * is built, so a port attached later appears only with a new instance.
 */
using System.IO.Ports;

namespace LogsConverter.ViewModels
{
    public class DeviceSettingsViewModel : BaseViewModel
    {
        private Models.DeviceSettings _currentSettings;

        public IEnumerable<string> SerialPorts { get; set; }
        public IEnumerable<TimeZoneInfo> TimeZones { get; set; }
        public IEnumerable<DefaultListItem> CanInterfaceSpeedList { get; set; }
        public IEnumerable<DefaultListItem> FileSizesList { get; set; }
        public Models.DeviceSettings PrevSettings { get; set; }
        public Models.DeviceSettings CurrentSettings
        {
            get
            {
                return _currentSettings;
            }
            set
            {
                _currentSettings = value;
                // Replacing the whole settings object notifies listeners; changes to its members
                // do not pass through here.
                OnPropertyChanged(nameof(CurrentSettings));
            }
        }

        public DeviceSettingsViewModel()
        {
            SerialPorts = SerialPort.GetPortNames();

            TimeZones = TimeZoneInfo.GetSystemTimeZones();

            CurrentSettings = new Models.DeviceSettings();

            // Each entry pairs the text shown to the user with the integer Value kept for it.
            CanInterfaceSpeedList =
            [
                new DefaultListItem {
                    Text = "250 kb/s",
                    Value = 5
                },
                new DefaultListItem {
                    Text = "500 kb/s",
                    Value = 6
                },
                new DefaultListItem {
                    Text = "Автоматическое определение",
                    Value = 9
                },
            ];

            FileSizesList =
            [
                new DefaultListItem {
                    Text = "25 МБ",
                    Value = 1600
                },
                new DefaultListItem {
                    Text = "50 МБ",
                    Value = 3200
                },
                new DefaultListItem {
                    Text = "100 МБ",
                    Value = 6400
                },
            ];
        }
    }

    /// <summary>
    /// Pairs a display text with an integer value.
    /// </summary>
    public class DefaultListItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }
}
