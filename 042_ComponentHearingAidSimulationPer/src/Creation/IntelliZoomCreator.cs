/*
 * Seeds both sides of a simulated hearing system with IntelliZoom set to Off.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class IntelliZoomCreator : EntityCreator<IntelliZoomEntity>
{
    public IntelliZoomCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(IntelliZoomEntity left, IntelliZoomEntity right)
    {
        // IntelliZoomEntity initializes this property to NotSupported, and assigning Off here
        // overrides that default for both sides.
        left.IntelliZoom = IntelliZoom.Off;
        right.IntelliZoom = IntelliZoom.Off;
    }
}
