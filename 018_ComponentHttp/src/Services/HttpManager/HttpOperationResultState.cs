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
        NotMapped = int.MaxValue
    }
}
