/*
 * Holds the files, destination folder and formats handed to the progress window; it keeps the
 * references it receives, so the caller's collections are shared.
 */
namespace LogsConverter.ViewModels
{
    public class ConvertProgressViewModel : BaseViewModel
    {
        private readonly IEnumerable<string> _files;
        private readonly string _savePath;
        private readonly IEnumerable<string> _selectedFormats;

        public ConvertProgressViewModel(
            IEnumerable<string> files,
            string savePath,
            IEnumerable<string> selectedFormats)
        {
            _files = files;
            _savePath = savePath;
            _selectedFormats = selectedFormats;
        }

        public IEnumerable<string> Files => _files;
        public string SavePath => _savePath;
        public IEnumerable<string> SelectedFormats => _selectedFormats;
    }
}
