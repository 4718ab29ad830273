/*
 * A content view whose contents are built from its XAML markup.
 */
using Xamarin.Forms.Xaml;

namespace ZenreVia.Controls
{
	public partial class TocTreeContentView : global::Xamarin.Forms.ContentView
	{
		public TocTreeContentView ()
		{
			// Named child elements stay unset until this call.
			this.InitializeComponent ();
		}
	}
}
