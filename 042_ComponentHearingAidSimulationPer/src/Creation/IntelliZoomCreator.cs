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
        // NoIntelliZoom overrides the entity default of Unknown on both sides. Entities built without
        // this creator keep Unknown.
        left.IntelliZoom = IntelliZoom.NoIntelliZoom;
        right.IntelliZoom = IntelliZoom.NoIntelliZoom;
    }
}
