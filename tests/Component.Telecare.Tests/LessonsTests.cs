using Component.Contracts.Models;
using Component.Telecare.Lessons;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.ViewModels;
using Component.Telecare.Lessons.ViewModels.Rating;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class LessonsTests(TelecareApp app)
{
    private static object Lesson(int id, GroupType group, bool rated) => new
    {
        LessonId = id, Title = $"Lesson {id}", Description = $"About {id}", IsRated = rated,
        LessonCategory = new { CategoryName = group, Title = group.ToString() },
        AnswerOptions = new[] { new { OptionId = 7, OptionText = "Too loud" } }
    };

    /// <summary>The lessons page of a Telecare pairing, at the path that a tapped lessons notification names.</summary>
    private async Task<HearingLessonsViewModel> OpenLessons()
    {
        app.Get<IFoundationConfigurationManager>().PairingType = PairingType.Telecare;
        app.Backend.Answer("GET /api/app/hcp", new { HcpName = "Dr Ana", IsTelecareLessonActivated = true });
        app.Backend.Answer("GET /api/app/hearing-lessons", new[] { Lesson(1, GroupType.GROUP, false), Lesson(3, GroupType.SURROUNDINGS, false), Lesson(2, GroupType.SURROUNDINGS, true) });
        app.Backend.Answer("POST /api/app/hearing-lessons/answer", new { });
        lock (app.Backend.Requests) app.Backend.Requests.Clear();
        var lessons = await app.Open<HearingLessonsViewModel>("/telecare.lessons/hearinglessons");
        return await TelecareApp.Until(() => lessons.HearingLessonsDataList?.Count == 3 ? lessons : null);
    }

    [Fact]
    public async Task LessonsAreBrowsedByTabAndOpened()
    {
        var lessons = await OpenLessons();

        await app.Main(() =>
        {
            lessons.HearingLessonTabCommand.Execute(GroupType.SURROUNDINGS);
            lessons.HearingLessonTappedCommand.Execute(lessons.CurrentHearingLessons[1]);
            return Task.CompletedTask;
        });

        Assert.Equal(33, lessons.LessonProgress);
        Assert.Equal([2, 3], lessons.CurrentHearingLessons.Select(l => l.LessonId));
        var details = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as HearingLessonDetailsViewModel);
        await TelecareApp.Until(() => details.HearingLessonDetail?.LessonId == 3 ? details : null);
    }

    [Fact]
    public async Task ABadRatingAsksWhySavesTheAnswerAndTheNextLessonStarts()
    {
        var lessons = await OpenLessons();
        await app.Main(() => { lessons.HearingLessonTappedCommand.Execute(lessons.HearingLessonsDataList.Single(l => l.LessonId == 1)); return Task.CompletedTask; });
        var details = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as HearingLessonDetailsViewModel);
        await TelecareApp.Until(() => details.HearingLessonDetail?.LessonId == 1 ? details : null);

        await app.Main(() => details.SubmitRatingCommand.ExecuteAsync(HearingLessonsConstants.Rating_BadSound));
        var answers = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as RatingAnswersViewModel);
        var option = await TelecareApp.Until(() => answers.RatingAnswersList?.SingleOrDefault());
        await app.Main(() => answers.SubmitRatingAnswerCommand.ExecuteAsync(option.OptionId));
        var success = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as RatingSuccessViewModel);
        await app.Main(() => success.StartNextLessonCommand.ExecuteAsync(null));

        Assert.Contains("\"LessonId\":1,\"OptionId\":7,\"Rating\":0", Assert.Single(app.Backend.Received("POST /api/app/hearing-lessons/answer")));
        await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as HearingLessonsViewModel);
    }
}
