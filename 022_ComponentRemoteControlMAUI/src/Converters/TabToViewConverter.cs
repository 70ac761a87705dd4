/*
 * Turns a bound TabContent into the view for its selected tab. Views are resolved from the app's
 * service provider the first time a tab is needed. After that they come from the shared tab view
 * cache, keyed by the tab enum's name, so each tab keeps a single view instance. When the content
 * has no current view model, the view's TabViewModel is stored back into it and its OnNavigatedTo
 * is called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Helpers.Tab;
using Component.RemoteControl.Models;
using Component.RemoteControl.MAUI.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Tab = Component.RemoteControl.Enums.Tab;

namespace Component.RemoteControl.MAUI.Converters;

[ExcludeFromCodeCoverage(Justification = "Complex component tailored for MAUI")]
public class TabToViewConverter : IValueConverter
{
    /// <summary>
    /// The cache that holds tab views between conversions, so views outlive this converter.
    /// </summary>
    private readonly ITabViewCacheManager _tabViewCacheManager;

    /// <summary>
    /// Each tab the converter can show must appear here; any other tab throws KeyNotFoundException
    /// on first use.
    /// </summary>
    private readonly Dictionary<Tab, Type> _tabMapping = new Dictionary<Tab, Type>
    {
        { Tab.Volume, typeof(VolumeView) },
        { Tab.CrosBiCros, typeof(CrosBiCrosView) },
        { Tab.Tinnitus, typeof(TinnitusVolumeView) },
        { Tab.SoundBalance, typeof(SoundBalanceView) },
        { Tab.Streaming, typeof(StreamingView) },
        { Tab.DirectionalHearing, typeof(DirectionalHearingView) }
    };

    public TabToViewConverter()
    {
        // Resolved from the static Startup.ServiceProvider, so that provider must be set before
        // XAML creates this converter.
        _tabViewCacheManager = Startup.ServiceProvider.GetService<ITabViewCacheManager>()!;
    }


    /// <summary>
    /// Handles loading and navigating from and to tabs and view models within the Remote Control CommunityToolKit TabView.
    /// </summary>
    public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null) return null;

        // A non-null value that is not a TabContent throws InvalidCastException here.
        TabContent content = (TabContent)value;
        View namedTabView = GetTabView(content.SelectedTab);
        TabViewModel? tabViewModel = namedTabView.BindingContext as TabViewModel;

        // The model is set and initialised only while CurrentViewModel is null, so later
        // conversions with a model already set do not call OnNavigatedTo again.
        if (content.CurrentViewModel == null)
        {
            // Ensuring backwards binding works when tabs are swiped.
            content.CurrentViewModel = tabViewModel;

            // Initializing View Model
            tabViewModel?.OnNavigatedTo();
        }

        return namedTabView;
    }

    public object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }

    private View GetTabView(Tab tab)
    {
        object? view;
        // The cache is checked by key, so the service provider is asked for a given tab only once.
        if (!_tabViewCacheManager.CachedViewList.ContainsKey(tab.ToString()))
        {
            Type tabType = _tabMapping[tab];
            // GetService returns null for an unregistered type, and that null is still cached
            // under the tab's name.
            view = Startup.ServiceProvider.GetService(tabType);
            _tabViewCacheManager.AddView(tab.ToString(), view);
        }
        else
        {
            _tabViewCacheManager.CachedViewList.TryGetValue(tab.ToString(), out view);
        }

        // The null-forgiving operator does no check, so a cached object that is not a View comes
        // back as null.
        return (view as View)!;
    }
}
