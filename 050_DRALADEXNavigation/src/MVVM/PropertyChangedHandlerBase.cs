/*
 * Keeps two obsolete helpers that forward to ObservableObject's OnPropertyChanged and SetProperty,
 * with the compiler filling in the caller's member name when no name is passed.
 */
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DRALADEX.Navigation.MVVM
{
	public abstract class PropertyChangedHandlerBase : ObservableObject
	{
		[Obsolete("Use [ObservablePropertyAttribute] or OnPropertyChanged instead")]
		protected void NotifyPropertyChange([CallerMemberName] string propertyName = null)
		{
			OnPropertyChanged(propertyName);
		}

		[Obsolete("Use [ObservablePropertyAttribute] or SetProperty instead")]
		protected bool SetValue<TValue>(ref TValue currentValue, TValue newValue, [CallerMemberName] string propertyName = null)
		{
			// SetProperty returns true only when the new value differed and was stored, raising
			// the change notifications on the way.
			return SetProperty(ref currentValue, newValue, propertyName);
		}
	}
}
