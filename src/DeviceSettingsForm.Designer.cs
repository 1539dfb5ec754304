using System.Windows.Forms;

namespace LogsConverter
{
    partial class DeviceSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingsForm));
            this.SerialPortsList = new System.Windows.Forms.ComboBox();
            this.PortLabel = new System.Windows.Forms.Label();
            this.DateTimeLabel = new System.Windows.Forms.Label();
            this.ReadDataButton = new System.Windows.Forms.Button();
            this.EditDataButton = new System.Windows.Forms.Button();
            this.LoggerFirmwareLabel = new System.Windows.Forms.Label();
            this.LoggerFirmware = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.LoggerHardware = new System.Windows.Forms.TextBox();
            this.LoggerHardwareLabel = new System.Windows.Forms.Label();
            this.LoggerG473Firmware = new System.Windows.Forms.TextBox();
            this.LoggerG473Label = new System.Windows.Forms.Label();
            this.USB = new System.Windows.Forms.TextBox();
            this.USBFirmwareLabel = new System.Windows.Forms.Label();
            this.CancelEditButton = new System.Windows.Forms.Button();
            this.CopyLoggerFirmwareButton = new System.Windows.Forms.Button();
            this.CopyLoggerHardwareButton = new System.Windows.Forms.Button();
            this.CopyUSBButton = new System.Windows.Forms.Button();
            this.CopyLoggerG473Button = new System.Windows.Forms.Button();
            this.BatteryVoltageLabel = new System.Windows.Forms.Label();
            this.CopyBatteryVoltageButton = new System.Windows.Forms.Button();
            this.BatteryVoltage = new System.Windows.Forms.TextBox();
            this.DateTimeTextBox = new System.Windows.Forms.TextBox();
            this.TimeZonesList = new System.Windows.Forms.ComboBox();
            this.FileSizeLabel = new System.Windows.Forms.Label();
            this.FileSizeList = new System.Windows.Forms.ComboBox();
            this.Can1SpeedList = new System.Windows.Forms.ComboBox();
            this.Can1SpeedLabel = new System.Windows.Forms.Label();
            this.Can2SpeedList = new System.Windows.Forms.ComboBox();
            this.Can2SpeedLabel = new System.Windows.Forms.Label();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // SerialPortsList
            // 
            this.SerialPortsList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SerialPortsList.FormattingEnabled = true;
            this.SerialPortsList.Location = new System.Drawing.Point(11, 32);
            this.SerialPortsList.Name = "SerialPortsList";
            this.SerialPortsList.Size = new System.Drawing.Size(168, 28);
            this.SerialPortsList.TabIndex = 1;
            // 
            // PortLabel
            // 
            this.PortLabel.AutoSize = true;
            this.PortLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PortLabel.Location = new System.Drawing.Point(12, 9);
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Size = new System.Drawing.Size(44, 20);
            this.PortLabel.TabIndex = 4;
            this.PortLabel.Text = "Порт";
            // 
            // DateTimeLabel
            // 
            this.DateTimeLabel.AutoSize = true;
            this.DateTimeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateTimeLabel.Location = new System.Drawing.Point(11, 444);
            this.DateTimeLabel.Name = "DateTimeLabel";
            this.DateTimeLabel.Size = new System.Drawing.Size(102, 20);
            this.DateTimeLabel.TabIndex = 5;
            this.DateTimeLabel.Text = "Дата и время";
            // 
            // ReadDataButton
            // 
            this.ReadDataButton.BackColor = System.Drawing.Color.LimeGreen;
            this.ReadDataButton.Enabled = false;
            this.ReadDataButton.FlatAppearance.BorderSize = 0;
            this.ReadDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReadDataButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReadDataButton.ForeColor = System.Drawing.Color.White;
            this.ReadDataButton.Location = new System.Drawing.Point(198, 24);
            this.ReadDataButton.Name = "ReadDataButton";
            this.ReadDataButton.Size = new System.Drawing.Size(168, 44);
            this.ReadDataButton.TabIndex = 14;
            this.ReadDataButton.Text = "Получить данные";
            this.ReadDataButton.UseVisualStyleBackColor = false;
            this.ReadDataButton.Click += new System.EventHandler(this.ReadDataButton_Click);
            // 
            // EditDataButton
            // 
            this.EditDataButton.BackColor = System.Drawing.Color.LimeGreen;
            this.EditDataButton.Enabled = false;
            this.EditDataButton.FlatAppearance.BorderSize = 0;
            this.EditDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditDataButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EditDataButton.ForeColor = System.Drawing.Color.White;
            this.EditDataButton.Location = new System.Drawing.Point(198, 385);
            this.EditDataButton.Name = "EditDataButton";
            this.EditDataButton.Size = new System.Drawing.Size(168, 44);
            this.EditDataButton.TabIndex = 15;
            this.EditDataButton.Text = "Редактировать";
            this.EditDataButton.UseVisualStyleBackColor = false;
            this.EditDataButton.Click += new System.EventHandler(this.EditDataButton_Click);
            // 
            // LoggerFirmwareLabel
            // 
            this.LoggerFirmwareLabel.AutoSize = true;
            this.LoggerFirmwareLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoggerFirmwareLabel.Location = new System.Drawing.Point(12, 79);
            this.LoggerFirmwareLabel.Name = "LoggerFirmwareLabel";
            this.LoggerFirmwareLabel.Size = new System.Drawing.Size(131, 20);
            this.LoggerFirmwareLabel.TabIndex = 17;
            this.LoggerFirmwareLabel.Text = "Logger (Firmware)";
            // 
            // LoggerFirmware
            // 
            this.LoggerFirmware.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LoggerFirmware.Enabled = false;
            this.LoggerFirmware.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoggerFirmware.Location = new System.Drawing.Point(11, 102);
            this.LoggerFirmware.Name = "LoggerFirmware";
            this.LoggerFirmware.ReadOnly = true;
            this.LoggerFirmware.Size = new System.Drawing.Size(355, 27);
            this.LoggerFirmware.TabIndex = 18;
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.LimeGreen;
            this.SaveButton.FlatAppearance.BorderSize = 0;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SaveButton.ForeColor = System.Drawing.Color.White;
            this.SaveButton.Location = new System.Drawing.Point(11, 385);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(168, 44);
            this.SaveButton.TabIndex = 21;
            this.SaveButton.Text = "Сохранить";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Visible = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // LoggerHardware
            // 
            this.LoggerHardware.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LoggerHardware.Enabled = false;
            this.LoggerHardware.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoggerHardware.Location = new System.Drawing.Point(11, 158);
            this.LoggerHardware.Name = "LoggerHardware";
            this.LoggerHardware.ReadOnly = true;
            this.LoggerHardware.Size = new System.Drawing.Size(355, 27);
            this.LoggerHardware.TabIndex = 23;
            // 
            // LoggerHardwareLabel
            // 
            this.LoggerHardwareLabel.AutoSize = true;
            this.LoggerHardwareLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoggerHardwareLabel.Location = new System.Drawing.Point(12, 135);
            this.LoggerHardwareLabel.Name = "LoggerHardwareLabel";
            this.LoggerHardwareLabel.Size = new System.Drawing.Size(135, 20);
            this.LoggerHardwareLabel.TabIndex = 22;
            this.LoggerHardwareLabel.Text = "Logger (Hardware)";
            // 
            // LoggerG473Firmware
            // 
            this.LoggerG473Firmware.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LoggerG473Firmware.Enabled = false;
            this.LoggerG473Firmware.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoggerG473Firmware.Location = new System.Drawing.Point(11, 214);
            this.LoggerG473Firmware.Name = "LoggerG473Firmware";
            this.LoggerG473Firmware.ReadOnly = true;
            this.LoggerG473Firmware.Size = new System.Drawing.Size(355, 27);
            this.LoggerG473Firmware.TabIndex = 25;
            // 
            // LoggerG473Label
            // 
            this.LoggerG473Label.AutoSize = true;
            this.LoggerG473Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LoggerG473Label.Location = new System.Drawing.Point(12, 191);
            this.LoggerG473Label.Name = "LoggerG473Label";
            this.LoggerG473Label.Size = new System.Drawing.Size(90, 20);
            this.LoggerG473Label.TabIndex = 24;
            this.LoggerG473Label.Text = "LoggerG473";
            // 
            // USB
            // 
            this.USB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.USB.Enabled = false;
            this.USB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.USB.Location = new System.Drawing.Point(11, 270);
            this.USB.Name = "USB";
            this.USB.ReadOnly = true;
            this.USB.Size = new System.Drawing.Size(355, 27);
            this.USB.TabIndex = 27;
            // 
            // USBFirmwareLabel
            // 
            this.USBFirmwareLabel.AutoSize = true;
            this.USBFirmwareLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.USBFirmwareLabel.Location = new System.Drawing.Point(12, 247);
            this.USBFirmwareLabel.Name = "USBFirmwareLabel";
            this.USBFirmwareLabel.Size = new System.Drawing.Size(36, 20);
            this.USBFirmwareLabel.TabIndex = 26;
            this.USBFirmwareLabel.Text = "USB";
            // 
            // CancelEditButton
            // 
            this.CancelEditButton.BackColor = System.Drawing.Color.Red;
            this.CancelEditButton.FlatAppearance.BorderSize = 0;
            this.CancelEditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelEditButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CancelEditButton.ForeColor = System.Drawing.Color.White;
            this.CancelEditButton.Location = new System.Drawing.Point(198, 385);
            this.CancelEditButton.Name = "CancelEditButton";
            this.CancelEditButton.Size = new System.Drawing.Size(168, 44);
            this.CancelEditButton.TabIndex = 28;
            this.CancelEditButton.Text = "Отмена";
            this.CancelEditButton.UseVisualStyleBackColor = false;
            this.CancelEditButton.Visible = false;
            this.CancelEditButton.Click += new System.EventHandler(this.CancelEditButton_Click);
            // 
            // CopyLoggerFirmwareButton
            // 
            this.CopyLoggerFirmwareButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CopyLoggerFirmwareButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyLoggerFirmwareButton.FlatAppearance.BorderSize = 0;
            this.CopyLoggerFirmwareButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyLoggerFirmwareButton.Image = ((System.Drawing.Image)(resources.GetObject("CopyLoggerFirmwareButton.Image")));
            this.CopyLoggerFirmwareButton.Location = new System.Drawing.Point(342, 106);
            this.CopyLoggerFirmwareButton.Name = "CopyLoggerFirmwareButton";
            this.CopyLoggerFirmwareButton.Size = new System.Drawing.Size(18, 18);
            this.CopyLoggerFirmwareButton.TabIndex = 29;
            this.CopyLoggerFirmwareButton.UseVisualStyleBackColor = false;
            this.CopyLoggerFirmwareButton.Click += new System.EventHandler(this.CopyLoggerFirmwareButton_Click);
            // 
            // CopyLoggerHardwareButton
            // 
            this.CopyLoggerHardwareButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CopyLoggerHardwareButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyLoggerHardwareButton.FlatAppearance.BorderSize = 0;
            this.CopyLoggerHardwareButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyLoggerHardwareButton.Image = ((System.Drawing.Image)(resources.GetObject("CopyLoggerHardwareButton.Image")));
            this.CopyLoggerHardwareButton.Location = new System.Drawing.Point(342, 162);
            this.CopyLoggerHardwareButton.Name = "CopyLoggerHardwareButton";
            this.CopyLoggerHardwareButton.Size = new System.Drawing.Size(18, 18);
            this.CopyLoggerHardwareButton.TabIndex = 30;
            this.CopyLoggerHardwareButton.UseVisualStyleBackColor = false;
            this.CopyLoggerHardwareButton.Click += new System.EventHandler(this.CopyLoggerHardwareButton_Click);
            // 
            // CopyUSBButton
            // 
            this.CopyUSBButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CopyUSBButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyUSBButton.FlatAppearance.BorderSize = 0;
            this.CopyUSBButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyUSBButton.Image = ((System.Drawing.Image)(resources.GetObject("CopyUSBButton.Image")));
            this.CopyUSBButton.Location = new System.Drawing.Point(342, 274);
            this.CopyUSBButton.Name = "CopyUSBButton";
            this.CopyUSBButton.Size = new System.Drawing.Size(18, 18);
            this.CopyUSBButton.TabIndex = 31;
            this.CopyUSBButton.UseVisualStyleBackColor = false;
            this.CopyUSBButton.Click += new System.EventHandler(this.CopyUSBButton_Click);
            // 
            // CopyLoggerG473Button
            // 
            this.CopyLoggerG473Button.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CopyLoggerG473Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyLoggerG473Button.FlatAppearance.BorderSize = 0;
            this.CopyLoggerG473Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyLoggerG473Button.Image = ((System.Drawing.Image)(resources.GetObject("CopyLoggerG473Button.Image")));
            this.CopyLoggerG473Button.Location = new System.Drawing.Point(342, 218);
            this.CopyLoggerG473Button.Name = "CopyLoggerG473Button";
            this.CopyLoggerG473Button.Size = new System.Drawing.Size(18, 18);
            this.CopyLoggerG473Button.TabIndex = 32;
            this.CopyLoggerG473Button.UseVisualStyleBackColor = false;
            this.CopyLoggerG473Button.Click += new System.EventHandler(this.CopyLoggerG473Button_Click);
            // 
            // BatteryVoltageLabel
            // 
            this.BatteryVoltageLabel.AutoSize = true;
            this.BatteryVoltageLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryVoltageLabel.Location = new System.Drawing.Point(12, 308);
            this.BatteryVoltageLabel.Name = "BatteryVoltageLabel";
            this.BatteryVoltageLabel.Size = new System.Drawing.Size(160, 20);
            this.BatteryVoltageLabel.TabIndex = 33;
            this.BatteryVoltageLabel.Text = "Напряжение батареи";
            // 
            // CopyBatteryVoltageButton
            // 
            this.CopyBatteryVoltageButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CopyBatteryVoltageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CopyBatteryVoltageButton.FlatAppearance.BorderSize = 0;
            this.CopyBatteryVoltageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyBatteryVoltageButton.Image = ((System.Drawing.Image)(resources.GetObject("CopyBatteryVoltageButton.Image")));
            this.CopyBatteryVoltageButton.Location = new System.Drawing.Point(343, 335);
            this.CopyBatteryVoltageButton.Name = "CopyBatteryVoltageButton";
            this.CopyBatteryVoltageButton.Size = new System.Drawing.Size(18, 18);
            this.CopyBatteryVoltageButton.TabIndex = 35;
            this.CopyBatteryVoltageButton.UseVisualStyleBackColor = false;
            this.CopyBatteryVoltageButton.Click += new System.EventHandler(this.CopyBatteryVoltageButton_Click);
            // 
            // BatteryVoltage
            // 
            this.BatteryVoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BatteryVoltage.Enabled = false;
            this.BatteryVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryVoltage.Location = new System.Drawing.Point(12, 331);
            this.BatteryVoltage.Name = "BatteryVoltage";
            this.BatteryVoltage.ReadOnly = true;
            this.BatteryVoltage.Size = new System.Drawing.Size(355, 27);
            this.BatteryVoltage.TabIndex = 34;
            // 
            // DateTimeTextBox
            // 
            this.DateTimeTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTimeTextBox.Enabled = false;
            this.DateTimeTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateTimeTextBox.Location = new System.Drawing.Point(11, 467);
            this.DateTimeTextBox.Name = "DateTimeTextBox";
            this.DateTimeTextBox.ReadOnly = true;
            this.DateTimeTextBox.Size = new System.Drawing.Size(169, 27);
            this.DateTimeTextBox.TabIndex = 36;
            // 
            // TimeZonesList
            // 
            this.TimeZonesList.Enabled = false;
            this.TimeZonesList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeZonesList.FormattingEnabled = true;
            this.TimeZonesList.Location = new System.Drawing.Point(199, 467);
            this.TimeZonesList.Name = "TimeZonesList";
            this.TimeZonesList.Size = new System.Drawing.Size(168, 28);
            this.TimeZonesList.TabIndex = 37;
            // 
            // FileSizeLabel
            // 
            this.FileSizeLabel.AutoSize = true;
            this.FileSizeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FileSizeLabel.Location = new System.Drawing.Point(11, 564);
            this.FileSizeLabel.Name = "FileSizeLabel";
            this.FileSizeLabel.Size = new System.Drawing.Size(107, 20);
            this.FileSizeLabel.TabIndex = 38;
            this.FileSizeLabel.Text = "Размер файла";
            // 
            // FileSizeList
            // 
            this.FileSizeList.Enabled = false;
            this.FileSizeList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FileSizeList.FormattingEnabled = true;
            this.FileSizeList.Location = new System.Drawing.Point(11, 587);
            this.FileSizeList.Name = "FileSizeList";
            this.FileSizeList.Size = new System.Drawing.Size(168, 28);
            this.FileSizeList.TabIndex = 39;
            this.FileSizeList.SelectedIndexChanged += new System.EventHandler(this.FileSizeList_SelectedIndexChanged);
            // 
            // Can1SpeedList
            // 
            this.Can1SpeedList.Enabled = false;
            this.Can1SpeedList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Can1SpeedList.FormattingEnabled = true;
            this.Can1SpeedList.Location = new System.Drawing.Point(11, 527);
            this.Can1SpeedList.Name = "Can1SpeedList";
            this.Can1SpeedList.Size = new System.Drawing.Size(168, 28);
            this.Can1SpeedList.TabIndex = 41;
            this.Can1SpeedList.SelectedIndexChanged += new System.EventHandler(this.Can1SpeedList_SelectedIndexChanged);
            // 
            // Can1SpeedLabel
            // 
            this.Can1SpeedLabel.AutoSize = true;
            this.Can1SpeedLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Can1SpeedLabel.Location = new System.Drawing.Point(11, 504);
            this.Can1SpeedLabel.Name = "Can1SpeedLabel";
            this.Can1SpeedLabel.Size = new System.Drawing.Size(115, 20);
            this.Can1SpeedLabel.TabIndex = 40;
            this.Can1SpeedLabel.Text = "Скорость CAN1";
            // 
            // Can2SpeedList
            // 
            this.Can2SpeedList.Enabled = false;
            this.Can2SpeedList.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Can2SpeedList.FormattingEnabled = true;
            this.Can2SpeedList.Location = new System.Drawing.Point(198, 527);
            this.Can2SpeedList.Name = "Can2SpeedList";
            this.Can2SpeedList.Size = new System.Drawing.Size(168, 28);
            this.Can2SpeedList.TabIndex = 43;
            this.Can2SpeedList.SelectedIndexChanged += new System.EventHandler(this.Can2SpeedList_SelectedIndexChanged);
            // 
            // Can2SpeedLabel
            // 
            this.Can2SpeedLabel.AutoSize = true;
            this.Can2SpeedLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Can2SpeedLabel.Location = new System.Drawing.Point(198, 504);
            this.Can2SpeedLabel.Name = "Can2SpeedLabel";
            this.Can2SpeedLabel.Size = new System.Drawing.Size(115, 20);
            this.Can2SpeedLabel.TabIndex = 42;
            this.Can2SpeedLabel.Text = "Скорость CAN2";
            // 
            // ClockTimer
            // 
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // DeviceSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 633);
            this.Controls.Add(this.Can2SpeedList);
            this.Controls.Add(this.Can2SpeedLabel);
            this.Controls.Add(this.Can1SpeedList);
            this.Controls.Add(this.Can1SpeedLabel);
            this.Controls.Add(this.FileSizeList);
            this.Controls.Add(this.FileSizeLabel);
            this.Controls.Add(this.TimeZonesList);
            this.Controls.Add(this.DateTimeTextBox);
            this.Controls.Add(this.CopyBatteryVoltageButton);
            this.Controls.Add(this.BatteryVoltage);
            this.Controls.Add(this.BatteryVoltageLabel);
            this.Controls.Add(this.CopyLoggerG473Button);
            this.Controls.Add(this.CopyUSBButton);
            this.Controls.Add(this.CopyLoggerHardwareButton);
            this.Controls.Add(this.CopyLoggerFirmwareButton);
            this.Controls.Add(this.CancelEditButton);
            this.Controls.Add(this.USB);
            this.Controls.Add(this.USBFirmwareLabel);
            this.Controls.Add(this.LoggerG473Firmware);
            this.Controls.Add(this.LoggerG473Label);
            this.Controls.Add(this.LoggerHardware);
            this.Controls.Add(this.LoggerHardwareLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.LoggerFirmware);
            this.Controls.Add(this.LoggerFirmwareLabel);
            this.Controls.Add(this.EditDataButton);
            this.Controls.Add(this.ReadDataButton);
            this.Controls.Add(this.DateTimeLabel);
            this.Controls.Add(this.PortLabel);
            this.Controls.Add(this.SerialPortsList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DeviceSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Конфигурация устройства";
            this.Load += new System.EventHandler(this.DeviceSettingsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox SerialPortsList;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.Label DateTimeLabel;
        private System.Windows.Forms.Button ReadDataButton;
        private System.Windows.Forms.Button EditDataButton;
        private Label LoggerFirmwareLabel;
        private TextBox LoggerFirmware;
        private Button SaveButton;
        private TextBox LoggerHardware;
        private Label LoggerHardwareLabel;
        private TextBox LoggerG473Firmware;
        private Label LoggerG473Label;
        private TextBox USB;
        private Label USBFirmwareLabel;
        private Button CancelEditButton;
        private Button CopyLoggerFirmwareButton;
        private Button CopyLoggerHardwareButton;
        private Button CopyUSBButton;
        private Button CopyLoggerG473Button;
        private Label BatteryVoltageLabel;
        private Button CopyBatteryVoltageButton;
        private TextBox BatteryVoltage;
        private TextBox DateTimeTextBox;
        private ComboBox TimeZonesList;
        private Label FileSizeLabel;
        private ComboBox FileSizeList;
        private ComboBox Can1SpeedList;
        private Label Can1SpeedLabel;
        private ComboBox Can2SpeedList;
        private Label Can2SpeedLabel;
        private Timer ClockTimer;
    }
}
