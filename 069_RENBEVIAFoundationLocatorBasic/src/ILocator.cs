/*
 * Extends IBasicLocator with a full container contract. Registration calls return a dependency
 * builder that configures each registration. Build and IsInitialized cover the end of setup.
 * Lookups can go by type, key or name, optionally with parameters, and SetContainer and TearDown
 * take and release an untyped container object.
 */
using System;

namespace RENBEVIA.Foundation.Locator.Basic
{
    public interface ILocator : IBasicLocator
    {
        bool IsInitialized { get; }

        void Build();

        /// <summary>
        /// Keyed and named checks come in generic and Type forms, matching the ResolveKeyed and
        /// ResolveNamed overloads below.
        /// </summary>
        bool IsRegisteredWithKey<TInterface>(object key) where TInterface : class;

        bool IsRegisteredWithKey(object key, Type type);

        bool IsRegisteredWithName<TInterface>(string name) where TInterface : class;

        bool IsRegisteredWithName(string name, Type type);

        /// <summary>
        /// Takes a runtime Type, so the returned builder is typed as object because the service
        /// type is not known at compile time.
        /// </summary>
        ILocatorDependencyBuilder<object> RegisterGenericInstance(Type myType);

        ILocatorDependencyBuilder<TService> RegisterInstance<TService>(TService instance)
            where TService : class;

        ILocatorDependencyBuilder<TService> RegisterType<TService>()
            where TService : class;

        TService Resolve<TService>(params object[] parameters) where TService : class;

        object Resolve(Type type);

        object Resolve(Type type, params object[] parameters);

        TService ResolveKeyed<TService>(object serviceKey) where TService : class;

        TService ResolveKeyed<TService>(object serviceKey, params object[] parameters)
            where TService : class;

        object ResolveKeyed(object serviceKey, Type type);

        object ResolveKeyed(object serviceKey, Type type, params object[] parameters);

        TService ResolveNamed<TService>(string serviceName) where TService : class;

        TService ResolveNamed<TService>(string serviceName, params object[] parameters)
            where TService : class;

        object ResolveNamed(string serviceName, Type type);

        object ResolveNamed(string serviceName, Type type, params object[] parameters);

        void SetContainer(object container);

        void TearDown();
    }
}
