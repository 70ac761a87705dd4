// Stand-in for Java.Lang.Object, Class and Reflect.Method (Android host API): a Java object's class and its
// methods by name, found on the stand-in's own .NET type (hidden methods included).
using System.Reflection;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Class Class => new(GetType());

        // Releases the Java peer; the stand-in has none.
        public void Dispose() => GC.SuppressFinalize(this);
    }

    public sealed partial class Class
    {
        private readonly Type _type;

        internal Class(Type type) => _type = type;

        /// <summary>The .NET type behind the class.</summary>
        public Type Type => _type;

        public Reflect.Method GetMethod(string name, params Class[] parameterTypes) =>
            new(_type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new NoSuchMethodException(name));
    }

    public class NoSuchMethodException : System.Exception
    {
        public NoSuchMethodException(string name) : base(name)
        {
        }
    }
}

namespace Java.Lang.Reflect
{
    public sealed class Method
    {
        private readonly MethodInfo _method;

        internal Method(MethodInfo method) => _method = method;

        public Java.Lang.Object Invoke(Java.Lang.Object obj, params Java.Lang.Object[] args) =>
            _method.Invoke(obj, args) as Java.Lang.Object;
    }
}
