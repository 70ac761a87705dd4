/*
 * Holds the resource keys that the lesson screens pass to the localization service to get
 * user-facing text. Most of the HttpErrorMessages keys come in Title/Message pairs, and each pair
 * feeds one error dialog. The one exception is InternalServerError, whose Message key comes before
 * an unrelated key.
 */
namespace Component.Telecare.Lessons
{
    public class LocalizationKeys
    {
        /// <summary>
        /// These are static readonly rather than const, so they cannot be used where a compile-time
        /// constant is required, such as attribute arguments or case labels.
        /// </summary>
        public static readonly string HearingLessonsGetLessonsAlert =  "HearingLessons_Get_Lessons_Alert";
        public static readonly string HearingLessonsWelcomeProgress =  "HearingLessons_Welcome_Progress";
        public static readonly string HearingLessonsWelcomeSpirit =  "HearingLessons_Welcome_Spirit";
        public static readonly string HearingLessonsTeleCareLessonsDisabledMessage = "HearingLessons_TeleCare_Lessons_Disabled_Message";
        /// <summary>
        /// HearingLessonDetailsViewModel builds one close-only dialog from each Title/Message pair,
        /// one pair per kind of HTTP failure.
        /// </summary>
        public static readonly string HttpErrorMessagesUnauthorizedRequestMessage =  "HttpErrorMessages_UnauthorizedRequest_Message";
        public static readonly string HttpErrorMessagesUnauthorizedRequestTitle =  "HttpErrorMessages_UnauthorizedRequest_Title";
        public static readonly string HttpErrorMessagesBadRequestMessage =  "HttpErrorMessages_BadRequest_Message";
        public static readonly string HttpErrorMessagesBadRequestTitle =  "HttpErrorMessages_BadRequest_Title";
        public static readonly string HttpErrorMessagesInternalServerErrorMessage =  "HttpErrorMessages_InternalServerError_Message";
        /// <summary>
        /// This is the loader text shown while a good rating is being saved.
        /// </summary>
        public static readonly string HearingLessonsRatingSavingAlert =  "HearingLessons_Rating_Saving_Alert";
        public static readonly string HttpErrorMessagesInternalServerErrorTitle =  "HttpErrorMessages_InternalServerError_Title";
        public static readonly string HearingLessonsSoundIssue = "HearingLessons_Sound_Issue";
        public static readonly string HttpErrorMessagesShowNoInternetConnectionMessage =  "HttpErrorMessages_ShowNoInternetConnection_Message";
        public static readonly string HttpErrorMessagesShowNoInternetConnectionTitle =  "HttpErrorMessages_ShowNoInternetConnection_Title";
        public static readonly string HttpErrorMessagesHttpRequestErrorMessage =  "HttpErrorMessages_HttpRequestError_Message";
        public static readonly string HttpErrorMessagesHttpRequestErrorTitle =  "HttpErrorMessages_HttpRequestError_Title";
        public static readonly string HearingLessonsTitle =  "HearingLessons_Title";
    }
}
