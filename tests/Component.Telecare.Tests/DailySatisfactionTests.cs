using Component.Contracts;
using Component.Contracts.Models;
using Component.Telecare.DailySatisfaction;
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Telecare.DailySatisfaction.ViewModels;

namespace Component.Telecare.Tests;

public class DailySatisfactionTests
{
    private static async Task<(TelecareApp App, TrainingViewModel Training)> OpenTraining()
    {
        var app = new TelecareApp();
        // The questionnaire page's resources, which the app loads at start.
        await DailySatisfaction.Maui.Startup.LoadResources();
        app.Backend.Answer("GET /api/app/dailysatisfaction/questions", new
        {
            InitialQuestionId = 1,
            Questions = new object[]
            {
                new { QuestionId = 1, QuestionTitle = "What bothered you?", Options = new[] { new { OptionId = 10, OptionTitle = "Noise", NextQuestionId = 2 } } },
                new { QuestionId = 2, QuestionTitle = "Where?", Options = new[] { new { OptionId = 20, OptionTitle = "At work" } } }
            }
        });
        app.Backend.Answer("GET /api/app/dailysatisfaction/rating", new { Rating = Rating.Three });
        app.Backend.Answer("POST /api/app/dailysatisfaction/rating", new { });
        // Opened at the path that the app's menus and reminders name.
        await app.Get<INavigationService>().NavigateAsync("/telecare.dailysatisfaction/training");
        return (app, await TelecareApp.Top<TrainingViewModel>());
    }

    private static Rating StoredRating(TelecareApp app) => app.Get<IDailySatisfactionLocalDataManager>().Get().Result.Rating;

    [Fact]
    public async Task RatingAGoodDayPostsItAndKeepsItOnTheDevice()
    {
        var (app, training) = await OpenTraining();
        using var _ = app;
        var dialogs = app.AnswerDialogs(true);
        Assert.Equal(Rating.Three, StoredRating(app));

        await training.EmoticonClick.ExecuteAsync(EmoticonState.Satisfied);
        await TelecareApp.Until(() => StoredRating(app) == Rating.Five);

        Assert.Contains("\"SatisfactionRating\":5,\"IsDaEnabled\":false", Assert.Single(app.Backend.Received("POST /api/app/dailysatisfaction/rating")));
        Assert.Equal("DailySatisfactionRating_DialogTitle", Assert.Single(dialogs).Title);
        Assert.Equal((System.Drawing.Color)app.Host.Palette.BrandPalette.PrimaryBase, training.DailySatisfactionEmoticon.SatisfiedRatingImageTintColor);
    }

    [Fact]
    public async Task ALowRatingAsksTheQuestionnaireAndFinishingPostsTheAnswers()
    {
        var (app, training) = await OpenTraining();
        using var _ = app;
        var dialogs = app.AnswerDialogs(true);
        await training.EmoticonClick.ExecuteAsync(EmoticonState.Unhappy);
        var questionnaire = await TelecareApp.Top<DailySatisfactionQuestionnaireViewModel>();
        await TelecareApp.Until(() => questionnaire.QuestionnaireList?.Count == 1);

        questionnaire.SelectedItemCommand.Execute(Assert.Single(questionnaire.QuestionnaireList));
        Assert.Equal(LocalizationKeys.DailySatisfactionQuestionnaireNextButtonTitle, questionnaire.OptionsButtonText);
        await questionnaire.FinishCommand.ExecuteAsync(null);
        Assert.Equal("Where?", questionnaire.QuestionText);
        Assert.False(questionnaire.FinishQuestionnaireEnabled);
        questionnaire.SelectedItemCommand.Execute(Assert.Single(questionnaire.QuestionnaireList));
        Assert.Equal(LocalizationKeys.DailySatisfactionQuestionnaireFinishButtonTitle, questionnaire.OptionsButtonText);
        await questionnaire.FinishCommand.ExecuteAsync(null);
        // Back on the training screen.
        await TelecareApp.Until(() => TelecareApp.Pages.Count == 1);

        Assert.Equal("{\"SatisfactionRating\":2,\"IsDaEnabled\":false,\"QuestionAnswerResponses\":[{\"QuestionId\":1,\"OptionId\":10},{\"QuestionId\":2,\"OptionId\":20}]}",
            Assert.Single(app.Backend.Received("POST /api/app/dailysatisfaction/rating")));
        Assert.Equal(Rating.Two, StoredRating(app));
        Assert.Single(dialogs);
    }

    [Fact]
    public async Task WithTheAssistantReadyALowRatingGoesToItWithoutTheQuestionnaire()
    {
        var (app, training) = await OpenTraining();
        using var _ = app;
        var dialogs = app.AnswerDialogs(true);
        app.Host.DaReady = true;

        await training.EmoticonClick.ExecuteAsync(EmoticonState.Unsatisfied);
        await TelecareApp.Until(() => StoredRating(app) == Rating.One);

        Assert.Equal(1, app.Host.AssistantOpened);
        Assert.Same(training, Assert.Single(TelecareApp.Pages).BindingContext);
        Assert.Contains("\"SatisfactionRating\":1,\"IsDaEnabled\":true", Assert.Single(app.Backend.Received("POST /api/app/dailysatisfaction/rating")));
        Assert.Empty(dialogs);
    }
}
