// Stand-in for Android.Net.Uri: a parsed URI string.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public string Scheme {
			get {
				int colon = text.IndexOf (':');
				// A leading colon gives null; Android returns an empty scheme.
				return colon > 0 ? text.Substring (0, colon) : null;
			}
		}

		public static Uri Parse (string uriString) => new Uri (uriString);
		public static Uri FromFile (Java.IO.File file) => new Uri (new System.Uri (file.AbsolutePath).AbsoluteUri);
		public override string ToString () => text;
	}
}
