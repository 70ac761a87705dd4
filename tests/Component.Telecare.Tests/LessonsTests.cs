/*
 * Tests for Telecare hearing lessons. Lesson builds the operator's record for one lesson, each
 * with the single answer option 7. OpenLessons publishes three lessons out of id order, two of
 * them in SURROUNDINGS, assigns each through the backend and opens the lessons page by route. It
 * waits until all three are listed. The tests share one app, so a lesson rated by one test stays
 * rated for the others, and LessonsAreBrowsedByTabAndOpened accounts for that.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Telecare.Lessons;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.ViewModels;
using Component.Telecare.Lessons.ViewModels.Rating;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class LessonsTests(TelecareApp app)
{
    private static object Lesson(int id, GroupType group) => new
    {
        LessonId = id, Title = $"Lesson {id}", Description = $"About {id}",
        LessonCategory = new { CategoryName = group.ToString(), Title = group.ToString() },
        AnswerOptions = new[] { new { OptionId = 7, OptionText = "Too loud" } }
    };

    /// <summary>
    /// The lessons page (the app is paired after a Telecare code), at the path that a tapped lessons notification
    /// names, once the audiologist has assigned the operator's three lessons.
    /// </summary>
    private async Task<HearingLessonsViewModel> OpenLessons()
    {
        // Lessons are given in the order 1, 3, 2, so the sorted order checked later comes from the
        // app, not from this list.
        app.Operate("lessons", new[] { Lesson(1, GroupType.GROUP), Lesson(3, GroupType.SURROUNDINGS), Lesson(2, GroupType.SURROUNDINGS) });
        foreach (var id in new[] { 1, 2, 3 })
            app.Backend.Run($"lesson {id}");
        var lessons = await app.Open<HearingLessonsViewModel>("/telecare.lessons/hearinglessons");
        return await TelecareApp.Until(() => lessons.HearingLessonsDataList?.Count == 3 ? lessons : null);
    }

    [Fact]
    public async Task LessonsAreBrowsedByTabAndOpened()
    {
        var lessons = await OpenLessons();

        await app.Main(() =>
        {
            // Filtering by SURROUNDINGS leaves lessons 2 and 3, so index 1 picks lesson 3.
            lessons.HearingLessonTabCommand.Execute(GroupType.SURROUNDINGS);
            lessons.HearingLessonTappedCommand.Execute(lessons.CurrentHearingLessons[1]);
            return Task.CompletedTask;
        });

        // The lessons rated so far (the bad-rating test rates one) count.
        Assert.Equal(lessons.HearingLessonsDataList.Count(l => l.IsRated) * 100 / 3, lessons.LessonProgress);
        Assert.Equal([2, 3], lessons.CurrentHearingLessons.Select(l => l.LessonId));
        var details = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as HearingLessonDetailsViewModel);
        // The details page may appear before its lesson loads, so this waits for lesson 3 in
        // particular.
        await TelecareApp.Until(() => details.HearingLessonDetail?.LessonId == 3 ? details : null);
    }

    [Fact]
    public async Task ABadRatingAsksWhySavesTheAnswerAndTheNextLessonStarts()
    {
        var lessons = await OpenLessons();
        await app.Main(() => { lessons.HearingLessonTappedCommand.Execute(lessons.HearingLessonsDataList.Single(l => l.LessonId == 1)); return Task.CompletedTask; });
        var details = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as HearingLessonDetailsViewModel);
        await TelecareApp.Until(() => details.HearingLessonDetail?.LessonId == 1 ? details : null);

        // A bad-sound rating leads to the answers page instead of straight to success.
        await app.Main(() => details.SubmitRatingCommand.ExecuteAsync(HearingLessonsConstants.Rating_BadSound));
        var answers = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as RatingAnswersViewModel);
        // The lesson has one answer option, so the single entry is the option with id 7.
        var option = await TelecareApp.Until(() => answers.RatingAnswersList?.SingleOrDefault());
        await app.Main(() => answers.SubmitRatingAnswerCommand.ExecuteAsync(option.OptionId));
        var success = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as RatingSuccessViewModel);
        await app.Main(() => success.StartNextLessonCommand.ExecuteAsync(null));

        // The stored answer records lesson 1, option 7 and rating 0 for the bad rating.
        Assert.Contains(app.Stored("lesson-answers"), a => ((int)a["LessonId"]!, (int)a["OptionId"]!, (int)a["Rating"]!) == (1, 7, 0));
        // Starting the next lesson returns to the lessons list.
        await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as HearingLessonsViewModel);
    }

    [Fact]
    public async Task ASavedRatingIsTrackedWithTelecareDataSharingOn()
    {
        // Telecare data sharing on, with the general data sharing that it needs.
        await app.Main(async () =>
        {
            // General is consented before Telecare, which depends on it.
            foreach (var feature in new[] { "General", "Telecare" })
                await app.Get<IConsentService>().UpdateDataCollectionConsent(feature, ConsentStatus.Consented);
        });
        var lessons = await OpenLessons();
        await app.Main(() => { lessons.HearingLessonTappedCommand.Execute(lessons.HearingLessonsDataList.Single(l => l.LessonId == 2)); return Task.CompletedTask; });

        // Rated bad, and the answer saved.
        app.Phone.Run(@"tap \ue100");
        app.Phone.Run("tap Too loud");

        // Waits until some telemetry batch's payload holds a HearingLesson event whose Value_0 is
        // lesson 2's id.
        await TelecareApp.Until(() => app.Stored("telemetry").SelectMany(batch => batch["Payload"]!)
            .FirstOrDefault(e => (string)e["EventType"]! == "HearingLesson" && (string)e["Value_0"]! == "2"));
    }
}
