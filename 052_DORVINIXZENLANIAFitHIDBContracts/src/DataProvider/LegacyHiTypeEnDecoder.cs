/*
 * Treats a ulong type code as a set of named bit fields and exposes each field as a typed
 * property. Init registers the fields with the base decoder, and every constructor calls it right
 * after the base constructor. Getters read a field by its part name through the base. Setters go
 * through SetValue, which rebuilds HIType from the current code with one field replaced. When
 * built from a capability dictionary, each part's ToValue turns capabilities into field bits, and
 * the IsRic part also has a FromValue that turns its bit back into capability values.
 */
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

namespace DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider
{
    /// <summary>
    /// Decodes HiType structure used NOT with ReceiverIntegration capability
    /// </summary>
    public class LegacyHiTypeEnDecoder : HiTypeEnDecoderBase
    {
        public LegacyHiTypeEnDecoder(ulong hiType)
            :base(hiType)
        {
            Init();
        }

        public LegacyHiTypeEnDecoder(ulong hiType, TReceiverType receiverSize)
            : base(hiType)
        {
            Init();
            // IsRic is read from the code just decoded, so receiverSize is applied only when that
            // bit is set and is ignored otherwise. The write starts from the raw hiType argument,
            // not from ToHiType().
            if (IsRic)
            {
                HIType = SetValueMask(hiType, (ulong)receiverSize, LegacyHiTypePartName.ReceiverSize.ToString());
            }
        }

        public LegacyHiTypeEnDecoder(IDictionary<TCapabilities, long> capabilities)
            : base(capabilities)
        {
            Init();
        }

        /// <summary>
        /// ANDs with the complement of the ReceiverSize mask, which zeroes those bits and leaves
        /// every other part as ToHiType returns it. For example, a receiver field holding 3 becomes
        /// 0 while FamilyNo and RunningNo keep their values.
        /// </summary>
        public override ulong ToHiTypeWithOutReceiver()
        {
            return ToHiType() & (~GetMask(LegacyHiTypePartName.ReceiverSize.ToString()));
        }

        public override TReceiverType ReceiverSize
        { 
            get { return (TReceiverType)GetValue(LegacyHiTypePartName.ReceiverSize.ToString()); }
            set { SetValue(LegacyHiTypePartName.ReceiverSize.ToString(), (ulong)value); }
        }

        public bool Telecoil
        {
            get { return GetBoolValue(LegacyHiTypePartName.TelecoilAvailable.ToString()); }
            set { SetValue(LegacyHiTypePartName.TelecoilAvailable.ToString(), (uint)(value ? 1 : 0)); }
        }

        public uint RunningNumber
        {
            get { return (uint)GetValue(LegacyHiTypePartName.RunningNo.ToString()); }
            set { SetValue(LegacyHiTypePartName.RunningNo.ToString(), value); }
        }

        public uint FamilyNo
        {
            get { return (uint)GetValue(LegacyHiTypePartName.FamilyNo.ToString()); }
            set { SetValue(LegacyHiTypePartName.FamilyNo.ToString(), value); }
        }


        public override TIteShell Shell
        {
            get { return (TIteShell)GetValue(LegacyHiTypePartName.IteShell.ToString()); }
            set { SetValue(LegacyHiTypePartName.IteShell.ToString(), (ulong)value); }
        }

        public override bool IsRic
        {
            get { return GetBoolValue(LegacyHiTypePartName.IsRic.ToString()); }
            set { SetValue(LegacyHiTypePartName.IsRic.ToString(), (uint)(value ? 1 : 0)); }
        }

        /// <summary>
        /// Init defines no part for special device or price point, so this getter and PricePoint
        /// always return null.
        /// </summary>
        public override TSpecialDevice? SpecialDevice
        {
            get { return null; }
        }

        public override TPricePoint? PricePoint
        {
            get { return null; }
        }

        public bool DirMic
        {
            get { return GetBoolValue(LegacyHiTypePartName.DirMicAvailable.ToString()); }
            set { SetValue(LegacyHiTypePartName.DirMicAvailable.ToString(), (uint)(value ? 1 : 0)); }
        }

        public bool Vc
        {
            get { return GetBoolValue(LegacyHiTypePartName.VcLocal.ToString()); }
            set { SetValue(LegacyHiTypePartName.VcLocal.ToString(), (uint)(value ? 1 : 0)); }
        }

        public bool Audioshoe
        {
            get { return GetBoolValue(LegacyHiTypePartName.AudioshoeAvailable.ToString()); }
            set { SetValue(LegacyHiTypePartName.AudioshoeAvailable.ToString(), (uint)(value ? 1 : 0)); }
        }

        public bool ProgramControl
        {
            get { return GetBoolValue(LegacyHiTypePartName.ProgramControlLocal.ToString()); }
            set { SetValue(LegacyHiTypePartName.ProgramControlLocal.ToString(), (uint)(value ? 1 : 0)); }
        }

        /// <summary>
        /// Every capability info the base exposes counts as used by this layout, with no filtering
        /// here.
        /// </summary>
        public override IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos
        {
            get { return AllHiTypeCapabilityInfos; }
        }

        /// <summary>
        /// Returns the RunningNo part's mask cast to uint, exactly as GetMask gives it.
        /// </summary>
        public uint MaxRunningNumber
        {
            get { return (uint)GetMask(LegacyHiTypePartName.RunningNo.ToString()); }
        }

        /// <summary>
        /// Every setter goes through here and writes back into HIType, starting from the current
        /// code, so a value wider than the part's bit length is passed straight to SetValueMask.
        /// </summary>
        private void SetValue(string partName, ulong value)
        {
            HIType = SetValueMask(ToHiType(), value, partName);
        }

        /// <summary>
        /// The part keys are these member names turned into strings, so Init and the accessors stay
        /// matched only while both go through this enum.
        /// </summary>
        private enum LegacyHiTypePartName
        {
            RunningNo = 0,
            FamilyNo,
            IteShell,
            IsRic,
            ReceiverSize,
            DirMicAvailable,
            VcLocal,
            TelecoilAvailable,
            AudioshoeAvailable,
            ProgramControlLocal
        }

        /// <summary>
        /// Declares ten parts with lengths 12, 8, 4, 1 and 4, then five single bits, 34 bits in
        /// all, and passes them to SetHITypePartMapping in this order.
        /// </summary>
        private void Init()
        {
            List<NamedBits> namedBits = new List<NamedBits>();

            // Every part except IsRic lists exactly one capability, so caps.First() is that
            // capability and its value goes into the field unchanged.
            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.RunningNo.ToString(),
                Length = 12,
                Capabilities = new[] { TCapabilities.capRunningNo },
                Description = "RunnningNo value is defined by HIDB team",
                ToValue = caps => GetCapabilityValue(caps.First()),
            });

            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.FamilyNo.ToString(),
                Length = 8,
                Capabilities = new[] { TCapabilities.capFamilyNo },
                Description = "FamilyNo value is defined by HIDB team",
                ToValue = caps => GetCapabilityValue(caps.First()),
            });

            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.IteShell.ToString(),
                Length = 4,
                Capabilities = new[] {TCapabilities.capIteShell},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "IteShell value is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First())
            });

            // This is the only part built from two capabilities. Its ToValue ignores caps and
            // derives the bit from IsRicHI, and FromValue maps the bit back through
            // GetHICategorySpecialDevice.
            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.IsRic.ToString(),
                Length = 1,
                Capabilities = new[] {TCapabilities.capHICategory, TCapabilities.capSpecialDevice},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "IsRic is set, when HiCategory is RIC and SpecialDevice is not CrossSender",
                ToValue = caps => (ulong)(IsRicHI ? 1 : 0),
                FromValue = GetHICategorySpecialDevice
            });

            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.ReceiverSize.ToString(),
                Length = 4,
                Capabilities = new[] {TCapabilities.capReceiverType},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "ReceiverSite value is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First())
            });

            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.DirMicAvailable.ToString(),
                Length = 1,
                Capabilities = new[] {TCapabilities.capDirMicAvailable},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "DirMic flag is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First())
            });

            // Collapses the capability to one bit: a capability value of 0 gives 0, and any other
            // value, for example 3, gives 1.
            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.VcLocal.ToString(),
                Length = 1,
                Capabilities = new[] {TCapabilities.capVcLocal},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "VcLocal flag is defined by capability, if not noVC",
                ToValue = caps => GetCapabilityValue(caps.First()) == 0 ? 0 : 1U
            });

            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.TelecoilAvailable.ToString(),
                Length = 1,
                Capabilities = new[] {TCapabilities.capTelecoilAvailable},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "Telecoil flag is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First())
            });

            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.AudioshoeAvailable.ToString(),
                Length = 1,
                Capabilities = new[] {TCapabilities.capAudioshoeAvailable},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "Audioshoe flag is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First())
            });

            // Like VcLocal, any nonzero capability value is stored as 1 and zero as 0.
            namedBits.Add(new NamedBits
            {
                Name = LegacyHiTypePartName.ProgramControlLocal.ToString(),
                Length = 1,
                Capabilities = new[] {TCapabilities.capProgramControlLocal},
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "ProgramControl flag is defined by capability, if not none",
                ToValue = caps => GetCapabilityValue(caps.First()) == 0 ? 0 : 1U
            });

            SetHITypePartMapping(namedBits);
        }

        /// <summary>
        /// Reverses the IsRic bit per capability. With bit 1, capHICategory yields 2 and
        /// capSpecialDevice yields 1; with bit 0, both yield 0. Any other capability yields 0. The
        /// decoded SpecialDevice value of 1 is not 2, so IsRicHI gives true again for bit 1.
        /// </summary>
        private ulong GetHICategorySpecialDevice(NamedBits namedBits, TCapabilities capability)
        {
            ulong value = GetValue(namedBits.Name);
            switch (capability)
            {
                case TCapabilities.capHICategory:
                    return (ulong)(value != 0 ? 2 : 0);
                case TCapabilities.capSpecialDevice:
                    return (ulong)(value == 0 ? 0 : 1);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// True only when HICategory is 2 and SpecialDevice is not 2. For example, HICategory 2
        /// with SpecialDevice 1 gives true, SpecialDevice 2 gives false, and HICategory 0 gives
        /// false whatever SpecialDevice is.
        /// </summary>
        private bool IsRicHI
        {
            get
            {
                return GetCapabilityValue(TCapabilities.capHICategory) == 2UL &&
                       !(GetCapabilityValue(TCapabilities.capSpecialDevice) == 2UL);
            }
        }
    }
}
