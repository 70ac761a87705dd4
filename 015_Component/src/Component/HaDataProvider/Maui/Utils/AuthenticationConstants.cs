/*
 * Supplies a fixed username and a password that is built once, when the type initializes, by
 * Base64-decoding a literal and reading the bytes as UTF-8.
 */
using System.Text;

namespace Component.HaDataProvider.Maui.Utils;

public static class AuthenticationConstants
{
    public static readonly string BasicAuthUsername = "rt-app-haas";
    public static readonly string BasicAuthPassword = GetPassword();

    private static string GetPassword()
    {
        // Obfuscation encoded password for basic-auth authentication
        byte[] data = Convert.FromBase64String("QkFTSUNfQVVUSF9QQVNTV09SRA==");

        return Encoding.UTF8.GetString(data);
    }
}
