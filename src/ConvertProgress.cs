using LogsConverter.Helpers;
using LogsConverter.ViewModels;

namespace LogsConverter
{
    public partial class ConvertProgress : Form
    {
        private ConvertProgressViewModel ConvertProgressViewModel { get; }

        public ConvertProgress(ConvertProgressViewModel convertProgressViewModel)
        {
            InitializeComponent();
            ConvertProgressViewModel = convertProgressViewModel;
        }

        /// <summary>
        /// Converts every file into every selected format off the UI thread; the bar moves one step
        /// per output file. A file that fails is listed with its reason and the others go on.
        /// </summary>
        private async void ConvertProgress_Load(object sender, EventArgs e)
        {
            // Copies, since the view model holds the main form's live collections.
            var files = ConvertProgressViewModel.Files.ToList();
            var formats = ConvertProgressViewModel.SelectedFormats.ToList();
            var converted = 0;
            ProgressBar.Maximum = files.Count * formats.Count;

            for (var i = 0; i < files.Count; i++)
            {
                var file = files[i];
                StatusLabel.Text = $"Конвертация: {Path.GetFileName(file)}";
                try
                {
                    var frames = await Task.Run(() => NseConverter.Read(file));
                    foreach (var format in formats)
                    {
                        await Task.Run(() => NseConverter.Write(frames, file, ConvertProgressViewModel.SavePath, format));
                        ProgressBar.PerformStep();
                    }

                    converted++;
                }
                catch (Exception ex)
                {
                    ErrorsList.Items.Add($"{Path.GetFileName(file)}: {ex.Message}");
                }

                // A failed file's outputs count as done too, so the bar ends full.
                ProgressBar.Value = (i + 1) * formats.Count;
            }

            StatusLabel.Text = $"Готово: {converted} из {files.Count}";
        }
    }
}
