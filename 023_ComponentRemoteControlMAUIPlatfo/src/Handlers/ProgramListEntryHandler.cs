/*
 * Android handler for ProgramListEntry that creates a plain AppCompatEditText and, once connected,
 * clears its background and turns off the selection menu, insertion menu and long-press so the
 * copy/paste toolbar does not appear. The shared callback is released in Dispose.
 */
extern alias android;
using System;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Handlers;
using EntryHandler = android::Microsoft.Maui.Handlers.EntryHandler;

namespace Component.RemoteControl.MAUI.Platforms.Handlers;

public class ProgramListEntryHandler : EntryHandler, IDisposable
{
    /// <summary>
    /// One callback instance serves both the selection and insertion modes and is disposed with the
    /// handler.
    /// </summary>
    private readonly CustomSelectionActionModeCallback actionModeCallback = new CustomSelectionActionModeCallback();

    protected override AppCompatEditText CreatePlatformView()
    {
        var listener = new AppCompatEditText(Context);
        return listener;
    }

    protected override void ConnectHandler(AppCompatEditText platformView)
    {
        base.ConnectHandler(platformView);

        if (platformView is not null)
        {
            platformView.Background = new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent);

            // The callback returns false from OnCreateActionMode, which makes Android cancel the
            // action mode, so no cut/copy/paste toolbar is shown.
            platformView.CustomSelectionActionModeCallback = actionModeCallback;
            platformView.CustomInsertionActionModeCallback = actionModeCallback;

            platformView.LongClickable = false;

            // Places the cursor after the last character of the existing text.
            platformView.SetSelection(platformView.Text.Length);
        }
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        actionModeCallback?.Dispose();
    }

    public class CustomSelectionActionModeCallback : Android.Views.ActionMode.Callback2
    {
        public override bool OnActionItemClicked(Android.Views.ActionMode mode, Android.Views.IMenuItem item)
        {
            return false;
        }

        public override bool OnCreateActionMode(Android.Views.ActionMode mode, Android.Views.IMenu menu)
        {
            return false;
        }

        public override void OnDestroyActionMode(Android.Views.ActionMode mode)
        {
        }

        public override bool OnPrepareActionMode(Android.Views.ActionMode mode, Android.Views.IMenu menu)
        {
            return false;
        }
    }
}
