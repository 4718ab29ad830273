// Stands in for XamEffects (TouchEffect.Color, Commands.Tap and Commands.TapParameter, Droid Effects.Init): the touch
// colour is kept and not drawn; a view given a tap command gets a tap gesture recognizer that runs the command with
// the tap parameter, so a tap on the view (TapGestureRecognizer.SendTapped) runs it.
using System.Windows.Input;
using Xamarin.Forms;

namespace XamEffects
{
    public static class TouchEffect
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.CreateAttached("Color", typeof(Color), typeof(TouchEffect), Color.Default);

        public static Color GetColor(BindableObject view)
        {
            return (Color)view.GetValue(ColorProperty);
        }
    }

    public static class Commands
    {
        public static readonly BindableProperty TapProperty = BindableProperty.CreateAttached("Tap", typeof(ICommand), typeof(Commands), null, propertyChanged: OnTapChanged);
        public static readonly BindableProperty TapParameterProperty = BindableProperty.CreateAttached("TapParameter", typeof(object), typeof(Commands), null);
        static readonly BindableProperty RecognizerProperty = BindableProperty.CreateAttached("Recognizer", typeof(TapGestureRecognizer), typeof(Commands), null);

        public static ICommand GetTap(BindableObject view)
        {
            return (ICommand)view.GetValue(TapProperty);
        }

        public static object GetTapParameter(BindableObject view)
        {
            return view.GetValue(TapParameterProperty);
        }

        static void OnTapChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view) || view.GetValue(RecognizerProperty) != null)
            {
                return;
            }
            var recognizer = new TapGestureRecognizer();
            recognizer.Tapped += (s, e) =>
            {
                var command = GetTap(view);
                var parameter = GetTapParameter(view);
                if (command != null && command.CanExecute(parameter))
                {
                    command.Execute(parameter);
                }
            };
            view.SetValue(RecognizerProperty, recognizer);
            view.GestureRecognizers.Add(recognizer);
        }
    }
}

namespace XamEffects.Droid
{
    public static class Effects
    {
        public static void Init()
        {
        }
    }
}
