using Component.Http.Services.HttpManager;

namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// A daily satisfaction record with the outcome of the request that gave it.
    /// </summary>
    public class DailySatisfactionWrapper
    {
        public DailySatisfactionWrapper(DailySatisfaction dailySatisfaction, HttpOperationResultState state, string message)
        {
            DailySatisfaction = dailySatisfaction;
            ResultState = state;
            Message = message;
        }

        public DailySatisfaction DailySatisfaction { get; set; }

        public HttpOperationResultState ResultState { get; set; }

        public string Message { get; set; }
    }
}
