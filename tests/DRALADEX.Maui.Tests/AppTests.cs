/// <summary>
/// The jobs of the app head (045), each through the start program as a user drives the phone: the launcher starts the
/// app, the screen is read and tapped, and push messages arrive as Firebase delivers them.
/// </summary>
public class AppTests
{
    private static void Shows(string page, string screen) => Assert.Contains($"({page}) ==", screen);

    /// <summary>
    /// Consent accepted, then the stand-in aids in reach paired and their program chosen in the program setup: the home
    /// page with the remote control. Returns the program setup's list of the aids' programs.
    /// </summary>
    private static string PairAids(PhoneProcess phone)
    {
        phone.Run("tap Bluetooth hearing aids");
        phone.Run("tap Continue");
        Shows("ConnectionSuccessPage", phone.Run("tap Select"));
        var programs = phone.Run("tap Continue");
        Shows("ProgramSelectorPage", programs);
        Shows("ProgramConfigurationPage", phone.Run("tap Universal"));
        phone.Run("tap Continue");
        return programs;
    }

    /// <summary>Setup with the audiologist's Telecare code: the Telecare consent is given and the Telecare pairing stored.</summary>
    private static void SetUpTelecare(PhoneProcess phone)
    {
        phone.Run("tap Telecare code");
        phone.Run("type 1 TC-1234");
        phone.Run("tap Continue");
        phone.Run("tap Continue");
        Shows("BLEInstructionsPage", phone.Run("tap AcceptConsent_ButtonText"));
    }

    /// <summary>Offline, a Telecare page loads under its loader and tells in popups that it cannot reach its backend: each is closed.</summary>
    private static string CloseErrorPopups(PhoneProcess phone, string screen)
    {
        for (var step = 0; step < 10 && (screen.Contains("(PopupPage) ==") || screen.Contains("(ActivityLoaderDialog) ==")); step++)
            screen = phone.Run(screen.Contains("[button] Ok") ? "tap Ok" : "show");
        return screen;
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
    public void ARestartReconnectsThePairedAidsAndTheVolumeSliderWritesToThem()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);

        Shows("HomePage", phone.Restart());
        // Until the aids are connected again the slider has the remote control's default range, then theirs, and the
        // program bar shows their program.
        for (var look = 0; look < 20 && !phone.Run("show").Contains("[slider 1] 16 (0..16)"); look++)
            Thread.Sleep(500);
        Assert.Contains("[tap] program_universal", phone.Run("aids"));
        phone.Run("slide 1 12");

        var sent = phone.Run("aids");
        Assert.Contains("left 0404", sent);
        Assert.Contains("right 0404", sent);
    }

    [Fact]
    public void AProgramRenamedInTheListKeepsItsNameAfterARestart()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);
        phone.Run("tap Universal");
        phone.Run("tap \\ue92c");
        phone.Run("type 1 Everyday");
        phone.Run("tap \\ue92d");

        Shows("HomePage", phone.Restart());
        // The program bar shows the aids' program once they are connected again.
        for (var look = 0; look < 20 && !phone.Run("show").Contains("[tap] program_universal"); look++)
            Thread.Sleep(500);
        Assert.Contains("[tap] Everyday", phone.Screen);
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
    public void APushMessageOfEachKindReachesItsProcessorOnceTelecareIsSetUp()
    {
        using var phone = new PhoneProcess();
        phone.Run("tap Continue");
        phone.Run("push Chat {\"Message\":\"Before Telecare\"}");
        Assert.DoesNotContain("Before Telecare", phone.Run("notifications"));

        SetUpTelecare(phone);
        phone.Run("push Chat {\"Message\":\"Your new settings are ready\"}");
        Assert.Contains("Your new settings are ready", phone.Run("notifications"));
        phone.Run("push LessonsNotification {\"Message\":\"A new hearing lesson\"}");
        Assert.Contains("A new hearing lesson", phone.Run("notifications"));
        phone.Run("push RemoteFittingNotification {\"RequestId\":\"fitting-1\"}");
        Assert.Contains("DirectRemoteFittingPushNotificationTitle", phone.Run("notifications"));
        phone.Run("push Voip {\"sessionID\":\"call-1\",\"callType\":\"VIDEO\",\"callerName\":\"Audiologist\"}");
        Assert.Contains("PushVideoTitle", phone.Run("notifications"));
    }

    [Fact]
    public void TappingAChatOrLessonsNotificationOpensItsPage()
    {
        using var phone = new PhoneProcess();
        phone.Run("tap Continue");
        SetUpTelecare(phone);

        phone.Run("push Chat {\"Message\":\"How do the new settings sound?\"}");
        Shows("AudiologistView", CloseErrorPopups(phone, phone.Run("open " + Number(phone.Run("notifications"), "How do the new settings sound?"))));
        phone.Run("back");
        phone.Run("push LessonsNotification {\"Message\":\"Lesson two is ready\"}");
        Shows("HearingLessonsPage", CloseErrorPopups(phone, phone.Run("open " + Number(phone.Run("notifications"), "Lesson two is ready"))));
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

    [Fact]
    public void ADeclinedCallLeavesTheShadeAndAnAcceptedOneOpensTheCallScreen()
    {
        using var phone = new PhoneProcess();
        phone.Run("tap Continue");
        SetUpTelecare(phone);
        const string call = "push Voip {\"sessionID\":\"call-7\",\"callType\":\"VIDEO\",\"callerName\":\"Audiologist\"}";

        phone.Run(call);
        Shows("BLEInstructionsPage", phone.Run("open " + Number(phone.Run("notifications"), "PushVideoTitle") + " TitleDecline"));
        Assert.DoesNotContain("PushVideoTitle", phone.Run("notifications"));

        phone.Run("audiologist join call-7");
        phone.Run(call);
        Shows("VideoCallActivity", phone.Run("open " + Number(phone.Run("notifications"), "PushVideoTitle") + " TitleAccept"));
    }

    [Fact]
    public void AChatMessageDuringAnIncomingCallLeavesTheCallInTheShade()
    {
        using var phone = new PhoneProcess();
        phone.Run("tap Continue");
        SetUpTelecare(phone);

        phone.Run("push Voip {\"sessionID\":\"call-8\",\"callType\":\"VIDEO\",\"callerName\":\"Audiologist\"}");
        phone.Run("push Chat {\"Message\":\"Are you there?\"}");

        var shade = phone.Run("notifications");
        Assert.Contains("PushVideoTitle", shade);
        Assert.Contains("Are you there?", shade);
    }

    /// <summary>Looks at the screen until it holds the text (the aids answer in their own time), up to 20 times.</summary>
    private static string Until(PhoneProcess phone, string text, string command = "show")
    {
        var screen = phone.Run(command);
        for (var look = 0; look < 20 && !screen.Contains(text); look++, Thread.Sleep(500))
            screen = phone.Run(command);
        return screen;
    }

    /// <summary>What the screen shows a moment after the command, once the aids' reports have arrived.</summary>
    private static string Settled(PhoneProcess phone, string command)
    {
        phone.Run(command);
        Thread.Sleep(1000);
        return phone.Run("show");
    }

    [Fact]
    public void TheAidsApplyTheVolumeWrittenToThemAndKeepItAcrossARestart()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);
        phone.Run("slide 1 12");

        // The aid's next report (the TV streamer switched on at the aid) carries the volume it took.
        Assert.Contains("[slider 1] 12 (0..16)", Settled(phone, "aid right tv on"));
        phone.Restart();
        Assert.Contains("[slider 1] 12 (0..16)", Until(phone, "[slider 1] 12 (0..16)"));
    }

    [Fact]
    public void TheNewerAidsKeepTheStreamingVolumeWrittenToThemAcrossARestart()
    {
        using var phone = new PhoneProcess("--newer-aids");
        phone.Run("tap Continue");
        PairAids(phone);
        phone.Run("tap Streaming");
        // The TV streamer streams to both aids, and the streaming tab shows its volume.
        phone.Run("aid left tv on");
        phone.Run("aid right tv on");
        Until(phone, "[slider 1] 0 (0..19)");
        Settled(phone, "slide 1 4");

        phone.Restart();
        phone.Run("tap Streaming");
        Assert.Contains("[slider 1] 4 (0..19)", Until(phone, "[slider 1] 4 (0..19)"));
    }

    [Fact]
    public void TheDebugPagesSimulatedAidsPairedInsteadOfTheRealOnesAreTheAppsAgainAfterARestart()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);
        for (var tap = 0; tap < 6; tap++)
            phone.Run("tap VolumePage_Title");
        phone.Run("tap Fake Hearing Aids");
        Settled(phone, "toggle 1");
        phone.Run("tap Try without hearing aids");
        phone.Run("tap Bluetooth hearing aids");
        // The simulated aids are listed first; their programs are listed at pairing.
        Until(phone, "Not a hearing system", "tap Continue");
        Shows("ConnectionSuccessPage", phone.Run("tap Select"));
        Assert.Contains("Noisy Environment", phone.Run("tap Continue"));
        phone.Run("tap Continue");
        // They start disconnected: the fakes page connects both, and home writes their volume.
        for (var tap = 0; tap < 6; tap++)
            phone.Run("tap VolumePage_Title");
        phone.Run("tap Fake Hearing Aids");
        phone.Run("pick 1 Connected");
        phone.Run("pick 2 Connected");
        phone.Run("back");
        phone.Run("back");
        Until(phone, "[slider 1] 8 (0..15)");
        Settled(phone, "slide 1 5");

        Shows("HomePage", phone.Restart());
        Assert.Contains("[slider 1] 5 (0..15)", Until(phone, "[slider 1] 5 (0..15)"));
        Assert.Contains("Noisy Environment", phone.Run("tap program_universal"));
    }

    [Fact]
    public void TheNewerAidsNameTheirProgramsAndTheirUniversalProgramTakesTinnitusAndDirectionalHearing()
    {
        using var phone = new PhoneProcess("--newer-aids");
        phone.Run("tap Continue");
        // The program setup lists their programs by the name labels that their program handling service reports.
        Assert.Contains("\n  Universal\n  Music\n  [button] Continue", PairAids(phone).ReplaceLineEndings("\n"));

        phone.Run("tap Tinnitus");
        phone.Run("slide 1 3");
        // The aid's next report (a volume change on the aid) carries the tinnitus volume it took.
        Assert.Contains("[slider 1] 3 (0..15)", Settled(phone, "aid right volume 4"));
        phone.Run("tap DirectionalHearing");
        phone.Run("aids");
        phone.Run("slide 1 3");
        Assert.Contains("right 0505000007", phone.Run("aids"));
        Assert.Contains("[slider 1] 3 (0..20)", Settled(phone, "aid right volume 5"));
    }

    [Fact]
    public void TheNewerAidsVolumeSliderHasTheirScaleOf15()
    {
        using var phone = new PhoneProcess("--newer-aids");
        phone.Run("tap Continue");
        PairAids(phone);

        // Their active program info (version 7) reports the volume against a maximum of 15: the slider's scale.
        Assert.Contains("[slider 1] 15 (0..15)", Until(phone, "(0..15)"));
    }

    [Fact]
    public void TheControlCenterOpenedAfterThePairingShowsTheBatteryLevelsWithoutARefresh()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);

        // Its battery state is made as it first opens, from the level each aid reports in its active program info (95 %
        // is reported as 90, the level below it).
        phone.Run("aid left battery 40");
        phone.Run("aid right battery 95");
        phone.Run("tap Control center");
        Assert.Contains("Left battery: 40 %\n  Right battery: 90 %", Until(phone, "Right battery: 90 %").ReplaceLineEndings("\n"));
    }

    [Fact]
    public void TheAudiologistsEqualizerIsAppliedByTheAidsToTheProgramOfItsSlot()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("network on");
        phone.Run("tap Continue");
        SetUpTelecare(phone);
        foreach (var command in new[] { "tap Continue", "tap Select", "tap Continue", "tap Universal", "tap Continue" })
            phone.Run(command);

        phone.Run("audiologist equalizer 1 4 -5 8 20");
        phone.Run("open " + Number(phone.Run("notifications"), "New settings from your audiologist"));
        phone.Run("tap Audiologist_ProgramUpdate_ApplyButton");

        // The second program (byte 0, bits 4 to 6), and from bit 104 on the bands as the chat snaps them: 3, -6, 9, 9.
        Assert.Matches("right 10.{24}43A704", Until(phone, "43A704", "aid right info"));
    }

    [Fact]
    public void WhatTheAidsLogWhileWornShowsOnTheWellbeingDashboards()
    {
        using var phone = new PhoneProcess("--aids");
        phone.Run("tap Continue");
        PairAids(phone);
        phone.Run("tap NormeVanCommand");
        // The first read-out keeps the master aid's operation time counter as where the next one starts.
        Shows("DataUpdatePopup", phone.Run("tap \\ue904"));
        phone.Run("back");
        Thread.Sleep(2000);

        phone.Run("aid right walk 3000 30");
        phone.Run("aid right talk 30");
        phone.Run("tap \\ue904");
        phone.Run("back");
        var menu = Until(phone, "3,000");
        Assert.Contains("[tap] 3,000", menu);
        Assert.Contains("[tap] 30 Wellbeing_MinutesAbbreviation", menu);
        Assert.Contains("[tap] 1 Wellbeing_HoursAbbreviation 0 Wellbeing_MinutesAbbreviation", menu);
        Assert.Contains("[tap] 30Wellbeing_MinutesAbbreviation", menu);
    }

    /// <summary>The number of the shade's notification that shows the text.</summary>
    private static string Number(string shade, string text)
        => shade.Split('\n').First(line => line.Contains(text)).Split(']')[0].Split(' ').Last();
}
