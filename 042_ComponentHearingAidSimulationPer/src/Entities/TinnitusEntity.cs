/*
 * Tinnitus volume record that uses only the shared slider fields.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class TinnitusEntity : SliderBoundEntity
{
}
