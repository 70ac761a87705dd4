/*
 * Implements IBasicServiceCollection on an ILocator by turning each call into a RegisterType or
 * RegisterInstance chain on the locator's dependency builder. Transient forms stop after
 * RegisterType and an optional As, and singleton forms end with SingleInstance.
 */
using System;

namespace RENBEVIA.Foundation.Locator.Basic
{
    public class LocatorBasicServiceCollectionAdapter : IBasicServiceCollection
    {
        private readonly ILocator _locator;

        public LocatorBasicServiceCollectionAdapter(ILocator locator)
        {
            _locator = locator;
        }

        public void Register<TInterface, TClass>()
            where TInterface : class
            where TClass : class, TInterface
        {
            _locator.RegisterType<TClass>().As<TInterface>();
        }

        public void Register<TClass>() where TClass : class
        {
            _locator.RegisterType<TClass>();
        }

        public void RegisterInstance<TService>(TService instance) where TService : class
        {
            _locator.RegisterInstance<TService>(instance);
        }

        public void RegisterManySingleton<TService>(Type[] types) where TService : class
        {
            // The builder is kept in a variable so every runtime type is added with As to one
            // registration. For example, types {IA, IB} yields one TService singleton that
            // resolves as IA and as IB. An empty array registers TService with no extra service
            // types.
            var typed = _locator.RegisterType<TService>();
            foreach (var type in types)
                typed.As(type);
            typed.SingleInstance();
        }

        public void RegisterSingleton<TInterface, TClass>()
            where TInterface : class
            where TClass : class, TInterface
        {
            _locator.RegisterType<TClass>().As<TInterface>().SingleInstance();
        }

        public void RegisterSingleton<TClass>() where TClass : class
        {
            _locator.RegisterType<TClass>().SingleInstance();
        }
    }
}
