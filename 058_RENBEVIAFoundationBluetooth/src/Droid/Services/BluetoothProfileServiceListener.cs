/*
 * Tracks the connection of one Android Bluetooth profile proxy, labelled by Tag. When the system
 * connects the service, the proxy is stored, the completion source is set to true and
 * ServiceConnectedChanged is raised with true. On disconnect the flag is cleared, a fresh
 * completion source replaces the old one and the event is raised with false. Callers awaiting
 * ProxyConnectedTaskCompletionSource must read the property again after a disconnect, because the
 * instance they held earlier stays completed.
 */
using System;
using System.Threading.Tasks;
using Android.Bluetooth;
using Java.Lang;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class BluetoothProfileServiceListener : Java.Lang.Object, IBluetoothProfileServiceListener
{
    /// <summary>
    /// This is needed for ShadowXamarin to allow other services to get the profile
    /// proxy directly (and not copy code from here)
    /// </summary>
    public readonly string Tag;

    public IBluetoothProfile BluetoothProfile { get; private set; }

    public bool IsProxyConnected { get; private set; }

    public TaskCompletionSource<bool> ProxyConnectedTaskCompletionSource { get; private set; }

    public event EventHandler<bool> ServiceConnectedChanged;

    public BluetoothProfileServiceListener(string tag)
    {
        ProxyConnectedTaskCompletionSource = new TaskCompletionSource<bool>();
        BluetoothProfile = null;

        Tag = tag;
    }

    public void OnServiceConnected(ProfileType profile, IBluetoothProfile proxy)
    {
        try
        {
            Log.Message($"[AndroidProfile] Bluetooth profile service listener for {Tag} ({profile.ToString()}) connected.");

            BluetoothProfile = proxy;
            IsProxyConnected = true;

            ProxyConnectedTaskCompletionSource.TrySetResult(true);
            ServiceConnectedChanged?.Invoke(this, true);
        }
        catch (System.Exception ex)
        {
            // If anything before the result is set throws, waiters get false; once true has been
            // set, for example when an event handler throws, this TrySetResult(false) has no
            // effect.
            Log.Exception(ex);
            IsProxyConnected = false;

            ProxyConnectedTaskCompletionSource.TrySetResult(false);
        }
    }

    /// <inheritdoc />
    public void OnServiceDisconnected(ProfileType profile)
    {
        Log.Message($"[AndroidProfile] Bluetooth profile service listener for {Tag} ({profile.ToString()}) disconnected.");

        IsProxyConnected = false;
        ProxyConnectedTaskCompletionSource = new TaskCompletionSource<bool>();
        ServiceConnectedChanged?.Invoke(this, false);
    }
}
