/*
 * Tests for the daily satisfaction rating. OpenTraining publishes a two-question questionnaire
 * through the operator, goes home and opens the training page from the drawer. It then waits for
 * the page's view model. Each test counts the stored ratings first and skips that many, so only
 * ratings posted by the test itself are checked.
 */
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
        // The operator's questionnaire.
        app.Operate("questionnaire", new
        {
            InitialQuestionId = 1,
            Questions = new object[]
            {
                new { QuestionId = 1, QuestionTitle = "What bothered you?", Options = new[] { new { OptionId = 10, OptionTitle = "Noise", NextQuestionId = 2 } } },
                new { QuestionId = 2, QuestionTitle = "Where?", Options = new[] { new { OptionId = 20, OptionTitle = "At work" } } }
            }
        });
        // Opened from the drawer, as a Telecare user does.
        app.Home();
        app.Phone.Run("drawer");
        app.Phone.Run("tap TrainingPageTitle");
        return await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as TrainingViewModel);
    }

    [Fact]
    public async Task RatingAGoodDayPostsIt()
    {
        var training = await OpenTraining();
        var ratings = app.Stored("ratings").Count();

        // The rating stays pending until the confirmation dialog is answered with Ok.
        var rated = app.Main(() => training.EmoticonClick.ExecuteAsync(EmoticonState.Satisfied));
        await app.Answer("Ok");
        await rated;

        // A satisfied rating is posted as 5.
        Assert.Equal(5, (int)Assert.Single(app.Stored("ratings").Skip(ratings))["SatisfactionRating"]!);
    }

    [Fact]
    public async Task ALowRatingAsksTheQuestionnaireAndFinishingPostsTheAnswers()
    {
        // Paired without Telecare: a low rating does not go to the assistant, which the start program's aids offer.
        app.Get<IFoundationConfigurationManager>().PairingType = PairingType.BleBi;
        var training = await OpenTraining();
        var ratings = app.Stored("ratings").Count();
        await app.Main(() => training.EmoticonClick.ExecuteAsync(EmoticonState.Unhappy));
        var questionnaire = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext as DailySatisfactionQuestionnaireViewModel);

        var finished = Task.CompletedTask;
        // Question 1's only option points to question 2, and question 2's option has no next
        // question. The loop answers the shown question, finishes it and waits for the next
        // question text before going on.
        foreach (var question in new[] { "What bothered you?", "Where?" })
        {
            // The previous finish must complete before the next question can appear.
            await finished;
            await TelecareApp.Until(() => questionnaire.QuestionText == question ? questionnaire.QuestionnaireList?.SingleOrDefault() : null);
            finished = app.Main(() => { questionnaire.SelectedItemCommand.Execute(questionnaire.QuestionnaireList.Single()); return questionnaire.FinishCommand.ExecuteAsync(null); });
        }
        await app.Answer("Ok");
        // Finishing the last question waits on the Ok dialog before the rating is posted.
        await finished;

        var posted = Assert.Single(app.Stored("ratings").Skip(ratings));
        // The unhappy rating is posted as 2, IsDaEnabled false, and both answers in question
        // order.
        Assert.Equal((2, false, "[{\"QuestionId\":1,\"OptionId\":10},{\"QuestionId\":2,\"OptionId\":20}]"),
            ((int)posted["SatisfactionRating"]!, (bool)posted["IsDaEnabled"]!, posted["QuestionAnswerResponses"]!.ToString(Newtonsoft.Json.Formatting.None)));
    }
}
