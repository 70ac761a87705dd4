/*
 * Defines one boolean configuration key, false by default, whose first argument and name both come
 * from nameof expressions.
 */
using Component.Contracts.Models;

namespace DRALADEX.Core.DebugPages.Contracts;

public static class ConfigurationKeys
{
    private const string FakeHearingSystem = nameof(FakeHearingSystem);

    public static readonly ConfigurationKey<bool> FakeHearingSystemEnabled = new(FakeHearingSystem,
        name: nameof(FakeHearingSystemEnabled),
        defaultValue: false);
}
