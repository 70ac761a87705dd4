using System.Linq.Expressions;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Reads, inserts or updates, and deletes the app database's rows of an entity type.
    /// </summary>
    public interface IRepository
    {
        Task<IEnumerable<T>> Get<T, TKey>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TKey>, new();

        Task Upsert<T, TKey>(T entity) where T : class, IEntity<TKey>, new();

        Task Delete<T, TKey>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TKey>, new();
    }
}
