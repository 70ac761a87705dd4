/*
 * Program record bound through ProgramBoundEntity. It holds an optional custom name, a default
 * name label, and flags for whether the program is selectable and currently active.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class ProgramEntity : ProgramBoundEntity
{
    public string? CustomName { get; set; }

    public ProgramNameLabel DefaultName { get; set; }

    public bool IsSelectable { get; set; }

    public bool IsCurrentProgram { get; set; }
}
