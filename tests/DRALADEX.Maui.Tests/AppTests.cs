/// <summary>
/// The jobs of the app head (045), each through the start program as a user drives the phone: the launcher starts the
/// app, the screen is read and tapped, and push messages arrive as Firebase delivers them.
/// </summary>
public class AppTests
{
    private static void Shows(string page, string screen) => Assert.Contains($"({page}) ==", screen);

    /// <summary>Consent accepted, then the stand-in aids in reach paired: the home page with the remote control.</summary>
    private static void PairAids(PhoneProcess phone)
    {
        phone.Run("tap Bluetooth hearing aids");
        phone.Run("tap Continue");
        Shows("ConnectionSuccessPage", phone.Run("tap Select"));
        phone.Run("tap Continue");
    }

    [Fact]
    public void FirstRunShowsTheConsentWelcomeThenRestartsAtSetupAndAfterPairingAtHome()
    {
        using var phone = new PhoneProcess("--aids");
        Shows("WelcomePage", phone.Screen);

        Shows("SetupSelectionPage", phone.Run("tap Continue"));
        Shows("SetupSelectionPage", phone.Restart());

        PairAids(phone);
        Shows("HomePage", phone.Restart());
    }

    [Fact]
    public void PairingTheAidsInReachLeadsToTheHomePageWithTheRemoteControl()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");

        Shows("BLEInstructionsPage", phone.Run("tap Bluetooth hearing aids"));
        Shows("DiscoveredDevicesPage", phone.Run("tap Continue"));
        phone.Run("tap Select");
        var home = phone.Run("tap Continue");

        Shows("HomePage", home);
    }

    [Fact]
    public void TheDrawerOpensEachPageItLists()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);

        var drawer = phone.Run("drawer");
        Shows("MasterPage", drawer);
        foreach (var (item, page) in new[] { ("SettingsPageTitle", "SettingsPage"), ("HelpPageTitle", "HelpPage"), ("ControlPageTitle", "HomePage") })
        {
            Assert.Contains($"[tap] {item}", drawer);
            Shows(page, phone.Run($"tap {item}"));
            phone.Run("drawer");
        }
    }

    [Fact]
    public void TheForegroundServiceStartsWithTheHomePage()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        Assert.DoesNotContain("ForegroundServiceStatusText", phone.Run("notifications"));

        PairAids(phone);
        Assert.Contains("[notification 1] ForegroundServiceStatusText", phone.Run("notifications"));

        Shows("HomePage", phone.Restart());
        Assert.Contains("[notification 1] ForegroundServiceStatusText", phone.Run("notifications"));
    }
}
