/*
 * Stands in for a two-sided BLE hearing system backed by one HearingSystemEntity. Selection only
 * flips a flag and raises SelectionStatusChanged. The first GetExtension call for a type creates
 * that extension through the matching registered factory, and the extension is then cached for the
 * lifetime of this object.
 */
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// A simulated binaural BLE hearing system. Each extension comes from the registered
/// IFakeExtensionFactory of its type, built once over this system's rows.
/// </summary>
public class FakeBleHearingSystem : IFakeBleHearingSystem
{
    private readonly IContainer _container;
    private readonly HearingSystemEntity _hearingSystem;
    /// <summary>
    /// Holds one instance per extension type. GetExtension locks on this dictionary, so concurrent
    /// first calls for the same type create only one extension.
    /// </summary>
    private readonly Dictionary<Type, IExtension> _extensions = new();

    public FakeBleHearingSystem(IContainer container, HearingSystemEntity hearingSystem)
    {
        _container = container;
        _hearingSystem = hearingSystem;
    }

    public event EventHandler<HighPerformanceStateChangedArgs> HighPerformanceStateChange;

    public event EventHandler<SelectionStatus> SelectionStatusChanged;

    public bool IsSelected { get; private set; }

    public Side MasterSide => Side.Left;

    public IEnumerable<Side> Sides { get; } = new[] { Side.Left, Side.Right };

    public Task<bool> SelectAsync(CancellationToken cancellationToken = default)
    {
        SetSelected(true);
        return Task.FromResult(true);
    }

    public Task DeselectAsync(CancellationToken cancellationToken)
    {
        SetSelected(false);
        return Task.CompletedTask;
    }

    /// <summary>
    /// The args are not used; the same cached instance is returned for a type whatever is passed.
    /// </summary>
    public T GetExtension<T>(params object[] args) where T : IExtension
    {
        lock (_extensions)
        {
            if (!_extensions.TryGetValue(typeof(T), out var extension))
            {
                // A feature the simulation does not offer is none: 058's accessors turn it into an
                // InvalidHearingSystemException, which the callers take as an unsupported feature.
                if (!_container.IsRegistered<IFakeExtensionFactory<T>>())
                    return default;
                // A missing factory is not cached, so a factory registered later is still picked
                // up. A created extension is stored before returning, so later calls skip the
                // container.
                extension = _container.Resolve<IFakeExtensionFactory<T>>().Create(_hearingSystem);
                _extensions[typeof(T)] = extension;
            }

            return (T)extension;
        }
    }

    public HighPerformanceState GetHighPerformanceState(Side side) => HighPerformanceState.Active;

    public bool HasSide(Side side) => Sides.Contains(side);

    public string ToString(Side side) => $"Simulated hearing system {_hearingSystem.Id} ({side})";

    private void SetSelected(bool isSelected)
    {
        // Set before the event so that handlers reading IsSelected see the new state.
        IsSelected = isSelected;
        SelectionStatusChanged?.Invoke(this, isSelected ? SelectionStatus.Selected : SelectionStatus.NotSelected);
    }
}
