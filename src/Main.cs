/*
 * Main window: gathers .nse log paths from a file dialog or drag-and-drop into the view model's
 * Files, shows one checkbox per output format that mirrors into SelectedFormats and is saved to
 * user settings, and enables the convert button through a binding to CanConvert. Converting asks
 * for a folder, hides this window behind a progress window, and restores it when that window
 * closes.
 */
using LogsConverter.ViewModels;
using LogsConverter.Properties;

namespace LogsConverter
{
    public partial class Main : Form
    {
        private MainViewModel MainViewModel { get; set; }

        public Main()
        {
            InitializeComponent();
            MainViewModel = new MainViewModel();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Centers each control horizontally in the drop panel; at the designer sizes the arrow
            // gets (550 - 101) / 2 = 224.
            arrow.Left = (DragAndDropPanel.Width - arrow.Width) / 2;
            DragAndDropLabel1.Left = (DragAndDropPanel.Width - DragAndDropLabel1.Width) / 2;
            DragAndDropLabel2.Left = (DragAndDropPanel.Width - DragAndDropLabel2.Width) / 2;
            SelectFiles.Left = (DragAndDropPanel.Width - SelectFiles.Width) / 2;
            TotalLabel.Left = (DragAndDropPanel.Width - TotalLabel.Width) / 2;

            SelectFiles.BackColor = ColorTranslator.FromHtml("#1e5da8");
            Convert.BackColor = ColorTranslator.FromHtml("#35a936");

            foreach (string format in MainViewModel.OutputFormats)
            {
                // Checked is set here, before the handler below is attached, so restoring the
                // saved state does not trigger SaveSettings.
                var checkbox = new CheckBox
                {
                    Text = format.ToUpper(),
                    Tag = format,
                    AutoSize = true,
                    Margin = new Padding(10, 5, 10, 5),
                    Checked = MainViewModel.SelectedFormats.Contains(format)
                };

                checkbox.CheckedChanged += (s, e) =>
                {
                    // The Contains check keeps SelectedFormats free of duplicates; every toggle
                    // then rewrites the stored settings.
                    if (checkbox.Checked && !MainViewModel.SelectedFormats.Contains(format))
                    {
                        MainViewModel.SelectedFormats.Add(format);
                    }
                    else if (!checkbox.Checked)
                    {
                        MainViewModel.SelectedFormats.Remove(format);
                    }

                    SaveSettings();
                };

                FormatsPanel.Controls.Add(checkbox);
            }

            // FormatsPanel grows and shrinks with its checkboxes, so the button is placed 5 pixels
            // below wherever the panel ends.
            Convert.Left = (splitContainer1.Panel2.ClientSize.Width - Convert.Width) / 2;
            Convert.Top = FormatsPanel.Bottom + 5;

            // Enabled follows CanConvert whenever the view model raises PropertyChanged for it,
            // including on file and format collection changes.
            Convert.DataBindings.Add("Enabled", MainViewModel, "CanConvert", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void OpenFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (var fileName in openFileDialog.FileNames)
                {
                    if (!MainViewModel.Files.Contains(fileName))
                    {
                        MainViewModel.Files.Add(fileName);
                    }
                }

                TotalLabel.Text = $"Выбрано: {MainViewModel.Files.Count}";
            }
        }

        private void Convert_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                var savePath = folderBrowserDialog.SelectedPath;

                // The progress window is given the same Files and SelectedFormats collection
                // instances.
                var convertProgress = new ConvertProgress(
                    new ConvertProgressViewModel(
                        MainViewModel.Files,
                        savePath,
                        MainViewModel.SelectedFormats)
                );
                // Closing the progress window empties the list and resets the counter before the
                // main window reappears.
                convertProgress.FormClosed += (s, args) =>
                {
                    MainViewModel.Files.Clear();

                    TotalLabel.Text = "Выбрано: 0";
                    Show();
                };
                // Show returns at once, so the main window hides while the progress window stays
                // open.
                convertProgress.Show();

                Hide();
            }
        }

        private void DragAndDropPanel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data?.GetDataPresent(DataFormats.FileDrop) == true)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void DragAndDropPanel_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data?.GetData(DataFormats.FileDrop) is not string[] files)
            {
                return;
            }

            foreach (var file in files)
            {
                // A drop can bring any file, so the extension is checked here as well as
                // duplicates.
                if (!MainViewModel.Files.Contains(file) && IsFileValid(file))
                {
                    MainViewModel.Files.Add(file);
                }
            }

            // The counter is rewritten only when the list holds something.
            if (MainViewModel.Files.Any())
            {
                TotalLabel.Text = $"Выбрано: {MainViewModel.Files.Count}";
            }
        }

        private static bool IsFileValid(string filePath)
        {
            // The check is case-sensitive, so a name ending in .NSE does not match.
            return filePath.EndsWith(".nse");
        }

        private void AboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using var aboutUsDialog = new AboutUs()
            {
                StartPosition = FormStartPosition.CenterParent
            };

            aboutUsDialog.ShowDialog(this);
        }

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new view model per opening lists ports and time zones afresh each time.
            using var deviceSettingsForm = new DeviceSettingsForm(new DeviceSettingsViewModel())
            {
                StartPosition = FormStartPosition.CenterParent
            };

            deviceSettingsForm.ShowDialog(this);
        }

        private void SaveSettings()
        {
            // Relies on MainViewModel's constructor having replaced a null setting; the stored
            // list is cleared and refilled in current selection order, then saved.
            var collection = Settings.Default.SelectedFormats;
            collection.Clear();

            foreach (var format in MainViewModel.SelectedFormats)
            {
                collection.Add(format);
            }

            Settings.Default.Save();
        }
    }
}
