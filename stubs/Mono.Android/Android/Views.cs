// Stand-in for Android.Views and Android.Widget: views and widgets as plain objects that keep what is set on
// them, a layout inflater reading the app's Resources/layout files, Window, key and motion events, gesture
// detection and menus. Nothing is drawn and no input arrives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum Keycode
	{
		Back = 4,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		TranslucentStatus = 0x4000000,
		DrawsSystemBarBackgrounds = int.MinValue,
	}

	[Flags]
	public enum SystemUiFlags
	{
		LightStatusBar = 0x2000,
	}

	[Flags]
	public enum StatusBarVisibility
	{
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object
	{
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public const int NoId = -1;

		public Context Context { get; }
		public int Id { get; set; } = NoId;
		public ViewStates Visibility { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Drawable Background { get; set; }
		public Color BackgroundColor { get; private set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public bool KeepScreenOn { get; set; }

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<GenericMotionEventArgs> GenericMotion;

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		/// <summary>
		/// Only BackgroundColor changes; on Android the color replaces Background with a
		/// ColorDrawable, while this stub keeps the two apart.
		/// </summary>
		public virtual void SetBackgroundColor (Color color) => BackgroundColor = color;
		public void SetBackgroundResource (int resid) => Background = Context.GetDrawable (resid);
		/// <summary>
		/// Always true; Android returns false when the view cannot take focus, such as one that is
		/// not focusable or not visible.
		/// </summary>
		public bool RequestFocus () => true;

		/// <summary>
		/// Android returns null when asked for NoId; here NoId matches the first view without an
		/// id, starting with this one.
		/// </summary>
		public View FindViewById (int id) => FindViewTraversal (id);
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		internal virtual View FindViewTraversal (int id) => Id == id ? this : null;

		// Builds the views of the layout resource Resources/layout/<name>.xml: each element is the view class of
		// that name (Android.Widget / Android.Views, or the full class name), android:id="@+id/x" its id from
		// Resource.Id.x. With a root, the views are added to it and the root is returned.
		public static View Inflate (Context context, int resource, ViewGroup root)
		{
			// Attributes other than the id are dropped, so a view added to root has no layout
			// params; Android builds them from root and the layout_ attributes.
			var xml = XDocument.Load (ResourceIds.FindFile ("Layout", resource));
			var view = Inflate (context, xml.Root);
			if (root == null)
				return view;
			root.AddView (view);
			return root;
		}

		static View Inflate (Context context, XElement element)
		{
			var name = element.Name.LocalName;
			var type = name.Contains ('.')
				? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name, false, true)).FirstOrDefault (t => t != null)
				: typeof (View).Assembly.GetType ("Android.Widget." + name) ?? typeof (View).Assembly.GetType ("Android.Views." + name);
			// Android throws InflateException, a RuntimeException subclass, for an unknown class.
			if (type == null)
				throw new Java.Lang.RuntimeException ($"Binary XML file: Error inflating class {name}");
			// Only the (Context) constructor is called, where Android's inflater uses the
			// (Context, AttributeSet) one, so a view class without a one-argument constructor
			// fails here.
			var view = (View) Activator.CreateInstance (type, context);
			var id = (string) element.Attributes ().FirstOrDefault (a => a.Name.LocalName == "id");
			if (id != null)
				view.Id = ResourceIds.IdOf ("Id", id.Substring (id.IndexOf ('/') + 1));
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Inflate (context, child));
			return view;
		}

		public class TouchEventArgs : EventArgs
		{
			public MotionEvent Event { get; }
		}

		public class GenericMotionEventArgs : EventArgs
		{
			public MotionEvent Event { get; }
		}

		public class ViewDetachedFromWindowEventArgs : EventArgs
		{
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// An index out of range throws here; Android returns null for it.
		/// </summary>
		public View GetChildAt (int index) => children [index];
		/// <summary>
		/// No parent is recorded, so one view can be added twice or to two groups; Android throws
		/// IllegalStateException when a child already has a parent.
		/// </summary>
		public virtual void AddView (View child) => children.Add (child);

		public virtual void AddView (View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView (child);
		}

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		internal Window ()
		{
			DecorView = new Android.Widget.FrameLayout (Android.App.Application.Context);
		}

		public WindowManagerFlags Flags { get; private set; }
		public Color StatusBarColor { get; private set; }
		public View DecorView { get; }

		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
		public void SetStatusBarColor (Color color) => StatusBarColor = color;
	}

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public interface IMenu : IJavaObject, Java.Interop.IJavaPeerable
	{
		int Size ();
		IMenuItem GetItem (int index);
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public interface IMenuItem : IJavaObject, Java.Interop.IJavaPeerable
	{
		Drawable Icon { get; }
		IMenuItem SetIcon (Drawable icon);
	}

	// A menu that no toolbar fills: nothing is drawn, so no items are made.
	internal sealed class Menu : Java.Lang.Object, IMenu
	{
		readonly List<IMenuItem> items = new List<IMenuItem> ();

		public int Size () => items.Count;
		public IMenuItem GetItem (int index) => items [index];
	}

	// Detects gestures in the motion events fed to it; no touch screen feeds any here.
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object
	{
		public GestureDetector (Context context, IOnGestureListener listener)
		{
			Listener = listener;
		}

		internal IOnGestureListener Listener { get; }

		public virtual bool OnTouchEvent (MotionEvent ev) => false;

		[Register ("android/view/GestureDetector$OnGestureListener", "", "Android.Views.GestureDetector/IOnGestureListenerInvoker")]
		public interface IOnGestureListener : IJavaObject, Java.Interop.IJavaPeerable
		{
			void OnLongPress (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public SimpleOnGestureListener ()
			{
			}

			public virtual void OnLongPress (MotionEvent e)
			{
			}
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public enum ToastLength
	{
		Long = 1,
	}

	public enum LayoutRules
	{
		AlignParentRight = 11,
		CenterInParent = 13,
	}

	// The "screen" of the stand-in is standard output: a toast shown is a line there.
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		Toast (string text)
		{
			Text = text;
		}

		public string Text { get; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public virtual void Show () => Console.WriteLine ($"Toast: {Text}");
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int w, int h) : base (w, h) { }

			public ISet<LayoutRules> Rules { get; } = new HashSet<LayoutRules> ();

			public void AddRule (LayoutRules verb) => Rules.Add (verb);
		}
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }

		/// <summary>
		/// Null until set; Android's TextView starts with empty text.
		/// </summary>
		public string Text { get; set; }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		public Drawable Drawable { get; private set; }
		public Bitmap Bitmap { get; private set; }

		public virtual void SetImageResource (int resId) => Drawable = Context.GetDrawable (resId);
		/// <summary>
		/// Bitmap and Drawable are kept apart: on Android each call replaces the image set by the
		/// other.
		/// </summary>
		public virtual void SetImageBitmap (Bitmap bm) => Bitmap = bm;
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }

		public virtual bool Indeterminate { get; set; }
	}

	[Register ("android/widget/MediaController", DoNotGenerateAcw = true)]
	public class MediaController : FrameLayout
	{
		public MediaController (Context context, bool useFastForward) : base (context) { }
		protected MediaController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View Anchor { get; private set; }
		public bool IsShowing { get; private set; }

		public virtual void SetAnchorView (View view) => Anchor = view;
		public virtual void Show () => IsShowing = true;
		public virtual void Hide () => IsShowing = false;
	}

	// Keeps the video it is given; no media is decoded, so it never becomes prepared.
	[Register ("android/widget/VideoView", DoNotGenerateAcw = true)]
	public class VideoView : View
	{
		public VideoView (Context context) : base (context)
		{
			Holder = new SurfaceHolder (this);
		}

		public ISurfaceHolder Holder { get; }
		public Android.Net.Uri VideoURI { get; private set; }
		public MediaController MediaController { get; private set; }
		public bool IsPlaying { get; private set; }

		public event EventHandler Prepared;
		public event EventHandler Completion;
		public event EventHandler<Android.Media.MediaPlayer.ErrorEventArgs> Error;
		public event EventHandler<Android.Media.MediaPlayer.InfoEventArgs> Info;

		public virtual void SetVideoURI (Android.Net.Uri uri) => VideoURI = uri;
		public virtual void SetMediaController (MediaController controller) => MediaController = controller;
		/// <summary>
		/// IsPlaying turns true at once, though nothing prepares; Android's VideoView reports
		/// playing only once its player is prepared and running.
		/// </summary>
		public virtual void Start () => IsPlaying = true;

		sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
		{
			readonly View view;

			public SurfaceHolder (View view)
			{
				this.view = view;
			}

			public void SetKeepScreenOn (bool screenOn) => view.KeepScreenOn = screenOn;
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	using Android.Views;

	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }

		public IMenu Menu { get; } = new Menu ();
	}
}
