namespace LogsConverter
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            openFileDialog = new OpenFileDialog();
            SelectFiles = new Button();
            Convert = new Button();
            splitContainer1 = new SplitContainer();
            DragAndDropPanel = new Panel();
            TotalLabel = new Label();
            DragAndDropLabel2 = new Label();
            DragAndDropLabel1 = new Label();
            arrow = new PictureBox();
            menuStrip1 = new MenuStrip();
            AboutUsToolStripMenuItem = new ToolStripMenuItem();
            DeviceToolStripMenuItem = new ToolStripMenuItem();
            SettingsToolStripMenuItem = new ToolStripMenuItem();
            FormatsPanel = new FlowLayoutPanel();
            folderBrowserDialog = new FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            DragAndDropPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)arrow).BeginInit();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // openFileDialog
            // 
            openFileDialog.Filter = "Log files (*.nse)|*.nse";
            openFileDialog.Multiselect = true;
            // 
            // SelectFiles
            // 
            SelectFiles.Anchor = AnchorStyles.None;
            SelectFiles.BackColor = Color.RoyalBlue;
            SelectFiles.FlatAppearance.BorderSize = 0;
            SelectFiles.FlatStyle = FlatStyle.Flat;
            SelectFiles.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
            SelectFiles.ForeColor = Color.White;
            SelectFiles.Location = new Point(167, 195);
            SelectFiles.Name = "SelectFiles";
            SelectFiles.Size = new Size(160, 42);
            SelectFiles.TabIndex = 0;
            SelectFiles.Text = "Выбрать файлы";
            SelectFiles.UseVisualStyleBackColor = false;
            SelectFiles.Click += OpenFiles_Click;
            // 
            // Convert
            // 
            Convert.Anchor = AnchorStyles.Top;
            Convert.BackColor = Color.LimeGreen;
            Convert.FlatAppearance.BorderSize = 0;
            Convert.FlatStyle = FlatStyle.Flat;
            Convert.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Convert.ForeColor = Color.White;
            Convert.Location = new Point(179, 43);
            Convert.Name = "Convert";
            Convert.Size = new Size(200, 45);
            Convert.TabIndex = 2;
            Convert.Text = "Конвертировать";
            Convert.UseVisualStyleBackColor = false;
            Convert.Click += Convert_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(DragAndDropPanel);
            splitContainer1.Panel1.Controls.Add(menuStrip1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BackColor = SystemColors.Control;
            splitContainer1.Panel2.Controls.Add(FormatsPanel);
            splitContainer1.Panel2.Controls.Add(Convert);
            splitContainer1.Panel2.Padding = new Padding(16);
            splitContainer1.Size = new Size(574, 465);
            splitContainer1.SplitterDistance = 345;
            splitContainer1.TabIndex = 3;
            // 
            // DragAndDropPanel
            // 
            DragAndDropPanel.AllowDrop = true;
            DragAndDropPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DragAndDropPanel.BackColor = SystemColors.ControlLight;
            DragAndDropPanel.BackgroundImage = (Image)resources.GetObject("DragAndDropPanel.BackgroundImage");
            DragAndDropPanel.BackgroundImageLayout = ImageLayout.Stretch;
            DragAndDropPanel.Controls.Add(TotalLabel);
            DragAndDropPanel.Controls.Add(DragAndDropLabel2);
            DragAndDropPanel.Controls.Add(DragAndDropLabel1);
            DragAndDropPanel.Controls.Add(arrow);
            DragAndDropPanel.Controls.Add(SelectFiles);
            DragAndDropPanel.ForeColor = SystemColors.ControlText;
            DragAndDropPanel.Location = new Point(12, 29);
            DragAndDropPanel.Name = "DragAndDropPanel";
            DragAndDropPanel.Size = new Size(550, 312);
            DragAndDropPanel.TabIndex = 1;
            DragAndDropPanel.DragDrop += DragAndDropPanel_DragDrop;
            DragAndDropPanel.DragEnter += DragAndDropPanel_DragEnter;
            // 
            // TotalLabel
            // 
            TotalLabel.AutoSize = true;
            TotalLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            TotalLabel.Location = new Point(195, 255);
            TotalLabel.Name = "TotalLabel";
            TotalLabel.Size = new Size(88, 20);
            TotalLabel.TabIndex = 4;
            TotalLabel.Text = "Выбрано: 0";
            // 
            // DragAndDropLabel2
            // 
            DragAndDropLabel2.AutoSize = true;
            DragAndDropLabel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            DragAndDropLabel2.Location = new Point(210, 155);
            DragAndDropLabel2.Name = "DragAndDropLabel2";
            DragAndDropLabel2.Size = new Size(35, 20);
            DragAndDropLabel2.TabIndex = 3;
            DragAndDropLabel2.Text = "или";
            // 
            // DragAndDropLabel1
            // 
            DragAndDropLabel1.AutoSize = true;
            DragAndDropLabel1.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, 204);
            DragAndDropLabel1.Location = new Point(93, 115);
            DragAndDropLabel1.Name = "DragAndDropLabel1";
            DragAndDropLabel1.Size = new Size(264, 25);
            DragAndDropLabel1.TabIndex = 2;
            DragAndDropLabel1.Text = "Перетащите ваши файлы сюда";
            // 
            // arrow
            // 
            arrow.Image = (Image)resources.GetObject("arrow.Image");
            arrow.Location = new Point(182, 50);
            arrow.Name = "arrow";
            arrow.Size = new Size(101, 54);
            arrow.SizeMode = PictureBoxSizeMode.Zoom;
            arrow.TabIndex = 1;
            arrow.TabStop = false;
            // 
            // menuStrip1
            // 
            menuStrip1.ImageScalingSize = new Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[] { AboutUsToolStripMenuItem, DeviceToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(574, 28);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // AboutUsToolStripMenuItem
            // 
            AboutUsToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            AboutUsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            AboutUsToolStripMenuItem.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            AboutUsToolStripMenuItem.Name = "AboutUsToolStripMenuItem";
            AboutUsToolStripMenuItem.RightToLeft = RightToLeft.No;
            AboutUsToolStripMenuItem.Size = new Size(62, 24);
            AboutUsToolStripMenuItem.Text = "О нас";
            AboutUsToolStripMenuItem.Click += AboutUsToolStripMenuItem_Click;
            // 
            // DeviceToolStripMenuItem
            // 
            DeviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { SettingsToolStripMenuItem });
            DeviceToolStripMenuItem.Name = "DeviceToolStripMenuItem";
            DeviceToolStripMenuItem.Size = new Size(102, 24);
            DeviceToolStripMenuItem.Text = "Устройство";
            // 
            // SettingsToolStripMenuItem
            // 
            SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            SettingsToolStripMenuItem.Size = new Size(194, 26);
            SettingsToolStripMenuItem.Text = "Конфигурация";
            SettingsToolStripMenuItem.Click += SettingsToolStripMenuItem_Click;
            // 
            // FormatsPanel
            // 
            FormatsPanel.AutoSize = true;
            FormatsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormatsPanel.Location = new Point(12, 7);
            FormatsPanel.MinimumSize = new Size(550, 30);
            FormatsPanel.Name = "FormatsPanel";
            FormatsPanel.Size = new Size(550, 30);
            FormatsPanel.TabIndex = 3;
            // 
            // Main
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(574, 465);
            Controls.Add(splitContainer1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            Name = "Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Logs Converter v1.0.5";
            Load += Main_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            DragAndDropPanel.ResumeLayout(false);
            DragAndDropPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)arrow).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
        }

        private OpenFileDialog openFileDialog;
        private Button SelectFiles;
        private Button Convert;
        private SplitContainer splitContainer1;
        private Panel DragAndDropPanel;
        private PictureBox arrow;
        private Label DragAndDropLabel1;
        private Label DragAndDropLabel2;
        private Label TotalLabel;
        private FolderBrowserDialog folderBrowserDialog;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem AboutUsToolStripMenuItem;
        private ToolStripMenuItem DeviceToolStripMenuItem;
        private ToolStripMenuItem SettingsToolStripMenuItem;
        private FlowLayoutPanel FormatsPanel;
    }
}
