/*
 * Holds the settings shared by the encryption code: the password, one random generator reused for
 * every salt and nonce, fixed sizes in bits, and a key-derivation iteration count.
 */
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Security;

namespace RENBEVIA.Foundation.Logger.Droid
{
    public class CryptoBase
    {
        internal readonly string PassKey;
        internal readonly SecureRandom RandomValue;
        internal readonly int KeyBits = 128;
        internal readonly int MacBits = 128;
        internal readonly int NceBits = 128;
        internal readonly int Rounds = 10;
        internal readonly int SaltBits = 128;

        public CryptoBase(string passKey)
        {
            RandomValue = new SecureRandom();
            PassKey = passKey;
        }
    }
}
