// This file is used by Xamarin.Android to make reference to application resources
using Resource = _Microsoft.Android.Resource.Designer.Resource;
