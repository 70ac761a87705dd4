namespace Component.Contracts.Models
{
    /// <summary>
    /// Named values handed from one page's view model to the next on navigation.
    /// </summary>
    public interface INavigationParameters
    {
        bool Add(string key, object value);

        bool ContainsKey(string key);

        T GetValue<T>(string key);

        bool TryGetValue<T>(string key, out T value);
    }
}
