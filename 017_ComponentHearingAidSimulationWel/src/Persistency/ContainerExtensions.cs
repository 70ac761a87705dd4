/*
 * Wraps DryIoc resolution so that a service can be built for one hearing system. The entity is
 * passed as a resolve-time argument, which DryIoc uses to fill a constructor parameter of type
 * HearingSystemEntity.
 */
using System;
using Component.HearingAidSimulation.Abstraction.Entities;
using DryIoc;

namespace Component.HearingAidSimulation.Wellbeing.Persistency
{
    public static class ContainerExtensions
    {
        public static T ResolveForHearingSystem<T>(this IContainer container, HearingSystemEntity hearingSystem)
        {
            return container.Resolve<T>(new object[] { hearingSystem });
        }

        public static object ResolveForHearingSystem(this IContainer container, Type serviceType,
                                                     HearingSystemEntity hearingSystem)
        {
            return container.Resolve(serviceType, new object[] { hearingSystem });
        }
    }
}
