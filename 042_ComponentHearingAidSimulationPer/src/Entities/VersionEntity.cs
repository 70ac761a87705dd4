/*
 * Abstract per-side version record that persists the version as text and exposes it as a
 * System.Version.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.Entities;

public abstract class VersionEntity : SideEntity
{
    /// <summary>
    /// The Ignore attribute keeps SQLite from mapping this property, so only VersionString is
    /// stored. The getter parses on every read and throws if VersionString is null or malformed,
    /// and setting null throws in the setter.
    /// </summary>
    [Ignore]
    public Version Version
    {
        get => Version.Parse(VersionString);
        set => VersionString = value.ToString();
    }

    public string VersionString { get; set; }
}
