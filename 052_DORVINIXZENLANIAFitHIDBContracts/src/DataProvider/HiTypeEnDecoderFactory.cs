/*
 * Picks the Legacy or HwCap implementation for a hi type format and returns it behind the encoder,
 * decoder or report interfaces. Encoding paths read the format from the capHiTypeFormat entry of
 * the dictionary. Decoding paths read it from bits 46 and 47 of the raw value, and
 * GetAllHiTypeCapabilityInfos takes it as an argument. An unrecognised format gives null from the
 * Create methods and an empty list from the report methods.
 */
namespace DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider
{
    using System.Collections.Generic;

    using DORVINIX.ZENLANIA.FitHIDBContracts.Interfaces;
    using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;
    
    public class HiTypeEnDecoderFactory
    {
        public static IHiTypeEncoder CreateEncoder(IDictionary<TCapabilities, long> capabilities)
        {
            // A dictionary without capHiTypeFormat reads as format 0, whichever THiTypeFormat
            // member that is.
            var format = (THiTypeFormat)GetCapabilityValue(TCapabilities.capHiTypeFormat, capabilities);
            switch (format)
            {
                case THiTypeFormat.HiTypeFormat_Legacy: return new LegacyHiTypeEnDecoder(capabilities);
                case THiTypeFormat.HiTypeFormat_HwCapability: return new HwCapHiTypeDecoder(capabilities);
            }

            return null;
        }

        public static IHiTypeDecoder CreateDecoder(ulong hiType)
        {
            var format = HiTypeEnDecoderBase.HiTypeFormat(hiType);
            switch (format)
            {
                case THiTypeFormat.HiTypeFormat_Legacy: return new LegacyHiTypeEnDecoder(hiType);
                case THiTypeFormat.HiTypeFormat_HwCapability: return new HwCapHiTypeDecoder(hiType);
            }

            // The two format bits allow four values, and any value without a case here gives null.
            return null;
        }

        public static IHiTypeDecoder CreateDecoder(ulong hiType, TReceiverType receiverSize)
        {
            var format = HiTypeEnDecoderBase.HiTypeFormat(hiType);
            switch (format)
            {
                case THiTypeFormat.HiTypeFormat_Legacy: return new LegacyHiTypeEnDecoder(hiType, receiverSize);
                case THiTypeFormat.HiTypeFormat_HwCapability: return new HwCapHiTypeDecoder(hiType, receiverSize);
            }

            return null;
        }

        /// <summary>
        /// The format comes from the argument, not from bits 46 and 47 of hiType, so the two may
        /// disagree.
        /// </summary>
        public static IEnumerable<CapabilityInfos> GetAllHiTypeCapabilityInfos(THiTypeFormat hiTypeFormat, ulong hiType)
        {
            switch (hiTypeFormat)
            {
                case THiTypeFormat.HiTypeFormat_Legacy: return new LegacyHiTypeEnDecoder(hiType).AllHiTypeCapabilityInfos;
                case THiTypeFormat.HiTypeFormat_HwCapability: return new HwCapHiTypeDecoder(hiType).AllHiTypeCapabilityInfos;
            }

            return new List<CapabilityInfos>();
        }

        public static IEnumerable<CapabilityInfos> GetUsedHiTypeCapabilityInfos(IDictionary<TCapabilities, long> capabilities)
        {
            var format = (THiTypeFormat)GetCapabilityValue(TCapabilities.capHiTypeFormat, capabilities);
            switch (format)
            {
                case THiTypeFormat.HiTypeFormat_Legacy: return new LegacyHiTypeEnDecoder(capabilities).UsedHiTypeCapabilityInfos;
                case THiTypeFormat.HiTypeFormat_HwCapability: return new HwCapHiTypeDecoder(capabilities).UsedHiTypeCapabilityInfos;
            }

            return new List<CapabilityInfos>();
        }

        /// <summary>
        /// Static counterpart of the base class lookup, needed because no decoder instance exists
        /// yet. A missing key gives 0.
        /// </summary>
        static ulong GetCapabilityValue(TCapabilities capabilityPk, IDictionary<TCapabilities, long> capabilities)
        {
            long value;
            if (capabilities.TryGetValue(capabilityPk, out value))
            {
                return (ulong)value;
            }
            return 0;
        }
    }
}
