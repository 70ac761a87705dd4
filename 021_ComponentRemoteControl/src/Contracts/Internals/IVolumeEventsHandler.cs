/*
 * Holds two nullable callbacks, refresh and a volume-changed action that takes a value and a Side,
 * which consumers assign.
 */
using System;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IVolumeEventsHandler
{
    Func<Task>? Refresh { get; set; }
    Action<int, Side>? VolumeChanged { get; set; }
}
