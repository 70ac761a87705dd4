/*
 * Declares one awaitable call, RequestReview, that platform implementers supply for the rating
 * popup.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.AppRating
{
    public interface INativeAppRatingPopupService
    {
        Task RequestReview();
    }
}
