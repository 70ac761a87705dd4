// Generated-style step tables of EasyFit 1.0 to 1.9, written from 058's calls: only the cluster and coupling steps it writes
// and reads. The first commit holds no table for them, so the IDs are chosen to be those of the app's EasyFitCluster (0 to 5)
// and EasyFitCoupling (0 to 3) models, which 058 casts the step IDs into.
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class EasyFit
    {
        public sealed class EasyFitClusterStep_1_0 : Step
        {
            public static readonly EasyFitClusterStep_1_0 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.0 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_0 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_0 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_0 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_0 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_0 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_0 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_0> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_0(int id, string name) : base(id, name) { }
        }

        public sealed class EasyFitClusterStep_1_2 : Step
        {
            public static readonly EasyFitClusterStep_1_2 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.2 - EasyFitCluster");

            public static readonly EasyFitClusterStep_1_2 Cluster1 = new(0, "Cluster1");
            public static readonly EasyFitClusterStep_1_2 Cluster2 = new(1, "Cluster2");
            public static readonly EasyFitClusterStep_1_2 Cluster3 = new(2, "Cluster3");
            public static readonly EasyFitClusterStep_1_2 Cluster4 = new(3, "Cluster4");
            public static readonly EasyFitClusterStep_1_2 Cluster5 = new(4, "Cluster5");
            public static readonly EasyFitClusterStep_1_2 Cluster6 = new(5, "Cluster6");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitClusterStep_1_2> Steps = new(UnknownStepValue, [Cluster1, Cluster2, Cluster3, Cluster4, Cluster5, Cluster6]);

            private EasyFitClusterStep_1_2(int id, string name) : base(id, name) { }
        }

        public sealed class EasyFitClusterStep_1_4 : Step
        {
            public static readonly EasyFitClusterStep_1_4 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.4 - EasyFitCluster");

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

            private EasyFitClusterStep_1_5(int id, string name) : base(id, name) { }
        }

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

        public sealed class EasyFitClusterStep_1_9 : Step
        {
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

        public sealed class EasyFitCouplingStep_1_0 : Step
        {
            public static readonly EasyFitCouplingStep_1_0 UnknownStepValue = new(-1, "UnknownStepValue - EasyFit 1.0 - EasyFitCoupling");

            public static readonly EasyFitCouplingStep_1_0 Coupling1 = new(0, "Coupling1");
            public static readonly EasyFitCouplingStep_1_0 Coupling2 = new(1, "Coupling2");
            public static readonly EasyFitCouplingStep_1_0 Coupling3 = new(2, "Coupling3");
            public static readonly EasyFitCouplingStep_1_0 Coupling4 = new(3, "Coupling4");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<EasyFitCouplingStep_1_0> Steps = new(UnknownStepValue, [Coupling1, Coupling2, Coupling3, Coupling4]);

            private EasyFitCouplingStep_1_0(int id, string name) : base(id, name) { }
        }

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
    }
}
