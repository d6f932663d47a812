/*
 * Base class for Java peers that bindings watch. SetProperty stores a value and raises
 * PropertyChanged only when the value differs by the type's default equality.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALMEDEX.Mobile.DeviceConnector.Welrevan.Android.Helpers
{
	/// <summary>
	/// A Java peer that tells bindings when its properties change.
	/// </summary>
	public class BindableObject : Java.Lang.Object, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
		{
			if (EqualityComparer<T>.Default.Equals(backingStore, value))
				return false;

			// Stored before the event fires so handlers reading the property see the new value.
			// Equal values return false with no event.
			backingStore = value;
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			return true;
		}
	}
}
