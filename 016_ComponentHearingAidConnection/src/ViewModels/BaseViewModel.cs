/*
 * Base class for the page view models; it supplies property-change notification and navigation
 * hooks that do nothing until a subclass overrides them.
 */
using Component.Contracts;
using Component.Contracts.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Component.HearingAidConnection.ViewModels;

public class BaseViewModel : INotifyPropertyChanged, INavigable, INavigableTo, INavigableFrom
{
    public event PropertyChangedEventHandler PropertyChanged;

    #region Protected Methods

    /// <summary>
    /// Returns false and raises nothing when the new value equals the current one by the default
    /// equality comparer. Otherwise it stores the value, runs onChanged, then raises
    /// PropertyChanged, so handlers see the new value. ScanPageViewModel uses the true result to
    /// also raise ButtonText.
    /// </summary>
    protected bool SetProperty<T>(ref T backingStore, T value, Action
        onChanged = null, [CallerMemberName] string propertyName = "")
    {
        if (EqualityComparer<T>.Default.Equals(backingStore, value))
            return false;

        backingStore = value;
        onChanged?.Invoke();
        OnPropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// CallerMemberName fills in the calling property's name when none is given.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Called when navigated to
    /// </summary>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public virtual Task OnNavigatedTo(INavigationParameters parameters)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Called when navigated from
    /// </summary>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public virtual Task OnNavigatedFrom(INavigationParameters parameters)
    {
        return Task.CompletedTask;
    }

    #endregion
}
