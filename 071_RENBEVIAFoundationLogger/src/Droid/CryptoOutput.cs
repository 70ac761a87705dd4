/*
 * Wraps another IOutput. The string form of each message is encrypted, and the Base64 result is
 * cast to LogMessage and passed to the wrapped output.
 */
namespace RENBEVIA.Foundation.Logger.Droid
{
    public class CryptoOutput : IOutput
    {
        private readonly ICryptoEncoder _cryptoEncoder;
        private readonly IOutput _output;

        public CryptoOutput(IOutput output, string key)
        {
            _output = output;
            _cryptoEncoder = new CryptoEncoder(key);
        }

        public void Write(LogMessage message)
        {
            _output.Write((LogMessage)_cryptoEncoder.Encrypt(message.ToString()));
        }
    }
}
