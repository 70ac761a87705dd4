#pragma warning disable 1591

namespace Component.RemoteControl.MAUI.Platforms {
	
	public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
	}
}

#pragma warning restore 1591
