/*
 * Converts objects to JSON strings and back, each as a synchronous and task-returning pair. The
 * flag asks for a custom converter.
 */
namespace Component.Http.Services.Contracts
{
    using System.Threading.Tasks;

    public interface ISerializationService
    {
        Task<T> DeserializeJsonStringAsync<T>(string jsonString);
        T DeserializeJsonString<T>(string jsonString);
        Task<string> SerializeJsonStringAsync(object modelObject, bool useCustomConverter = false);
        string SerializeJsonString(object modelObject, bool useCustomConverter = false);
    }
}
