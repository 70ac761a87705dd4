/*
 * Sets up the rule set version rows of a new simulated hearing system; FillEntity fills the left
 * and right entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class RuleSetCreator : EntityCreator<RuleSetVersionEntity>
{
    public RuleSetCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start with a rule set of version 1.0.0.0.
    /// </summary>
    protected override void FillEntity(RuleSetVersionEntity left, RuleSetVersionEntity right)
    {
        void Init(RuleSetVersionEntity entity)
        {
            // The flag is set together with the version, so both sides report that a rule set
            // version is present.
            entity.HasRuleSetVersion = true;
            entity.Version = new Version(1, 0, 0, 0);
        }

        Init(left);
        Init(right);
    }
}
