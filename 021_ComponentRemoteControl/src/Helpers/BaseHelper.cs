/*
 * Base for helpers whose protected constructor lets only derived classes create it, storing a
 * hearing system provider and logger for their use.
 */
using Component.RemoteControl.Contracts.Internals;
using Microsoft.Extensions.Logging;

namespace Component.RemoteControl.Helpers;

internal class BaseHelper
{
    protected ILogger Logger { get; }

    protected IHearingSystemProvider HearingSystemProvider { get; }

    protected BaseHelper(IHearingSystemProvider hearingSystemProvider, ILogger logger)
    {
        HearingSystemProvider = hearingSystemProvider;
        Logger = logger;
    }
}
