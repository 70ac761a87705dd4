/*
 * Tracks which source the hearing system is currently streaming from and republishes each change
 * through SourceChanged. Three streaming events feed it: a connection queries the master side
 * through the stream service, a disconnection resets the value to Idle, and a source-change event
 * copies its value across. Listeners are notified only when the stored value actually changes.
 */
using System;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.RemoteControl.ViewModels
{
    class AudioStreamingSource : BindableBase, IAudioStreamingSource
    {
        readonly IHearingSystemProvider _hearingSystemProvider;
        readonly IStreamService _streamService;
        
        StreamingSource _audioStreamingSource;
        /// <summary>
        /// The empty delegate lets the event be raised without a null check when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs<StreamingSource>> SourceChanged = delegate { };

        public AudioStreamingSource(IHearingSystemProvider hearingSystemProvider, IStreamService streamService, IStreamingEventsHandler streamingEventsHandler)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _streamService = streamService;

            streamingEventsHandler.SourceChanged += OnSourceChanged;
            streamingEventsHandler.Connected += OnConnected;
            streamingEventsHandler.Disconnected += OnDisconnected;
        }

        /// <summary>
        /// Asks only the master side for its source. The property is set only after the query
        /// completes.
        /// </summary>
        async void OnConnected(object? sender, EventArgs e)
        {
            var mainSide = _hearingSystemProvider.MasterSide;
            var streamingSource = await _streamService.GetSourceAsync(mainSide);            
            StreamingSource = streamingSource;
        }

        void OnDisconnected(object? sender, EventArgs e)
        {
            StreamingSource = StreamingSource.Idle;
        }

        void OnSourceChanged(object? sender, ValueChangedEventArgs<StreamingSource> e)
        {
            StreamingSource = e.Value;
        }

        public StreamingSource StreamingSource
        {
            get => _audioStreamingSource;
            set
            {
                // The event fires only when Set returns true, so assigning the same source twice
                // raises it once.
                if (Set(ref _audioStreamingSource, value))
                {
                    SourceChanged(this, new ValueChangedEventArgs<StreamingSource>(value));
                }
            }
        }
    }
}
