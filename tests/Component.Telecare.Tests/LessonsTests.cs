using Component.Contracts;
using Component.Contracts.Models;
using Component.Http.Services.HttpManager;
using Component.Telecare.Lessons;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;
using Component.Telecare.Lessons.ViewModels;
using Component.Telecare.Lessons.ViewModels.Rating;

namespace Component.Telecare.Tests;

public class LessonsTests
{
    private static object Lesson(int id, GroupType group, bool rated) => new
    {
        LessonId = id, Title = $"Lesson {id}", Description = $"About {id}", IsRated = rated,
        LessonCategory = new { CategoryName = group, Title = group.ToString() },
        AnswerOptions = new[] { new { OptionId = 7, OptionText = "Too loud" } }
    };

    /// <summary>Opens the lessons and taps the lesson with the id, as the dashboard hands it to the details page.</summary>
    private static async Task<HearingLessonDetailsViewModel> OpenLesson(TelecareApp app, int lessonId)
    {
        var lessons = app.Get<HearingLessonsViewModel>();
        await lessons.OnNavigatedTo(null);
        lessons.HearingLessonTappedCommand.Execute(lessons.HearingLessonsDataList.Single(l => l.LessonId == lessonId));
        var details = await TelecareApp.Top<HearingLessonDetailsViewModel>();
        await TelecareApp.Until(() => details.HearingLeftDevice != null);
        return details;
    }

    private static TelecareApp LessonsApp()
    {
        var app = new TelecareApp();
        // The lesson pages' resources, which the app loads at start.
        Task.Run(Lessons.MAUI.Startup.LoadResources).GetAwaiter().GetResult();
        app.Backend.Answer("GET /api/app/hcp", new { HcpName = "Dr Ana", IsTelecareLessonActivated = true });
        app.Backend.Answer("GET /api/app/hearing-lessons", new[] { Lesson(1, GroupType.GROUP, false), Lesson(3, GroupType.SURROUNDINGS, false), Lesson(2, GroupType.SURROUNDINGS, true) });
        app.Backend.Answer("POST /api/app/hearing-lessons/answer", new { });
        var configuration = app.Get<IConfigurationService>();
        configuration.SetConfiguration(ConfigurationKeys.LeftHearingDeviceData, new HearingProductDataRaw { Model = "Left 7" });
        configuration.SetConfiguration(ConfigurationKeys.RightHearingDeviceData, new HearingProductDataRaw { Model = "Right 7" });
        return app;
    }

    [Fact]
    public async Task LessonsAreBrowsedByTabAndOpened()
    {
        using var app = LessonsApp();
        // Opened at the path that a tapped lessons notification names.
        await app.Get<INavigationService>().NavigateAsync("/telecare.lessons/hearinglessons");
        var lessons = await TelecareApp.Top<HearingLessonsViewModel>();

        lessons.HearingLessonTabCommand.Execute(GroupType.SURROUNDINGS);
        lessons.HearingLessonTappedCommand.Execute(lessons.CurrentHearingLessons[1]);

        Assert.True(lessons.IsTelecareLessonActive);
        Assert.Equal(33, lessons.LessonProgress);
        Assert.Equal([2, 3], lessons.CurrentHearingLessons.Select(l => l.LessonId));
        Assert.Equal("SURROUNDINGS", lessons.SelectedTabCategory.Title);
        Assert.Equal(lessons.CircularProgressChartViewModel.CurrentProgress, 33);
        var details = await TelecareApp.Top<HearingLessonDetailsViewModel>();
        await TelecareApp.Until(() => details.HearingLessonDetail?.LessonId == 3);
    }

    [Fact]
    public async Task AGoodRatingIsSavedAndTheNextLessonStartsFromTheSuccessPage()
    {
        using var app = LessonsApp();
        var details = await OpenLesson(app, 3);

        await details.SubmitRatingCommand.ExecuteAsync(HearingLessonsConstants.Rating_GoodSound);
        var success = await TelecareApp.Top<RatingSuccessViewModel>();
        await TelecareApp.Until(() => success.Title == "Lesson 3");
        await success.StartNextLessonCommand.ExecuteAsync(null);

        Assert.Contains("\"LessonId\":3,\"OptionId\":null,\"Rating\":1,\"LeftHearingDevice\":\"Left 7\",\"RightHearingDevice\":\"Right 7\"",
            Assert.Single(app.Backend.Received("POST /api/app/hearing-lessons/answer")));
        Assert.True((await app.Get<IHearingLessonDetailLocalDataManager>().GetHearingLesson()).Single(l => l.LessonId == 3).IsRated);
        // The next lesson is picked on the lessons page, which replaces the finished lesson's pages.
        await TelecareApp.Until(() => TelecareApp.Pages.Count == 1);
        Assert.IsType<HearingLessonsViewModel>(TelecareApp.Pages[0].BindingContext);
    }

    [Fact]
    public async Task ABadRatingAsksWhyAndSavesTheAnswer()
    {
        using var app = LessonsApp();
        var details = await OpenLesson(app, 1);

        await details.SubmitRatingCommand.ExecuteAsync(HearingLessonsConstants.Rating_BadSound);
        var answers = await TelecareApp.Top<RatingAnswersViewModel>();
        await TelecareApp.Until(() => answers.RatingAnswersList?.Count == 1);
        await answers.SubmitRatingAnswerCommand.ExecuteAsync(Assert.Single(answers.RatingAnswersList).OptionId);

        Assert.Contains("\"LessonId\":1,\"OptionId\":7,\"Rating\":0,\"LeftHearingDevice\":\"Left 7\"", Assert.Single(app.Backend.Received("POST /api/app/hearing-lessons/answer")));
        await TelecareApp.Top<RatingSuccessViewModel>();
    }

    [Fact]
    public async Task LessonsComeFromTheDeviceUntilRestartedAndOnlyTelecarePairingsFetchThem()
    {
        using var app = LessonsApp();
        var repository = app.Get<IHearingLessonDataRepository>();

        Assert.Equal(HttpOperationResultState.Success, (await repository.GetAllLesson()).ResultState);
        Assert.Equal(HttpOperationResultState.InSync, (await repository.GetAllLesson()).ResultState);
        Assert.False(repository.IsHearingLessonsFetchedFromServer);
        await app.Get<IConfigurationService>().SetConfiguration(ConfigurationKeys.IsLessonRestarted, true);
        Assert.Equal(3, (await repository.GetAllLesson()).HearingLessons.Count);
        app.Host.PairingType = PairingType.BleBi;
        var other = await repository.GetAllLesson();

        Assert.Equal(HttpOperationResultState.Exception, other.ResultState);
        Assert.Equal(2, app.Backend.Received("GET /api/app/hearing-lessons").Length);
    }
}
