namespace Component.Wellbeing.NormeVan.Helper;

/// <summary>
/// The wellbeing categories of the dashboards and history charts. The charts name physical
/// activity and steps PhysicalActivity and Steps, the history legend Physical and StepCounter, the
/// target settings hearing Listen: these names are the same values.
/// </summary>
public enum NormeVanCategory
{
    PhysicalActivity,
    Social,
    Hearing,
    Steps,
    Physical = PhysicalActivity,
    StepCounter = Steps,
    Listen = Hearing
}
