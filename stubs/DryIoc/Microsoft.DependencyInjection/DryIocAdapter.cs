// Stands in for DryIoc.Microsoft.DependencyInjection (not served): lets the DryIoc stand-in serve
// Microsoft.Extensions.DependencyInjection registrations.
using System;
using System.Linq;
using global::Microsoft.Extensions.DependencyInjection;

namespace DryIoc.Microsoft.DependencyInjection
{
    public static class DryIocAdapter
    {
        private sealed class ServiceScope : IServiceScope
        {
            private readonly IResolverContext _scope;

            public ServiceScope(IResolverContext scope) => _scope = scope;

            public IServiceProvider ServiceProvider => _scope;

            public void Dispose() => _scope.Dispose();
        }

        private sealed class ServiceScopeFactory : IServiceScopeFactory
        {
            private readonly IContainer _container;

            public ServiceScopeFactory(IContainer container) => _container = container;

            public IServiceScope CreateScope() => new ServiceScope(_container.OpenScope());
        }

        /// <summary>
        /// Gives the container the Microsoft rule that the last of several registrations wins, and
        /// registers it as IServiceProvider and IServiceScopeFactory.
        /// </summary>
        public static IContainer WithDependencyInjectionAdapter(this IContainer container)
        {
            if (container is Container concrete)
                concrete.Rules = concrete.Rules.WithLastRegisteredFactory();
            container.RegisterDelegate(typeof(IServiceProvider), context => context, Reuse.Transient, IfAlreadyRegistered.Replace);
            container.RegisterInstance(typeof(IServiceScopeFactory), new ServiceScopeFactory(container), IfAlreadyRegistered.Replace);
            return container;
        }

        /// <summary>
        /// Every descriptor is appended, so an IEnumerable keeps all of them and a single resolve
        /// gets the last. Keyed descriptors are left out: nothing here resolves by key.
        /// </summary>
        public static void Populate(this IContainer container, IServiceCollection descriptors)
        {
            foreach (var descriptor in descriptors.Where(d => !d.IsKeyedService).ToList())
            {
                var reuse = descriptor.Lifetime switch
                {
                    ServiceLifetime.Singleton => Reuse.Singleton,
                    ServiceLifetime.Scoped => Reuse.Scoped,
                    _ => Reuse.Transient,
                };
                if (descriptor.ImplementationInstance != null)
                    container.RegisterInstance(descriptor.ServiceType, descriptor.ImplementationInstance, IfAlreadyRegistered.AppendNotKeyed);
                else if (descriptor.ImplementationFactory != null)
                {
                    var factory = descriptor.ImplementationFactory;
                    container.RegisterDelegate(descriptor.ServiceType, context => factory(context), reuse, IfAlreadyRegistered.AppendNotKeyed);
                }
                else
                    container.RegisterMany(new[] { descriptor.ServiceType }, descriptor.ImplementationType, reuse,
                        ifAlreadyRegistered: IfAlreadyRegistered.AppendNotKeyed);
            }
        }
    }
}
