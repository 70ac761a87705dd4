/*
 * Defines the minimal locator contract: resolve or create services by type, check registration,
 * and manage initialization callbacks, which BasicLocator reads to move listeners across
 * replacements.
 */
using System;
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Locator.Basic
{
    public interface IBasicLocator
    {
        TService CreateInstance<TService>() where TService : class;

        void DeregisterFromLocatorIsInitialized(Action<IBasicLocator> listener);

        IEnumerable<Action<IBasicLocator>> GetAllOnInitializedListener();

        bool IsRegistered<TService>() where TService : class;

        void RegisterOnLocatorIsInitialized(Action<IBasicLocator> listener);

        TService Resolve<TService>() where TService : class;
    }
}
