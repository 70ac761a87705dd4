using DORVINIX.ZENLANIA.FitHIDBContracts;
using DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider;
using DORVINIX.ZENLANIA.FitHIDBContracts.Generated;
using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

public class HiTypeCodingTests
{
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
        Assert.Null(decoder.SpecialDevice);
        var infos = (IHiTypeCapabilities)decoder;
        Assert.Equal(0x123, Value(infos, TCapabilities.capRunningNo));
        Assert.Equal(0x45, Value(infos, TCapabilities.capFamilyNo));
        Assert.Equal(2, Value(infos, TCapabilities.capHICategory));
        Assert.Equal((long)TReceiverType.HI800, Value(infos, TCapabilities.capReceiverType));
        Assert.Equal(1, Value(infos, TCapabilities.capVcLocal));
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
        Assert.Null(HiTypeEnDecoderFactory.CreateDecoder(2UL << 46));
        caps[TCapabilities.capHiTypeFormat] = 3;
        Assert.Null(HiTypeEnDecoderFactory.CreateEncoder(caps));
    }

    [Fact]
    public void ReceiverSize_IsWrittenOnlyForRic()
    {
        ulong ric = HiTypeEnDecoderFactory.CreateEncoder(new Dictionary<TCapabilities, long> { [TCapabilities.capHICategory] = 2 }).ToHiType();
        ulong bte = HiTypeEnDecoderFactory.CreateEncoder(new Dictionary<TCapabilities, long> { [TCapabilities.capHICategory] = 1 }).ToHiType();

        var full = (HiTypeEnDecoderBase)HiTypeEnDecoderFactory.CreateDecoder(ric, TReceiverType.HI1177);
        Assert.Equal(TReceiverType.HI1177, full.ReceiverSize);
        Assert.Equal(ric, full.ToHiTypeWithOutReceiver());
        Assert.Equal(bte, HiTypeEnDecoderFactory.CreateDecoder(bte, TReceiverType.HI1177).ToHiType());
    }

    [Fact]
    public void CapabilityHelper_ConvertsNamesAndValues()
    {
        Assert.Equal(TCapabilities.capHiTypeFormat, CapabilityHelper.ToPk("HiTypeFormat"));
        Assert.Equal((TCapabilities)99, CapabilityHelper.ToPk("99"));
        Assert.Throws<InvalidCastException>(() => CapabilityHelper.ToPk("capHiTypeFormat"));

        int format = (int)TCapabilities.capHiTypeFormat;
        Assert.Equal("HwCapability", CapabilityHelper.ToValueNameSuffix(format, 1));
        Assert.Equal(1, CapabilityHelper.ToValueWithSuffix("HiTypeFormat", "HwCapability"));
        Assert.Equal("3?", CapabilityHelper.ToValueName(format, 3));
        Assert.Equal("4095", CapabilityHelper.ToValueName((int)TCapabilities.capRunningNo, 4095));
        Assert.Throws<InvalidCastException>(() => CapabilityHelper.ToValue("HiTypeFormat", "Nope"));
    }

    [Fact]
    public void Brands_MapToCompanyAndArcId()
    {
        Assert.Equal(CompanyCode.Belroto, BrandIdCompany.GetCompany(TBrandID.BrandID_Jalbeza));
        Assert.Equal(CompanyCode.Siemens, BrandIdCompany.GetCompany("Siemens"));
        Assert.Equal(CompanyCode.Unknown, BrandIdCompany.GetCompany("siemens"));
        Assert.Equal(3, BrandIdArcId.GetArcId(TBrandID.BrandID_Dialog));
        Assert.Equal(-1, BrandIdArcId.GetArcId(TBrandID.BrandID_Calsaro));
    }

    [Fact]
    public void HiTypeId_ParsesItsTextForm()
    {
        var id = HiTypeId.FromString("Belroto-IC_DIANA9-3F2A-HI300");

        Assert.Equal(new HiTypeId(CompanyCode.Belroto, IcType.IC_DIANA9, 0x3F2A, TReceiverType.HI300), id);
        Assert.Equal("Belroto-IC_DIANA9-3F2A-HI300", id.ToString());
    }
}
