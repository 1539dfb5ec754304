namespace LogsConverter
{
    partial class ConvertProgress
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
            ProgressBar = new ProgressBar();
            StatusLabel = new Label();
            ErrorsList = new ListBox();
            SuspendLayout();
            // 
            // ProgressBar
            // 
            ProgressBar.Location = new Point(12, 45);
            ProgressBar.Name = "ProgressBar";
            ProgressBar.Size = new Size(476, 29);
            ProgressBar.Step = 1;
            ProgressBar.TabIndex = 0;
            // 
            // StatusLabel
            // 
            StatusLabel.AutoSize = true;
            StatusLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            StatusLabel.Location = new Point(12, 15);
            StatusLabel.Name = "StatusLabel";
            StatusLabel.Size = new Size(0, 20);
            StatusLabel.TabIndex = 1;
            // 
            // ErrorsList
            // 
            ErrorsList.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ErrorsList.ForeColor = Color.Firebrick;
            ErrorsList.HorizontalScrollbar = true;
            ErrorsList.Location = new Point(12, 88);
            ErrorsList.Name = "ErrorsList";
            ErrorsList.Size = new Size(476, 104);
            ErrorsList.TabIndex = 2;
            // 
            // ConvertProgress
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 205);
            Controls.Add(ErrorsList);
            Controls.Add(StatusLabel);
            Controls.Add(ProgressBar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "ConvertProgress";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Конвертация";
            Load += ConvertProgress_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private ProgressBar ProgressBar;
        private Label StatusLabel;
        private ListBox ErrorsList;
    }
}
