/*
 * Registers the wellbeing simulation services in a DryIoc container and returns the same container
 * so that calls can be chained.
 */
using Component.HearingAidSimulation.Wellbeing.Extension;
using Component.HearingAidSimulation.Wellbeing.Interfaces;
using Component.HearingAidSimulation.Wellbeing.Persistency;
using DryIoc;

namespace Component.HearingAidSimulation.Wellbeing
{
    public static class Startup
    {
        public static IContainer AddWellbeingSimulation(this IContainer container)
        {
            container.Register<Abstraction.Creation.IFakeExtensionFactory<RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions.IWellbeingExtension>, FakeWellbeingExtensionFactory>();
            container.Register<IWellbeingRepository, WellbeingRepository>();
            container.Register<WellbeingCreator>();
            // AppendNewImplementation keeps any IEntityFactory registered by other components, so
            // resolving all factories includes this one instead of replacing the earlier
            // registration or failing.
            container.Register<Abstraction.Persistency.IEntityFactory, WellbeingEntityFactory>(ifAlreadyRegistered: IfAlreadyRegistered.AppendNewImplementation);
            return container;
        }
    }
}
