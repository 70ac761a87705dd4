/*
 * Declares no access modifier, so it defaults to internal. It pairs a settable StreamingSource
 * with an event that carries the changed value.
 */
using System;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.RemoteControl.ViewModels;

interface IAudioStreamingSource
{
    event EventHandler<ValueChangedEventArgs<StreamingSource>> SourceChanged;
    StreamingSource StreamingSource { get; set; }
}
