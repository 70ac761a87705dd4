/*
 * Holds lookup keys, not display text, that are passed to the localization service to fetch
 * translated strings for the chat and audiologist screens. Callers such as the audiologist info
 * view model use these fields instead of repeating literal keys.
 */
namespace Component.Telecare.Chat;
/// <summary>
/// Stores Telecare Chat message prefix localization keys.
/// </summary>
public static class LocalizationKeys
{

    /// <summary>
    /// The view model resolves this and shows it as the loader message while HCP details load with
    /// no saved copy.
    /// </summary>
    public static readonly string AudiologistHcpDetailsAlertText = "Audiologist_HcpDetailsAlertText";

    public static readonly string AudiologistChatHistoryLoaderText = "Audiologist_ChatHistoryLoaderText";

    public static readonly string AudiologistProgramUpdateTitle = "Audiologist_ProgramUpdate_Title";

    public static readonly string AudiologistProgramUpdateSubTitle = "Audiologist_ProgramUpdate_SubTitle";

    public static readonly string RemoteTuningInvalidSettingsMessage = "RemoteTuning_InvalidSettingsMessage";

    public static readonly string RemoteTuningInvalidSettingsTitle = "RemoteTuning_InvalidSettingsTitle";
    public static readonly string AudiologistConfirmationTuneSubTilte = "Audiologist_ConfirmationTune_SubTilte";
    public static readonly string AudiologistConfirmationToneTilte = "Audiologist_ConfirmationTone_Tilte";
    /// <summary>
    /// Generic answer and button keys, not tied to one screen.
    /// </summary>
    public static readonly string No = "No";
    public static readonly string Yes = "Yes";
    public static readonly string Ok = "Ok";

    public static readonly string RemoteFittingUpdateMessage = "RemoteFitting_UpdateMessage";

    public static readonly string AudiologistUpdateSuccessfulSubTitle = "Audiologist_UpdateSuccessful_SubTitle";

    public static readonly string AudiologistUpdateSuccessfulTitle = "Audiologist_UpdateSuccessful_Title";

    #region HTTP Error messages

    /// <summary>
    /// Each HTTP error below is a Title and Message pair; the audiologist info view model maps the
    /// Unauthorized, BadRequest and InternalServerError result states to these pairs.
    /// </summary>
    public static readonly string HttpErrorMessagesUnauthorizedRequestMessage = "HttpErrorMessages_UnauthorizedRequest_Message";

    public static readonly string HttpErrorMessagesUnauthorizedRequestTitle = "HttpErrorMessages_UnauthorizedRequest_Title";

    public static readonly string HttpErrorMessagesBadRequestMessage = "HttpErrorMessages_BadRequest_Message";

    public static readonly string HttpErrorMessagesBadRequestTitle = "HttpErrorMessages_BadRequest_Title";

    public static readonly string HttpErrorMessagesInternalServerErrorMessage = "HttpErrorMessages_InternalServerError_Message";

    public static readonly string HttpErrorMessagesInternalServerErrorTitle = "HttpErrorMessages_InternalServerError_Title";

    /// <summary>
    /// In the shown view model this message is paired with the HttpRequestError title.
    /// </summary>
    public static readonly string HttpErrorMessagesShowNoInternetConnectionMessage = "HttpErrorMessages_ShowNoInternetConnection_Message";

    public static readonly string HttpErrorMessagesShowNoInternetConnectionTitle = "HttpErrorMessages_ShowNoInternetConnection_Title";

    /// <summary>
    /// Used for UnknownError and for any result state without its own entry in the view model's
    /// error map.
    /// </summary>
    public static readonly string HttpErrorMessagesHttpRequestErrorMessage = "HttpErrorMessages_HttpRequestError_Message";

    public static readonly string HttpErrorMessagesHttpRequestErrorTitle = "HttpErrorMessages_HttpRequestError_Title";

    #endregion
}
