/*
 * Per-side motion record: whether a motion sensor exists, whether motion information may be
 * written, and the last MotionInformation recorded.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class MotionEntity : SideEntity
{
    public bool IsMotionSensorAvailable { get; set; }

    public bool CanWriteInformation { get; set; }

    public MotionInformation LastMotionInformation { get; set; }
}
