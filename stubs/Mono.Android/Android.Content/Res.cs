// Stand-in for Context's resources and assets: the app's Resources/ and Assets/ folders beside it.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using StandIn;

namespace Android.Content
{
	public partial class Context
	{
		public Android.Content.Res.Resources Resources { get { return new Android.Content.Res.Resources (); } }
		public Android.Content.Res.AssetManager Assets { get { return new Android.Content.Res.AssetManager (); } }
		public Context ApplicationContext { get { return Device.Application; } }

		public void StartActivity (Type type)
		{
			Device.Post (() => Device.Start (type));
		}
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public Android.Util.DisplayMetrics DisplayMetrics {
			get { return new Android.Util.DisplayMetrics { WidthPixels = Device.ScreenWidth, HeightPixels = Device.ScreenHeight }; }
		}

		/// <summary>The string of that id from values/Strings.xml.</summary>
		public string GetString (int id)
		{
			var name = Device.ResourceName ("String", id);
			var file = Path.Combine (Device.AppFolder, "Resources", "values", "Strings.xml");
			var s = XDocument.Load (file).Root.Elements ("string").FirstOrDefault (e => (string) e.Attribute ("name") == name);
			if (s == null)
				throw new Resources.NotFoundException ("String resource ID #0x" + id.ToString ("x"));
			return s.Value;
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}

	public class AssetManager
	{
		public Stream Open (string fileName)
		{
			// A missing asset throws System.IO.FileNotFoundException here, where Mono.Android
			// throws Java.IO.FileNotFoundException.
			return File.OpenRead (Path.Combine (Device.AppFolder, "Assets", fileName));
		}
	}
}

namespace Android.Util
{
	public class DisplayMetrics
	{
		public int WidthPixels;
		public int HeightPixels;
	}
}
