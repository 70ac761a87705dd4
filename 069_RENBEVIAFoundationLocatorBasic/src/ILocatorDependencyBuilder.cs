/*
 * Fluent builder returned by ILocator registration methods. Every member returns the builder, so
 * calls chain, as the adapter does with RegisterType().As().SingleInstance(). Members set the
 * exposed service types, lifetime, ownership, conditional registration, keys, names and metadata.
 */
using System;
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Locator.Basic
{
    public interface ILocatorDependencyBuilder<TService>
    {
        /// <summary>
        /// Can be called repeatedly to expose one registration under several service types, and
        /// RegisterManySingleton relies on this.
        /// </summary>
        ILocatorDependencyBuilder<TService> As<TInterface>();

        ILocatorDependencyBuilder<TService> As(Type t);

        ILocatorDependencyBuilder<TService> ExternallyOwned();

        ILocatorDependencyBuilder<TService> IfNotRegistered(Type type);

        ILocatorDependencyBuilder<TService> InstancePerDependency();

        ILocatorDependencyBuilder<TService> InstancePerLifetimeScope();

        ILocatorDependencyBuilder<TService> InstancePerMatchingLifetimeScope();

        ILocatorDependencyBuilder<TService> InstancePerOwned(Type serviceType);

        ILocatorDependencyBuilder<TService> InstancePerOwned(object serviceKey,
            Type serviceType);

        ILocatorDependencyBuilder<TService> InstancePerOwned<TServiceType>();

        ILocatorDependencyBuilder<TService> InstancePerOwned<TServiceType>(object serviceKey);

        ILocatorDependencyBuilder<TService> Keyed(object serviceKey, Type serviceType);

        ILocatorDependencyBuilder<TService> Keyed<TServiceType>(object serviceKey);

        ILocatorDependencyBuilder<TService> Named(string serviceName, Type serviceType);

        ILocatorDependencyBuilder<TService> Named<TServiceType>(string serviceName);

        /// <summary>
        /// The adapter calls this last, after all As calls on the same builder.
        /// </summary>
        ILocatorDependencyBuilder<TService> SingleInstance();

        ILocatorDependencyBuilder<TService> WithMetadata(string key, object value);

        /// <summary>
        /// Adds several metadata pairs in one call instead of repeated single-pair calls.
        /// </summary>
        ILocatorDependencyBuilder<TService> WithMetadata(
            IEnumerable<KeyValuePair<string, object>> values);
    }
}
