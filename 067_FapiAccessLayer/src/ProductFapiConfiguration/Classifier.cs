/*
 * Defines two closed sets of class-mapping step values for a classifier, one for version 5.0 and
 * one for 6.0, with the same ids and names. Each nested class creates its instances once in a
 * static constructor and registers them in a Steps collection along with a separate unknown value.
 * Explicit casts from an int id or a name look values up in that collection.
 */
namespace FapiAccessLayer.ProductFapiConfiguration; 
public class Classifier
{
    public sealed class ClassMappingStep_5_0 : Step
    {
        public static readonly ClassMappingStep_5_0 UnknownStepValue;
        public static readonly ClassMappingStep_5_0 _4_classes_available;
        public static readonly ClassMappingStep_5_0 _3_classes_available;
        public static readonly ClassMappingStep_5_0 _2_classes_available;

        public static readonly Steps<ClassMappingStep_5_0> Steps;

        /// <summary>
        /// The cast looks up Steps by id; for example, (ClassMappingStep_5_0)1 resolves to
        /// _3_classes_available, which was registered with id 1.
        /// </summary>
        public static explicit operator ClassMappingStep_5_0(int id) => Steps.GetStepByID(id);

        public static explicit operator ClassMappingStep_5_0(string name) => Steps.GetStepByName(name);

        static ClassMappingStep_5_0()
        {
            // The unknown value (id -1) is passed separately from the array of regular steps, and
            // each field is assigned inside the argument list, so all of them are set when Steps
            // is stored.
            Steps = new Steps<ClassMappingStep_5_0>(
                UnknownStepValue = new ClassMappingStep_5_0(-1, "UnknownStepValue - Classifier 5.0 - ClassMapping"),
                new ClassMappingStep_5_0[]
                {
                    _4_classes_available = new ClassMappingStep_5_0(0, "4 classes available"),
                    _3_classes_available = new ClassMappingStep_5_0(1, "3 classes available"),
                    _2_classes_available = new ClassMappingStep_5_0(2, "2 classes available")
                }
            );
        }

        /// <summary>
        /// The constructor is private, so the only instances are those built in the static
        /// constructor.
        /// </summary>
        private ClassMappingStep_5_0(int id, string name)
            : base(id, name)
        {
        }
    }

    public sealed class ClassMappingStep_6_0 : Step
    {
        public static readonly ClassMappingStep_6_0 UnknownStepValue;
        public static readonly ClassMappingStep_6_0 _4_classes_available;
        public static readonly ClassMappingStep_6_0 _3_classes_available;
        public static readonly ClassMappingStep_6_0 _2_classes_available;

        public static readonly Steps<ClassMappingStep_6_0> Steps;

        public static explicit operator ClassMappingStep_6_0(int id) => Steps.GetStepByID(id);

        public static explicit operator ClassMappingStep_6_0(string name) => Steps.GetStepByName(name);

        static ClassMappingStep_6_0()
        {
           // This mirrors the 5.0 set; only the unknown value's name differs.
           Steps = new Steps<ClassMappingStep_6_0>(
              UnknownStepValue = new ClassMappingStep_6_0(-1, "UnknownStepValue - Classifier 6.0 - ClassMapping"),
              new ClassMappingStep_6_0[]
              {
                 _4_classes_available = new ClassMappingStep_6_0(0, "4 classes available"),
                 _3_classes_available = new ClassMappingStep_6_0(1, "3 classes available"),
                 _2_classes_available = new ClassMappingStep_6_0(2, "2 classes available")
              }
           );
        }

        private ClassMappingStep_6_0(int id, string name)
            : base(id, name)
        {
        }
    }
}
