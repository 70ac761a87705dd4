/*
 * Supplies the IsExternalInit type that init-only and record positional properties use.
 */
namespace System.Runtime.CompilerServices;

public class IsExternalInit
{
}
