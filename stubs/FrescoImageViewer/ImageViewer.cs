// Stand-in for FrescoImageViewer's ImageViewer (com.stfalcon.frescoimageviewer): a full-screen viewer of image URLs,
// built by ImageViewer.Builder. Shown on the stand-in's screen (standard output): the image at the current position; the
// change listener hears each position shown, as on a swipe. The overlay view is not drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Com.Stfalcon.Frescoimageviewer
{
	[Register ("com/stfalcon/frescoimageviewer/ImageViewer", DoNotGenerateAcw = true)]
	public class ImageViewer : Java.Lang.Object
	{
		readonly Builder builder;

		ImageViewer (Builder builder)
		{
			this.builder = builder;
		}

		public string[] Urls => builder.urls;

		// Shows the image at position, as a swipe to it would.
		public void SetPosition (int position)
		{
			Console.WriteLine ($"ImageViewer: {Urls [position]} ({position + 1}/{Urls.Length})");
			builder.imageChangeListener?.OnImageChange (position);
		}

		public void OnDismiss ()
		{
		}

		[Register ("com/stfalcon/frescoimageviewer/ImageViewer$OnImageChangeListener", "", "Com.Stfalcon.Frescoimageviewer.ImageViewer/IOnImageChangeListenerInvoker")]
		public interface IOnImageChangeListener : IJavaObject, Java.Interop.IJavaPeerable
		{
			void OnImageChange (int p0);
		}

		[Register ("com/stfalcon/frescoimageviewer/ImageViewer$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			internal readonly string[] urls;
			internal IOnImageChangeListener imageChangeListener;
			int startPosition;

			public Builder (Context context, string[] images)
			{
				urls = images;
			}

			public Builder SetStartPosition (int position)
			{
				startPosition = position;
				return this;
			}

			public Builder SetOverlayView (View view)
			{
				return this;
			}

			public Builder SetImageChangeListener (IOnImageChangeListener listener)
			{
				imageChangeListener = listener;
				return this;
			}

			public ImageViewer Show ()
			{
				var viewer = new ImageViewer (this);
				viewer.SetPosition (startPosition);
				return viewer;
			}
		}
	}
}
