// Stand-in for Java.Lang.String and Class.FromType (Android host API): a Java string object, and the Java class of a
// managed type.
namespace Java.Lang
{
    public sealed class String : Object
    {
        private readonly string _value;

        public String(string value) => _value = value;

        public override string ToString() => _value;
    }

    public sealed partial class Class
    {
        public static Class FromType(System.Type type) => new(type);
    }
}
