/*
 * Declares type-based registration: transient registrations with or without a separate interface,
 * a ready instance, and singletons.
 */
namespace RENBEVIA.Foundation.Locator.Basic
{
    public interface IBasicServiceCollection
    {
        void Register<TInterface, TClass>()
            where TInterface : class
            where TClass : class, TInterface;

        void Register<TClass>() where TClass : class;

        void RegisterInstance<TService>(TService instance)
            where TService : class;

        /// <summary>
        /// Each entry in types is another service type under which the single TService instance is
        /// exposed.
        /// </summary>
        void RegisterManySingleton<TService>(params System.Type[] types)
            where TService : class;

        void RegisterSingleton<TInterface, TClass>()
            where TInterface : class
            where TClass : class, TInterface;

        void RegisterSingleton<TClass>()
            where TClass : class;
    }
}
