namespace Component.Wellbeing.Data.MAUI {
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
		
		public Resource()
		{
		}
	}
}
