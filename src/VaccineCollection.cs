/*
 * Raises INotifyPropertyChanged through a custom event accessor backed by a private delegate
 * field; RaisePropertyChanged passes the property name to subscribers and does nothing when none
 * are attached.
 */
using System.Linq.Expressions;
using System.ComponentModel;




namespace mileRel
{
    public class VaccineCollection : INotifyPropertyChanged
    {
       
        private PropertyChangedEventHandler _propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private void RaisePropertyChanged(string propertyname)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
