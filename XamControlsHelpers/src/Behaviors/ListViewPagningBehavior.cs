using System;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;

namespace XamControls.Behaviors
{
    /// <summary>
    /// Asks for the next page of a ListView: each row that appears is handed to Command (through
    /// Converter when one is set), and the command's CanExecute decides whether that row is the
    /// last one loaded and a load should start.
    /// </summary>
    public class ListViewPagningBehavior : Behavior<ListView>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ListViewPagningBehavior), null);

        public static readonly BindableProperty ConverterProperty =
            BindableProperty.Create(nameof(Converter), typeof(IValueConverter), typeof(ListViewPagningBehavior), null);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public IValueConverter Converter
        {
            get { return (IValueConverter)GetValue(ConverterProperty); }
            set { SetValue(ConverterProperty, value); }
        }

        public ListView AssociatedObject { get; private set; }

        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            // A behavior does not inherit the list's BindingContext, so it follows it by hand for
            // the Command binding to resolve.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
            bindable.ItemAppearing += OnItemAppearing;
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.BindingContextChanged -= OnBindingContextChanged;
            bindable.ItemAppearing -= OnItemAppearing;
            AssociatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = AssociatedObject.BindingContext;
        }

        void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var command = Command;
            if (command == null)
                return;

            var parameter = Converter == null ? e : Converter.Convert(e, typeof(object), null, CultureInfo.CurrentUICulture);
            if (command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}
