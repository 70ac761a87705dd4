namespace Component.Contracts.Models
{
    /// <summary>
    /// A row stored through <see cref="IRepository"/>, found by its id.
    /// </summary>
    public interface IEntity<TKey>
    {
        TKey Id { get; set; }
    }
}
