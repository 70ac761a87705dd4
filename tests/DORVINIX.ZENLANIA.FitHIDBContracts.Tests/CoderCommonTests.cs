using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common;

public class CoderCommonTests
{
    // Reaches the protected bit-coding members; CoderCommon has no subclass in the tree.
    class Coder : CoderCommon
    {
        public static byte Extract(byte number, int length, int offset) => ExtractBits(number, length, offset);
        public void Validate(byte[] scheme) => ValidateScheme(scheme);
        public int Header => HeaderLengthInBytes;
    }

    [Fact]
    public void ExtractBits_TakesBitsAtOffset_AndRejectsBadOffset()
    {
        Assert.Equal(0b101, Coder.Extract(0b1011_0110, 3, 2));
        Assert.Equal(0, Coder.Extract(0xFF, 8, 8));
        var ex = Assert.Throws<CodingException>(() => Coder.Extract(1, 1, 9));
        Assert.Equal(CoderCommon.ErrorCode.UnknownCodingScheme, ex.ErrorCode);
    }

    [Fact]
    public void ValidateScheme_AcceptsBitsSummingToEight_AndGrowsHeader()
    {
        var coder = new Coder();
        coder.Validate(new byte[] { 3, 3, 0, 2 });
        Assert.Equal(12, coder.Header);

        var ex = Assert.Throws<CodingException>(() => coder.Validate(new byte[] { 2, 2, 2, 1 }));
        Assert.Equal(CoderCommon.ErrorCode.InvalidCustomScheme, ex.ErrorCode);
        Assert.Contains("[2,2,2,1]", ex.Message);
    }
}
