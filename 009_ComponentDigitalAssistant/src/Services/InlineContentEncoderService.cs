/*
 * Finds the embedded resource whose manifest name contains the key between dots, reads it in full
 * and returns it as a base64 SVG data URI, or an empty string when no resource matches.
 */
namespace Component.DigitalAssistant.Services;

public static class InlineContentEncoderService
{
    public static string GetBase64UrlEncodedSvgResource(string key)
    {
        var assembly = System.Reflection.Assembly.GetExecutingAssembly();
        // SingleOrDefault throws if more than one resource name matches the key.
        var resourcePath = assembly.GetManifestResourceNames().SingleOrDefault(resourcePath => resourcePath.Contains($".{key}."));
        if (resourcePath == null)
        {
            return string.Empty;
        }
        
        var stream = assembly.GetManifestResourceStream(resourcePath);
        
        var resourceBuffer = new byte[stream.Length];
        stream.Read(resourceBuffer, 0, resourceBuffer.Length);
            
        //SVG to byte[] to Base64 encoding
        return "data:image/svg+xml;base64," + Convert.ToBase64String(resourceBuffer);
    }
}
