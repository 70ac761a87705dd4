// Stands in for DryIoc (not served): a small working container that builds services by constructor
// injection, with singleton, scoped and transient reuse, decorators, open generics, IEnumerable and Func factories.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    public interface IResolver : IServiceProvider
    {
        /// <summary>Args fill constructor parameters of the resolved service that they are assignable to.</summary>
        object Resolve(Type serviceType, object[] args = null);
    }

    public interface IResolverContext : IResolver, IDisposable
    {
    }

    public interface IRegistrator
    {
        /// <summary>One registration shared by every service type, so a singleton is shared too.</summary>
        void RegisterMany(Type[] serviceTypes, Type implementationType, IReuse reuse = null, Setup setup = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null);

        void RegisterInstance(Type serviceType, object instance, IfAlreadyRegistered? ifAlreadyRegistered = null);

        void RegisterDelegate(Type serviceType, Func<IResolverContext, object> factory, IReuse reuse = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null);

        bool IsRegistered(Type serviceType);
    }

    public interface IContainer : IRegistrator, IResolverContext
    {
        Rules Rules { get; }

        /// <summary>Scoped services resolved from the scope live until it is disposed.</summary>
        IResolverContext OpenScope();
    }

    public class Container : IContainer
    {
        private sealed class Registration
        {
            public Type ImplementationType;
            public object Instance;
            public Func<IResolverContext, object> Factory;
            public IReuse Reuse;
            public object Value;
            public bool HasValue;
            public readonly Dictionary<Type, Registration> Closed = new Dictionary<Type, Registration>();
        }

        private sealed class ScopeState
        {
            public readonly Dictionary<Registration, object> Cache = new Dictionary<Registration, object>();
            public readonly List<IDisposable> Disposables = new List<IDisposable>();

            public void Track(object created)
            {
                if (created is IDisposable disposable)
                    lock (this)
                        Disposables.Add(disposable);
            }

            public void Dispose()
            {
                List<IDisposable> disposables;
                lock (this)
                {
                    disposables = Disposables.AsEnumerable().Reverse().ToList();
                    Disposables.Clear();
                    Cache.Clear();
                }
                foreach (var disposable in disposables)
                    disposable.Dispose();
            }
        }

        private sealed class Scope : IResolverContext
        {
            private readonly Container _container;
            private readonly ScopeState _state = new ScopeState();

            public Scope(Container container) => _container = container;

            public object Resolve(Type serviceType, object[] args = null) =>
                _container.Resolve(serviceType, args, this, _state, null, true);

            public object GetService(Type serviceType) =>
                _container.Resolve(serviceType, null, this, _state, null, false);

            /// <summary>
            /// After Dispose this scope still resolves, building scoped services again into an
            /// empty cache, whereas DryIoc throws once a scope is disposed.
            /// </summary>
            public void Dispose() => _state.Dispose();
        }

        private readonly object _sync = new object();
        private readonly Dictionary<Type, List<Registration>> _registrations = new Dictionary<Type, List<Registration>>();
        private readonly Dictionary<Type, List<Registration>> _decorators = new Dictionary<Type, List<Registration>>();
        private readonly ScopeState _root = new ScopeState();

        public Container(Func<Rules, Rules> configure = null)
        {
            Rules = configure == null ? Rules.Default : configure(Rules.Default);
        }

        public Rules Rules { get; internal set; }

        public IResolverContext OpenScope() => new Scope(this);

        /// <summary>
        /// A registration that is neither transient nor singleton is cached in the root state here,
        /// so a scoped service resolved without a scope is shared like a singleton, whereas DryIoc
        /// throws because no scope is open.
        /// </summary>
        public object Resolve(Type serviceType, object[] args = null) => Resolve(serviceType, args, this, _root, null, true);

        /// <summary>Null when the service has no registration; a registered service that cannot be built still throws.</summary>
        public object GetService(Type serviceType) => Resolve(serviceType, null, this, _root, null, false);

        /// <summary>
        /// Tracked singletons are disposed, but each registration keeps its Value and HasValue, so
        /// later resolves return the disposed instances; DryIoc throws once the container is
        /// disposed.
        /// </summary>
        public void Dispose() => _root.Dispose();

        #region Registration

        public void RegisterMany(Type[] serviceTypes, Type implementationType, IReuse reuse = null, Setup setup = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null)
        {
            if (implementationType.IsAbstract || implementationType.IsInterface)
                throw new ContainerException($"{implementationType} is not a concrete class and cannot be an implementation.");
            foreach (var serviceType in serviceTypes)
            {
                var assignable = implementationType.IsGenericTypeDefinition
                    ? serviceType.IsGenericTypeDefinition
                    : serviceType.IsAssignableFrom(implementationType);
                if (!assignable)
                    throw new ContainerException($"{implementationType} does not implement {serviceType}.");
            }
            reuse ??= Reuse.Transient;
            if (reuse == Reuse.Transient && Rules.ThrowOnRegisteringDisposableTransient
                && typeof(IDisposable).IsAssignableFrom(implementationType))
                throw new ContainerException($"Registering the disposable {implementationType} as transient: the container would not dispose it.");

            var registration = new Registration { ImplementationType = implementationType, Reuse = reuse };
            foreach (var serviceType in serviceTypes)
            {
                if (setup == Setup.Decorator)
                    lock (_sync)
                        Registrations(_decorators, serviceType).Add(registration);
                else
                    Add(serviceType, registration, ifAlreadyRegistered);
            }
        }

        public void RegisterInstance(Type serviceType, object instance, IfAlreadyRegistered? ifAlreadyRegistered = null) =>
            Add(serviceType, new Registration { ImplementationType = instance.GetType(), Instance = instance, Reuse = Reuse.Singleton },
                ifAlreadyRegistered);

        public void RegisterDelegate(Type serviceType, Func<IResolverContext, object> factory, IReuse reuse = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null) =>
            Add(serviceType, new Registration { Factory = factory, Reuse = reuse ?? Reuse.Transient }, ifAlreadyRegistered);

        public bool IsRegistered(Type serviceType) => Defaults(serviceType).Count > 0;

        private void Add(Type serviceType, Registration registration, IfAlreadyRegistered? ifAlreadyRegistered)
        {
            lock (_sync)
            {
                var existing = Registrations(_registrations, serviceType);
                switch (ifAlreadyRegistered ?? Rules.DefaultIfAlreadyRegistered)
                {
                    case IfAlreadyRegistered.Keep when existing.Count > 0:
                        return;
                    case IfAlreadyRegistered.AppendNewImplementation
                        when registration.ImplementationType != null
                             && existing.Any(r => r.ImplementationType == registration.ImplementationType):
                        return;
                    case IfAlreadyRegistered.Replace:
                        existing.Clear();
                        break;
                }
                existing.Add(registration);
            }
        }

        private static List<Registration> Registrations(Dictionary<Type, List<Registration>> map, Type serviceType)
        {
            if (!map.TryGetValue(serviceType, out var list))
                map[serviceType] = list = new List<Registration>();
            return list;
        }

        /// <summary>The registrations of a service type; for a closed generic without its own, the closed forms of the open ones.</summary>
        private List<Registration> Defaults(Type serviceType)
        {
            lock (_sync)
            {
                if (_registrations.TryGetValue(serviceType, out var exact) && exact.Count > 0)
                    return exact.ToList();
                if (!serviceType.IsGenericType || serviceType.IsGenericTypeDefinition
                    || !_registrations.TryGetValue(serviceType.GetGenericTypeDefinition(), out var open))
                    return new List<Registration>();
                var closed = new List<Registration>();
                foreach (var registration in open)
                {
                    if (!registration.Closed.TryGetValue(serviceType, out var closedRegistration))
                    {
                        try
                        {
                            closedRegistration = new Registration
                            {
                                ImplementationType = registration.ImplementationType.MakeGenericType(serviceType.GetGenericArguments()),
                                Reuse = registration.Reuse,
                            };
                        }
                        catch (ArgumentException)
                        {
                            // The type arguments break the implementation's constraints: it does not serve this type.
                            continue;
                        }
                        registration.Closed[serviceType] = closedRegistration;
                    }
                    closed.Add(closedRegistration);
                }
                return closed;
            }
        }

        #endregion

        #region Resolution

        private sealed class Request
        {
            public Registration Registration;
            public Request Parent;

            public bool Contains(Registration registration) =>
                Registration == registration || (Parent != null && Parent.Contains(registration));
        }

        private object Resolve(Type serviceType, object[] args, IResolverContext context, ScopeState state, Request parent,
            bool required)
        {
            var defaults = Defaults(serviceType);
            if (defaults.Count > 1 && !Rules.SelectLastRegisteredFactory)
                throw new ContainerException($"Expecting a single registration of {serviceType} but found {defaults.Count}.");
            if (defaults.Count > 0)
                return Decorate(serviceType, Get(defaults[defaults.Count - 1], args, context, state, parent, null), context, state, parent);

            // Only IEnumerable<> is a collection wrapper here; an array service type falls through
            // to the not-registered error, whereas DryIoc also resolves arrays.
            if (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                var itemType = serviceType.GetGenericArguments()[0];
                var items = Defaults(itemType)
                    .Select(r => Decorate(itemType, Get(r, null, context, state, parent, null), context, state, parent))
                    .ToArray();
                var array = Array.CreateInstance(itemType, items.Length);
                Array.Copy(items, array, items.Length);
                return array;
            }

            // A Func<arguments..., TService> builds the service at each call, its arguments going to the constructor.
            if (serviceType.IsGenericType && serviceType.FullName!.StartsWith("System.Func`") && IsRegistered(serviceType.GetGenericArguments()[^1]))
            {
                var types = serviceType.GetGenericArguments();
                Func<object[], object> create = arguments => Resolve(types[^1], arguments, context, state, parent, true);
                var parameters = types[..^1].Select(System.Linq.Expressions.Expression.Parameter).ToArray();
                var arguments = System.Linq.Expressions.Expression.NewArrayInit(typeof(object),
                    parameters.Select(parameter => System.Linq.Expressions.Expression.Convert(parameter, typeof(object))));
                var call = System.Linq.Expressions.Expression.Invoke(System.Linq.Expressions.Expression.Constant(create), arguments);
                return System.Linq.Expressions.Expression.Lambda(serviceType, System.Linq.Expressions.Expression.Convert(call, types[^1]), parameters).Compile();
            }

            if (serviceType == typeof(IResolverContext) || serviceType == typeof(IResolver) || serviceType == typeof(IServiceProvider))
                return context;
            if (serviceType == typeof(IContainer) || serviceType == typeof(IRegistrator))
                return this;

            if (!required)
                return null;
            throw new ContainerException($"Unable to resolve {serviceType}: it is not registered.");
        }

        private bool CanResolve(Type serviceType) =>
            IsRegistered(serviceType)
            || (serviceType.IsGenericType && serviceType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            || serviceType == typeof(IResolverContext) || serviceType == typeof(IResolver)
            || serviceType == typeof(IServiceProvider) || serviceType == typeof(IContainer) || serviceType == typeof(IRegistrator);

        private object Decorate(Type serviceType, object service, IResolverContext context, ScopeState state, Request parent)
        {
            List<Registration> decorators;
            lock (_sync)
                decorators = _decorators.TryGetValue(serviceType, out var list) ? list.ToList() : null;
            if (decorators == null)
                return service;
            foreach (var decorator in decorators)
                service = Get(decorator, null, context, state, parent, (serviceType, service));
            return service;
        }

        private object Get(Registration registration, object[] args, IResolverContext context, ScopeState state, Request parent,
            (Type Type, object Instance)? decoratee)
        {
            if (registration.Instance != null)
                return registration.Instance;
            if (registration.Reuse == Reuse.Transient)
                return Create(registration, args, context, state, parent, decoratee);

            // Singletons are built in the container itself, so their dependencies never come from a shorter scope.
            lock (registration)
            {
                if (registration.Reuse == Reuse.Singleton)
                {
                    if (!registration.HasValue)
                    {
                        // A scoped dependency of a singleton is cached in the root and lives as
                        // long as the singleton, whereas DryIoc by default throws when a
                        // dependency has a shorter reuse lifespan.
                        registration.Value = Create(registration, args, this, _root, parent, decoratee);
                        registration.HasValue = true;
                        _root.Track(registration.Value);
                    }
                    return registration.Value;
                }
                lock (state)
                    if (state.Cache.TryGetValue(registration, out var cached))
                        return cached;
                var created = Create(registration, args, context, state, parent, decoratee);
                lock (state)
                    state.Cache[registration] = created;
                state.Track(created);
                return created;
            }
        }

        private object Create(Registration registration, object[] args, IResolverContext context, ScopeState state, Request parent,
            (Type Type, object Instance)? decoratee)
        {
            if (parent != null && parent.Contains(registration))
                throw new ContainerException($"Recursive dependency detected while building {registration.ImplementationType}.");
            var request = new Request { Registration = registration, Parent = parent };
            if (registration.Factory != null)
                return registration.Factory(context);

            var type = registration.ImplementationType;
            var used = new bool[args?.Length ?? 0];
            int FindArg(ParameterInfo p) => Enumerable.Range(0, used.Length)
                .FirstOrDefault(i => !used[i] && p.ParameterType.IsInstanceOfType(args[i]), -1);
            bool CanSupply(ParameterInfo p) =>
                decoratee?.Type == p.ParameterType || FindArg(p) >= 0 || CanResolve(p.ParameterType) || p.HasDefaultValue;

            ConstructorInfo constructor;
            if (Rules.FactoryMethod != null)
                constructor = Rules.FactoryMethod(type, CanSupply);
            else
            {
                var constructors = type.GetConstructors();
                if (constructors.Length != 1)
                    throw new ContainerException($"{type} has {constructors.Length} public constructors; expecting one, or a FactoryMethod rule.");
                constructor = constructors[0];
            }

            var values = constructor.GetParameters().Select(p =>
            {
                if (decoratee?.Type == p.ParameterType)
                    return decoratee.Value.Instance;
                var index = FindArg(p);
                if (index >= 0)
                {
                    used[index] = true;
                    return args[index];
                }
                if (CanResolve(p.ParameterType))
                    return Resolve(p.ParameterType, null, context, state, request, true);
                if (p.HasDefaultValue)
                    return p.DefaultValue;
                throw new ContainerException($"Unable to resolve {p.ParameterType} for parameter '{p.Name}' of {type}.");
            }).ToArray();
            try
            {
                return constructor.Invoke(values);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        #endregion
    }
}
