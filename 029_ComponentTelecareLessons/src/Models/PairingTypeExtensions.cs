/*
 * Tells whether a pairing type belongs to the Telecare group, which is exactly OpalApp, TeleCare
 * and Belmerex; every other pairing type returns false.
 */
using System.Collections.Generic;
using Component.Contracts.Models;

namespace Component.Telecare.Lessons.Models;

public static class PairingTypeExtensions
{
    private static readonly IList<PairingType> TelecarePairingTypes =
        new List<PairingType>()
        {
            PairingType.OpalApp,
            PairingType.TeleCare,
            PairingType.Belmerex
        };

    public static bool IsTelecarePairing(this PairingType pairingType)
    {
        return TelecarePairingTypes.Contains(pairingType);
    }
}
