using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Tests;

public class HearingSystemExtensionsTests
{
    /// <summary>The remote control's event registration (021 BaseService) relies on this when no aid is selected.</summary>
    [Fact]
    public void AFeatureOfNoHearingSystemIsRefusedAsAnInvalidHearingSystem()
    {
        IHearingSystem none = null;

        Assert.Throws<InvalidHearingSystemException>(() => none.Volume());
    }
}
