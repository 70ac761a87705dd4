using System;
using System.Text.RegularExpressions;

namespace Component.Domain.Model
{
    public class HiTypeUri
    {
        /// <summary>
        /// Pattern is anchored only at the end, so text before "SIV1:" still matches. The 3 ms
        /// timeout makes a slow match throw RegexMatchTimeoutException rather than return false.
        /// </summary>
        private static readonly Regex HearingInstrumentUriSyntax = new Regex(
            "SIV1:(?<companyCode>\\d{1,8})/(?<icType>\\d{1,8})/(?<hiType>[\\da-f]{1,16})(/(?<variant>\\d{1,8}))?$",
            RegexOptions.Compiled | RegexOptions.IgnoreCase,
            TimeSpan.FromMilliseconds(3d));

        public Company Company { get; }
        public IcType IcType { get; }
        /// <summary>
        /// Uppercase with no leading zeros, so "029e" parses and prints back as "29E".
        /// </summary>
        public string HiTypeHex => HiType.ToString("X");

        public ulong HiType { get; }
        public Variant Variant { get; }

        public HiTypeUri(string uri)
        {
            // A null uri makes IsMatch throw ArgumentNullException, not the ArgumentException
            // below.
            if (!HearingInstrumentUriSyntax.IsMatch(uri))
            {
                throw new ArgumentException("This is not a valid hearing instrument URI", nameof(uri));
            }
            // Now we're sure it it of the right format, we can do a fast parse.
            var matches = HearingInstrumentUriSyntax.Match(uri);
            // Numbers in range that name no member are cast as they stand; eight digits cannot
            // overflow int.
            Company = (Company)int.Parse(matches.Groups["companyCode"].Value);
            IcType = (IcType)int.Parse(matches.Groups["icType"].Value);
            // Sixteen hex digits fit exactly in a ulong, so this parse cannot overflow.
            HiType = ulong.Parse(matches.Groups["hiType"].Value,
                System.Globalization.NumberStyles.HexNumber);
            var variantStr = matches.Groups["variant"].Value;
            if (!string.IsNullOrEmpty(variantStr))
            {
                Variant = (Variant)int.Parse(variantStr);
            }
        }

        /// <summary>
        /// Tries to create a HiTypeUri from string, using all validation and safety requirements.
        /// Returns true if creation succeeded, false otherwise.
        /// 
        /// Example: "SIV1:9/20/029E/2" gives a successful creation of HiType URI object, whereas "SIV1:9/20/number/2" will return false.
        /// </summary>
        /// <param name="hiTypeUriString">The string containing a valid HiType URI</param>
        /// <param name="result">The HiTypeUri object if creation succeeded</param>
        public static bool TryCreate(string hiTypeUriString, out HiTypeUri result)
        {
            // A match here still goes through the constructor, which matches again.
            if (hiTypeUriString == null || !HearingInstrumentUriSyntax.IsMatch(hiTypeUriString))
            {
                result = null;
                return false;
            }
            result = new HiTypeUri(hiTypeUriString);
            return true;
        }

        public override string ToString()
        {
            // The variant is written only when positive, so NotSet, which is 0, gives the
            // three-part form.
            return $"SIV1:{(int)Company}/{(int)IcType}/{HiTypeHex}" + (Variant > 0 ? $"/{(int)Variant}" : "");
        }
    }
}
