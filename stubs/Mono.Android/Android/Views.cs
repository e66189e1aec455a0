// Stand-in for Mono.Android, written for this project: Android views.
using System;

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
	}
}

namespace Android.Widget
{
	public partial class TextView : Android.Views.View
	{
	}
}
