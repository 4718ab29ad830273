/*
 * Builds the page's visual tree and two item layouts in code, with every element, binding and
 * trigger wired up by hand. __InitComponentRuntime loads the page's markup and then picks up the
 * element named MainPage. aiy and aiz each return a two-row grid whose top row shows a Badge bound
 * to Index beside a Label bound to Name. aiy's second row is an Editor bound to Text, and aiz's is
 * a radio-button group that lists DataItems; in both, a data trigger on IsEnd disables that input.
 * aiz passes its template, group and grid, followed by its own parentValues, to an aja instance
 * that builds each listed entry, so parentValues and root must be set before LoadDataTemplate is
 * called.
 */
namespace ZenreVia.Pages
{
    [Xamarin.Forms.Xaml.XamlFilePath("Pages\\TeachingCircleInformEditGatherDataPage.xaml")]
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformEditGatherDataPage : Xamarin.Forms.ContentPage
    {
        /// <summary>
        /// Builds the page at runtime from its markup instead of through typed construction, then
        /// assigns the named element to its field.
        /// </summary>
        private void __InitComponentRuntime()
        {
            // Parses the page's markup and applies it to this instance; this must run first,
            // because it is what registers MainPage in the page's name scope.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(TeachingCircleInformEditGatherDataPage));
            // Looks up the element registered under the name MainPage and casts it to ContentPage;
            // the result is only meaningful once LoadFromXaml above has filled the name scope.
            MainPage = Xamarin.Forms.NameScopeExtensions.FindByName<Xamarin.Forms.ContentPage>(this, "MainPage");
        }

        /// <summary>
        /// Builds one item view: a grid with a numbered caption row and an editable text row
        /// beneath it. The caller fills root and parentValues, then uses LoadDataTemplate as the
        /// template's load callback.
        /// </summary>
        private sealed class aiy
        {
            internal object[] parentValues;
            internal TeachingCircleInformEditGatherDataPage root;

            /// <summary>
            /// Creates every element first, then sets properties and assembles them bottom-up, so
            /// each child is fully configured before its parent is returned. Each call returns a
            /// new, independent grid, so every item gets its own controls and bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cdef1 = new Xamarin.Forms.ColumnDefinition();
                // Each RegisterSourceInfo call links the new object to its source position in the
                // page markup, so visual diagnostic tools can map the live element back to the
                // markup.
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(cdef1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 29, 22);
                var cdef2 = new Xamarin.Forms.ColumnDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(cdef2, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 30, 22);
                var cdef3 = new Xamarin.Forms.ColumnDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(cdef3, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 31, 22);
                var rdef1 = new Xamarin.Forms.RowDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rdef1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 34, 22);
                var rdef2 = new Xamarin.Forms.RowDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rdef2, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 35, 22);
                var bind1 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 39, 41);
                var badge1 = new XamControls2.Badge();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(badge1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 39, 22);
                var bind2 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind2, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 41, 28);
                var lab1 = new Xamarin.Forms.Label();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(lab1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 41, 22);
                var stack1 = new Xamarin.Forms.StackLayout();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(stack1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 38, 18);
                var bind3 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind3, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 47, 25);
                var bind4 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind4, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 51, 38);
                var setter1 = new Xamarin.Forms.Setter();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(setter1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 52, 30);
                var trigger1 = new Xamarin.Forms.DataTrigger(typeof(Xamarin.Forms.Editor));
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(trigger1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 50, 26);
                var edi1 = new Xamarin.Forms.Editor();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(edi1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 45, 18);
                var grid1 = new Xamarin.Forms.Grid();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(grid1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 27, 14);
                // Gives the grid its own name scope, so names used inside one item never collide
                // with the page's names or with those of other items.
                var __nameScope = new Xamarin.Forms.Internals.NameScope();
                Xamarin.Forms.Internals.NameScope.SetNameScope(grid1, __nameScope);
                // The converter turns "*" into a star width that takes whatever space the two Auto
                // columns leave over. For example, in a 300-wide grid where the Auto columns need
                // 40 and 20, column 0 gets 240. Only column 0 receives children here.
                cdef1.SetValue(Xamarin.Forms.ColumnDefinition.WidthProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*"));
                grid1.ColumnDefinitions.Add(cdef1);
                cdef2.SetValue(Xamarin.Forms.ColumnDefinition.WidthProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.ColumnDefinitions.Add(cdef2);
                cdef3.SetValue(Xamarin.Forms.ColumnDefinition.WidthProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.ColumnDefinitions.Add(cdef3);
                // Both rows size to their content, so the item's height is the caption height plus
                // the editor height, and it grows as the editor grows.
                rdef1.SetValue(Xamarin.Forms.RowDefinition.HeightProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.RowDefinitions.Add(rdef1);
                rdef2.SetValue(Xamarin.Forms.RowDefinition.HeightProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.RowDefinitions.Add(rdef2);
                // Row 0 lays the badge and the name label side by side, left to right.
                stack1.SetValue(Xamarin.Forms.StackLayout.OrientationProperty, Xamarin.Forms.StackOrientation.Horizontal);
                stack1.SetValue(Xamarin.Forms.Grid.ColumnProperty, 0);
                stack1.SetValue(Xamarin.Forms.Grid.RowProperty, 0);
                bind1.Path = "Index";
                // ProvideValue with no service provider turns the extension into a plain Binding
                // on Index. It resolves against whatever BindingContext the item receives.
                var bindobj1 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind1).ProvideValue(null);
                badge1.SetBinding(XamControls2.Badge.BadgeTextProperty, bindobj1);
                badge1.SetValue(Xamarin.Forms.View.HorizontalOptionsProperty, Xamarin.Forms.LayoutOptions.Start);
                // The badge colours are fixed, so only its text changes from item to item.
                badge1.SetValue(Xamarin.Forms.VisualElement.BackgroundColorProperty, Xamarin.Forms.Color.DeepSkyBlue);
                badge1.SetValue(XamControls2.Badge.BadgeTextColorProperty, Xamarin.Forms.Color.White);
                // The font size is a double; 15.0 keeps the value of the type the bindable
                // property is declared with.
                badge1.SetValue(XamControls2.Badge.BadgeFontSizeProperty, 15.0);
                stack1.Children.Add(badge1);
                bind2.Path = "Name";
                var bindobj2 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind2).ProvideValue(null);
                lab1.SetBinding(Xamarin.Forms.Label.TextProperty, bindobj2);
                stack1.Children.Add(lab1);
                grid1.Children.Add(stack1);
                // The editor sits under the caption in column 0, row 1; the margin leaves 30 units
                // of space on the left and 10 on the right, offsetting it from the badge.
                edi1.SetValue(Xamarin.Forms.Grid.ColumnProperty, 0);
                edi1.SetValue(Xamarin.Forms.Grid.RowProperty, 1);
                edi1.SetValue(Xamarin.Forms.View.MarginProperty, new Xamarin.Forms.Thickness(30, 0, 10, 0));
                bind3.Path = "Text";
                var bindobj3 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind3).ProvideValue(null);
                // Binds the editor to Text in the default binding mode for Editor.Text, which is
                // two-way, so edits flow back to the item's Text.
                edi1.SetBinding(Xamarin.Forms.Editor.TextProperty, bindobj3);
                // TextChanges makes the editor re-measure as text is typed, and the Auto row above
                // lets the grid follow that height.
                edi1.SetValue(Xamarin.Forms.Editor.AutoSizeProperty, Xamarin.Forms.EditorAutoSizeOption.TextChanges);
                // IsEnabled starts as true. The trigger below overrides it only while its
                // condition holds, and the property goes back to true when the condition stops
                // holding.
                edi1.SetValue(Xamarin.Forms.VisualElement.IsEnabledProperty, true);
                bind4.Path = "IsEnd";
                var bindobj4 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind4).ProvideValue(null);
                trigger1.Binding = bindobj4;
                // The condition compares the bound IsEnd value with "True"; while they match, the
                // setter applies.
                trigger1.Value = "True";
                setter1.Property = Xamarin.Forms.VisualElement.IsEnabledProperty;
                // While IsEnd matches, the editor is disabled, so ended entries become read-only
                // without any code-behind.
                setter1.Value = false;
                trigger1.Setters.Add(setter1);
                // The trigger must be attached to the same editor it targets; the DataTrigger
                // above was created for the Editor type.
                edi1.Triggers.Add(trigger1);
                grid1.Children.Add(edi1);
                // The grid is the template's root; its name scope and all children go with it.
                return grid1;
            }
        }

        private sealed partial class aiz
        {
            /// <summary>
            /// Values handed down from the enclosing builder; LoadDataTemplate copies them after
            /// its own three entries, so this must be non-null before that call.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Page that owns the template; passed on unchanged to the nested item builder.
            /// </summary>
            internal TeachingCircleInformEditGatherDataPage root;

            /// <summary>
            /// Builds the same caption row as aiy, but row 1 holds a radio-button group whose
            /// entries come from DataItems. Those entries are built through a nested DataTemplate
            /// that aja loads.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cdef1 = new Xamarin.Forms.ColumnDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(cdef1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 65, 22);
                var cdef2 = new Xamarin.Forms.ColumnDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(cdef2, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 66, 22);
                var cdef3 = new Xamarin.Forms.ColumnDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(cdef3, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 67, 22);
                var rdef1 = new Xamarin.Forms.RowDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rdef1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 70, 22);
                var rdef2 = new Xamarin.Forms.RowDefinition();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rdef2, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 71, 22);
                var bind1 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 75, 41);
                var badge1 = new XamControls2.Badge();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(badge1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 75, 22);
                var bind2 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind2, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 77, 28);
                var lab1 = new Xamarin.Forms.Label();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(lab1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 77, 22);
                var stack1 = new Xamarin.Forms.StackLayout();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(stack1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 74, 18);
                var bind3 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind3, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 85, 48);
                var bind4 = new Xamarin.Forms.Xaml.BindingExtension();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bind4, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 89, 38);
                var setter1 = new Xamarin.Forms.Setter();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(setter1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 90, 30);
                // The trigger is typed for StackLayout even though it is attached to the
                // RadioButtonGroupView; it targets only IsEnabled, a VisualElement property.
                var trigger1 = new Xamarin.Forms.DataTrigger(typeof(Xamarin.Forms.StackLayout));
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(trigger1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 88, 26);
                // An empty template whose load callback is set further down; it becomes the
                // group's item template.
                var dt1 = new Xamarin.Forms.DataTemplate();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(dt1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 94, 26);
                // The radio-button group is the only named element in this layout and is
                // registered below as StackLayoutDataItems.
                var stacker = new Plugin.InputKit.Shared.Controls.RadioButtonGroupView();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(stacker, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 81, 18);
                var grid1 = new Xamarin.Forms.Grid();
                Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(grid1, new System.Uri("Pages\\TeachingCircleInformEditGatherDataPage.xaml" + ";assembly=" + "ZenreVia", System.UriKind.RelativeOrAbsolute), 63, 14);
                var __nameScope = new Xamarin.Forms.Internals.NameScope();
                // The scope has to be attached to the grid before the group's name is registered
                // in it; otherwise the name could not be found from inside this item.
                Xamarin.Forms.Internals.NameScope.SetNameScope(grid1, __nameScope);
                ((Xamarin.Forms.Internals.INameScope)__nameScope).RegisterName("StackLayoutDataItems", stacker);
                // StyleId gets the registered name only if it is still unset, so any StyleId
                // already assigned is kept.
                if (stacker.StyleId == null)
                    stacker.StyleId = "StackLayoutDataItems";
                cdef1.SetValue(Xamarin.Forms.ColumnDefinition.WidthProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*"));
                grid1.ColumnDefinitions.Add(cdef1);
                cdef2.SetValue(Xamarin.Forms.ColumnDefinition.WidthProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.ColumnDefinitions.Add(cdef2);
                cdef3.SetValue(Xamarin.Forms.ColumnDefinition.WidthProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.ColumnDefinitions.Add(cdef3);
                rdef1.SetValue(Xamarin.Forms.RowDefinition.HeightProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.RowDefinitions.Add(rdef1);
                rdef2.SetValue(Xamarin.Forms.RowDefinition.HeightProperty, new Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                grid1.RowDefinitions.Add(rdef2);
                stack1.SetValue(Xamarin.Forms.StackLayout.OrientationProperty, Xamarin.Forms.StackOrientation.Horizontal);
                stack1.SetValue(Xamarin.Forms.Grid.ColumnProperty, 0);
                stack1.SetValue(Xamarin.Forms.Grid.RowProperty, 0);
                bind1.Path = "Index";
                var bindobj1 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind1).ProvideValue(null);
                badge1.SetBinding(XamControls2.Badge.BadgeTextProperty, bindobj1);
                badge1.SetValue(Xamarin.Forms.View.HorizontalOptionsProperty, Xamarin.Forms.LayoutOptions.Start);
                badge1.SetValue(Xamarin.Forms.VisualElement.BackgroundColorProperty, Xamarin.Forms.Color.DeepSkyBlue);
                badge1.SetValue(XamControls2.Badge.BadgeTextColorProperty, Xamarin.Forms.Color.White);
                badge1.SetValue(XamControls2.Badge.BadgeFontSizeProperty, 15.0);
                stack1.Children.Add(badge1);
                bind2.Path = "Name";
                var bindobj2 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind2).ProvideValue(null);
                lab1.SetBinding(Xamarin.Forms.Label.TextProperty, bindobj2);
                stack1.Children.Add(lab1);
                grid1.Children.Add(stack1);
                // Places the group under the caption row in column 0, indented 20 units from the
                // left edge.
                stacker.SetValue(Xamarin.Forms.Grid.ColumnProperty, 0);
                stacker.SetValue(Xamarin.Forms.Grid.RowProperty, 1);
                stacker.SetValue(Xamarin.Forms.View.MarginProperty, new Xamarin.Forms.Thickness(20, 0, 0, 0));
                stacker.SetValue(Xamarin.Forms.VisualElement.IsEnabledProperty, true);
                bind3.Path = "DataItems";
                var bindobj3 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind3).ProvideValue(null);
                // The bindable-layout ItemsSource makes the group create one child per element of
                // DataItems, each through the item template set below; when the source changes,
                // the children are rebuilt.
                stacker.SetBinding(Xamarin.Forms.BindableLayout.ItemsSourceProperty, bindobj3);
                // Stacks the generated options vertically and centres the group vertically within
                // its row.
                stacker.SetValue(Xamarin.Forms.StackLayout.OrientationProperty, Xamarin.Forms.StackOrientation.Vertical);
                stacker.SetValue(Xamarin.Forms.View.VerticalOptionsProperty, Xamarin.Forms.LayoutOptions.Center);
                bind4.Path = "IsEnd";
                var bindobj4 = ((Xamarin.Forms.Xaml.IMarkupExtension<Xamarin.Forms.BindingBase>)bind4).ProvideValue(null);
                // Same IsEnd rule as in aiy: while IsEnd matches "True", the whole group is
                // disabled, so no option can be changed.
                trigger1.Binding = bindobj4;
                trigger1.Value = "True";
                setter1.Property = Xamarin.Forms.VisualElement.IsEnabledProperty;
                setter1.Value = false;
                trigger1.Setters.Add(setter1);
                stacker.Triggers.Add(trigger1);
                // The item builder receives the context it needs through parentValues and root,
                // not through constructor arguments.
                var itemLoader = new aja();
                // Three slots for this level's objects come first, then the inherited values. For
                // example, with 2 parent values the array has 5 entries, and indexes 3 and 4 hold
                // the copies. If parentValues is null, reading Length throws.
                var itemValues = new object[parentValues.Length + 3];
                System.Array.Copy(parentValues, 0, itemValues, 3, parentValues.Length);
                // Slot order is fixed: 0 is the item template, 1 is the radio-button group, 2 is
                // the enclosing grid. Code that reads these slots depends on this order.
                itemValues[0] = dt1;
                itemValues[1] = stacker;
                itemValues[2] = grid1;
                // Both fields must be set before the template's callback runs, because the
                // callback is the builder's LoadDataTemplate.
                itemLoader.parentValues = itemValues;
                itemLoader.root = root;
                ((Xamarin.Forms.Internals.IDataTemplate)dt1).LoadTemplate = itemLoader.LoadDataTemplate;
                // The template is assigned after ItemsSource was bound, and only after its loader
                // is complete, so no child is created before it can be loaded.
                stacker.SetValue(Xamarin.Forms.BindableLayout.ItemTemplateProperty, dt1);
                grid1.Children.Add(stacker);
                // Returns the grid with the caption row and the populated group, ready to receive
                // its BindingContext.
                return grid1;
            }

            internal sealed partial class aja
            {
                /// <summary>
                /// The chain of ancestor objects prepared by aiz: template, group and grid,
                /// followed by aiz's own inherited values.
                /// </summary>
                internal object[] parentValues;
                internal TeachingCircleInformEditGatherDataPage root;
            }
        }
    }
}
