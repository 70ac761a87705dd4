/*
 * Turns log text into a password-encrypted Base64 string. Encrypt encodes the text as UTF-8, then
 * Encrypt_Byte_PWD draws a fresh salt, derives a key from PassKey and passes the salt on as the
 * non-secret payload. Encrypt_Byte then encrypts with AES-GCM under a fresh random nonce and
 * returns payload, nonce and ciphertext with tag, joined together.
 */
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;

namespace RENBEVIA.Foundation.Logger.Droid
{
    public interface ICryptoEncoder
    {
        string Encrypt(string text);
    }

    public class CryptoEncoder : CryptoBase, ICryptoEncoder
    {
        public CryptoEncoder(string passKey)
            : base(passKey)
        {
        }

        /// <summary>
        /// Null or empty text is rejected before any key is derived. For example, a 5-byte message
        /// gives 16 salt + 16 nonce + 5 + 16 tag = 53 bytes, which is 72 Base64 characters.
        /// </summary>
        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentException("No Message!");
            }

            var secretBytes = Encoding.UTF8.GetBytes(text);
            var encryptedByteArray = Encrypt_Byte_PWD(secretBytes);
            return Convert.ToBase64String(encryptedByteArray);
        }

        private byte[] Encrypt_Byte(byte[] text, byte[] key, byte[] payload = null)
        {
            if (key == null || key.Length != KeyBits / 8)
            {
                throw new ArgumentException($"KeySize must be {KeyBits}");
            }

            if (text == null || text.Length == 0)
            {
                throw new ArgumentException("No Message!");
            }

            if (payload == null)
            {
                payload = new byte[0];
            }

            var nce = new byte[NceBits / 8];

            RandomValue.NextBytes(nce, 0, nce.Length);

            //Non-secret Payload
            //Message & cipher

            var cipher = new GcmBlockCipher(new AesEngine());
            // The payload is bound as associated data, so it is authenticated but not encrypted.
            // The tag is MacBits long, which is 128 bits.
            var parameters = new AeadParameters(new KeyParameter(key), MacBits, nce, payload);

            cipher.Init(true, parameters);

            // GetOutputSize adds the 16-byte tag to the input length. DoFinal writes the remaining
            // bytes and the tag after those that ProcessBytes reported.
            var cipherText = new byte[cipher.GetOutputSize(text.Length)];

            var length = cipher.ProcessBytes(text, 0, text.Length, cipherText, 0);

            cipher.DoFinal(cipherText, length);

            using (var combinedStream = new MemoryStream())
            {
                using (var binaryWriter = new BinaryWriter(combinedStream))
                {
                    // The arrays are written raw, with no length prefix, so a reader must know the
                    // payload length to split the result.
                    binaryWriter.Write(payload);
                    binaryWriter.Write(nce);
                    binaryWriter.Write(cipherText);
                }

                return combinedStream.ToArray();
            }
        }

        private byte[] Encrypt_Byte_PWD(byte[] text, byte[] nonSecretPayload = null)
        {
            if (nonSecretPayload == null)
            {
                nonSecretPayload = new byte[0];
            }

            if (text == null || text.Length == 0 || PassKey.Length < 1)
            {
                throw new ArgumentException("Secret Message or Password Required!");
            }

            var generator = new Pkcs5S2ParametersGenerator();

            var salt = new byte[SaltBits / 8];

            RandomValue.NextBytes(salt);

            generator.Init(PbeParametersGenerator.Pkcs5PasswordToBytes(PassKey.ToCharArray()), salt, Rounds);

            // KeyBits is 128, so the derived key is 16 bytes, which passes the size check in
            // Encrypt_Byte.
            var secretKey = (KeyParameter)generator.GenerateDerivedMacParameters(KeyBits);

            var payload = new byte[salt.Length + nonSecretPayload.Length];

            Array.Copy(nonSecretPayload, payload, nonSecretPayload.Length);
            // The salt follows any caller payload, so it sits last in the clear prefix, just
            // before the nonce.
            Array.Copy(salt, 0, payload, nonSecretPayload.Length, salt.Length);

            return Encrypt_Byte(text, secretKey.GetKey(), payload);
        }
    }
}
