/*
 * Lists test case identifiers in two versioned Step types, nested in a class that is otherwise
 * empty. Each type's static constructor registers its values and an id -1 UnknownStepValue with
 * its own Steps registry, and explicit int and string casts look values up there. Version 2.0
 * drops RfTest and MiTest and adds NfmiTest, which renumbers the later cases. Ids therefore only
 * have meaning within the version type that produced them.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class TestCaseService
    {
        public TestCaseService() : base()
        {
            //This Constructor is intentional!
        }

        /// <summary>
        /// Version 1.0 has six cases with ids 0 to 5.
        /// </summary>
        public sealed class ClientTestCaseStep_1_0 : Step
        {
            public static readonly ClientTestCaseStep_1_0 UnknownStepValue;
            public static readonly ClientTestCaseStep_1_0 ElectricalTest;
            public static readonly ClientTestCaseStep_1_0 ElectroAcousticTest;
            public static readonly ClientTestCaseStep_1_0 RfTest;
            public static readonly ClientTestCaseStep_1_0 MiTest;
            public static readonly ClientTestCaseStep_1_0 MotionSensorTest;
            public static readonly ClientTestCaseStep_1_0 PmicTest;
            public static readonly Steps<ClientTestCaseStep_1_0> Steps;

            public static explicit operator ClientTestCaseStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ClientTestCaseStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static ClientTestCaseStep_1_0()
            {
                // The trailing comma after PmicTest is allowed in a C# array initializer and adds
                // no element.
                Steps = new Steps<ClientTestCaseStep_1_0>(UnknownStepValue = new ClientTestCaseStep_1_0(-1, "UnknownStepValue - TestCaseService 1.0 - ClientTestCase"), new[]
                {
                    ElectricalTest = new ClientTestCaseStep_1_0(0, "ElectricalTest"),
                    ElectroAcousticTest = new ClientTestCaseStep_1_0(1, "ElectroAcousticTest"),
                    RfTest = new ClientTestCaseStep_1_0(2, "RfTest"),
                    MiTest = new ClientTestCaseStep_1_0(3, "MiTest"),
                    MotionSensorTest = new ClientTestCaseStep_1_0(4, "MotionSensorTest"),
                    PmicTest = new ClientTestCaseStep_1_0(5, "PmicTest"),
                });
            }

            private ClientTestCaseStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Version 2.0 has five cases with ids 0 to 4. ElectricalTest and ElectroAcousticTest keep
        /// ids 0 and 1, and NfmiTest takes 2. MotionSensorTest and PmicTest move from 4 and 5 in
        /// version 1.0 to 3 and 4.
        /// </summary>
        public sealed class ClientTestCaseStep_2_0 : Step
        {
            public static readonly ClientTestCaseStep_2_0 UnknownStepValue;
            public static readonly ClientTestCaseStep_2_0 ElectricalTest;
            public static readonly ClientTestCaseStep_2_0 ElectroAcousticTest;
            public static readonly ClientTestCaseStep_2_0 NfmiTest;
            public static readonly ClientTestCaseStep_2_0 MotionSensorTest;
            public static readonly ClientTestCaseStep_2_0 PmicTest;
            public static readonly Steps<ClientTestCaseStep_2_0> Steps;

            /// <summary>
            /// Casting 4 here looks up the id registered for PmicTest, while the same id in
            /// ClientTestCaseStep_1_0 was registered for MotionSensorTest.
            /// </summary>
            public static explicit operator ClientTestCaseStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ClientTestCaseStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static ClientTestCaseStep_2_0()
            {
                Steps = new Steps<ClientTestCaseStep_2_0>(UnknownStepValue = new ClientTestCaseStep_2_0(-1, "UnknownStepValue - TestCaseService 2.0 - ClientTestCase"), new[]
                {
                    ElectricalTest = new ClientTestCaseStep_2_0(0, "ElectricalTest"),
                    ElectroAcousticTest = new ClientTestCaseStep_2_0(1, "ElectroAcousticTest"),
                    NfmiTest = new ClientTestCaseStep_2_0(2, "NfmiTest"),
                    MotionSensorTest = new ClientTestCaseStep_2_0(3, "MotionSensorTest"),
                    PmicTest = new ClientTestCaseStep_2_0(4, "PmicTest"),
                });
            }

            private ClientTestCaseStep_2_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
