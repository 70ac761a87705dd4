/*
 * Carries the outcome of a call as a result state, with an optional message and headers. The
 * generic form adds the deserialized body as Content and can only be built from a result state.
 */
namespace Component.Http.Model
{
    using System.Net.Http.Headers;
    using Services.HttpManager;

    public class Response
    {
        public Response()
        {
        }

        public Response(HttpOperationResultState resultState) : this()
        {
            ResultState = resultState;
        }

        public HttpResponseHeaders Headers { get; set; }
        public string Message { get; set; }
        public HttpOperationResultState ResultState { get; set; }
    }

    public class Response<T> : Response where T : new()
    {
        public Response(HttpOperationResultState resultState) : base(resultState)
        {
        }

        public T Content { get; set; }
    }
}
