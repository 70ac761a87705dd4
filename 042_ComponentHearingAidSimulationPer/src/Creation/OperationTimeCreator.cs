/*
 * Gives a new simulated hearing system its operation timer rows, with FillEntity setting the left
 * and right entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class OperationTimeCreator : EntityCreator<OperationTimerEntity>
{
    public OperationTimeCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start with no operation time.
    /// </summary>
    protected override void FillEntity(OperationTimerEntity left, OperationTimerEntity right)
    {
        // One local function sets both sides, so left and right always start with equal values.
        void Init(OperationTimerEntity entity)
        {
            entity.OperationTime = 0;
        }

        Init(left);
        Init(right);
    }
}
