/*
 * Tests the process-wide BasicLocator together with its DryIoc adapter, focusing on the listeners
 * that run once the locator is initialized. The tests cover how those listeners are stored, how
 * duplicates and null are rejected, how they are removed, and how they pass to a newly installed
 * locator. Every test starts through Initialize, which builds a fresh container and resets
 * BasicLocator before installing the new adapter.
 */
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;

namespace RENBEVIA.Foundation.Locator.Tests
{
    /// <summary>One class: BasicLocator is process-wide, so these tests must not run in parallel.</summary>
    public class LocatorTests
    {
        // The container as BootstrapperBase.Init builds it.
        private static Container NewContainer() =>
            new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                    .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                    .With(FactoryMethod.ConstructorWithResolvableArguments))
                .WithDependencyInjectionAdapter() as Container;

        /// <summary>
        /// Returns the adapter so the test registers listeners on the same instance that
        /// BasicLocator now holds as current.
        /// </summary>
        private static DryIocLocatorAdapter Initialize()
        {
            var adapter = new DryIocLocatorAdapter(NewContainer());
            // Null first drops the listeners that other tests left, instead of carrying them over.
            BasicLocator.Initialize(null);
            BasicLocator.Initialize(adapter);
            return adapter;
        }

        [Fact]
        public void ListenersRejectNullAndDuplicatesAndMayDeregisterWhileRunning()
        {
            var adapter = Initialize();
            var calls = 0;
            // The listener is declared before it is assigned so the lambda can capture its own
            // delegate and deregister itself while it runs.
            Action<IBasicLocator> listener = null;
            listener = l =>
            {
                calls++;
                l.DeregisterFromLocatorIsInitialized(listener);
            };
            // The second registration is a duplicate and the third is null; the single call
            // counted later shows that neither of them was stored.
            adapter.RegisterOnLocatorIsInitialized(listener);
            adapter.RegisterOnLocatorIsInitialized(listener);
            adapter.RegisterOnLocatorIsInitialized(null);
            // Deregistering a delegate that was never registered must be a no-op rather than an
            // error.
            adapter.DeregisterFromLocatorIsInitialized(_ => { });

            // As BootstrapperBase.Run runs them.
            foreach (var l in adapter.GetAllOnInitializedListener())
                l(adapter);

            // The foreach runs while the listener removes itself, so it must not throw; the empty
            // list afterwards shows that the self-deregistration took effect.
            Assert.Equal(1, calls);
            Assert.Empty(adapter.GetAllOnInitializedListener());
        }

        [Fact]
        public void InitializeCarriesListenersToTheNewLocatorUnlessCleared()
        {
            var first = Initialize();
            Action<IBasicLocator> listener = _ => { };
            first.RegisterOnLocatorIsInitialized(listener);

            // The second adapter is installed without a null reset in between, which is the case
            // where the listeners move over.
            var second = new DryIocLocatorAdapter(NewContainer());
            BasicLocator.Initialize(second);
            Assert.Same(second, BasicLocator.CurrentBasic);
            // The sequence must hold exactly the same delegate instance that was registered on the
            // first adapter.
            Assert.Equal(new[] { listener }, second.GetAllOnInitializedListener());

            // Null drops the listeners with the old locator.
            var third = new DryIocLocatorAdapter(NewContainer());
            // Once null has been installed, the old locator's listeners have nothing left to carry
            // them over to the third adapter.
            BasicLocator.Initialize(null);
            BasicLocator.Initialize(third);
            Assert.Empty(third.GetAllOnInitializedListener());
        }
    }
}
