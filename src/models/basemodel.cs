/*
 * Base model class exposing the INotifyPropertyChanged event for data binding.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CYVELIN.models
{
    public class basemodel : INotifyPropertyChanged
   {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
