namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// The daily satisfaction endpoints of the configured environment.
    /// </summary>
    public interface IBackendUrlService
    {
        string DailySatisfactionQuestionsUrl { get; }

        string DailySatisfactionRatingUrl { get; }

        string BaseUri { get; set; }

        Task EvaluateBaseUri();
    }
}
