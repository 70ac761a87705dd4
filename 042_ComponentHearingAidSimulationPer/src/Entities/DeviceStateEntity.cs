/*
 * Per-side connection record holding a selection flag, the connection status and details, and the
 * Bluetooth bond state.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class DeviceStateEntity : SideEntity
{
    public bool IsSelected { get; set; }

    public ConnectionStatus ConnectionStatus { get; set; }

    public ConnectionDetails ConnectionDetails { get; set; }

    public BondState BondState { get; set; }
}
