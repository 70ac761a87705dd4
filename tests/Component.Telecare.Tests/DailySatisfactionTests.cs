using Component.Contracts.Models;
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.ViewModels;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class DailySatisfactionTests(TelecareApp app)
{
    private async Task<TrainingViewModel> OpenTraining()
    {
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
        lock (app.Backend.Requests) app.Backend.Requests.Clear();
        // Opened at the path that the app's menus and reminders name.
        return await app.Open<TrainingViewModel>("/telecare.dailysatisfaction/training");
    }

    [Fact]
    public async Task RatingAGoodDayPostsIt()
    {
        var training = await OpenTraining();

        var rated = app.Main(() => training.EmoticonClick.ExecuteAsync(EmoticonState.Satisfied));
        await app.Answer("Ok");
        await rated;

        Assert.Contains("\"SatisfactionRating\":5", Assert.Single(app.Backend.Received("POST /api/app/dailysatisfaction/rating")));
    }

    [Fact]
    public async Task ALowRatingAsksTheQuestionnaireAndFinishingPostsTheAnswers()
    {
        // Paired without Telecare: a low rating does not go to the assistant, which the start program's aids offer.
        app.Get<IFoundationConfigurationManager>().PairingType = PairingType.BleBi;
        var training = await OpenTraining();
        await app.Main(() => training.EmoticonClick.ExecuteAsync(EmoticonState.Unhappy));
        var questionnaire = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as DailySatisfactionQuestionnaireViewModel);

        var finished = Task.CompletedTask;
        foreach (var question in new[] { "What bothered you?", "Where?" })
        {
            await finished;
            await TelecareApp.Until(() => questionnaire.QuestionText == question ? questionnaire.QuestionnaireList?.SingleOrDefault() : null);
            finished = app.Main(() => { questionnaire.SelectedItemCommand.Execute(questionnaire.QuestionnaireList.Single()); return questionnaire.FinishCommand.ExecuteAsync(null); });
        }
        await app.Answer("Ok");
        await finished;

        Assert.Equal("{\"SatisfactionRating\":2,\"IsDaEnabled\":false,\"QuestionAnswerResponses\":[{\"QuestionId\":1,\"OptionId\":10},{\"QuestionId\":2,\"OptionId\":20}]}",
            Assert.Single(app.Backend.Received("POST /api/app/dailysatisfaction/rating")));
    }
}
