/*
 * Wraps Newtonsoft.Json so that conversion errors are logged and turned into fallback values
 * instead of thrown. A failed serialization gives null, and a failed deserialization gives
 * default(T). The async methods start the same work as a separate task through
 * Task.Factory.StartNew. HttpManager relies on the null result to stop a send.
 */
namespace Component.Http.Services.HttpManager
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using Newtonsoft.Json;
    using Services.Contracts;

    public class SerializationService : ISerializationService
    {
        private readonly ILogger<HttpManager> _log;

        public SerializationService(ILogger<HttpManager> log)
        {
            _log = log;
        }

        public Task<T> DeserializeJsonStringAsync<T>(string jsonString)
        {
            return Task.Factory.StartNew(() => Deserialize<T>(jsonString));
        }

        public T DeserializeJsonString<T>(string jsonString)
        {
            return Deserialize<T>(jsonString);
        }

        public string SerializeJsonString(object modelObject, bool useCustomConverter = false)
        {
            if (useCustomConverter)
            {
                throw new NotImplementedException();
            }

            return Serialize(modelObject);
        }

        public Task<string> SerializeJsonStringAsync(object modelObject, bool useCustomConverter = false)
        {
            if (useCustomConverter)
            {
                throw new NotImplementedException();
            }

            return Task.Factory.StartNew(() => Serialize(modelObject));
        }

        /// <summary>
        /// default(T) is null for reference types, so a caller can't tell a failed parse from JSON
        /// that holds null.
        /// </summary>
        private T Deserialize<T>(string jsonString)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(jsonString);
            }
            catch (Exception exception)
            {
                _log.LogError(exception, "Unable to deserialize data");
                return default(T);
            }
        }

        /// <summary>
        /// A null result here is what HttpManager's body verbs turn into PreconditionFailed.
        /// </summary>
        private string Serialize(object modelObject)
        {
            try
            {
                return JsonConvert.SerializeObject(modelObject);
            }
            catch (Exception exception)
            {
                _log.LogError(exception, "Unable to serialize data");
                return null;
            }
        }
    }
}
