/*
 * A Xamarin.Forms view for picking a school along an organizer path. The loading and the path
 * state live in a SelectSchoolControlViewModel, which is set as the binding context of the main
 * stack layout. Setting RootOrganizer or Schoolkey reloads the path through that view model and
 * then raises SelectedItemChanged. Setting SelectedItem copies the value into the view model's
 * SchoolPath and raises the same event. ExeccuteSelectItem raises the event and also runs the
 * bound SelectedItemCommand with the current path.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Nito.AsyncEx;
using ZenreVia.Models;
using TorsavioCommon;
using TorsavioData;
using ZenreVia.ViewModels;
using XamControls2.ApiHelpers;
using ZenreVia.Helpers;

namespace ZenreVia.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectSchoolControl : ContentView
    {
        public SelectSchoolControl()
        {
            InitializeComponent();
            // The ViewModel property reads the view model back from this binding context, so every
            // handler below depends on it staying a SelectSchoolControlViewModel.
            this.MainStackLayout.BindingContext = new SelectSchoolControlViewModel();
            // Gives the view model a reference back to this control.
            this.ViewModel.ParentControl = this;

            // On each layout change, scrolls with animation to the end of the flex layout so the
            // last path segment stays in view.
            this.PathScroolView.LayoutChanged += (sender, e) => {
                PathScroolView.ScrollToAsync(this.PathFlexLayout, ScrollToPosition.End, true);
            };

        }

        #region RootOrganizer
        /// <summary>
        /// Static, so it is shared by all instances: root-organizer reloads across every
        /// SelectSchoolControl run one at a time.
        /// </summary>
        private static readonly AsyncLock mutexForRootOrganizer = new AsyncLock();

        public static BindableProperty RootOrganizerProperty = BindableProperty.Create
            (
              propertyName: nameof(RootOrganizer),
              returnType: typeof(OrganizerInfo),
              declaringType: typeof(SelectSchoolControl),
              defaultValue: default(OrganizerInfo),
              defaultBindingMode: BindingMode.TwoWay,
              propertyChanged: OnRootOrganizerPropertyChanged
            );

        public OrganizerInfo RootOrganizer
        {
            get
            {
                return (OrganizerInfo)GetValue(RootOrganizerProperty);
            }
            set
            {

                SetValue(RootOrganizerProperty, value);
            }
        }

        static void OnRootOrganizerPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            SelectSchoolControl my = bindable as SelectSchoolControl;

            // The handler only accepts a SelectSchoolControl and throws for any other bindable.
            if (my == null)
            {
                throw new InvalidOperationException("OrganizerInfo Property can only be set on a SelectSchoolControl");
            }

            // AsyncContext.Run blocks the calling thread until the lambda finishes, so the
            // property set returns only after the path has loaded and SelectedItemChanged has
            // fired.
            AsyncContext.Run(async () =>
            {
                using (await SelectSchoolControl.mutexForRootOrganizer.LockAsync())
                {
                    // A value that is not an OrganizerInfo reaches the view model as null.
                    await my.ViewModel.LoadOrganizerPathAsync(newvalue as OrganizerInfo);
                    my.OnSelectedItem();
                }
               
            });
        }
        #endregion

        #region Schoolkey
        /// <summary>
        /// This is a separate lock from the root-organizer one, so a Schoolkey load and a
        /// RootOrganizer load are not serialized against each other.
        /// </summary>
        private static readonly AsyncLock mutexForSchoolKey = new AsyncLock();

        /// <summary>
        /// Defaults to String.Empty rather than null.
        /// </summary>
        public static readonly BindableProperty SchoolkeyProperty = BindableProperty.Create
            (
              propertyName: nameof(Schoolkey),
              returnType: typeof(string),
              declaringType: typeof(SelectSchoolControl),
              defaultValue: String.Empty,
              defaultBindingMode: BindingMode.Default,
              propertyChanged: OnSchoolkeyPropertyChanged
            );

        public string Schoolkey
        {
            get
            {
                return (string)GetValue(SchoolkeyProperty);
            }
            set
            {

                SetValue(SchoolkeyProperty, value);
            }
        }
        static void OnSchoolkeyPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            SelectSchoolControl my = bindable as SelectSchoolControl;

            if (my == null)
            {
                throw new InvalidOperationException("OrganizerInfo Property can only be set on a SelectSchoolControl");
            }

            AsyncContext.Run(async () =>
            {
                using (await SelectSchoolControl.mutexForSchoolKey.LockAsync())
                {
                    // Loads the path from the key string; a non-string value passes null.
                    await my.ViewModel.LoadOrganizerPathAsync(newvalue as string);
                    my.OnSelectedItem();
                }

            });
        }
        #endregion
       

        #region SelectedItem

        public event EventHandler SelectedItemChanged;
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create
            (
              propertyName: nameof(SelectedItem),
              returnType: typeof(object),
              declaringType: typeof(SelectSchoolControl),
              defaultValue: default(object),
              defaultValueCreator: null,
              defaultBindingMode: BindingMode.TwoWay,
              validateValue: null, 
              propertyChanged: OnSelectedItemChanged,
              propertyChanging: null, 
              coerceValue: null, 
              validateValueCreator: null
            );

        public object SelectedItem
        {
            get
            {
                return GetValue(SelectedItemProperty);
            }
            set
            {
                SetValue(SelectedItemProperty, value);
            }
        }
        /// <summary>
        /// The direct cast throws InvalidCastException if the property is set on any other type.
        /// </summary>
        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SelectSchoolControl control = (SelectSchoolControl)bindable;

            // For object values this is a reference comparison, so an equal but distinct
            // SchoolPath still counts as a change.
            if (newValue == oldValue)
            {
                return;
            }

            // A value that is not a SchoolPath clears the view model's path to null, and the event
            // below still fires, with null.
            control.ViewModel.SchoolPath = newValue as SchoolPath;
            control.OnSelectedItem();
        }
        #endregion

        #region SelectedItemCommand 
        public static readonly BindableProperty SelectedItemCommandProperty =
            BindableProperty.Create(propertyName: "SelectedItemCommand",
                                    returnType: typeof(ICommand),
                                    declaringType: typeof(SelectSchoolControl),
                                    defaultValue: null,
                                    defaultBindingMode: BindingMode.OneWay);

        public ICommand SelectedItemCommand
        {
            get { return (ICommand)GetValue(SelectedItemCommandProperty); }
            set { SetValue(SelectedItemCommandProperty, value); }
        }

        /// <summary>
        /// A null command does nothing, and Execute runs only when CanExecute(para) returns true.
        /// </summary>
        public static void ExecuteCommand(ICommand command, object para)
        {
            if (command == null)
            {
                return;
            }

            if (command.CanExecute(para))
            {
                command.Execute(para);
            }
        }
        #endregion
        /// <summary>
        /// Returns null if the stack layout's binding context has been replaced with another type.
        /// </summary>
        SelectSchoolControlViewModel ViewModel
        {
            get
            {
                return this.MainStackLayout.BindingContext as SelectSchoolControlViewModel;
            }
        }

        public void OnSelectedItem()
        {
            // Event listeners receive the view model's current SchoolPath wrapped in
            // EventArgs<SchoolPath>.
            SelectedItemChanged?.Invoke(this, new EventArgs<SchoolPath>( this.ViewModel.SchoolPath));
        }

        public void ExeccuteSelectItem()
        {
            // Listeners are notified before the command runs, and both receive the same
            // SchoolPath.
            OnSelectedItem();
            ExecuteCommand(SelectedItemCommand, this.ViewModel.SchoolPath);

        }
    }
}
