/*
 * Checks that HiTypeUri text parses with a hex type field and prints back in canonical form.
 */
using Component.Domain.Model;

namespace DRALADEX.Tests;

public class DomainModelTests
{
    [Fact]
    public void HiTypeUri_ParsesAndPrintsCanonicalForm()
    {
        Assert.True(HiTypeUri.TryCreate("SIV1:9/20/029e/2", out var uri));
        Assert.Equal(0x29EUL, uri.HiType);
        // Hex digits are read in either case; printing drops the leading zero and uses upper case.
        Assert.Equal("SIV1:9/20/29E/2", uri.ToString());
    }

    [Theory]
    [InlineData("SIV1:9/20/number/2")]
    [InlineData(null)]
    public void HiTypeUri_RejectsMalformedText(string text)
    {
        // TryCreate returns false rather than throwing, for non-hex text and for null, and leaves
        // the out value null.
        Assert.False(HiTypeUri.TryCreate(text, out var uri));
        Assert.Null(uri);
    }
}
