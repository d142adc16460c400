/*
 * View model for the shell, holding a theme-selection command and a busy flag. SelectedCommand
 * takes a gallery item event and strips spaces from the item caption to get a theme name. It
 * applies that theme application-wide and persists it under the key MyTheme.
 */
using Common;
using System.ComponentModel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Bars;
using Microsoft.Practices.Prism.Commands;


namespace Shell.ViewModels
{
    public class ShellMainViewModel : VMbase
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public DelegateCommand<object> SelectedCommand { get; private set; }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public ShellMainViewModel()
        {
            SelectedCommand = new DelegateCommand<object>(SelectedExecute, CanExecuteSelected);
        }

        private void SelectedExecute(object commandParameter)
        {
            // The parameter must be a GalleryItemEventArgs whose Item.Caption is a string, or the
            // casts throw. A caption of "Deep Blue" becomes the theme name "DeepBlue".
            string theme = (string)((GalleryItemEventArgs)(commandParameter)).Item.Caption;
            theme = theme.Replace(" ", string.Empty);
            ThemeManager.ApplicationThemeName = theme;

            SerializeHelper.SaveData("MyTheme", theme);
        }

        private bool CanExecuteSelected(object commandParameter)
        {
            return true;
        }



        private bool _isBusy = false;
        public bool isBusy
        {
            get { return _isBusy; }
            set
            {
                _isBusy = value;
                // Notifies through the inherited RaisePropertyChanged, not through the
                // NotifyPropertyChanged helper and event declared in this class.
                RaisePropertyChanged("isBusy");
            }
        }
    }
}
