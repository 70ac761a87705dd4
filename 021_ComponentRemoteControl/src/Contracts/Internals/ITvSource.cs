/*
 * Defines the TV source contract. It exposes the streaming and button state, a command, a refresh
 * of streaming devices, and helpers that set or test a StreamingSource. The TvSourceButtonChanged
 * event reports button changes.
 */
using System;
using System.Threading.Tasks;
using AsyncAwaitBestPractices.MVVM;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ITvSource
{
    event EventHandler<StateChangedEventArgs> TvSourceButtonChanged;

    bool IsTvSourceStreamingActive { get; }
    bool IsTvSourceButtonEnabled { get; }
    /// <summary>
    /// IAsyncCommand comes from AsyncAwaitBestPractices.MVVM, so views can bind to it as a command.
    /// </summary>
    IAsyncCommand TvSourceCommand { get; }

    Task UpdateStreamingDevicesAsync();
    void EnableTvSource();
    void SetStreaming(StreamingSource source);
    bool IsTvSource(StreamingSource source);
}
