/*
 * Shows a full-screen, transparent, non-cancelable Android dialog whose content is a MAUI page,
 * used either as a loading indicator with a message or as a system-volume notice. ShowLoadingView
 * is the usual entry point. When nothing is built yet, or the message differs, it goes through
 * InitializePage to CreateCustomDialog, which turns the page into a native view, replaces any
 * earlier dialog and calls ShowLoadingView again so the dialog is shown. The fields _dialog,
 * _isInitialized, _isDialogDisplayed and _activityIndicatorMessage carry state between these
 * calls. DismissLoadingView clears _dialog so the next show builds a fresh one.
 */
using Android.App;
using Android.Graphics.Drawables;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Views.Widgets;
using System;
using Rect = Microsoft.Maui.Graphics.Rect;
using Application = Microsoft.Maui.Controls.Application;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public sealed class ActivityIndicator : INativeActivityIndicator, IDisposable
    {
        private Dialog _dialog;
        /// <summary>
        /// Set when Show is called and cleared on dismiss or rebuild; it stops Show from being
        /// called twice on the same dialog, and IsDialogActive also reads it.
        /// </summary>
        private bool _isDialogDisplayed;
        private bool _isInitialized;
        /// <summary>
        /// The message the current dialog was built with; ShowLoadingView compares against it to
        /// decide between rebuilding and only retitling.
        /// </summary>
        private string _activityIndicatorMessage = "";
        private ContentPage _loadingIndicatorPage;
        private Android.Views.View _nativeView;

        public event EventHandler NativeDialogClosed;

        /// <summary>
        /// Initializes the page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="message">The message.</param>
        public void InitializePage(object page, string message)
        {
            // A non-ContentPage object makes this cast throw InvalidCastException; null passes
            // through and takes the else branch.
            _loadingIndicatorPage = (ContentPage)page;
            if (_loadingIndicatorPage != null)
            {
                if (_loadingIndicatorPage is ActivityIndicatorPage)
                {
                    ((ActivityIndicatorPage)_loadingIndicatorPage).SetActivityIndicatorTitle(message);
                    // Stored before CreateCustomDialog so its nested ShowLoadingView call sees an
                    // equal message and shows the dialog instead of rebuilding again.
                    _activityIndicatorMessage = message;
                }
                CreateCustomDialog(_loadingIndicatorPage);
            }
            else
            {
                // With no page, ShowLoadingView either retitles the existing dialog or, if none is
                // built or the message differs, comes back here with a new ActivityIndicatorPage.
                ShowLoadingView(message, false);
            }
        }


        /// <summary>
        /// Initializes the page.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The message.</param>
        /// <param name="header">The header.</param>
        public void InitializePage(object page, string title, string message, string header, string minimumVolumeMessage)
        {
            var contentPage = (ContentPage)page;
            // Clearing the message lets the nested ShowLoadingView in CreateCustomDialog match on
            // the empty string and show this page instead of building a loading page; a later call
            // with any non-empty message rebuilds.
            _activityIndicatorMessage = "";
            if (contentPage != null && contentPage is SystemVolumeNotificationPage)
            {
                ((SystemVolumeNotificationPage)contentPage).SetSystemVolumeTitle(title);
                ((SystemVolumeNotificationPage)contentPage).SetSystemVolumeMessage(message);
                ((SystemVolumeNotificationPage)contentPage).SetSystemMinimumVolumeMessage(minimumVolumeMessage);
                ((SystemVolumeNotificationPage)contentPage).SetSystemVolumeHeader(header);

                this.CreateCustomDialog(contentPage);
            }
        }
        
        private void CreateCustomDialog(ContentPage contentPage)
        {
            // Parenting to the main page lets the MauiContext come from the main page's handler,
            // and the explicit Layout sizes the page to the main page before its native view is
            // made.
            contentPage.Parent = Application.Current.MainPage; 
            contentPage.Layout(new Rect(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
            var mauiContext = contentPage.Parent.Handler?.MauiContext;
            var nativeView = contentPage.GetOrCreateHandler(mauiContext);
            _nativeView = (Android.Views.View)nativeView.PlatformView;
            // Any earlier dialog is dismissed and replaced, so only one dialog is held at a time;
            // NativeDialogClosed is not raised for this replacement.
            _dialog?.Dismiss();
            _isDialogDisplayed = false;
            _dialog = new Dialog(Platform.CurrentActivity);
            _dialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);
            // The back button does not close it; only DismissLoadingView or a rebuild does.
            _dialog.SetCancelable(false);
            _dialog.SetContentView(_nativeView);

            var window = _dialog.Window;
            // Full-screen window with no dimming and a transparent background, so only the page's
            // own content shows over the app.
            window.SetLayout(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);
            window.ClearFlags(Android.Views.WindowManagerFlags.DimBehind);
            window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
            _isInitialized = true;

            ShowLoadingView(_activityIndicatorMessage, false);
            if(contentPage is SystemVolumeNotificationPage)
            {
                ((SystemVolumeNotificationPage)contentPage).SetDeviceCurrentVolume(); 
            }
        }

        public void ShowLoadingView(string message = "", bool pageInitializationRequired = false)
        {
            if (message == null)
            {
                message = string.Empty;
            }
            // Rebuild when forced, when nothing is built or it was dismissed (_dialog null), or
            // when the message changed. For example, with "Loading" current, a call with "Saving"
            // builds a new dialog, while another "Loading" call only refreshes the title.
            if (pageInitializationRequired || !_isInitialized || _dialog == null || !message.Equals(_activityIndicatorMessage))
            {
                InitializePage(new ActivityIndicatorPage(), message);
            }
            else
            {
                _activityIndicatorMessage = message;
                SetDialogTitle(_activityIndicatorMessage);
            }

            // After a rebuild, the nested call has already shown the dialog, so this check keeps
            // the outer call from showing it a second time.
            if (_dialog != null && !_dialog.IsShowing && !_isDialogDisplayed)
            {
                _dialog.Show();
                _isDialogDisplayed = true;
            }
        }


        /// <summary>
        /// Determines whether [is dialog active].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is dialog active]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsDialogActive()
        {
            // Counts the dialog as active if Android reports it showing, or if Show was called
            // here and it has not been dismissed since.
            return (_dialog != null && (_dialog.IsShowing || _isDialogDisplayed));
        }

        /// <summary>
        /// Dismisses the loading view.
        /// </summary>
        public void DismissLoadingView()
        {
            if (_dialog != null)
            {
                _dialog.Dismiss();
                _isDialogDisplayed = false;
                // Raised only when a dialog existed; calling this with no dialog does nothing.
                NativeDialogClosed?.Invoke(this, new EventArgs());
                // Dropping the reference makes the next ShowLoadingView build a new dialog.
                _dialog = null;
            }
        }


        /// <summary>
        /// Sets the dialog title.
        /// </summary>
        /// <param name="message">The message.</param>
        private void SetDialogTitle(string message)
        {
            // Empty messages are ignored and the title keeps its last text; volume pages are never
            // retitled because they are not stored in _loadingIndicatorPage.
            if (_loadingIndicatorPage != null && !string.IsNullOrEmpty(message) && _loadingIndicatorPage is ActivityIndicatorPage)
            {
                ((ActivityIndicatorPage)_loadingIndicatorPage).SetActivityIndicatorTitle(message);
            }
        }

        public void Dispose()
        {
            // Releases the dialog without dismissing it or raising NativeDialogClosed.
            _dialog?.Dispose();
            _dialog = null;
        }

    }

}
