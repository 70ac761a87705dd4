/*
 * Supplies random arc addresses through a static generator that every constructed instance
 * replaces.
 */
using System;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem
{
    internal class RandomArcAddressProvider : IRandomArcAddressProvider
    {
        private static Random? _random;

        public RandomArcAddressProvider()
        {
            _random = new Random();
        }

        public byte Create()
        {
            // The upper bound of Next is exclusive, so results run from 1 to 14 and fit in four
            // bits.
            return (byte)_random!.Next(1, 15);
        }
    }
}
