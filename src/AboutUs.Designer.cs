namespace LogsConverter
{
    partial class AboutUs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            NameLabel = new Label();
            DescriptionLabel = new Label();
            CloseButton = new Button();
            SuspendLayout();
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 204);
            NameLabel.Location = new Point(12, 15);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new Size(203, 25);
            NameLabel.TabIndex = 0;
            NameLabel.Text = "Logs Converter v1.0.5";
            // 
            // DescriptionLabel
            // 
            DescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            DescriptionLabel.Location = new Point(12, 50);
            DescriptionLabel.Name = "DescriptionLabel";
            DescriptionLabel.Size = new Size(376, 45);
            DescriptionLabel.TabIndex = 1;
            DescriptionLabel.Text = "Конвертирует файлы .nse двухканального CAN-логгера в выбранные форматы логов.";
            // 
            // CloseButton
            // 
            CloseButton.DialogResult = DialogResult.OK;
            CloseButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            CloseButton.Location = new Point(144, 105);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(112, 34);
            CloseButton.TabIndex = 2;
            CloseButton.Text = "Закрыть";
            // 
            // AboutUs
            // 
            AcceptButton = CloseButton;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 152);
            Controls.Add(CloseButton);
            Controls.Add(DescriptionLabel);
            Controls.Add(NameLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutUs";
            ShowInTaskbar = false;
            Text = "О нас";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label NameLabel;
        private Label DescriptionLabel;
        private Button CloseButton;
    }
}
