// Stand-in for Android.Runtime.JniHandleOwnership and GeneratedEnumAttribute (.NET for Android runtime): how a managed
// peer takes a Java handle, and the mark on bound enum parameters. There is no Java VM here.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
