using System.Globalization;
using System.Net;
using Component.Telecare.Chat.ViewModels;

namespace Component.Telecare.Tests;

public class AudiologistInfoTests
{
    private static object Hcp(string name) => new
    {
        HcpName = name, PhoneNumber = "+49 9131 1", Email = "ana@hcp.example", PracticeAddress = "1 Main St", Website = "https://hcp.example",
        OpeningHours = new Dictionary<string, object[]>
        {
            ["Sunday"] = [new { Opening = "09:00:00", Closing = "12:00:00" }],
            ["monday"] = [new { Opening = "14:30:00", Closing = "18:00:00" }, new { Opening = "08:00:00", Closing = "12:00:00" }],
            ["Funday"] = [new { Opening = "10:00:00", Closing = "11:00:00" }]
        }
    };

    [Fact]
    public async Task TheHcpDetailsCallWriteLocateAndOpenThePractice()
    {
        using var app = new TelecareApp();
        app.Backend.Answer("GET /api/app/hcp", Hcp("Dr Ana"));
        var info = app.Get<AudiologistInfoViewModel>();
        await info.OnNavigatedTo(null);

        info.HcpPhoneNumberCommand.Execute(null);
        info.HcpEmailAddressCommand.Execute(null);
        info.HcpPracticeAddressCommand.Execute(null);
        info.HcpWebsiteCommand.Execute(null);

        Assert.Equal("Dr Ana", info.HcpProfileName);
        Assert.Equal(["tel:+49 9131 1", "mailto:ana@hcp.example", "http://maps.google.com/?q=1+Main+St", "https://hcp.example"], app.Host.Launched);
    }

    [Fact]
    public async Task OpeningHoursStartOnTheCulturesFirstDayInTheDevicesClockFormat()
    {
        using var app = new TelecareApp();
        app.Host.TwentyFourHours = false;
        app.Host.Culture = new CultureInfo("en-GB");
        app.Backend.Answer("GET /api/app/hcp", Hcp("Dr Ana"));
        var info = app.Get<AudiologistInfoViewModel>();

        await info.OnNavigatedTo(null);

        Assert.Equal(["MONDAY", "SUNDAY"], info.AudiologistOpeningHoursList.Select(d => d.DayString));
        Assert.Equal(["08:00 AM-12:00 PM", "02:30 PM-06:00 PM"], info.AudiologistOpeningHoursList[0].Slots.Select(s => $"{s.Opening}-{s.Closing}"));
        Assert.Equal(DateTime.Now.DayOfWeek == DayOfWeek.Monday, info.AudiologistOpeningHoursList[0].IsToday);
    }

    [Fact]
    public async Task AFailedRefreshKeepsTheCachedDetailsAndTellsWhy()
    {
        using var app = new TelecareApp();
        var dialogs = app.AnswerDialogs(true);
        app.Backend.Answer("GET /api/app/hcp", Hcp("Dr Ana"));
        await app.Get<AudiologistInfoViewModel>().OnNavigatedTo(null);
        app.Backend.Answer("GET /api/app/hcp", new { }, HttpStatusCode.InternalServerError);
        var info = app.Get<AudiologistInfoViewModel>();

        await info.OnNavigatedTo(null);
        app.Network.NetworkAccess = NetworkAccess.None;
        await info.OnNavigatedTo(null);

        Assert.Equal("Dr Ana", info.HcpProfileName);
        Assert.Equal(["HttpErrorMessages_InternalServerError_Title", "HttpErrorMessages_HttpRequestError_Title"], dialogs.Select(d => d.Title));
        Assert.Equal("HttpErrorMessages_ShowNoInternetConnection_Message", dialogs[1].Message);
        Assert.Equal(2, app.Backend.Received("GET /api/app/hcp").Length);
    }
}
