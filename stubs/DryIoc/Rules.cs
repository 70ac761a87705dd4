// Stands in for DryIoc (not served): the rules, reuses, setups and registration options the parts use.
using System;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    /// <summary>What Register does when the service type already has a registration.</summary>
    public enum IfAlreadyRegistered
    {
        /// <summary>Adds another registration; resolving one then needs a single or a last-wins rule.</summary>
        AppendNotKeyed,
        /// <summary>Leaves the existing registrations and drops the new one.</summary>
        Keep,
        /// <summary>Drops the existing registrations.</summary>
        Replace,
        /// <summary>Adds unless the same implementation type is already registered.</summary>
        AppendNewImplementation,
    }

    public interface IReuse
    {
    }

    public sealed class Reuse : IReuse
    {
        private readonly string _name;

        private Reuse(string name) => _name = name;

        /// <summary>A new instance on every resolve.</summary>
        public static readonly IReuse Transient = new Reuse(nameof(Transient));

        /// <summary>One instance per container.</summary>
        public static readonly IReuse Singleton = new Reuse(nameof(Singleton));

        /// <summary>One instance per opened scope; the container itself acts as the outermost scope.</summary>
        public static readonly IReuse Scoped = new Reuse(nameof(Scoped));

        public override string ToString() => _name;
    }

    public sealed class Setup
    {
        private Setup()
        {
        }

        /// <summary>The registration wraps the service that the other registrations give.</summary>
        public static readonly Setup Decorator = new Setup();
    }

    /// <summary>Picks the constructor of an implementation type; the function tells whether a parameter can be supplied.</summary>
    public delegate ConstructorInfo FactoryMethodSelector(Type implementationType, Func<ParameterInfo, bool> canSupply);

    public static class FactoryMethod
    {
        /// <summary>The constructor with the most parameters that can all be supplied.</summary>
        public static readonly FactoryMethodSelector ConstructorWithResolvableArguments = (type, canSupply) =>
            type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(canSupply))
            ?? throw new ContainerException($"No constructor of {type} has only resolvable arguments.");
    }

    /// <summary>Immutable: each With... call returns changed copy.</summary>
    public sealed class Rules
    {
        public static readonly Rules Default = new Rules();

        private Rules()
        {
        }

        public bool ThrowOnRegisteringDisposableTransient { get; private set; } = true;

        public IfAlreadyRegistered DefaultIfAlreadyRegistered { get; private set; } = IfAlreadyRegistered.AppendNotKeyed;

        /// <summary>Null: the implementation must have exactly one public constructor.</summary>
        public FactoryMethodSelector FactoryMethod { get; private set; }

        /// <summary>With several default registrations, a single resolve takes the last one instead of throwing.</summary>
        internal bool SelectLastRegisteredFactory { get; private set; }

        public Rules WithoutThrowOnRegisteringDisposableTransient() => Copy(r => r.ThrowOnRegisteringDisposableTransient = false);

        public Rules WithDefaultIfAlreadyRegistered(IfAlreadyRegistered rule) => Copy(r => r.DefaultIfAlreadyRegistered = rule);

        public Rules With(FactoryMethodSelector factoryMethod) => Copy(r => r.FactoryMethod = factoryMethod);

        internal Rules WithLastRegisteredFactory() => Copy(r => r.SelectLastRegisteredFactory = true);

        private Rules Copy(Action<Rules> change)
        {
            var copy = (Rules)MemberwiseClone();
            change(copy);
            return copy;
        }
    }

    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message) : base(message)
        {
        }
    }
}
