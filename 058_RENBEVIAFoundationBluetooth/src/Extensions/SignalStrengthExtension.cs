/*
 * Reports the received signal strength of one side by rejecting an unknown side and forwarding the
 * request to that side's device.
 */
namespace RENBEVIA.Foundation.Bluetooth.Extensions;

using System.Threading;
using System.Threading.Tasks;
using Abstractions;
using Device;
using Shared.Abstractions.Models;

internal class SignalStrengthExtension : ISignalStrengthExtension
{
	private readonly IHearingSystemInternal _hearingSystem;

	public SignalStrengthExtension(IHearingSystemInternal hearingSystem)
	{
		_hearingSystem = hearingSystem;
	}

	public async Task<int> GetRssiAsync(Side side, CancellationToken cancellationToken)
	{
		side.ThrowIfUnknown();
		return await _hearingSystem.GetDevice(side).GetRssiAsync(cancellationToken);
	}
}
