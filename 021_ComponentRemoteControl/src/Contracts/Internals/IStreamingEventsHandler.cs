/*
 * Defines the events a streaming handler raises for connection, device availability, volume and
 * source changes, plus a refresh callback that consumers can set.
 */
using System;
using System.Threading.Tasks;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IStreamingEventsHandler
{
    /// <summary>
    /// This callback is nullable, so it stays null until a consumer assigns it.
    /// </summary>
    Func<Task>? Refresh { get; set; }
    event EventHandler Connected;
    event EventHandler Disconnected;
    event EventHandler<ValueChangedEventArgs<bool>> StreamingDeviceAvailabilityChanged;
    event EventHandler<ValueChangedEventArgs<int>> VolumeChanged;
    event EventHandler<ValueChangedEventArgs<StreamingSource>> SourceChanged;
}
