// Stand-in for Android.Net.Uri (Android host API): a parsed URI reference.
namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string _uriString;

        private Uri(string uriString) => _uriString = uriString;

        public static Uri Parse(string uriString) => new(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        /// <summary>
        /// The parts are joined without encoding in this stub, whereas Android encodes the ssp and
        /// fragment.
        /// </summary>
        public static Uri FromParts(string scheme, string ssp, string fragment) =>
            new(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));

        public override string ToString() => _uriString;
    }
}
