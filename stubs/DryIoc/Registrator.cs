// Stands in for DryIoc (not served): the generic registration and resolution calls the parts make.
namespace DryIoc
{
    public static class Registrator
    {
        /// <summary>
        /// Unlike DryIoc's own overload, this stub takes no Made or service key argument, so calls
        /// through it can only make unkeyed registrations.
        /// </summary>
        public static void Register<TService, TImplementation>(this IRegistrator registrator, IReuse reuse = null,
            Setup setup = null, IfAlreadyRegistered? ifAlreadyRegistered = null)
            where TImplementation : TService =>
            registrator.RegisterMany(new[] { typeof(TService) }, typeof(TImplementation), reuse, setup, ifAlreadyRegistered);

        /// <summary>Registers the concrete type as itself.</summary>
        public static void Register<TService>(this IRegistrator registrator, IReuse reuse = null, Setup setup = null,
            IfAlreadyRegistered? ifAlreadyRegistered = null) =>
            registrator.RegisterMany(new[] { typeof(TService) }, typeof(TService), reuse, setup, ifAlreadyRegistered);

        public static void RegisterInstance<TService>(this IRegistrator registrator, TService instance,
            IfAlreadyRegistered? ifAlreadyRegistered = null) =>
            registrator.RegisterInstance(typeof(TService), instance, ifAlreadyRegistered);

        public static bool IsRegistered<TService>(this IRegistrator registrator) =>
            registrator.IsRegistered(typeof(TService));
    }

    public static class Resolver
    {
        public static TService Resolve<TService>(this IResolver resolver, object[] args = null) =>
            (TService)resolver.Resolve(typeof(TService), args);
    }
}
