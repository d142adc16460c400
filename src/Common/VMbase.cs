/*
 * Base for view models: raises PropertyChanged so that bound views reread a property by its name.
 */
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// Base of the view models.
    /// </summary>
    public class VMbase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // With no listener the event is null, so this check avoids a NullReferenceException.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
