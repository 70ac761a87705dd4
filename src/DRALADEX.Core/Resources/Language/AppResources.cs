using System.Globalization;

namespace DRALADEX.Core.Resources.Language
{
    /// <summary>
    /// The culture the app's texts are shown in.
    /// </summary>
    public static class AppResources
    {
        public static CultureInfo Culture { get; set; }
    }
}
