/*
 * Keeps the logger's settings as plain values with no I/O of its own. The notifying setters share
 * one helper, which stores the value first and raises the event second, so a handler that reads
 * the property back already sees the new value. File size and the two CAN speeds are plain
 * auto-properties with no event.
 */
namespace LogsConverter.Models
{
    /// <summary>
    /// The logger's settings as DeviceSettingsForm reads, shows and writes them. The six properties
    /// bound to text boxes raise a &lt;Property&gt;Changed event, the one that a binding follows.
    /// </summary>
    public class DeviceSettings
    {
        private string _loggerFirmware;
        private string _loggerHardware;
        private string _loggerG473Firmware;
        private string _usbFirmware;
        private int _batteryVoltage;
        private DateTime _dateTime;

        public event EventHandler LoggerFirmwareChanged;
        public event EventHandler LoggerHardwareChanged;
        public event EventHandler LoggerG473FirmwareChanged;
        public event EventHandler USBFirmwareChanged;
        public event EventHandler BatteryVoltageChanged;
        public event EventHandler DateTimeChanged;

        public string LoggerFirmware { get => _loggerFirmware; set => Set(ref _loggerFirmware, value, LoggerFirmwareChanged); }
        public string LoggerHardware { get => _loggerHardware; set => Set(ref _loggerHardware, value, LoggerHardwareChanged); }
        public string LoggerG473Firmware { get => _loggerG473Firmware; set => Set(ref _loggerG473Firmware, value, LoggerG473FirmwareChanged); }
        public string USBFirmware { get => _usbFirmware; set => Set(ref _usbFirmware, value, USBFirmwareChanged); }
        public int BatteryVoltage { get => _batteryVoltage; set => Set(ref _batteryVoltage, value, BatteryVoltageChanged); }
        public DateTime DateTime { get => _dateTime; set => Set(ref _dateTime, value, DateTimeChanged); }

        /// <summary>
        /// With no Changed event, a new value set on these three in code is not announced to
        /// anything that follows them.
        /// </summary>
        public int FileSize { get; set; }
        public int CanInterfaceSpeed1 { get; set; }
        public int CanInterfaceSpeed2 { get; set; }

        /// <summary>
        /// The event fires on every assignment, even when the new value equals the old one, so
        /// writing back an unchanged value still refreshes whatever follows it. With no subscriber,
        /// the null-conditional call does nothing.
        /// </summary>
        private void Set<T>(ref T field, T value, EventHandler changed)
        {
            field = value;
            changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
