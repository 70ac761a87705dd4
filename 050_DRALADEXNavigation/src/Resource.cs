/*
 * Exposes the generated Android resource designer class under this library's namespace by
 * inheriting from it.
 */
namespace DRALADEX.Navigation
{
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
	}
}
