/*
 * Raises a LongPressView's long-press event from Android input. The constructor builds a
 * GestureDetector around one listener; when an element is attached, the listener is given that
 * element and both Touch and GenericMotion events are fed to the detector, whose long-press
 * callback invokes the element's event.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using XamControls;
using XamControls.Droid;
using IOnGestureListener = Android.Views.GestureDetector.IOnGestureListener;
using SimpleOnGestureListener = Android.Views.GestureDetector.SimpleOnGestureListener;

namespace XamControls.Droid
{
  public class LongPressViewRenderer : VisualElementRenderer<LongPressView>
  {
    LongPressView view;
    private readonly MyGestureListener _listener;
    private readonly GestureDetector _detector;

    public LongPressViewRenderer(Context context) : base(context)
    {
      _listener = new MyGestureListener();
      _detector = new GestureDetector(context, _listener);
    }

    protected override void OnElementChanged(ElementChangedEventArgs<LongPressView> e)
    {
      base.OnElementChanged(e);

      // When the element is only detached, nothing changes and the listener keeps the last
      // element.
      if (e.NewElement != null)
      {
        view = e.NewElement;
        UpdateEventHandlers();
      }
    }

    private void UpdateEventHandlers()
    {
      _listener.MyView = view;

      GenericMotion += (s, a) =>
      {
        _detector.OnTouchEvent(a.Event);
      };
      Touch += (s, a) =>
      {
        _detector.OnTouchEvent(a.Event);
      };
    }
  }

  class MyGestureListener : SimpleOnGestureListener
  {
    public LongPressView MyView { private get; set; }

    public override void OnLongPress(MotionEvent e)
    {
      base.OnLongPress(e);
      // Null until an element is attached, so earlier long presses are ignored.
      if (MyView != null)
      {
        MyView.InvokeLongPressedEvent();
      }
    }
  }
}
