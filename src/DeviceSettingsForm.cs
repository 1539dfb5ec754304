/*
 * Reads a logger's settings over a serial port with Modbus ASCII, shows them through bindings to
 * the view model's CurrentSettings, and writes back edited date and time, CAN speeds and file
 * size. Load wires the lists and text boxes. Reading fills CurrentSettings and enables editing.
 * Editing snapshots PrevSettings and unlocks the editors and clock timer. Save writes registers,
 * while Cancel restores from the snapshot, and both end in FinishEditing. Most numeric registers
 * hold decimal digits packed as hex nibbles, so a register's hex text is parsed as a decimal
 * number and the reverse on write.
 */
using Modbus.Device;
using Modbus.IO;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using LogsConverter.Models;
using LogsConverter.ViewModels;
using LogsConverter.Helpers;

namespace LogsConverter
{
    public partial class DeviceSettingsForm : Form
    {
        /// <summary>
        /// Shared state for the whole form: CurrentSettings feeds every bound control and every
        /// write, and PrevSettings holds the snapshot that Cancel restores.
        /// </summary>
        private readonly DeviceSettingsViewModel _deviceSettingsViewModel;

        /// <summary>
        /// Only stores the view model; bindings are set up later in DeviceSettingsForm_Load, after
        /// the controls exist.
        /// </summary>
        public DeviceSettingsForm(DeviceSettingsViewModel deviceSettingsViewModel)
        {
            _deviceSettingsViewModel = deviceSettingsViewModel;
            InitializeComponent();
        }

        private void DeviceSettingsForm_Load(object sender, System.EventArgs e)
        {
            SerialPortsList.DataSource = _deviceSettingsViewModel.SerialPorts;
            // The read button stays disabled, as the designer leaves it, when there are no ports,
            // so the read handler always has a selected port.
            if (_deviceSettingsViewModel.SerialPorts?.Any() == true)
            {
                SerialPortsList.SelectedIndex = 0;
                ReadDataButton.Enabled = true;
            }
            
            TimeZonesList.DataSource = _deviceSettingsViewModel.TimeZones;
            TimeZonesList.DisplayMember = "DisplayName";
            // First throws if TimeZones has no entry whose Id equals the local zone's Id; when
            // TimeZones is null the selection becomes null instead.
            TimeZonesList.SelectedItem = _deviceSettingsViewModel.TimeZones?.First(x => x.Id == TimeZoneInfo.Local.Id);

            // Each CAN list gets its own BindingSource so the two combo boxes keep separate
            // positions; binding both straight to the same list would share one CurrencyManager
            // and move them together.
            Can1SpeedList.DataSource = new BindingSource { DataSource = _deviceSettingsViewModel.CanInterfaceSpeedList };
            Can1SpeedList.DisplayMember = "Text";
            Can2SpeedList.DataSource = new BindingSource { DataSource = _deviceSettingsViewModel.CanInterfaceSpeedList };
            Can2SpeedList.DisplayMember = "Text";
            FileSizeList.DataSource = _deviceSettingsViewModel.FileSizesList;
            FileSizeList.DisplayMember = "Text";

            // These text boxes are read-only, so the bindings only carry values from
            // CurrentSettings to the screen.
            LoggerFirmware.DataBindings.Add(new Binding("Text", _deviceSettingsViewModel.CurrentSettings, nameof(DeviceSettings.LoggerFirmware), true));
            LoggerHardware.DataBindings.Add(new Binding("Text", _deviceSettingsViewModel.CurrentSettings, nameof(DeviceSettings.LoggerHardware), true));
            LoggerG473Firmware.DataBindings.Add(new Binding("Text", _deviceSettingsViewModel.CurrentSettings, nameof(DeviceSettings.LoggerG473Firmware), true));
            USB.DataBindings.Add(new Binding("Text", _deviceSettingsViewModel.CurrentSettings, nameof(DeviceSettings.USBFirmware), true));
            
            // DataSourceUpdateMode.Never keeps the formatted text from being parsed back into the
            // numeric property; for example, 3700 is shown as "3700 mV".
            var batteryBinding = new Binding("Text", _deviceSettingsViewModel.CurrentSettings, nameof(DeviceSettings.BatteryVoltage), true, DataSourceUpdateMode.Never);
            batteryBinding.Format += (s, ce) => ce.Value = $"{ce.Value} mV";
            BatteryVoltage.DataBindings.Add(batteryBinding);
            
            // Display only, never written back; for example, 15 March 2024 14:30:07 shows as
            // 15/03/2024 14:30:07 under the format pattern.
            var dateBinding = new Binding("Text", _deviceSettingsViewModel.CurrentSettings, nameof(DeviceSettings.DateTime), true, DataSourceUpdateMode.Never);
            dateBinding.Format += (s, ce) => ce.Value = $"{ce.Value:dd/MM/yyyy HH:mm:ss}";
            DateTimeTextBox.DataBindings.Add(dateBinding);
        }

        /// <summary>
        /// Disables its own button while reading to block overlapping reads; it is re-enabled at
        /// the end whether the read succeeded or an exception was shown. Every request goes to
        /// slave address 1 at 9600 baud, 8 data bits, no parity and one stop bit.
        /// </summary>
        private async void ReadDataButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                ReadDataButton.Enabled = false;
                using var port = new SerialPort(SerialPortsList.SelectedItem.ToString());
                port.BaudRate = 9600;
                port.DataBits = 8;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;
                port.Open();

                var adapter = new SerialPortAdapter(port);
                var master = ModbusSerialMaster.CreateAscii(adapter);
            
                // Four holding registers are read from address 0, but ReadDateTime uses only the
                // first three.
                var deviceDate = await master.ReadHoldingRegistersAsync(1, 0, 4);
                _deviceSettingsViewModel.CurrentSettings.DateTime = ReadDateTime(deviceDate);
                var deviceBattery = await master.ReadInputRegistersAsync(1, 8, 1);
                // The register's hex text is parsed as decimal: 0x3700 gives "3700" and then 3700.
                // A nibble of A to F makes Convert.ToInt32 throw, which lands in the catch.
                _deviceSettingsViewModel.CurrentSettings.BatteryVoltage = Convert.ToInt32(deviceBattery[0].ToString("X"));

                var deviceFile = await master.ReadHoldingRegistersAsync(1, 32, 2);
                // The high register is unpadded and the low one is padded to four hex digits:
                // [0x0001, 0x0024] gives "10024" and then 10024. If no list item matches, the
                // selection is cleared.
                _deviceSettingsViewModel.CurrentSettings.FileSize = Convert.ToInt32($"{deviceFile[0]:X}{deviceFile[1]:X4}");
                FileSizeList.SelectedItem = _deviceSettingsViewModel.FileSizesList
                    ?.FirstOrDefault(x => x.Value == _deviceSettingsViewModel.CurrentSettings.FileSize);

                // Registers 38 and 39 are used as raw values, with no digit conversion.
                var deviceCanInterfaceSpeed = await master.ReadHoldingRegistersAsync(1, 38, 2);
                _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1 = deviceCanInterfaceSpeed[0];
                _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2 = deviceCanInterfaceSpeed[1];
                Can1SpeedList.SelectedItem = _deviceSettingsViewModel.CanInterfaceSpeedList
                    ?.FirstOrDefault(x => x.Value == _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1);
                Can2SpeedList.SelectedItem = _deviceSettingsViewModel.CanInterfaceSpeedList
                    ?.FirstOrDefault(x => x.Value == _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2);

                // Eight reads of four registers each give 32 registers (64 bytes) from addresses
                // 92 to 123. The other text blocks use the same pattern at 188, 156 and 124.
                var loggerFirmware = new ushort[] { };
                for (ushort i = 92, j = 0; j < 8; i += 4, j++)
                {
                    var data = await master.ReadHoldingRegistersAsync(1, i, 4);
                    loggerFirmware = loggerFirmware.Concat(data).ToArray();
                }

                _deviceSettingsViewModel.CurrentSettings.LoggerFirmware = ReadText(loggerFirmware);


                var loggerHardware = new ushort[] { };
                for (ushort i = 188, j = 0; j < 8; i += 4, j++)
                {
                    var data = await master.ReadHoldingRegistersAsync(1, i, 4);
                    loggerHardware = loggerHardware.Concat(data).ToArray();
                }

                _deviceSettingsViewModel.CurrentSettings.LoggerHardware = ReadText(loggerHardware);


                var loggerG473Firmware = new ushort[] { };
                for (ushort i = 156, j = 0; j < 8; i += 4, j++)
                {
                    var data = await master.ReadHoldingRegistersAsync(1, i, 4);
                    loggerG473Firmware = loggerG473Firmware.Concat(data).ToArray();
                }
                _deviceSettingsViewModel.CurrentSettings.LoggerG473Firmware = ReadText(loggerG473Firmware);

                var usbFirmware = new ushort[] { };
                for (ushort i = 124, j = 0; j < 8; i += 4, j++)
                {
                    var data = await master.ReadHoldingRegistersAsync(1, i, 4);
                    usbFirmware = usbFirmware.Concat(data).ToArray();
                }
                _deviceSettingsViewModel.CurrentSettings.USBFirmware = ReadText( usbFirmware);

                EditDataButton.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            ReadDataButton.Enabled = true;
        }

        /// <summary>
        /// Reverses each register's bytes from BitConverter order, which gives high byte first on
        /// little-endian machines. For example, 0x4142 becomes [0x42,0x41] and then [0x41,0x42],
        /// which reads "AB". Zero padding bytes stay in the string as '\0' characters.
        /// </summary>
        public static string ReadText(ushort[] data)
        {
            var dataBytes = data.SelectMany(x => BitConverter.GetBytes(x).Reverse()).ToArray();
            return System.Text.Encoding.ASCII.GetString(dataBytes);
        }
        /// <summary>
        /// Each register is padded to four hex digits and split into two decimal pairs. For
        /// example, [0x2403, 0x1514, 0x3007] gives 2024-03-15 14:30:07. Hex letters cause a
        /// FormatException, and impossible values such as month 00 cause an
        /// ArgumentOutOfRangeException from the DateTime constructor.
        /// </summary>
        public static DateTime ReadDateTime(ushort[] dateTimeRegisters)
        {
            var val0 = dateTimeRegisters[0].ToString("X").PadLeft(4, '0');
            var val1 = dateTimeRegisters[1].ToString("X").PadLeft(4, '0');
            var val2 = dateTimeRegisters[2].ToString("X").PadLeft(4, '0');
           
            var year = 2000 + Convert.ToInt32(val0.Substring(0, 2));
            var month = Convert.ToInt32(val0.Substring(2, 2));
            var day = Convert.ToInt32(val1.Substring(0, 2));
            var hour = Convert.ToInt32(val1.Substring(2, 2));
            var minute = Convert.ToInt32(val2.Substring(0, 2));
            var second = Convert.ToInt32(val2.Substring(2, 2));
            
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// Restores only the four fields that EditDataButton_Click saved, while the time zone
        /// selection stays as the user left it. FinishEditing stops the clock timer, so the
        /// restored DateTime is not overwritten by a later tick.
        /// </summary>
        private void CancelEditButton_Click(object sender, EventArgs e)
        {
            FinishEditing();
            _deviceSettingsViewModel.CurrentSettings.DateTime = _deviceSettingsViewModel.PrevSettings.DateTime;
            _deviceSettingsViewModel.CurrentSettings.FileSize = _deviceSettingsViewModel.PrevSettings.FileSize;
            _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1 = _deviceSettingsViewModel.PrevSettings.CanInterfaceSpeed1;
            _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2 = _deviceSettingsViewModel.PrevSettings.CanInterfaceSpeed2;
            FileSizeList.SelectedItem = _deviceSettingsViewModel.FileSizesList
                ?.FirstOrDefault(x => x.Value == _deviceSettingsViewModel.CurrentSettings.FileSize);
            Can1SpeedList.SelectedItem = _deviceSettingsViewModel.CanInterfaceSpeedList
                ?.FirstOrDefault(x => x.Value == _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1);
            Can2SpeedList.SelectedItem = _deviceSettingsViewModel.CanInterfaceSpeedList
                ?.FirstOrDefault(x => x.Value == _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2);
        }

        /// <summary>
        /// Only DateTime, FileSize and both CAN speeds are snapshotted, because these are the only
        /// values Save writes and Cancel restores. The timer has no Interval set, so it ticks at
        /// the Windows Forms default of 100 ms.
        /// </summary>
        private void EditDataButton_Click(object sender, EventArgs e)
        {
            ReadDataButton.Enabled = false;
            EditDataButton.Visible = false;
            SaveButton.Visible = true;
            CancelEditButton.Visible = true;
            TimeZonesList.Enabled = true;
            Can1SpeedList.Enabled = true;
            Can2SpeedList.Enabled = true;
            FileSizeList.Enabled = true;
            ClockTimer.Enabled = true;
            
            _deviceSettingsViewModel.PrevSettings = new DeviceSettings
            {
                DateTime = _deviceSettingsViewModel.CurrentSettings.DateTime,
                FileSize = _deviceSettingsViewModel.CurrentSettings.FileSize,
                CanInterfaceSpeed1 = _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1,
                CanInterfaceSpeed2 = _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2,
            };
        }

        private async void SaveButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                using var port = new SerialPort(SerialPortsList.SelectedItem.ToString());
                port.BaudRate = 9600;
                port.DataBits = 8;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;
                port.Open();

                var adapter = new SerialPortAdapter(port);
                var master = ModbusSerialMaster.CreateAscii(adapter);

                // This reverses ReadDateTime by writing the decimal digits as hex. For example,
                // 2024-03-15 14:30:07 gives 0x2403, 0x1514 and 0x3007. Only three registers are
                // written, although four are read.
                ushort[] deviceDate =
                {
                    (ushort)Convert.ToInt32($"{_deviceSettingsViewModel.CurrentSettings.DateTime.Year - 2000}{_deviceSettingsViewModel.CurrentSettings.DateTime.Month.ToString().PadLeft(2, '0')}", 16),
                    (ushort)Convert.ToInt32($"{_deviceSettingsViewModel.CurrentSettings.DateTime.Day.ToString().PadLeft(2, '0')}{_deviceSettingsViewModel.CurrentSettings.DateTime.Hour.ToString().PadLeft(2, '0')}", 16),
                    (ushort)Convert.ToInt32($"{_deviceSettingsViewModel.CurrentSettings.DateTime.Minute.ToString().PadLeft(2, '0')}{_deviceSettingsViewModel.CurrentSettings.DateTime.Second.ToString().PadLeft(2, '0')}", 16)
                };

                // Six registers are written from address 38: the two speeds, then four constant
                // 9s.
                ushort[] canInterfaceSpeedData =
                    { (ushort)_deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1,
                        (ushort)_deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2, 9, 9, 9, 9
                    };

                // The file size is padded to eight decimal digits and each half is parsed as hex.
                // For example, 10024 becomes "00010024", which gives 0x0001 and 0x0024, the same
                // layout that the read code decodes.
                var fileSizeStr = _deviceSettingsViewModel.CurrentSettings.FileSize.ToString().PadLeft(8, '0');
                ushort[] fileSizeData =
                    { (ushort)Convert.ToInt32(fileSizeStr.Substring(0, 4), 16), (ushort)Convert.ToInt32(fileSizeStr.Substring(4, 4), 16) };

                await master.WriteMultipleRegistersAsync(1, 0, deviceDate);
                await master.WriteMultipleRegistersAsync(1, 38, canInterfaceSpeedData);
                await master.WriteMultipleRegistersAsync(1, 32, fileSizeData);
                
                // Runs only if all three writes succeed; on an exception the form stays in edit
                // mode, so the user can retry or cancel.
                FinishEditing();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Undoes EditDataButton_Click's control changes and stops the timer, so DateTime stops
        /// following the clock.
        /// </summary>
        public void FinishEditing()
        {
            SaveButton.Visible = false;
            CancelEditButton.Visible = false;
            EditDataButton.Visible = true;
            ReadDataButton.Enabled = true;
            TimeZonesList.Enabled = false;
            Can1SpeedList.Enabled = false;
            Can2SpeedList.Enabled = false;
            FileSizeList.Enabled = false;
            ClockTimer.Enabled = false;
        }

        private void CopyLoggerFirmwareButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(LoggerFirmware.Text);
        }

        private void CopyLoggerHardwareButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(LoggerHardware.Text);
        }

        private void CopyLoggerG473Button_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(LoggerG473Firmware.Text);
        }
        

        private void CopyUSBButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(USB.Text);
        }

        private void CopyBatteryVoltageButton_Click(object sender, EventArgs e)
        {
            // Copies the formatted Text, so the clipboard gets the " mV" suffix too.
            Clipboard.SetDataObject(BatteryVoltage.Text);
        }

        /// <summary>
        /// No ValueMember is set, so SelectedValue is the selected TimeZoneInfo item itself. This
        /// value updates CurrentSettings.DateTime on every tick, and it is what Save writes.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            _deviceSettingsViewModel.CurrentSettings.DateTime = TimeZoneInfo.ConvertTime(
                DateTime.UtcNow, (TimeZoneInfo) TimeZonesList.SelectedValue);
        }

        
        /// <summary>
        /// Runs for selections made by code as well as by the user, including the reselection in
        /// the read and cancel handlers. A null selection, where no item matched, leaves the stored
        /// speed unchanged.
        /// </summary>
        private void Can1SpeedList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Can1SpeedList.SelectedItem is DefaultListItem item)
            {
                _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed1 = item.Value;
            }
        }

        private void Can2SpeedList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Can2SpeedList.SelectedItem is DefaultListItem item)
            {
                _deviceSettingsViewModel.CurrentSettings.CanInterfaceSpeed2 = item.Value;
            }
        }

        /// <summary>
        /// Same pattern as the CAN handlers: only a real DefaultListItem selection updates
        /// CurrentSettings.FileSize.
        /// </summary>
        private void FileSizeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FileSizeList.SelectedItem is DefaultListItem item)
            {
                _deviceSettingsViewModel.CurrentSettings.FileSize = item.Value;
            }
        }
    }
}
