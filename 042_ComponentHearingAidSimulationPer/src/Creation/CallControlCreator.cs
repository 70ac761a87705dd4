/*
 * Seeds the call control records of both sides of a simulated hearing system with the same values
 * through a local Init, so either side reports AcceptReject call control. FillEntity is the hook
 * that receives the left and right entity from the EntityCreator base.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class CallControlCreator : EntityCreator<CallControlEntity>
{
    public CallControlCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(CallControlEntity left, CallControlEntity right)
    {
        // Both sides report mechanical call control support and are marked readable and supported.
        void Init(CallControlEntity entity)
        {
            entity.CallControlSupport = CallControlSupport.AcceptReject;
            entity.CanGet = true;
            entity.IsSupported = true;
        }

        // Both sides are initialized by the same routine, so they cannot differ unless assignments
        // follow these calls.
        Init(left);
        Init(right);
    }
}
