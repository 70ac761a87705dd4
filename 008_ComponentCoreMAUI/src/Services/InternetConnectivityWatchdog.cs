/*
 * Turns MAUI connectivity changes into Connected and Disconnected states and answers whether the
 * internet is reachable right now.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Maui.Networking;
using System;
using System.Threading.Tasks;

namespace Component.Core.MAUI.Services
{
  public class InternetConnectivityWatchdog : IInternetConnectivityWatchdog
  {
    public event EventHandler<InternetConnectivityState> InternetConnectivityChanged;

    private readonly IConnectivity _connectivity;

    public InternetConnectivityWatchdog(IConnectivity connectivity)
    {
      _connectivity = connectivity;
      // Subscribing in the constructor means changes are forwarded from construction on.
      _connectivity.ConnectivityChanged += InternetConnectionStateChanged;
    }

    private void InternetConnectionStateChanged(object sender, ConnectivityChangedEventArgs e)
    {
      // Only full Internet access counts as connected; any other access level, such as local-only
      // or constrained, is reported as Disconnected.
      var state = e.NetworkAccess == NetworkAccess.Internet ? InternetConnectivityState.Connected : InternetConnectivityState.Disconnected;
      InternetConnectivityChanged?.Invoke(sender, state);
    }

    public Task<bool> IsInternetConnected() => _connectivity.NetworkAccess == NetworkAccess.Internet ? Task.FromResult(true) : Task.FromResult(false);
  }
}
