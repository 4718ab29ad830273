using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace XamControls.Binders
{
    /// <summary>
    /// Attached tap command for any view: a tap runs Cmd with Param, both read at tap time, and
    /// only when Cmd can execute with it.
    /// </summary>
    public static class TapBinder
    {
        public static readonly BindableProperty CmdProperty =
            BindableProperty.CreateAttached("Cmd", typeof(ICommand), typeof(TapBinder), null, propertyChanged: OnCmdChanged);

        public static readonly BindableProperty ParamProperty =
            BindableProperty.CreateAttached("Param", typeof(object), typeof(TapBinder), null);

        public static void SetCmd(BindableObject view, ICommand value)
        {
            view.SetValue(CmdProperty, value);
        }

        public static void SetParam(BindableObject view, object value)
        {
            view.SetValue(ParamProperty, value);
        }

        static void OnCmdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as View;
            // One recognizer per view, added with the first command; later commands reuse it.
            if (view == null || view.GestureRecognizers.OfType<TapGestureRecognizer>().Any(g => g.ClassId == nameof(TapBinder)))
                return;

            view.GestureRecognizers.Add(new TapGestureRecognizer
            {
                ClassId = nameof(TapBinder),
                Command = new Command(() =>
                {
                    var command = (ICommand)view.GetValue(CmdProperty);
                    var parameter = view.GetValue(ParamProperty);
                    if (command != null && command.CanExecute(parameter))
                        command.Execute(parameter);
                })
            });
        }
    }
}
