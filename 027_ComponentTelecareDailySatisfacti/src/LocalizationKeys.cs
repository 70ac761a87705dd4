/*
 * Keeps the localization keys this component looks up. The values are resource identifiers, not
 * display text. The rating dialog keys are used by DisplayRatingSuccessAlert. The HTTP error keys
 * are paired as title and message in SetupHttpErrorCodeFunctions and resolved by ShowErrorDialog.
 */
namespace Component.Telecare.DailySatisfaction
{
    public class LocalizationKeys
    {
        public static readonly string BrandName = "BrandName";
        public static readonly string TrainingViewDailySatisfactionAlertText = "TrainingView_DailySatisfactionAlertText";
        public static readonly string DailySatisfactionQuestionnaireSubmittingRatingText = "DailySatisfactionQuestionnaire_SubmittingRatingText";

        /// <summary>
        /// DisplayRatingSuccessAlert joins the message and thank-you note with a newline and uses
        /// the title key for the popup title.
        /// </summary>
        public static readonly string DailySatisfactionRatingDialogMessage = "DailySatisfactionRating_DialogMessage";
        public static readonly string DailySatisfactionRatingThankYouNote = "DailySatisfactionRating_ThankYouNote";
        public static readonly string DailySatisfactionRatingDialogTitle = "DailySatisfactionRating_DialogTitle";
        /// <summary>
        /// Each error title key pairs with the message key of the same name, and both are passed
        /// unresolved to ShowErrorDialog.
        /// </summary>
        public static readonly string HttpErrorMessagesUnauthorizedRequestMessage = "HttpErrorMessages_UnauthorizedRequest_Message";
        public static readonly string HttpErrorMessagesBadRequestMessage = "HttpErrorMessages_BadRequest_Message";
        public static readonly string HttpErrorMessagesBadRequestTitle = "HttpErrorMessages_BadRequest_Title";
        public static readonly string HttpErrorMessagesUnauthorizedRequestTitle = "HttpErrorMessages_UnauthorizedRequest_Title";
        /// <summary>
        /// FinishQuestionnaire tells the Next and Finish steps apart by comparing localized button
        /// text. These two keys must therefore localize to different strings.
        /// </summary>
        public static readonly string DailySatisfactionQuestionnaireNextButtonTitle = "DailySatisfactionQuestionnaireNextButton_Title";
        public static readonly string DailySatisfactionQuestionnaireFinishButtonTitle = "DailySatisfactionQuestionnaireFinishButton_Title";

        public static readonly string SettingsPageTitle = "SettingsPage_Title";
        public static readonly string HttpErrorMessagesInternalServerErrorMessage = "HttpErrorMessages_InternalServerError_Message";
        public static readonly string HttpErrorMessagesInternalServerErrorTitle = "HttpErrorMessages_InternalServerError_Title";
        public static readonly string HttpErrorMessagesHttpRequestErrorMessage = "HttpErrorMessages_HttpRequestError_Message";
        public static readonly string HttpErrorMessagesHttpRequestErrorTitle = "HttpErrorMessages_HttpRequestError_Title";
        public static readonly string HttpErrorMessagesShowNoInternetConnectionMessage = "HttpErrorMessages_ShowNoInternetConnection_Message";
        public static readonly string HttpErrorMessagesShowNoInternetConnectionTitle = "HttpErrorMessages_ShowNoInternetConnection_Title";

        /// <summary>
        /// These are expression-bodied properties, unlike the readonly fields above, but callers
        /// read them the same way and each returns a constant literal.
        /// </summary>
        public static string RatingPopupTitleText => "Rating_Popup_TitleText";
        public static string RateLater => "UserRating_RateLater";
        public static string RatingPopupToastMessage => "Rating_Popup_Toast_Message";
    }
}
