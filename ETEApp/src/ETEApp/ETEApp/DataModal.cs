/*
 * Base for view models that raise PropertyChanged by name; the event fires only when a handler is
 * subscribed.
 */
using System.ComponentModel;

namespace MIRAREN
{
	public abstract class DataModal:INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged (string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
