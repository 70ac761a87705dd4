/*
 * Extension methods on PairingType that classify telecare pairings and give a string form for data
 * collection.
 */
using System.Collections.Generic;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Extensions
{
    public static class PairingTypeExtensions
    {
        /// <summary>
        /// Any pairing type outside these three, None included, is not a telecare pairing.
        /// </summary>
        private static readonly ISet<PairingType> TelecarePairingTypes = new HashSet<PairingType>
        {
            PairingType.OpalApp,
            PairingType.TeleCare,
            PairingType.Belmerex
        };

        /// <summary>
        /// The same three pairing types the telecare lessons count as telecare.
        /// </summary>
        public static bool IsTelecarePairing(this PairingType pairingType) => TelecarePairingTypes.Contains(pairingType);

        /// <summary>
        /// Returns the enum name; for example, TeleCare gives the text TeleCare.
        /// </summary>
        public static string ToDataCollectionString(this PairingType pairingType) => pairingType.ToString();
    }
}
