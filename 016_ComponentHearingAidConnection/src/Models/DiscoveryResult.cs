/*
 * Wraps a Bluetooth discovery result for the scan page list. The constructor copies the name,
 * description, id and completeness into settable properties and keeps the wrapped object, which
 * supplies the hearing system. The copies do not follow later changes to the wrapped result, so
 * the scan page replaces an entry whenever an update for its Id arrives.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection.Models;

public class DiscoveryResult
{
    private readonly IDiscoveryResult _model;

    #region Public Constructors

    public DiscoveryResult(IDiscoveryResult discoveryResult) : this(discoveryResult, false)
    {
    }

    public DiscoveryResult(IDiscoveryResult discoveryResult, bool isFake)
    {
        if (discoveryResult == null)
            throw new ArgumentNullException(nameof(discoveryResult), "Discovery Result cannot be null");

        // A null name is replaced with a fixed text, so the list always has a label to show.
        Name = discoveryResult.Name ?? "No name :(";
        Description = discoveryResult.GetDescription();
        Id = discoveryResult.Id;
        IsComplete = discoveryResult.IsComplete;
        // ScanPageViewModel passes true only for entries it builds from FakeHearingSystems.
        IsFake = isFake;

        _model = discoveryResult;
    }

    #endregion Public Constructors

    #region Public Properties

    public string Description
    {
        get;
        set;
    }

    /// <summary>
    /// Read live from the wrapped result rather than copied; _model is set in every constructor
    /// call that does not throw.
    /// </summary>
    public IHearingSystem HearingSystem => _model?.HearingSystem;

    public int Id
    {
        get;
        set;
    }

    public bool IsComplete
    {
        get;
        set;
    }

    public bool IsFake
    {
        get;
        set;
    }

    public string Name
    {
        get;
        set;
    }

    #endregion Public Properties
}
