/*
 * Base for view models; OnPropertyChanged takes the caller's member name when none is passed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LogsConverter.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }
    }
}
