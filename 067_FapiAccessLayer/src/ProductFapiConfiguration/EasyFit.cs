// Generated-style step tables of EasyFit 1.0 to 1.9 that the first commit does not hold, written from their callers (058 and
// the EasyFit 1.7 to 1.9 services). Cluster and coupling: the IDs are chosen to be those of the app's EasyFitCluster (0 to 5)
// and EasyFitCoupling (0 to 3) models, which 058 casts the step IDs into. Open-vent optimisation: levels 0 to 4, as the
// first commit's coupling 3 and 4 tables of 1.9 have them. Channel MPO, compression kneepoints and MPO thresholds: one level
// for each value of the field's width (6 or 7 bits), named by its number, as the numbered levels of the first commit are.
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class EasyFit
    {
        /// <summary>
        /// Cluster steps of EasyFit 1.0: six steps with ids 0 to 5, each named one above its id, so
        /// id 0 is Cluster1 and id 3 is Cluster4. The class is sealed and its constructor private,
        /// so the fields declared here are the only instances of this type.
        /// </summary>
        public sealed class EasyFitClusterStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0 to 5 range of the real steps, so it never shares
            /// an id with one of them. Its name carries the version and the parameter, which tells
            /// tables apart when a step is printed by name. It has to stay above Steps, which
            /// receives it as its first argument; declared below, it would still be null when Steps
            /// is built.
            /// </summary>
            public static readonly EasyFitClusterStep_1_0 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.0 - EasyFitCluster");

            /// <summary>
            /// Steps gets the named steps in declaration order, with ids rising from 0 without
            /// gaps. A new cluster needs both a field here and an entry in the Steps list, or the
            /// table won't hold it.
            /// </summary>
            public static readonly EasyFitClusterStep_1_0 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_0 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_0 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_0 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_0 Cluster5 = new(4, "Cluster5");
            /// <summary>
            /// Id 5 is the top of this table; an id of 6 or more matches no named step of this
            /// type.
            /// </summary>
            public static readonly EasyFitClusterStep_1_0 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_0> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            /// <summary>
            /// Hands id and name to Step unchanged. Being private, it can be called only from this
            /// class's own initializers, so no caller can add a seventh cluster or a second step
            /// with an existing id.
            /// </summary>
            private EasyFitClusterStep_1_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same ids and names as the 1.0 table, but a separate type. A 1.2 step can't be passed
        /// where a 1.0 step is expected, and editing one version's table leaves the others as they
        /// are.
        /// </summary>
        public sealed class EasyFitClusterStep_1_2 : Step
        {
            /// <summary>
            /// Differs from the 1.0 sentinel only in the version inside its name; its id is again
            /// -1.
            /// </summary>
            public static readonly EasyFitClusterStep_1_2 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.2 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_2 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_2 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_2 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_2 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_2 Cluster5 = new(4, "Cluster5");
            /// <summary>
            /// Cluster6 again carries id 5, one below its number, as in every cluster table of this
            /// class.
            /// </summary>
            public static readonly EasyFitClusterStep_1_2 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_2> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            /// <summary>
            /// Private, like each constructor here, so the 1.2 cluster steps are fixed at the six
            /// fields above and the sentinel.
            /// </summary>
            private EasyFitClusterStep_1_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.4 cluster table. Cluster tables exist for versions 1.0, 1.2, 1.4, 1.5, 1.6, 1.7,
        /// 1.8 and 1.9, and nothing in this class chooses among them by version, so a caller names
        /// the type it needs.
        /// </summary>
        public sealed class EasyFitClusterStep_1_4 : Step
        {
            /// <summary>
            /// Of its text, only the version 1.4 in the name sets this sentinel apart from those of
            /// the other cluster tables; the id -1 is shared by all of them.
            /// </summary>
            public static readonly EasyFitClusterStep_1_4 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCluster");

            /// <summary>
            /// The cluster number in a name is the id plus one: Cluster1 carries id 0, Cluster2
            /// carries id 1 and Cluster5 carries id 4.
            /// </summary>
            public static readonly EasyFitClusterStep_1_4 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_4 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_4 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_4 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_4 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_4 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_4> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.5 cluster table, field for field the same as 1.4. Adding a cluster to one version
        /// means editing that version's class alone.
        /// </summary>
        public sealed class EasyFitClusterStep_1_5 : Step
        {
            public static readonly EasyFitClusterStep_1_5 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.5 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_5 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_5 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_5 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_5 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_5 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_5 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_5> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            /// <summary>
            /// Only the fields above call this, so the ids 0 to 5 are fixed once the type is
            /// initialized.
            /// </summary>
            private EasyFitClusterStep_1_5(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.6 cluster table: six steps with ids 0 to 5 and the -1 sentinel, like the tables
        /// for the other versions.
        /// </summary>
        public sealed class EasyFitClusterStep_1_6 : Step
        {
            public static readonly EasyFitClusterStep_1_6 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.6 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_6 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_6 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_6 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_6 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_6 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_6 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_6> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.7 cluster table. From 1.7 on, this class also holds MpoThresholdsForSafetyLimiter
        /// tables, further down, beside the cluster and coupling ones.
        /// </summary>
        public sealed class EasyFitClusterStep_1_7 : Step
        {
            public static readonly EasyFitClusterStep_1_7 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.7 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_7 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_7 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_7 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_7 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_7 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_7 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_7> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_7(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.8 cluster table. Version 1.8 has the most step types here, ten in all: cluster,
        /// coupling, four open vent tables, ChannelMpo, two kneepoints and MPO thresholds.
        /// </summary>
        public sealed class EasyFitClusterStep_1_8 : Step
        {
            public static readonly EasyFitClusterStep_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_8 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_8 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_8 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_8 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_8 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_8 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_8> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.9 cluster table, the last cluster table in this class, with ids 0 to 5 as in every
        /// earlier version.
        /// </summary>
        public sealed class EasyFitClusterStep_1_9 : Step
        {
            /// <summary>
            /// Sentinel -1 of the 1.9 clusters. Like every sentinel here, it is declared above the
            /// steps and above Steps.
            /// </summary>
            public static readonly EasyFitClusterStep_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_9 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_9 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_9 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_9 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_9 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_9 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_9> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_9(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Coupling steps of EasyFit 1.0: four steps with ids 0 to 3, each named one above its id,
        /// so id 2 is Coupling3. Coupling tables cover the same eight versions as the cluster
        /// tables.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel id -1, below the coupling ids 0 to 3. Like the cluster sentinels, it must
            /// come before Steps, whose initializer reads it.
            /// </summary>
            public static readonly EasyFitCouplingStep_1_0 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.0 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_0 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_0 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_0 Coupling3 = new(2, "Coupling3");
            /// <summary>
            /// Coupling4, id 3, closes the table; an id of 4 matches no named coupling step.
            /// </summary>
            public static readonly EasyFitCouplingStep_1_0 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_0> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            /// <summary>
            /// Private constructor: only these four steps and the sentinel exist for the 1.0
            /// coupling type.
            /// </summary>
            private EasyFitCouplingStep_1_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.2 coupling table, a type of its own with the same four ids and names as 1.0.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_2 : Step
        {
            public static readonly EasyFitCouplingStep_1_2 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.2 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_2 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_2 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_2 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_2 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_2> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.4 coupling table, unchanged from 1.2 in ids and names.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_4 : Step
        {
            public static readonly EasyFitCouplingStep_1_4 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_4 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_4 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_4 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_4 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_4> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.5 coupling table, ids 0 to 3 named Coupling1 to Coupling4.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_5 : Step
        {
            public static readonly EasyFitCouplingStep_1_5 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.5 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_5 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_5 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_5 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_5 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_5> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_5(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.6 coupling table; a change to one coupling table does not carry over to the
        /// others.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_6 : Step
        {
            public static readonly EasyFitCouplingStep_1_6 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.6 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_6 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_6 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_6 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_6 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_6> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.7 coupling table, with the same four steps as the earlier versions.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_7 : Step
        {
            public static readonly EasyFitCouplingStep_1_7 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.7 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_7 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_7 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_7 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_7 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_7> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_7(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.8 coupling table. The open vent tables further down carry Coupling1 to Coupling4
        /// in their names, with the same numbering as these steps.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_8 : Step
        {
            public static readonly EasyFitCouplingStep_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_8 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_8 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_8 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_8 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_8> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.9 coupling table. Further down, 1.9 open vent tables follow for couplings 1 and 2.
        /// </summary>
        public sealed class EasyFitCouplingStep_1_9 : Step
        {
            public static readonly EasyFitCouplingStep_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_9 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_9 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_9 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_9 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_9> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_9(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Open vent levels for coupling 1 in 1.8: five levels with ids 0 to 4, each named by its
        /// own id as text, with no offset as the clusters have. The fields are _0 to _4 because a
        /// C# name can't start with a digit, so _3 holds id 3 named "3".
        /// </summary>
        public sealed class EasyFitOpenVentOptimzationCoupling1Step_1_8 : Step
        {
            /// <summary>
            /// Sentinel -1 below level 0. It sits above Steps for the same initialization-order
            /// reason as in every table here.
            /// </summary>
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitOpenVentOptimzationCoupling1");

            /// <summary>
            /// Level 0 is a real step with id 0, so it and the sentinel's -1 never share an id.
            /// </summary>
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_8 _0 = new(0, "0");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_8 _1 = new(1, "1");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_8 _2 = new(2, "2");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_8 _3 = new(3, "3");
            /// <summary>
            /// Top level, id 4; this table has no id 5.
            /// </summary>
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_8 _4 = new(4, "4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitOpenVentOptimzationCoupling1Step_1_8> Steps = new(UnknownStepValue, [_0, _1, _2, _3, _4]);

            /// <summary>
            /// Private, so the five levels and the sentinel are the only steps of this type.
            /// </summary>
            private EasyFitOpenVentOptimzationCoupling1Step_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Coupling 2 of 1.8: the same five levels as coupling 1 in a type of its own. A level
        /// meant for one coupling can't be given where another coupling's type is asked for.
        /// </summary>
        public sealed class EasyFitOpenVentOptimzationCoupling2Step_1_8 : Step
        {
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitOpenVentOptimzationCoupling2");

            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_8 _0 = new(0, "0");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_8 _1 = new(1, "1");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_8 _2 = new(2, "2");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_8 _3 = new(3, "3");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_8 _4 = new(4, "4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitOpenVentOptimzationCoupling2Step_1_8> Steps = new(UnknownStepValue, [_0, _1, _2, _3, _4]);

            private EasyFitOpenVentOptimzationCoupling2Step_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Coupling 3 of 1.8, again levels 0 to 4 named by their number.
        /// </summary>
        public sealed class EasyFitOpenVentOptimzationCoupling3Step_1_8 : Step
        {
            public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitOpenVentOptimzationCoupling3");

            public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_8 _0 = new(0, "0");
            public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_8 _1 = new(1, "1");
            public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_8 _2 = new(2, "2");
            public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_8 _3 = new(3, "3");
            public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_8 _4 = new(4, "4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitOpenVentOptimzationCoupling3Step_1_8> Steps = new(UnknownStepValue, [_0, _1, _2, _3, _4]);

            private EasyFitOpenVentOptimzationCoupling3Step_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Coupling 4 of 1.8, the last of the four open vent tables of that version.
        /// </summary>
        public sealed class EasyFitOpenVentOptimzationCoupling4Step_1_8 : Step
        {
            public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitOpenVentOptimzationCoupling4");

            public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_8 _0 = new(0, "0");
            public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_8 _1 = new(1, "1");
            public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_8 _2 = new(2, "2");
            public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_8 _3 = new(3, "3");
            public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_8 _4 = new(4, "4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitOpenVentOptimzationCoupling4Step_1_8> Steps = new(UnknownStepValue, [_0, _1, _2, _3, _4]);

            private EasyFitOpenVentOptimzationCoupling4Step_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Coupling 1 of 1.9: the same levels 0 to 4 as in 1.8, in a separate type per version.
        /// </summary>
        public sealed class EasyFitOpenVentOptimzationCoupling1Step_1_9 : Step
        {
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitOpenVentOptimzationCoupling1");

            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_9 _0 = new(0, "0");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_9 _1 = new(1, "1");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_9 _2 = new(2, "2");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_9 _3 = new(3, "3");
            public static readonly EasyFitOpenVentOptimzationCoupling1Step_1_9 _4 = new(4, "4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitOpenVentOptimzationCoupling1Step_1_9> Steps = new(UnknownStepValue, [_0, _1, _2, _3, _4]);

            private EasyFitOpenVentOptimzationCoupling1Step_1_9(int id, string name) : base(id, name) { }
        }

        public sealed partial class EasyFitOpenVentOptimzationCoupling2Step_1_9 : Step
        {
            /// <summary>
            /// Sentinel -1 of the 1.9 coupling 2 levels. It and the five levels below must be
            /// declared before Steps.
            /// </summary>
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitOpenVentOptimzationCoupling2");

            /// <summary>
            /// Levels 0 to 4 mirror the 1.9 coupling 1 table field for field.
            /// </summary>
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_9 _0 = new(0, "0");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_9 _1 = new(1, "1");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_9 _2 = new(2, "2");
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_9 _3 = new(3, "3");
            /// <summary>
            /// Top level, id 4, as in the other open vent tables.
            /// </summary>
            public static readonly EasyFitOpenVentOptimzationCoupling2Step_1_9 _4 = new(4, "4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitOpenVentOptimzationCoupling2Step_1_9> Steps = new(UnknownStepValue, [_0, _1, _2, _3, _4]);
        }

        /// <summary>
        /// ChannelMpo levels of 1.8, built by a query rather than by fields. Enumerable.Range(0,
        /// 64) yields 0 to 63, one id for each value a 6-bit field holds (2^6 = 64), and each id
        /// becomes a step named by its decimal text, so id 42 is named "42". These steps have no
        /// fields of their own, so a caller reaches them only through Steps.
        /// </summary>
        public sealed class EasyFitChannelMpoStep_1_8 : Step
        {
            /// <summary>
            /// Declared before Steps because that initializer passes it in, and textual order
            /// decides which static initializer runs first.
            /// </summary>
            public static readonly EasyFitChannelMpoStep_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitChannelMpo");

            /// <summary>One level for each value of the 6-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitChannelMpoStep_1_8> Steps = new(UnknownStepValue, Enumerable.Range(0, 64).Select(id => new EasyFitChannelMpoStep_1_8(id, id.ToString())));

            /// <summary>
            /// The lambda in Steps calls this private constructor, which it may do because the
            /// lambda is written inside the class.
            /// </summary>
            private EasyFitChannelMpoStep_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Compression kneepoint 1 of 1.8: Enumerable.Range(0, 128) gives 0 to 127, one id for each
        /// value of a 7-bit field (2^7 = 128). The top value, 127, is binary 1111111 and is named
        /// "127".
        /// </summary>
        public sealed class EasyFitCompressionKneepoint1Step_1_8 : Step
        {
            /// <summary>
            /// Sentinel -1 sits below 0, outside the 0 to 127 range the query produces.
            /// </summary>
            public static readonly EasyFitCompressionKneepoint1Step_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitCompressionKneepoint1");

            /// <summary>One level for each value of the 7-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitCompressionKneepoint1Step_1_8> Steps = new(UnknownStepValue, Enumerable.Range(0, 128).Select(id => new EasyFitCompressionKneepoint1Step_1_8(id, id.ToString())));

            /// <summary>
            /// Only reached from this class's initializers, so the 128 levels and the sentinel are
            /// the whole type.
            /// </summary>
            private EasyFitCompressionKneepoint1Step_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Kneepoint 2 of 1.8: the same 128 levels as kneepoint 1 in a type of its own, so the two
        /// kneepoints can't be swapped by type.
        /// </summary>
        public sealed class EasyFitCompressionKneepoint2Step_1_8 : Step
        {
            public static readonly EasyFitCompressionKneepoint2Step_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitCompressionKneepoint2");

            /// <summary>One level for each value of the 7-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitCompressionKneepoint2Step_1_8> Steps = new(UnknownStepValue, Enumerable.Range(0, 128).Select(id => new EasyFitCompressionKneepoint2Step_1_8(id, id.ToString())));

            private EasyFitCompressionKneepoint2Step_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// ChannelMpo of 1.9, with the same 64 levels, 0 to 63, as 1.8. The count passed to Range
        /// is what ties the table to the field width, so a wider field needs a larger second
        /// argument.
        /// </summary>
        public sealed class EasyFitChannelMpoStep_1_9 : Step
        {
            public static readonly EasyFitChannelMpoStep_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitChannelMpo");

            /// <summary>One level for each value of the 6-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitChannelMpoStep_1_9> Steps = new(UnknownStepValue, Enumerable.Range(0, 64).Select(id => new EasyFitChannelMpoStep_1_9(id, id.ToString())));

            /// <summary>
            /// Called by the Select in Steps once for each id from 0 to 63.
            /// </summary>
            private EasyFitChannelMpoStep_1_9(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Kneepoint 1 of 1.9, with levels 0 to 127 as in 1.8.
        /// </summary>
        public sealed class EasyFitCompressionKneepoint1Step_1_9 : Step
        {
            public static readonly EasyFitCompressionKneepoint1Step_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitCompressionKneepoint1");

            /// <summary>One level for each value of the 7-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitCompressionKneepoint1Step_1_9> Steps = new(UnknownStepValue, Enumerable.Range(0, 128).Select(id => new EasyFitCompressionKneepoint1Step_1_9(id, id.ToString())));

            private EasyFitCompressionKneepoint1Step_1_9(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Kneepoint 2 of 1.9, with 128 levels named "0" to "127".
        /// </summary>
        public sealed class EasyFitCompressionKneepoint2Step_1_9 : Step
        {
            public static readonly EasyFitCompressionKneepoint2Step_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitCompressionKneepoint2");

            /// <summary>One level for each value of the 7-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitCompressionKneepoint2Step_1_9> Steps = new(UnknownStepValue, Enumerable.Range(0, 128).Select(id => new EasyFitCompressionKneepoint2Step_1_9(id, id.ToString())));

            private EasyFitCompressionKneepoint2Step_1_9(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// MPO thresholds for the safety limiter, from 1.7 on: 64 levels, 0 to 63, for a 6-bit
        /// field, built by the same Range and Select as the ChannelMpo tables. For example, id 63
        /// is binary 111111, the field's top value, and is named "63".
        /// </summary>
        public sealed class EasyFitMpoThresholdsForSafetyLimiterStep_1_7 : Step
        {
            /// <summary>
            /// Sentinel -1 of the 1.7 thresholds, declared before Steps so the initializer finds it
            /// set.
            /// </summary>
            public static readonly EasyFitMpoThresholdsForSafetyLimiterStep_1_7 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.7 - EasyFitMpoThresholdsForSafetyLimiter");

            /// <summary>One level for each value of the 6-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitMpoThresholdsForSafetyLimiterStep_1_7> Steps = new(UnknownStepValue, Enumerable.Range(0, 64).Select(id => new EasyFitMpoThresholdsForSafetyLimiterStep_1_7(id, id.ToString())));

            private EasyFitMpoThresholdsForSafetyLimiterStep_1_7(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.8 thresholds, the same 64 levels in a separate type.
        /// </summary>
        public sealed class EasyFitMpoThresholdsForSafetyLimiterStep_1_8 : Step
        {
            public static readonly EasyFitMpoThresholdsForSafetyLimiterStep_1_8 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.8 - EasyFitMpoThresholdsForSafetyLimiter");

            /// <summary>One level for each value of the 6-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitMpoThresholdsForSafetyLimiterStep_1_8> Steps = new(UnknownStepValue, Enumerable.Range(0, 64).Select(id => new EasyFitMpoThresholdsForSafetyLimiterStep_1_8(id, id.ToString())));

            private EasyFitMpoThresholdsForSafetyLimiterStep_1_8(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 1.9 thresholds, the last table in this class.
        /// </summary>
        public sealed class EasyFitMpoThresholdsForSafetyLimiterStep_1_9 : Step
        {
            public static readonly EasyFitMpoThresholdsForSafetyLimiterStep_1_9 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitMpoThresholdsForSafetyLimiter");

            /// <summary>One level for each value of the 6-bit field, named by its number.</summary>
            public static readonly Steps<EasyFitMpoThresholdsForSafetyLimiterStep_1_9> Steps = new(UnknownStepValue, Enumerable.Range(0, 64).Select(id => new EasyFitMpoThresholdsForSafetyLimiterStep_1_9(id, id.ToString())));

            /// <summary>
            /// Private like every constructor here, so the levels of a table are only those its own
            /// initializers create.
            /// </summary>
            private EasyFitMpoThresholdsForSafetyLimiterStep_1_9(int id, string name) : base(id, name) { }
        }
    }
}
