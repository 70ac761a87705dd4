/*
 * Defines ten closed sets of named values for acoustic-coupling parameters, each a sealed Step
 * subclass nested in the partial AcousticCoupling class. Each class creates its instances while
 * building its static Steps registry, so the public static readonly fields get their values as a
 * side effect of that registry's argument list. The explicit casts from int and string pass the
 * lookup to the same registry. Every set has an UnknownStepValue with id -1, followed by real
 * values numbered from 0 upward. String casts match the text given to the constructor, not the
 * field name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
public partial class AcousticCoupling  
{
/// <summary>
/// Ear-mold choices with ids 0 to 9 after the -1 sentinel. Undefined at 0 and EarmoldNone at 1 are
/// different members, so "not set" and "no ear mold" stay distinguishable.
/// </summary>
public sealed class AcpEarMoldStep_7_0 : Step
{
    /// <summary>
    /// This and the named fields below have no initializer of their own. Each is assigned only
    /// while the Steps initializer runs, so each must appear in that argument list or it stays
    /// null.
    /// </summary>
    public static readonly AcpEarMoldStep_7_0 UnknownStepValue;

    public static readonly AcpEarMoldStep_7_0 Undefined;
    public static readonly AcpEarMoldStep_7_0 EarmoldNone;
    public static readonly AcpEarMoldStep_7_0 Earmold3Short;
    public static readonly AcpEarMoldStep_7_0 Earmold3Long;
    public static readonly AcpEarMoldStep_7_0 RicSMoldLong;
    public static readonly AcpEarMoldStep_7_0 RicMMoldLong;
    public static readonly AcpEarMoldStep_7_0 RicPMoldLong;
    public static readonly AcpEarMoldStep_7_0 EarmoldSPLong;
    public static readonly AcpEarMoldStep_7_0 EarmoldShort;
    public static readonly AcpEarMoldStep_7_0 EarmoldLong;

    /// <summary>
    /// Each assignment expression stores the new instance in its field and also passes it to the
    /// registry, so one list fills both. Static field initializers run in textual order and this
    /// one follows all the declarations. Arguments evaluate left to right, so the registry receives
    /// the values in id order, starting with the -1 sentinel.
    /// </summary>
    public static readonly Steps<AcpEarMoldStep_7_0> Steps = new Steps<AcpEarMoldStep_7_0>(UnknownStepValue = new AcpEarMoldStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpEarMold")
                                                                        , Undefined = new AcpEarMoldStep_7_0(0, "Undefined")
                                                                        , EarmoldNone = new AcpEarMoldStep_7_0(1, "EarmoldNone")
                                                                        , Earmold3Short = new AcpEarMoldStep_7_0(2, "Earmold3Short")
                                                                        , Earmold3Long = new AcpEarMoldStep_7_0(3, "Earmold3Long")
                                                                        , RicSMoldLong = new AcpEarMoldStep_7_0(4, "RicSMoldLong")
                                                                        , RicMMoldLong = new AcpEarMoldStep_7_0(5, "RicMMoldLong")
                                                                        , RicPMoldLong = new AcpEarMoldStep_7_0(6, "RicPMoldLong")
                                                                        , EarmoldSPLong = new AcpEarMoldStep_7_0(7, "EarmoldSPLong")
                                                                        , EarmoldShort = new AcpEarMoldStep_7_0(8, "EarmoldShort")
                                                                        , EarmoldLong = new AcpEarMoldStep_7_0(9, "EarmoldLong")
                                                                        );
    /// <summary>
    /// Private, so the only instances are the eleven built in the Steps list. The id and name are
    /// handed to the Step base unchanged.
    /// </summary>
    private AcpEarMoldStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// Forwards to the registry's id lookup. For example, (AcpEarMoldStep_7_0)3 asks for id 3,
    /// which is Earmold3Long. What an id outside -1..9 returns is decided by GetStepByID.
    /// </summary>
    public static explicit operator AcpEarMoldStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// The name to pass is the constructor text, for example "RicMMoldLong" for id 5. For the
    /// sentinel it is the full "UnknownStepValue - AcousticCoupling 7.0 - AcpEarMold" string, not
    /// just the field name.
    /// </summary>
    public static explicit operator AcpEarMoldStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Horn choices with no Undefined member: id 0 is HornNone and id 1 is the separate NoHorn, so both
/// low ids map to real values.
/// </summary>
public sealed class AcpHornStep_7_0 : Step
{
    /// <summary>
    /// Sentinel with id -1, assigned only inside the Steps initializer below. Its name text carries
    /// the owning class and parameter, so it differs from the unknown values of the other sets in
    /// this file.
    /// </summary>
    public static readonly AcpHornStep_7_0 UnknownStepValue;

    public static readonly AcpHornStep_7_0 HornNone;
    public static readonly AcpHornStep_7_0 NoHorn;
    public static readonly AcpHornStep_7_0 Libby_4;
    public static readonly AcpHornStep_7_0 Libby_3;
    public static readonly AcpHornStep_7_0 Horn_13;
    public static readonly AcpHornStep_7_0 Horn_6C5;
    public static readonly AcpHornStep_7_0 Horn_6C10;
    public static readonly AcpHornStep_7_0 CFA_2;
    public static readonly AcpHornStep_7_0 CFA_3;

    /// <summary>
    /// Creates nine horn values with ids 0 to 8 plus the sentinel. Any new member must be both
    /// declared above and assigned here.
    /// </summary>
    public static readonly Steps<AcpHornStep_7_0> Steps = new Steps<AcpHornStep_7_0>(UnknownStepValue = new AcpHornStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpHorn")
                                                                        , HornNone = new AcpHornStep_7_0(0, "HornNone")
                                                                        , NoHorn = new AcpHornStep_7_0(1, "NoHorn")
                                                                        , Libby_4 = new AcpHornStep_7_0(2, "Libby_4")
                                                                        , Libby_3 = new AcpHornStep_7_0(3, "Libby_3")
                                                                        , Horn_13 = new AcpHornStep_7_0(4, "Horn_13")
                                                                        , Horn_6C5 = new AcpHornStep_7_0(5, "Horn_6C5")
                                                                        , Horn_6C10 = new AcpHornStep_7_0(6, "Horn_6C10")
                                                                        , CFA_2 = new AcpHornStep_7_0(7, "CFA_2")
                                                                        , CFA_3 = new AcpHornStep_7_0(8, "CFA_3")
                                                                        );
    /// <summary>
    /// Private, so horn values exist only as the instances listed in Steps.
    /// </summary>
    private AcpHornStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// Id lookup through the registry. For example, (AcpHornStep_7_0)5 gives Horn_6C5 and 8 gives
    /// CFA_3.
    /// </summary>
    public static explicit operator AcpHornStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Expects the exact constructor text, such as "Libby_4". Here the names match the field names
    /// because none contain spaces.
    /// </summary>
    public static explicit operator AcpHornStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Tube lengths in two parallel series. XPn has id n for n from 1 to 5, and XPnP has id n + 5, so
/// XP3P is 8 and XP5P is 10.
/// </summary>
public sealed class AcpLifeTubeLengthStep_7_0 : Step
{
    /// <summary>
    /// Assigned as the first argument of the Steps initializer and never elsewhere. It carries id
    /// -1, below Undefined at 0.
    /// </summary>
    public static readonly AcpLifeTubeLengthStep_7_0 UnknownStepValue;

    public static readonly AcpLifeTubeLengthStep_7_0 Undefined;
    public static readonly AcpLifeTubeLengthStep_7_0 XP1;
    public static readonly AcpLifeTubeLengthStep_7_0 XP2;
    public static readonly AcpLifeTubeLengthStep_7_0 XP3;
    public static readonly AcpLifeTubeLengthStep_7_0 XP4;
    public static readonly AcpLifeTubeLengthStep_7_0 XP5;
    public static readonly AcpLifeTubeLengthStep_7_0 XP1P;
    public static readonly AcpLifeTubeLengthStep_7_0 XP2P;
    public static readonly AcpLifeTubeLengthStep_7_0 XP3P;
    public static readonly AcpLifeTubeLengthStep_7_0 XP4P;
    public static readonly AcpLifeTubeLengthStep_7_0 XP5P;

    /// <summary>
    /// Builds the sentinel, Undefined and the ten XP members in id order. The P series starts right
    /// after XP5, at id 6.
    /// </summary>
    public static readonly Steps<AcpLifeTubeLengthStep_7_0> Steps = new Steps<AcpLifeTubeLengthStep_7_0>(UnknownStepValue = new AcpLifeTubeLengthStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpLifeTubeLength")
                                                                        , Undefined = new AcpLifeTubeLengthStep_7_0(0, "Undefined")
                                                                        , XP1 = new AcpLifeTubeLengthStep_7_0(1, "XP1")
                                                                        , XP2 = new AcpLifeTubeLengthStep_7_0(2, "XP2")
                                                                        , XP3 = new AcpLifeTubeLengthStep_7_0(3, "XP3")
                                                                        , XP4 = new AcpLifeTubeLengthStep_7_0(4, "XP4")
                                                                        , XP5 = new AcpLifeTubeLengthStep_7_0(5, "XP5")
                                                                        , XP1P = new AcpLifeTubeLengthStep_7_0(6, "XP1P")
                                                                        , XP2P = new AcpLifeTubeLengthStep_7_0(7, "XP2P")
                                                                        , XP3P = new AcpLifeTubeLengthStep_7_0(8, "XP3P")
                                                                        , XP4P = new AcpLifeTubeLengthStep_7_0(9, "XP4P")
                                                                        , XP5P = new AcpLifeTubeLengthStep_7_0(10, "XP5P")
                                                                        );
    /// <summary>
    /// Private, so the twelve instances listed in Steps are the whole set.
    /// </summary>
    private AcpLifeTubeLengthStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (AcpLifeTubeLengthStep_7_0)7 resolves through the registry to XP2P, following the n + 5 rule
    /// for the P series.
    /// </summary>
    public static explicit operator AcpLifeTubeLengthStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Name lookup. "XP2P" and "XP2" are different members, with ids 7 and 2.
    /// </summary>
    public static explicit operator AcpLifeTubeLengthStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Vent choices with ids 0 to 21: Undefined is 0, the eight millimetre sizes are 1 to 8, and
/// Vent_Open is 9. The six BTE variants are 10 to 15, and the six ITE variants follow in the same
/// order at 16 to 21. An ITE id is therefore its BTE counterpart plus 6; for example
/// HDClosedDome_BTE is 12 and HDClosedDome_ITE is 18.
/// </summary>
public sealed class AcpVentStep_7_0 : Step
{
    /// <summary>
    /// Sentinel at -1, set only while the Steps list below is evaluated.
    /// </summary>
    public static readonly AcpVentStep_7_0 UnknownStepValue;

    public static readonly AcpVentStep_7_0 Undefined;
    public static readonly AcpVentStep_7_0 Vent_0_0mm;
    public static readonly AcpVentStep_7_0 Vent_0_8mm;
    public static readonly AcpVentStep_7_0 Vent_1_0mm;
    public static readonly AcpVentStep_7_0 Vent_1_3mm;
    public static readonly AcpVentStep_7_0 Vent_1_6mm;
    public static readonly AcpVentStep_7_0 Vent_2_0mm;
    public static readonly AcpVentStep_7_0 Vent_2_5mm;
    public static readonly AcpVentStep_7_0 Vent_3_0mm;
    public static readonly AcpVentStep_7_0 Vent_Open;
    public static readonly AcpVentStep_7_0 HDOpenDome_BTE;
    public static readonly AcpVentStep_7_0 HDSemiOpenDome_TulipDome_BTE;
    public static readonly AcpVentStep_7_0 HDClosedDome_BTE;
    public static readonly AcpVentStep_7_0 HDSleeve_Vented_BTE;
    public static readonly AcpVentStep_7_0 HDSleeve_UnVented_BTE;
    public static readonly AcpVentStep_7_0 HDSleeve_xClosed_BTE;
    public static readonly AcpVentStep_7_0 HDOpenDome_ITE;
    public static readonly AcpVentStep_7_0 HDSemiOpenDome_TulipDome_ITE;
    public static readonly AcpVentStep_7_0 HDClosedDome_ITE;
    public static readonly AcpVentStep_7_0 HDSleeve_Vented_ITE;
    public static readonly AcpVentStep_7_0 HDSleeve_UnVented_ITE;
    public static readonly AcpVentStep_7_0 HDSleeve_xClosed_ITE;

    /// <summary>
    /// Each entry both fills its field and registers the instance. Keeping the BTE block before the
    /// ITE block in the same inner order is what makes the plus-6 pairing hold.
    /// </summary>
    public static readonly Steps<AcpVentStep_7_0> Steps = new Steps<AcpVentStep_7_0>(UnknownStepValue = new AcpVentStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpVent")
                                                                        , Undefined = new AcpVentStep_7_0(0, "Undefined")
                                                                        , Vent_0_0mm = new AcpVentStep_7_0(1, "Vent_0_0mm")
                                                                        , Vent_0_8mm = new AcpVentStep_7_0(2, "Vent_0_8mm")
                                                                        , Vent_1_0mm = new AcpVentStep_7_0(3, "Vent_1_0mm")
                                                                        , Vent_1_3mm = new AcpVentStep_7_0(4, "Vent_1_3mm")
                                                                        , Vent_1_6mm = new AcpVentStep_7_0(5, "Vent_1_6mm")
                                                                        , Vent_2_0mm = new AcpVentStep_7_0(6, "Vent_2_0mm")
                                                                        , Vent_2_5mm = new AcpVentStep_7_0(7, "Vent_2_5mm")
                                                                        , Vent_3_0mm = new AcpVentStep_7_0(8, "Vent_3_0mm")
                                                                        , Vent_Open = new AcpVentStep_7_0(9, "Vent_Open")
                                                                        , HDOpenDome_BTE = new AcpVentStep_7_0(10, "HDOpenDome_BTE")
                                                                        , HDSemiOpenDome_TulipDome_BTE = new AcpVentStep_7_0(11, "HDSemiOpenDome_TulipDome_BTE")
                                                                        , HDClosedDome_BTE = new AcpVentStep_7_0(12, "HDClosedDome_BTE")
                                                                        , HDSleeve_Vented_BTE = new AcpVentStep_7_0(13, "HDSleeve_Vented_BTE")
                                                                        , HDSleeve_UnVented_BTE = new AcpVentStep_7_0(14, "HDSleeve_UnVented_BTE")
                                                                        , HDSleeve_xClosed_BTE = new AcpVentStep_7_0(15, "HDSleeve_xClosed_BTE")
                                                                        , HDOpenDome_ITE = new AcpVentStep_7_0(16, "HDOpenDome_ITE")
                                                                        , HDSemiOpenDome_TulipDome_ITE = new AcpVentStep_7_0(17, "HDSemiOpenDome_TulipDome_ITE")
                                                                        , HDClosedDome_ITE = new AcpVentStep_7_0(18, "HDClosedDome_ITE")
                                                                        , HDSleeve_Vented_ITE = new AcpVentStep_7_0(19, "HDSleeve_Vented_ITE")
                                                                        , HDSleeve_UnVented_ITE = new AcpVentStep_7_0(20, "HDSleeve_UnVented_ITE")
                                                                        , HDSleeve_xClosed_ITE = new AcpVentStep_7_0(21, "HDSleeve_xClosed_ITE")
                                                                        );
    /// <summary>
    /// Private, so no vent value can be created outside this list.
    /// </summary>
    private AcpVentStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (AcpVentStep_7_0)4 yields Vent_1_3mm through the registry, and 21 yields
    /// HDSleeve_xClosed_ITE.
    /// </summary>
    public static explicit operator AcpVentStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Names use underscores, as in "Vent_2_5mm"; no form with a decimal point is listed.
    /// </summary>
    public static explicit operator AcpVentStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Three categories with ids 0 to 2 and no Undefined member, so id 0 means Open rather than "not
/// set".
/// </summary>
public sealed class AcpVentCategoryStep_7_0 : Step
{
    /// <summary>
    /// Id -1, assigned in the Steps initializer. It is the only member below 0.
    /// </summary>
    public static readonly AcpVentCategoryStep_7_0 UnknownStepValue;

    public static readonly AcpVentCategoryStep_7_0 Open;
    public static readonly AcpVentCategoryStep_7_0 SemiOpen;
    public static readonly AcpVentCategoryStep_7_0 Closed;

    /// <summary>
    /// Registers the sentinel, then Open, SemiOpen and Closed in id order.
    /// </summary>
    public static readonly Steps<AcpVentCategoryStep_7_0> Steps = new Steps<AcpVentCategoryStep_7_0>(UnknownStepValue = new AcpVentCategoryStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpVentCategory")
                                                                        , Open = new AcpVentCategoryStep_7_0(0, "Open")
                                                                        , SemiOpen = new AcpVentCategoryStep_7_0(1, "SemiOpen")
                                                                        , Closed = new AcpVentCategoryStep_7_0(2, "Closed")
                                                                        );
    /// <summary>
    /// Private, so these four instances are the complete category set.
    /// </summary>
    private AcpVentCategoryStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (AcpVentCategoryStep_7_0)2 returns Closed through the registry.
    /// </summary>
    public static explicit operator AcpVentCategoryStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Matches the constructor text "Open", "SemiOpen" or "Closed".
    /// </summary>
    public static explicit operator AcpVentCategoryStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary> The vent category for the selected vent. </summary>
public sealed class AcpVentCategoryForSelectedVentStep_7_0 : Step
{
    /// <summary>
    /// The ids and names match AcpVentCategoryStep_7_0 value for value, but it is a separate type.
    /// Moving a value between the two sets goes through the int or string casts, for example id 1
    /// gives SemiOpen in either.
    /// </summary>
    public static readonly AcpVentCategoryForSelectedVentStep_7_0 UnknownStepValue;

    public static readonly AcpVentCategoryForSelectedVentStep_7_0 Open;
    public static readonly AcpVentCategoryForSelectedVentStep_7_0 SemiOpen;
    public static readonly AcpVentCategoryForSelectedVentStep_7_0 Closed;

    /// <summary>
    /// Same list shape as the plain category set. Only the sentinel text differs, naming
    /// AcpVentCategoryForSelectedVent.
    /// </summary>
    public static readonly Steps<AcpVentCategoryForSelectedVentStep_7_0> Steps = new Steps<AcpVentCategoryForSelectedVentStep_7_0>(UnknownStepValue = new AcpVentCategoryForSelectedVentStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpVentCategoryForSelectedVent")
                                                                        , Open = new AcpVentCategoryForSelectedVentStep_7_0(0, "Open")
                                                                        , SemiOpen = new AcpVentCategoryForSelectedVentStep_7_0(1, "SemiOpen")
                                                                        , Closed = new AcpVentCategoryForSelectedVentStep_7_0(2, "Closed")
                                                                        );
    /// <summary>
    /// Private, so only the four listed instances exist.
    /// </summary>
    private AcpVentCategoryForSelectedVentStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// Id lookup. For example, 0 gives Open.
    /// </summary>
    public static explicit operator AcpVentCategoryForSelectedVentStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Name lookup against "Open", "SemiOpen", "Closed" or the long sentinel text.
    /// </summary>
    public static explicit operator AcpVentCategoryForSelectedVentStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Carries the same 22 names at the same ids as AcpVentStep_7_0, so an id read from one maps to the
/// member of the same name here. The plus-6 pairing between BTE and ITE entries holds here too.
/// </summary>
public sealed class AcpVentSelectedStep_7_0 : Step
{
    /// <summary>
    /// Sentinel, id -1, set only inside the Steps argument list.
    /// </summary>
    public static readonly AcpVentSelectedStep_7_0 UnknownStepValue;

    public static readonly AcpVentSelectedStep_7_0 Undefined;
    public static readonly AcpVentSelectedStep_7_0 Vent_0_0mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_0_8mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_1_0mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_1_3mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_1_6mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_2_0mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_2_5mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_3_0mm;
    public static readonly AcpVentSelectedStep_7_0 Vent_Open;
    public static readonly AcpVentSelectedStep_7_0 HDOpenDome_BTE;
    public static readonly AcpVentSelectedStep_7_0 HDSemiOpenDome_TulipDome_BTE;
    public static readonly AcpVentSelectedStep_7_0 HDClosedDome_BTE;
    public static readonly AcpVentSelectedStep_7_0 HDSleeve_Vented_BTE;
    public static readonly AcpVentSelectedStep_7_0 HDSleeve_UnVented_BTE;
    public static readonly AcpVentSelectedStep_7_0 HDSleeve_xClosed_BTE;
    public static readonly AcpVentSelectedStep_7_0 HDOpenDome_ITE;
    public static readonly AcpVentSelectedStep_7_0 HDSemiOpenDome_TulipDome_ITE;
    public static readonly AcpVentSelectedStep_7_0 HDClosedDome_ITE;
    public static readonly AcpVentSelectedStep_7_0 HDSleeve_Vented_ITE;
    public static readonly AcpVentSelectedStep_7_0 HDSleeve_UnVented_ITE;
    public static readonly AcpVentSelectedStep_7_0 HDSleeve_xClosed_ITE;

    /// <summary>
    /// Order and numbering mirror the AcpVentStep_7_0 list. Changing one without the other would
    /// break the name-for-id match between the two sets.
    /// </summary>
    public static readonly Steps<AcpVentSelectedStep_7_0> Steps = new Steps<AcpVentSelectedStep_7_0>(UnknownStepValue = new AcpVentSelectedStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AcpVentSelected")
                                                                        , Undefined = new AcpVentSelectedStep_7_0(0, "Undefined")
                                                                        , Vent_0_0mm = new AcpVentSelectedStep_7_0(1, "Vent_0_0mm")
                                                                        , Vent_0_8mm = new AcpVentSelectedStep_7_0(2, "Vent_0_8mm")
                                                                        , Vent_1_0mm = new AcpVentSelectedStep_7_0(3, "Vent_1_0mm")
                                                                        , Vent_1_3mm = new AcpVentSelectedStep_7_0(4, "Vent_1_3mm")
                                                                        , Vent_1_6mm = new AcpVentSelectedStep_7_0(5, "Vent_1_6mm")
                                                                        , Vent_2_0mm = new AcpVentSelectedStep_7_0(6, "Vent_2_0mm")
                                                                        , Vent_2_5mm = new AcpVentSelectedStep_7_0(7, "Vent_2_5mm")
                                                                        , Vent_3_0mm = new AcpVentSelectedStep_7_0(8, "Vent_3_0mm")
                                                                        , Vent_Open = new AcpVentSelectedStep_7_0(9, "Vent_Open")
                                                                        , HDOpenDome_BTE = new AcpVentSelectedStep_7_0(10, "HDOpenDome_BTE")
                                                                        , HDSemiOpenDome_TulipDome_BTE = new AcpVentSelectedStep_7_0(11, "HDSemiOpenDome_TulipDome_BTE")
                                                                        , HDClosedDome_BTE = new AcpVentSelectedStep_7_0(12, "HDClosedDome_BTE")
                                                                        , HDSleeve_Vented_BTE = new AcpVentSelectedStep_7_0(13, "HDSleeve_Vented_BTE")
                                                                        , HDSleeve_UnVented_BTE = new AcpVentSelectedStep_7_0(14, "HDSleeve_UnVented_BTE")
                                                                        , HDSleeve_xClosed_BTE = new AcpVentSelectedStep_7_0(15, "HDSleeve_xClosed_BTE")
                                                                        , HDOpenDome_ITE = new AcpVentSelectedStep_7_0(16, "HDOpenDome_ITE")
                                                                        , HDSemiOpenDome_TulipDome_ITE = new AcpVentSelectedStep_7_0(17, "HDSemiOpenDome_TulipDome_ITE")
                                                                        , HDClosedDome_ITE = new AcpVentSelectedStep_7_0(18, "HDClosedDome_ITE")
                                                                        , HDSleeve_Vented_ITE = new AcpVentSelectedStep_7_0(19, "HDSleeve_Vented_ITE")
                                                                        , HDSleeve_UnVented_ITE = new AcpVentSelectedStep_7_0(20, "HDSleeve_UnVented_ITE")
                                                                        , HDSleeve_xClosed_ITE = new AcpVentSelectedStep_7_0(21, "HDSleeve_xClosed_ITE")
                                                                        );
    /// <summary>
    /// Private, so the set is fixed to the 23 instances in Steps.
    /// </summary>
    private AcpVentSelectedStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (AcpVentSelectedStep_7_0)9 gives Vent_Open, the same id as in the vent set.
    /// </summary>
    public static explicit operator AcpVentSelectedStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Expects the underscore names, such as "HDSleeve_Vented_BTE".
    /// </summary>
    public static explicit operator AcpVentSelectedStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Three vent types with ids 0 to 2. Here the constructor names contain spaces while the field
/// names use underscores.
/// </summary>
public sealed class AovVentTypeStep_7_0 : Step
{
    /// <summary>
    /// Id -1 sentinel, assigned in the Steps initializer below.
    /// </summary>
    public static readonly AovVentTypeStep_7_0 UnknownStepValue;

    public static readonly AovVentTypeStep_7_0 Non_Optimized_Vent;
    public static readonly AovVentTypeStep_7_0 Aov_Vent;
    public static readonly AovVentTypeStep_7_0 Aev_Vent;

    /// <summary>
    /// The registered names are "Non Optimized Vent", "Aov Vent" and "Aev Vent". These spaced
    /// strings are what the string cast must match.
    /// </summary>
    public static readonly Steps<AovVentTypeStep_7_0> Steps = new Steps<AovVentTypeStep_7_0>(UnknownStepValue = new AovVentTypeStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - AovVentType")
                                                                        , Non_Optimized_Vent = new AovVentTypeStep_7_0(0, "Non Optimized Vent")
                                                                        , Aov_Vent = new AovVentTypeStep_7_0(1, "Aov Vent")
                                                                        , Aev_Vent = new AovVentTypeStep_7_0(2, "Aev Vent")
                                                                        );
    /// <summary>
    /// Private, so the four listed instances are the only vent-type values.
    /// </summary>
    private AovVentTypeStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (AovVentTypeStep_7_0)1 gives Aov_Vent through the registry.
    /// </summary>
    public static explicit operator AovVentTypeStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// A cast from "Aov_Vent" looks for underscore text that is not registered. The matching name
    /// is "Aov Vent".
    /// </summary>
    public static explicit operator AovVentTypeStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Upper frequency limits from 4400 Hz to 6000 Hz in 200 Hz steps. The id equals (f - 4400) / 200,
/// so 5000 Hz is id 3 and 6000 Hz is id 8.
/// </summary>
public sealed class EceFmaxStep_7_0 : Step
{
    /// <summary>
    /// Sentinel at -1, below the lowest frequency id of 0.
    /// </summary>
    public static readonly EceFmaxStep_7_0 UnknownStepValue;

    public static readonly EceFmaxStep_7_0 _4400_Hz;
    public static readonly EceFmaxStep_7_0 _4600_Hz;
    public static readonly EceFmaxStep_7_0 _4800_Hz;
    public static readonly EceFmaxStep_7_0 _5000_Hz;
    public static readonly EceFmaxStep_7_0 _5200_Hz;
    public static readonly EceFmaxStep_7_0 _5400_Hz;
    public static readonly EceFmaxStep_7_0 _5600_Hz;
    public static readonly EceFmaxStep_7_0 _5800_Hz;
    public static readonly EceFmaxStep_7_0 _6000_Hz;

    /// <summary>
    /// Field names start with an underscore because C# identifiers cannot begin with a digit. The
    /// registered names are plain text such as "4400 Hz", with a space before the unit.
    /// </summary>
    public static readonly Steps<EceFmaxStep_7_0> Steps = new Steps<EceFmaxStep_7_0>(UnknownStepValue = new EceFmaxStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - EceFmax")
                                                                        , _4400_Hz = new EceFmaxStep_7_0(0, "4400 Hz")
                                                                        , _4600_Hz = new EceFmaxStep_7_0(1, "4600 Hz")
                                                                        , _4800_Hz = new EceFmaxStep_7_0(2, "4800 Hz")
                                                                        , _5000_Hz = new EceFmaxStep_7_0(3, "5000 Hz")
                                                                        , _5200_Hz = new EceFmaxStep_7_0(4, "5200 Hz")
                                                                        , _5400_Hz = new EceFmaxStep_7_0(5, "5400 Hz")
                                                                        , _5600_Hz = new EceFmaxStep_7_0(6, "5600 Hz")
                                                                        , _5800_Hz = new EceFmaxStep_7_0(7, "5800 Hz")
                                                                        , _6000_Hz = new EceFmaxStep_7_0(8, "6000 Hz")
                                                                        );
    /// <summary>
    /// Private, so the nine frequencies plus the sentinel are the whole set.
    /// </summary>
    private EceFmaxStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (EceFmaxStep_7_0)4 gives _5200_Hz, since 4400 + 4 × 200 = 5200.
    /// </summary>
    public static explicit operator EceFmaxStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Expects text such as "5800 Hz". The field spelling "_5800_Hz" is not a registered name.
    /// </summary>
    public static explicit operator EceFmaxStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}
/// <summary>
/// Lower frequency limits from 800 Hz to 2200 Hz in 200 Hz steps, eight values with ids 0 to 7. The
/// id equals (f - 800) / 200, so 1400 Hz is id 3.
/// </summary>
public sealed class EceFminStep_7_0 : Step
{
    /// <summary>
    /// Id -1 sentinel, assigned first in the Steps initializer.
    /// </summary>
    public static readonly EceFminStep_7_0 UnknownStepValue;

    public static readonly EceFminStep_7_0 _800_Hz;
    public static readonly EceFminStep_7_0 _1000_Hz;
    public static readonly EceFminStep_7_0 _1200_Hz;
    public static readonly EceFminStep_7_0 _1400_Hz;
    public static readonly EceFminStep_7_0 _1600_Hz;
    public static readonly EceFminStep_7_0 _1800_Hz;
    public static readonly EceFminStep_7_0 _2000_Hz;
    public static readonly EceFminStep_7_0 _2200_Hz;

    /// <summary>
    /// Registers the sentinel and the eight frequencies in ascending order. Each name is the number
    /// followed by a space and "Hz".
    /// </summary>
    public static readonly Steps<EceFminStep_7_0> Steps = new Steps<EceFminStep_7_0>(UnknownStepValue = new EceFminStep_7_0(-1, "UnknownStepValue - AcousticCoupling 7.0 - EceFmin")
                                                                        , _800_Hz = new EceFminStep_7_0(0, "800 Hz")
                                                                        , _1000_Hz = new EceFminStep_7_0(1, "1000 Hz")
                                                                        , _1200_Hz = new EceFminStep_7_0(2, "1200 Hz")
                                                                        , _1400_Hz = new EceFminStep_7_0(3, "1400 Hz")
                                                                        , _1600_Hz = new EceFminStep_7_0(4, "1600 Hz")
                                                                        , _1800_Hz = new EceFminStep_7_0(5, "1800 Hz")
                                                                        , _2000_Hz = new EceFminStep_7_0(6, "2000 Hz")
                                                                        , _2200_Hz = new EceFminStep_7_0(7, "2200 Hz")
                                                                        );
    /// <summary>
    /// Private, so no frequency outside this list can be created.
    /// </summary>
    private EceFminStep_7_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// (EceFminStep_7_0)7 gives _2200_Hz, since 800 + 7 × 200 = 2200.
    /// </summary>
    public static explicit operator EceFminStep_7_0(int id)
    {
        return Steps.GetStepByID(id);
    }

    /// <summary>
    /// Name lookup uses the spaced text, for example "1000 Hz" for id 1.
    /// </summary>
    public static explicit operator EceFminStep_7_0(string name)
    {
        return Steps.GetStepByName(name);
    }
}

}
}
