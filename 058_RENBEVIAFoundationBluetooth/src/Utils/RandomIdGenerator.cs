/*
 * Provides a 6-byte random identifier that stays the same across calls and restarts. The first
 * call loads it from shared preferences, creates and saves a new one if the stored bytes are
 * missing or not 6 long, and then caches it in memory for later calls.
 */
using System;
using System.Security.Cryptography;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal class RandomIdGenerator : IRandomIdGenerator
    {
        private readonly ISharedPreference _sharedPreference;
        private byte[] _randomId;

        internal string RandomIdKey { get; } = "Bluetooth_Random_Identifier";
        public RandomIdGenerator(ISharedPreference sharedPreference)
        {
            _sharedPreference = sharedPreference;
        }

        public byte[] GetRandomId()
        {
            // After the first call the cached array is returned directly, without reading
            // preferences again.
            if (_randomId == null)
            {
                byte[] id = _sharedPreference.GetByteArray(RandomIdKey);

                // A stored value of any length other than 6 counts as invalid and is overwritten
                // with a fresh id.
                if (id == null || id.Length != 6)
                {
                    id = CreateNewRandomId();

                    _sharedPreference.SetByteArray(RandomIdKey, id);
                }

                _randomId = id;
            }

            return _randomId;
        }

        private byte[] CreateNewRandomId()
        {
            byte[] id = new byte[6];

            // All 6 bytes come from the cryptographic random number generator.
            RandomNumberGenerator.Fill(id);

            // BitConverter formats the bytes as hyphen-separated hex pairs, such as
            // "0A-1B-2C-3D-4E-5F".
            Log.Message($"Randomly created Id is {BitConverter.ToString(id)}.");

            return id;
        }
    }
}
