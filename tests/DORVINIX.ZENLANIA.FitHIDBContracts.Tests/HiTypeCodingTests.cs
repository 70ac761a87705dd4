/*
 * Checks that HiTypeEnDecoderFactory's encoders and decoders agree: a capability dictionary
 * becomes a ulong through CreateEncoder(...).ToHiType(), and CreateDecoder reads it back both as
 * capability values and as typed properties. The tests cover the legacy and hardware-capability
 * formats, formats the factory rejects with null, and a receiver size that only a category-2 value
 * carries.
 */
using DORVINIX.ZENLANIA.FitHIDBContracts;
using DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider;
using DORVINIX.ZENLANIA.FitHIDBContracts.Generated;
using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

public class HiTypeCodingTests
{
    /// <summary>
    /// Takes the first info listed for the capability; First throws if the decoder lists none.
    /// </summary>
    static long Value(IHiTypeCapabilities decoder, TCapabilities cap) =>
        (long)decoder.AllHiTypeCapabilityInfos.First(i => i.Capability == cap).Value;

    [Fact]
    public void LegacyHiType_RoundTripsCapabilities_AndCollapsesFlags()
    {
        var caps = new Dictionary<TCapabilities, long>
        {
            [TCapabilities.capRunningNo] = 0x123, [TCapabilities.capFamilyNo] = 0x45,
            [TCapabilities.capHICategory] = 2, [TCapabilities.capSpecialDevice] = 1,
            [TCapabilities.capReceiverType] = (long)TReceiverType.HI800, [TCapabilities.capVcLocal] = 3,
        };
        ulong hiType = HiTypeEnDecoderFactory.CreateEncoder(caps).ToHiType();

        var decoder = HiTypeEnDecoderFactory.CreateDecoder(hiType);
        Assert.Equal(hiType, decoder.ToHiType());
        // Although capSpecialDevice was encoded as 1, this format's decoder reports no special
        // device.
        Assert.Null(decoder.SpecialDevice);
        var infos = (IHiTypeCapabilities)decoder;
        Assert.Equal(0x123, Value(infos, TCapabilities.capRunningNo));
        Assert.Equal(0x45, Value(infos, TCapabilities.capFamilyNo));
        Assert.Equal(2, Value(infos, TCapabilities.capHICategory));
        Assert.Equal((long)TReceiverType.HI800, Value(infos, TCapabilities.capReceiverType));
        // capVcLocal went in as 3 and comes back as 1, so the test expects it kept as a single
        // flag.
        Assert.Equal(1, Value(infos, TCapabilities.capVcLocal));
        // No format was given, so the value decodes as format 0.
        Assert.Equal(0, Value(infos, TCapabilities.capHiTypeFormat));
    }

    [Fact]
    public void HwCapabilityHiType_DecodesCrosSender_AndUnknownFormatGivesNull()
    {
        var caps = new Dictionary<TCapabilities, long>
        {
            [TCapabilities.capHiTypeFormat] = (long)THiTypeFormat.HiTypeFormat_HwCapability,
            [TCapabilities.capHICategory] = 2, [TCapabilities.capSpecialDevice] = (long)TSpecialDevice.AudioCros,
        };
        ulong hiType = HiTypeEnDecoderFactory.CreateEncoder(caps).ToHiType();

        var decoder = (HiTypeEnDecoderBase)HiTypeEnDecoderFactory.CreateDecoder(hiType);
        Assert.IsType<HwCapHiTypeDecoder>(decoder);
        Assert.Equal(TSpecialDevice.AudioCros, decoder.SpecialDevice);
        Assert.False(decoder.IsRic);
        // A value with only bit 47 set gives no decoder at all.
        Assert.Null(HiTypeEnDecoderFactory.CreateDecoder(2UL << 46));
        caps[TCapabilities.capHiTypeFormat] = 3;
        // Format 3 likewise yields a null encoder rather than an exception.
        Assert.Null(HiTypeEnDecoderFactory.CreateEncoder(caps));
    }

    [Fact]
    public void ReceiverSize_IsWrittenOnlyForRic()
    {
        ulong ric = HiTypeEnDecoderFactory.CreateEncoder(new Dictionary<TCapabilities, long> { [TCapabilities.capHICategory] = 2 }).ToHiType();
        ulong bte = HiTypeEnDecoderFactory.CreateEncoder(new Dictionary<TCapabilities, long> { [TCapabilities.capHICategory] = 1 }).ToHiType();

        var full = (HiTypeEnDecoderBase)HiTypeEnDecoderFactory.CreateDecoder(ric, TReceiverType.HI1177);
        Assert.Equal(TReceiverType.HI1177, full.ReceiverSize);
        // Stripping the receiver gives back exactly the category-2 value it was decoded from.
        Assert.Equal(ric, full.ToHiTypeWithOutReceiver());
        // For category 1, the receiver passed to CreateDecoder leaves ToHiType unchanged.
        Assert.Equal(bte, HiTypeEnDecoderFactory.CreateDecoder(bte, TReceiverType.HI1177).ToHiType());
    }

    [Fact]
    public void EncoderFromCapabilities_KeepsWhatASetterWrites()
    {
        var encoder = (HiTypeEnDecoderBase)HiTypeEnDecoderFactory.CreateEncoder(
            new Dictionary<TCapabilities, long> { [TCapabilities.capHICategory] = 2, [TCapabilities.capFamilyNo] = 0x45 });

        // The size is set after construction, so the asserts check that the encoder keeps both
        // this value and its dictionary's values.
        encoder.ReceiverSize = TReceiverType.HI1177;

        Assert.Equal(TReceiverType.HI1177, encoder.ReceiverSize);
        Assert.True(encoder.IsRic);
        Assert.Equal(0x45, Value(encoder, TCapabilities.capFamilyNo));
        // Decoding the encoded value again shows the size was written into the ulong, not only
        // held in the property.
        Assert.Equal(TReceiverType.HI1177, ((HiTypeEnDecoderBase)HiTypeEnDecoderFactory.CreateDecoder(encoder.ToHiType())).ReceiverSize);
    }
}
