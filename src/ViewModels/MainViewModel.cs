/*
 * Holds the main window's state: the chosen files, the available and selected output formats, and
 * CanConvert, derived from both lists. The constructor loads saved formats from user settings and
 * then wires collection changes so that any add, remove or clear raises change notifications for
 * CanConvert.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using LogsConverter.Helpers;
using LogsConverter.Properties;

namespace LogsConverter.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        private ObservableCollection<string> _files = new();
        private ObservableCollection<string> _selectedFormats = new();

        public ObservableCollection<string> Files
        {
            get => _files;
            set
            {
                _files = value;
                OnPropertyChanged(nameof(Files));
                OnPropertyChanged(nameof(CanConvert));
            }
        }

        public ObservableCollection<string> OutputFormats { get; }
            = new ObservableCollection<string>(LogFormats.All);

        public ObservableCollection<string> SelectedFormats
        {
            get => _selectedFormats;
            set
            {
                _selectedFormats = value;
                OnPropertyChanged(nameof(SelectedFormats));
                OnPropertyChanged(nameof(CanConvert));
            }
        }

        /// <summary>
        /// True only when both lists are non-empty; two files with no formats give false.
        /// </summary>
        public bool CanConvert => Files.Any() && SelectedFormats.Any();

        /// <summary>
        /// Raised beside PropertyChanged for CanConvert: Mono's binding follows only this event.
        /// </summary>
        public event EventHandler? CanConvertChanged;

        public MainViewModel()
        {
            // A null setting is replaced so the loop below and Main.SaveSettings can enumerate and
            // clear it.
            if (Settings.Default.SelectedFormats == null)
            {
                Settings.Default.SelectedFormats = new StringCollection();
            }

            // Runs before the handlers below are attached, so loading raises no notifications.
            foreach (string format in Settings.Default.SelectedFormats)
            {
                SelectedFormats.Add(format);
            }

            // Add and Clear on the collections bypass the setters, so these handlers forward them
            // as CanConvert changes.
            Files.CollectionChanged += (s, e) => OnPropertyChanged(nameof(CanConvert));
            SelectedFormats.CollectionChanged += (s, e) => OnPropertyChanged(nameof(CanConvert));
            PropertyChanged += (s, e) => { if (e.PropertyName == nameof(CanConvert)) CanConvertChanged?.Invoke(this, EventArgs.Empty); };
        }
    }
}
