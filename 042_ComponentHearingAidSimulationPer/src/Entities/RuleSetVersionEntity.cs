/*
 * Version record that adds a HasRuleSetVersion flag on top of VersionEntity's stored version
 * string.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.HearingAidSimulation.Persistency.Entities;

public class RuleSetVersionEntity : VersionEntity
{
    [ExcludeFromCodeCoverage]
    public bool HasRuleSetVersion { get; set; }
}
