/*
 * Drives the logger end to end through the shared Foundation test helpers. Log calls are checked
 * in both the captured console output and the stored entries, and per-type configuration decides
 * whether an entry reaches the console. Exceptions are expected to be written with their inner
 * chain and properties, CryptoOutput encrypts each line it writes, and export writes a file on an
 * Android device. Foundation.Logs and Foundation.ConsoleOutput grow across all tests, so the
 * checks search for unique text or slice from a recorded length instead of counting entries.
 */
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using RENBEVIA.Foundation.Logger.Droid;

namespace RENBEVIA.Foundation.Logger.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this resolve runs again before each one.
        /// </summary>
        private readonly ILogEntryConfigurator _configurator = Foundation.Resolve<ILogEntryConfigurator>();

        [Fact]
        public void Log_calls_reach_console_and_store_typed()
        {
            Log.Warning("disk full", "[Store]");
            Log.Performance("Connect", 42);

            // Last picks this test's entry, since warnings from other tests may already be stored.
            var warning = Foundation.Logs.Last(e => e.Content.Contains("disk full"));
            Assert.Equal("Warning", warning.Type);
            // The tag comes first, then the message, then " | [" followed by a suffix the
            // assertion does not fix.
            Assert.StartsWith("[Store] disk full | [", warning.Content);
            // The console line equals the entry's ToString, so what was printed and what was
            // stored agree.
            Assert.Contains(warning.ToString(), Foundation.ConsoleOutput);
            // A performance entry for "Connect" with 42 reads as the name, a tab and the duration
            // in ms.
            Assert.Contains(Foundation.Logs, e => e.Type == "Performance" && e.Content.StartsWith("Connect \t 42 ms"));
        }

        [Fact]
        public void Forced_channels_replace_configured_ones_and_hidden_types_are_still_stored()
        {
            // A forced channel replaces the configured ones, so this entry is stored but never
            // printed.
            Log.Message("database only", forcedLogChannels: LogChannels.Database);
            // The false flag keeps Warning entries off the console; the flag is restored right
            // after logging so later tests see warnings printed again.
            _configurator.UpdateEntry(new LogEntryConfiguration("Warning", "FFEB3B", false));
            Log.Warning("hidden warning");
            _configurator.UpdateEntry(new LogEntryConfiguration("Warning", "FFEB3B", true));

            Assert.Contains(Foundation.Logs, e => e.Content.Contains("database only"));
            Assert.Contains(Foundation.Logs, e => e.Content.Contains("hidden warning"));
            Assert.DoesNotContain("database only", Foundation.ConsoleOutput);
            Assert.DoesNotContain("hidden warning", Foundation.ConsoleOutput);
        }

        [Fact]
        public void Configurator_keeps_defaults_adds_unknown_types_and_refuses_to_update_missing_ones()
        {
            Assert.Equal("FFEB3B", _configurator.ResolveConfiguration("Warning").ColorCode);
            Assert.Equal("008B8B", _configurator.ResolveConfiguration("Audit").ColorCode);
            // UpdateEntry on a type the configurator has never seen throws instead of adding it.
            Assert.Throws<InvalidOperationException>(() => _configurator.UpdateEntry(new LogEntryConfiguration("NeverSeen", "000000", true)));
        }

        [Fact]
        public void Exceptions_are_logged_with_inner_chain_and_properties_and_unknown_type_names_map_to_None()
        {
            Log.Exception(new InvalidOperationException("outer", new TimeoutException("inner")),
                new Dictionary<string, string> { ["Side"] = "Left" }, header: "Pairing");
            // Filtering on both type and text skips exception entries that other tests logged.
            var entry = Foundation.Logs.Last(e => e.Type == "Exception" && e.Content.Contains("outer"));
            // The header follows "Start of Exception - " and the message starts on the next line.
            Assert.StartsWith("Start of Exception - Pairing: \nouter | [", entry.Content);
            Assert.Contains("Inner Exception: inner", entry.Content);
            // Properties come after the end marker, one "[key]=[value]" per entry.
            Assert.Contains("End of Exception\nAssigned Properties:\n[Side]=[Left]", entry.Content);

            // An unknown type name maps to None, and the failed lookup is itself logged as an
            // exception that quotes the input.
            Assert.Equal(LogMessageType.None, LogMessage.LogMessageTypeFromString("Bogus"));
            Assert.Contains(Foundation.Logs, e => e.Type == "Exception" && e.Content.Contains("'Bogus'"));
        }

        [Fact]
        public void Crypto_output_writes_lines_that_only_the_key_opens()
        {
            // Wraps the resolved IOutput with a passphrase that the local Decrypt helper must use
            // again.
            var output = new CryptoOutput(Foundation.Resolve<IOutput>(), "s3cret");
            var message = new LogMessage { Type = "Log", Content = "hearing aid paired", Timestamp = DateTime.Now };
            // Recording the length lets the later slice look only at what these two writes
            // printed.
            var before = Foundation.ConsoleOutput.Length;
            output.Write(message);
            output.Write(message);

            // Keeps the lines that carry the marker and takes their third space-separated field,
            // the base64 cipher text.
            var lines = Foundation.ConsoleOutput[before..].Split(Environment.NewLine)
                .Where(l => l.Contains("[RENBEVIA|]")).Select(l => l.Split(' ')[2]).ToArray();
            Assert.Equal(2, lines.Length);
            // The same message encrypts differently each time, so every write must use a fresh
            // salt or nonce.
            Assert.NotEqual(lines[0], lines[1]);
            Assert.DoesNotContain("hearing aid paired", Foundation.ConsoleOutput[before..]);
            Assert.Equal(message.ToString(), Decrypt(lines[0], "s3cret"));
            // With a wrong passphrase the derived key is wrong and the GCM tag check in DoFinal
            // throws.
            Assert.Throws<InvalidCipherTextException>(() => Decrypt(lines[0], "wrong"));
        }

        [Fact]
        public async Task Export_asks_the_phone_for_storage_and_writes_the_log_oldest_first_to_documents()
        {
            var context = Android.App.Application.Context;
            // Storage permission must start out denied so that the later Granted check proves
            // Export asked for it.
            Assert.Equal(Android.Content.PM.Permission.Denied, context.CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage));
            var folder = context.GetExternalFilesDir(Android.OS.Environment.DirectoryDocuments).AbsolutePath;
            // Snapshots the existing export files so the new one can be found by difference.
            var before = Directory.GetFiles(folder, "AppLog_*.txt");
            Log.Message("newer entry");
            // The older entry is stored after the newer one, so the expected order in the file
            // must come from timestamps, not from insertion order.
            Log.Instance.Repository.StoreEntry(new LogMessage { Type = "Log", Content = "older entry", Timestamp = DateTime.Now.AddMinutes(-1) });

            Foundation.Resolve<ILogHelper>().Export();

            string NewFile() => Directory.GetFiles(folder, "AppLog_*.txt").Except(before).FirstOrDefault();
            // Export is not awaited here, so the test polls until the new file appears.
            Assert.True(await Foundation.WaitFor(() => NewFile() != null));
            Assert.Equal(Android.Content.PM.Permission.Granted, context.CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage));
            var text = File.ReadAllText(NewFile());
            // The export is deleted so repeated runs do not leave files behind in the folder.
            File.Delete(NewFile());
            Assert.True(text.IndexOf("older entry") < text.IndexOf("newer entry"));
        }

        private static string Decrypt(string base64, string key)
        {
            // Layout written by CryptoEncoder: salt (16) | nonce (16) | AES-GCM cipher text and tag.
            var data = Convert.FromBase64String(base64);
            var salt = data[..16];
            var generator = new Pkcs5S2ParametersGenerator();
            // PBKDF2 over the passphrase and the stored salt with 10 iterations yields the 128-bit
            // AES key.
            generator.Init(PbeParametersGenerator.Pkcs5PasswordToBytes(key.ToCharArray()), salt, 10);
            var cipher = new GcmBlockCipher(new AesEngine());
            // The tag is 128 bits, the nonce is bytes 16 to 32, and the salt doubles as associated
            // data, so the tag authenticates it too.
            cipher.Init(false, new AeadParameters((KeyParameter)generator.GenerateDerivedMacParameters(128), 128, data[16..32], salt));
            // Bytes 0 to 32 hold the salt and nonce, so only data.Length - 32 bytes are cipher
            // text and tag.
            var plain = new byte[cipher.GetOutputSize(data.Length - 32)];
            var length = cipher.ProcessBytes(data, 32, data.Length - 32, plain, 0);
            // DoFinal checks the tag and writes the remaining plain text; length then counts only
            // real bytes.
            length += cipher.DoFinal(plain, length);
            return Encoding.UTF8.GetString(plain, 0, length);
        }
    }
}
