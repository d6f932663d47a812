/*
 * Base for Java-backed objects that notify bindings of changes. Derived setters call SetProperty,
 * which stores the new value and raises PropertyChanged only when the value differs from the one
 * already stored.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android.Helpers
{
	/// <summary>
	/// https://msdn.microsoft.com/en-us/library/windows/apps/windows.ui.xaml.data.bindableattribute.aspx
	/// </summary>
	public class BindableObject : Java.Lang.Object, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
		{
			// Equal values return false without raising the event, so assigning the same value
			// again stays silent.
			if (EqualityComparer<T>.Default.Equals(backingStore, value))
				return false;

			backingStore = value;
			OnPropertyChanged(propertyName);
			return true;
		}

		protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
