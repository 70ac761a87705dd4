/*
 * Forwards service registration and lookup to a DryIoc Container supplied by the caller, and keeps
 * a separate list of callbacks for locator initialization. Every registration method passes
 * IfAlreadyRegistered.Replace, so registering the same service again replaces the earlier entry
 * instead of adding a second one. Resolution goes straight to the container, except
 * CreateInstance, which resolves inside a short-lived scope. The listener list is only changed
 * through the register and deregister methods, which log and ignore null or duplicate input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DryIoc;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Locator.DryIoc
{
    public class DryIocLocatorAdapter : IBasicLocator, IBasicServiceCollection
    {
        private readonly Container _container;

        /// <summary>
        /// The container is stored as given, and every registration and resolution call goes to it.
        /// </summary>
        public DryIocLocatorAdapter(Container container)
        {
            _container = container;
        }

        public TService CreateInstance<TService>() where TService : class
        {
            // The scope is disposed when the method returns, so anything scoped to it ends with
            // this call while the returned service is handed back.
            using (var scope = _container.OpenScope())
            {
                return scope.Resolve<TService>();
            }
        }

        /// <summary>
        /// Holds each callback at most once, because the register method checks Contains first.
        /// </summary>
        readonly List<Action<IBasicLocator>> _onLocatorIsInitializedListener = new List<Action<IBasicLocator>>();

        public void DeregisterFromLocatorIsInitialized(Action<IBasicLocator> listener)
        {
            if (listener == null)
            {
                Console.WriteLine("[Locator] Cannot un-register listener as it is null.");
                return;
            }
            
            // Contains compares delegates by target and method, so an equal but separately created
            // delegate still matches.
            if (!_onLocatorIsInitializedListener.Contains(listener))
            {
                Console.WriteLine("[Locator] Cannot un-register listener as it not part of the list.");
                return;
            }
            
            Console.WriteLine($"[Locator] Removing {listener.Target} from list of listeners.");
            _onLocatorIsInitializedListener.Remove(listener);
        }

        /// <summary>
        /// Returns a copy, so callers can register or deregister listeners while looping over the
        /// result.
        /// </summary>
        public IEnumerable<Action<IBasicLocator>> GetAllOnInitializedListener() => _onLocatorIsInitializedListener.ToList();

        public bool IsRegistered<TService>() where TService : class
        {
            return _container.IsRegistered<TService>();
        }

        public void RegisterOnLocatorIsInitialized(Action<IBasicLocator> listener)
        {
            if (listener == null)
            {
                Console.WriteLine("[Locator] Cannot register listener as it is null.");
                return;
            }
            
            // Rejecting duplicates keeps one Remove call enough to drop a listener completely.
            if (_onLocatorIsInitializedListener.Contains(listener))
            {
                Console.WriteLine("[Locator] Cannot register listener as it already part of the list.");
                return;
            }
            
            Console.WriteLine($"[Locator] Adding {listener.Target} to list of listeners.");
            _onLocatorIsInitializedListener.Add(listener);
        }

        public TService Resolve<TService>() where TService : class
        {
            return _container.Resolve<TService>();
        }

        public void Register<TInterface, TClass>() where TInterface : class where TClass : class, TInterface
        {
            _container.Register<TInterface, TClass>(ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void Register<TClass>() where TClass : class
        {
            _container.Register<TClass>(ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterInstance<TService>(TService instance) where TService : class
        {
            _container.RegisterInstance(instance, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterManySingleton<TService>(Type[] types) where TService : class
        {
            // Passes the whole array with singleton reuse and the TService type in a single
            // container call.
            _container.RegisterMany(types, typeof(TService), Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterSingleton<TInterface, TClass>() where TInterface : class where TClass : class, TInterface
        {
            _container.Register<TInterface, TClass>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }

        public void RegisterSingleton<TClass>() where TClass : class
        {
            _container.Register<TClass>(Reuse.Singleton, ifAlreadyRegistered: IfAlreadyRegistered.Replace);
        }
    }
}
