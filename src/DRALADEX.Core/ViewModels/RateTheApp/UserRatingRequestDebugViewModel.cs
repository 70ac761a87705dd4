using Component.Command;
using Component.Contracts.Commands;
using DRALADEX.Core.Services.AppRating;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.RateTheApp
{
    /// <summary>
    /// Asks the user for a rating at once, through the phone's review prompt.
    /// </summary>
    public class UserRatingRequestDebugViewModel : PropertyChangedHandlerBase
    {
        public UserRatingRequestDebugViewModel(INativeAppRatingPopupService nativeAppRatingPopupService)
        {
            RequestReviewCommand = new AsyncCommand(_ => nativeAppRatingPopupService.RequestReview());
        }

        public IAsyncCommand RequestReviewCommand { get; }
    }
}
