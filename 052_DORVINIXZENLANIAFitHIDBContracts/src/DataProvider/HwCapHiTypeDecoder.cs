using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

namespace DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider
{
    /// <summary>
    /// Decodes HiType structure used with ReceiverIntegration capability (format HiTypeFormat_HwCapability).
    /// Where the legacy layout keeps only an IsRic bit, this one stores HI category, special device and
    /// price point as values of their own. Written for this build: the part lengths and order are this
    /// file's own, built the way LegacyHiTypeEnDecoder builds its layout.
    /// </summary>
    public class HwCapHiTypeDecoder : HiTypeEnDecoderBase
    {
        /// <summary>
        /// HICategory value of a RIC, as in LegacyHiTypeEnDecoder.IsRicHI.
        /// </summary>
        private const ulong HiCategoryRic = 2;

        public HwCapHiTypeDecoder(ulong hiType)
            : base(hiType)
        {
            Init();
        }

        /// <summary>
        /// As in the legacy layout, the receiver size is written only for RIC devices.
        /// </summary>
        public HwCapHiTypeDecoder(ulong hiType, TReceiverType receiverSize)
            : base(hiType)
        {
            Init();
            if (IsRic)
            {
                HIType = SetValueMask(hiType, (ulong)receiverSize, HwCapHiTypePartName.ReceiverSize.ToString());
            }
        }

        public HwCapHiTypeDecoder(IDictionary<TCapabilities, long> capabilities)
            : base(capabilities)
        {
            Init();
        }

        public override TIteShell Shell
        {
            get { return (TIteShell)GetValue(HwCapHiTypePartName.IteShell.ToString()); }
            set { SetValue(HwCapHiTypePartName.IteShell, (ulong)value); }
        }

        public override TReceiverType ReceiverSize
        {
            get { return (TReceiverType)GetValue(HwCapHiTypePartName.ReceiverSize.ToString()); }
            set { SetValue(HwCapHiTypePartName.ReceiverSize, (ulong)value); }
        }

        /// <summary>
        /// A RIC is HICategory RIC with any special device but the CROS sender.
        /// </summary>
        public override bool IsRic
        {
            get { return GetValue(HwCapHiTypePartName.HICategory.ToString()) == HiCategoryRic && SpecialDevice != TSpecialDevice.AudioCros; }
            set { SetValue(HwCapHiTypePartName.HICategory, value ? HiCategoryRic : 0); }
        }

        public override TSpecialDevice? SpecialDevice
        {
            get { return (TSpecialDevice)GetValue(HwCapHiTypePartName.SpecialDevice.ToString()); }
        }

        public override TPricePoint? PricePoint
        {
            get { return (TPricePoint)GetValue(HwCapHiTypePartName.PricePoint.ToString()); }
        }

        public override IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos
        {
            get { return AllHiTypeCapabilityInfos; }
        }

        public override ulong ToHiTypeWithOutReceiver()
        {
            return ToHiType() & ~GetMask(HwCapHiTypePartName.ReceiverSize.ToString());
        }

        private void SetValue(HwCapHiTypePartName part, ulong value)
        {
            HIType = SetValueMask(ToHiType(), value, part.ToString());
        }

        private enum HwCapHiTypePartName
        {
            RunningNo = 0,
            FamilyNo,
            IteShell,
            HICategory,
            SpecialDevice,
            PricePoint,
            ReceiverSize
        }

        /// <summary>
        /// 12+8+4+4+4+4+4 = 40 bits, below the format bits 46 and 47.
        /// </summary>
        private void Init()
        {
            SetHITypePartMapping(new List<NamedBits>
            {
                Part(HwCapHiTypePartName.RunningNo, 12, TCapabilities.capRunningNo, false),
                Part(HwCapHiTypePartName.FamilyNo, 8, TCapabilities.capFamilyNo, false),
                Part(HwCapHiTypePartName.IteShell, 4, TCapabilities.capIteShell, true),
                Part(HwCapHiTypePartName.HICategory, 4, TCapabilities.capHICategory, true),
                Part(HwCapHiTypePartName.SpecialDevice, 4, TCapabilities.capSpecialDevice, true),
                Part(HwCapHiTypePartName.PricePoint, 4, TCapabilities.capPricePoint, true),
                Part(HwCapHiTypePartName.ReceiverSize, 4, TCapabilities.capReceiverType, true),
            });
        }

        private NamedBits Part(HwCapHiTypePartName name, int length, TCapabilities capability, bool hasValueEnum)
        {
            return new NamedBits
            {
                Name = name.ToString(),
                Length = length,
                Capabilities = new[] { capability },
                CapabilityValuesFunc = hasValueEnum ? GetEnumValuesFunc : null,
                Description = name + " value is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First())
            };
        }
    }
}
