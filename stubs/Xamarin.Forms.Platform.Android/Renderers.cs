// Stand-in for Xamarin.Forms' Android renderer bases (VisualElementRenderer<T>, PageRenderer, ViewRenderer,
// EditorRenderer with its FormsEditText), ElementChangedEventArgs<T> and ExportRendererAttribute. A renderer is a
// plain view group; SetElement hands it its element as the platform would. Nothing is drawn.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using AView = global::Android.Views.View;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup where TElement : VisualElement
	{
		protected VisualElementRenderer (Context context) : base (context) { }

		public TElement Element { get; private set; }

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		public void SetElement (TElement element)
		{
			var oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (oldElement, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke (this, e);

		/// <summary>
		/// Empty in this stub, unlike Xamarin.Forms, where it updates the native view from changes
		/// such as the background colour.
		/// </summary>
		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}
	}

	public class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer (Context context) : base (context) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context) : base (context) { }

		public TNativeView Control { get; private set; }

		protected void SetNativeControl (TNativeView control)
		{
			Control = control;
			AddView (control);
		}
	}

	public class FormsEditText : EditText
	{
		public FormsEditText (Context context) : base (context) { }
	}

	public class EditorRenderer : ViewRenderer<Editor, FormsEditText>
	{
		public EditorRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<Editor> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null && Control == null)
				SetNativeControl (new FormsEditText (Context));
			if (Control != null && e.NewElement != null)
				Control.Text = e.NewElement.Text;
		}

		/// <summary>
		/// Only Text reaches the native control in this stub; Xamarin.Forms' editor renderer also
		/// applies colour, font and placeholder changes.
		/// </summary>
		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Editor.TextProperty.PropertyName)
				Control.Text = Element.Text;
		}
	}
}
