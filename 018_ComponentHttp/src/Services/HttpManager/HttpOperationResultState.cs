namespace Component.Http.Services.HttpManager
{
    /// <summary>
    /// The values equal HTTP status codes so a response code can be cast straight across; NotMapped
    /// sits out of range on purpose.
    /// </summary>
    public enum HttpOperationResultState
    {
        None = 0,
        Success = 200,
        Created = 201,
        NoContent = 204,
        SeeOther = 303,
        BadRequest = 400,
        Unauthorized = 401,
        NotFound = 404,
        RequestTimeout = 408,
        Conflict = 409,
        PreconditionFailed = 412,
        InternalServerError = 500,
        ServiceUnavailable = 503,
        NotMapped = int.MaxValue,

        // Names the telecare parts use: the same codes under their names, and outcomes that their
        // repositories set themselves, out of the HTTP range.
        Ok = Success,
        ErrorTBadRequest = BadRequest,
        ErrorTUnauthorized = Unauthorized,
        UnauthorizedRequest = Unauthorized,
        ErrorTInternalServerError = InternalServerError,
        ServerError = InternalServerError,
        UnInitialized = -1,
        InSync = -2,
        Exception = -3,
        Error = -4,
        ErrorResponse = -5,
        RequestError = -6,
        RequestFailed = -7,
        UnknownError = -8,
        ConnectionError = -9,
        NoInternetConnection = -10,
        ErrorTNoInternetConnection = -11,
        Cancelled = -12,
        ValidationLicenceProblem = -13
    }
}
