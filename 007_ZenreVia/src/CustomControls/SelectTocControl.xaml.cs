/*
 * Wraps a table-of-contents path picker whose state lives in a SelectTocControlViewModel attached
 * to MainStackLayout. Setting RootToc asks the view model to build its path items on the main
 * thread. Setting SelectedItem copies the value into the view model's CurrentTocPath and then
 * publishes the selection, which stores a resource id in Settings and raises SelectedItemChanged.
 * Only ExeccuteSelectItem also runs SelectedItemCommand.
 */
using System;
using System.Windows.Input;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZenreVia.CustomControls {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectTocControl : ContentView {
        public static BindableProperty RootTocProperty = BindableProperty.Create(nameof(RootToc), typeof(RootTocPath), typeof(SelectTocControl), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnRootTocPropertyChanged);

        /// <summary>
        /// Yields null whenever MainStackLayout's binding context is not a
        /// SelectTocControlViewModel, which is why the property-changed handlers check it before
        /// use.
        /// </summary>
        private SelectTocControlViewModel ViewModel => MainStackLayout.BindingContext is SelectTocControlViewModel model ? model : null;

        public SelectTocControl() {
            InitializeComponent();
            // The view model must be set before ParentControl is assigned, since ViewModel reads
            // it back from this binding context.
            MainStackLayout.BindingContext = new SelectTocControlViewModel();
            ViewModel.ParentControl = this;

            PathScroolView.LayoutChanged += PathScroolView_LayoutChanged;
        }

        private void PathScroolView_LayoutChanged(object sender, EventArgs e) {
            // Keeps the last path segment visible after each layout pass; the returned task is not
            // awaited.
            PathScroolView.ScrollToAsync(PathFlexLayout, ScrollToPosition.End, true);
        }

        public RootTocPath RootToc {
            get => (RootTocPath)GetValue(RootTocProperty);
            set => SetValue(RootTocProperty, value);
        }

        private static void OnRootTocPropertyChanged(BindableObject bindable, object oldvalue, object newvalue) {
            var my = bindable as SelectTocControl ?? throw new InvalidOperationException($"{nameof(RootTocPath)} Property can only be set on a {nameof(SelectTocControl)}");

            if (my.ViewModel == null) {
                return;
            }

            // Initialisation is queued on the main thread and runs after this handler returns, so
            // a new RootToc is applied asynchronously.
            Device.BeginInvokeOnMainThread(async () => {
                await my.ViewModel.InitTocPathItems(newvalue as RootTocPath);
            });
        }

        public event EventHandler SelectedItemChanged;

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SelectTocControl), null, BindingMode.TwoWay, propertyChanged: OnSelectedItemChanged);

        public object SelectedItem {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        private static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue) {
            var selectTocControl = (SelectTocControl)bindable;
            // This compares object references, so equal values held in different instances still
            // pass through.
            if (newValue == oldValue) {
                return;
            }

            
            if(selectTocControl.ViewModel==null) {
                return;
            }

            // A value that is not a TocPath sets CurrentTocPath to null.
            selectTocControl.ViewModel.CurrentTocPath = newValue as TocPath;

            selectTocControl.OnSelectedItem();
        }

        public static readonly BindableProperty SelectedItemCommandProperty = BindableProperty.Create(nameof(SelectedItemCommand), typeof(ICommand), typeof(SelectTocControl));

        public ICommand SelectedItemCommand {
            get => (ICommand)GetValue(SelectedItemCommandProperty);
            set => SetValue(SelectedItemCommandProperty, value);
        }

        public static void ExecuteCommand(ICommand command, object para) {
            if (command == null) {
                return;
            }

            if (command.CanExecute(para)) {
                command.Execute(para);
            }
        }

        public void OnSelectedItem() {
            // Lb 2 stores the negated id, so id 5 gives -5, while Lb 3 stores tocId. Any other Lb,
            // or a null path, leaves the setting unchanged, but the event still fires.
            if (ViewModel?.CurrentTocPath?.Lb == 2) {
                Settings.CurrentResourceTocId = -1 * (int)ViewModel?.CurrentTocPath.id;
            }
            else if (ViewModel?.CurrentTocPath?.Lb == 3) {
                Settings.CurrentResourceTocId = ViewModel.CurrentTocPath.tocId;
            }

            SelectedItemChanged?.Invoke(this, new EventArgs<TocPath>(ViewModel?.CurrentTocPath));
        }

        public void ExeccuteSelectItem() {
            OnSelectedItem();
            // Settings and event handlers see the selection before the command runs with the same
            // path.
            ExecuteCommand(SelectedItemCommand,ViewModel?.CurrentTocPath);
        }
    }
}
