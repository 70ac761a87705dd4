/*
 * Declares the HTTP verbs the manager offers. PATCH, PUT and POST take a Request<TModel> with a
 * body model, in two forms: one returns a plain Response, the other also parses the reply into
 * TResponse. GET and DELETE take a plain Request, send no body and always return a typed Response.
 */
namespace Component.Http.Services.Contracts
{
    using System.Threading.Tasks;
    using Model;

    public interface IHttpManager
    {
        Task<Response> PatchAsync<TModel>(Request<TModel> request) where TModel : new();
        Task<Response<TResponse>> PatchAsync<TResponse, TModel>(Request<TModel> request) where TResponse : new() where TModel : new();
        Task<Response> PutAsync<TModel>(Request<TModel> request) where TModel : new();
        Task<Response<TResponse>> PutAsync<TResponse, TModel>(Request<TModel> request) where TResponse : new() where TModel : new();
        Task<Response<TResponse>> GetAsync<TResponse>(Request request) where TResponse : new();
        Task<Response> PostAsync<TModel>(Request<TModel> request) where TModel : new();
        Task<Response<TResponse>> PostAsync<TResponse, TModel>(Request<TModel> request) where TResponse : new() where TModel : new();
        Task<Response<TResponse>> DeleteAsync<TResponse>(Request request) where TResponse : new();
    }
}
