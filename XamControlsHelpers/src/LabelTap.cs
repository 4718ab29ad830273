/*
 * Lets a view model bind a label's tap in markup: the constructor adds a tap recognizer whose
 * command and argument are bound to this control's own Command and CommandParam properties.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Label that runs Command with CommandParam when tapped.
    /// </summary>
    public class LabelTap : Label
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(LabelTap), null);

        public static readonly BindableProperty CommandParamProperty =
            BindableProperty.Create(nameof(CommandParam), typeof(object), typeof(LabelTap), null);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParam
        {
            get { return GetValue(CommandParamProperty); }
            set { SetValue(CommandParamProperty, value); }
        }

        public LabelTap()
        {
            var tap = new TapGestureRecognizer();
            // These bindings name this control as their source instead of using the inherited
            // BindingContext. The recognizer therefore follows later changes to Command and
            // CommandParam, and the label's data context has no effect on what runs.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParam), source: this));
            // A null Command leaves the recognizer with nothing to run, so the tap does nothing.
            GestureRecognizers.Add(tap);
        }
    }
}
