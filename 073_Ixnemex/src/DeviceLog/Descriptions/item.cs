/*
 * Lets an item raise PropertyChanged for a named property. NotifyPropertyChanged simply forwards
 * to OnPropertyChanged, which sends the event with the item itself as sender.
 */
namespace Ixnemex.DeviceLog.Descriptions
{
    using System.ComponentModel;

    public partial class item : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string property)
        {
            this.OnPropertyChanged(property);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so the check skips raising the event
            // instead of throwing.
            if (this.PropertyChanged != (PropertyChangedEventHandler)null)
                this.PropertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
