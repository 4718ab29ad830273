/*
 * Builds in code the view for one gather item in a list: a three-column, two-row grid with a name
 * entry, a type switcher, a remove button, a nested list of data items and an add button. Each tap
 * target binds to a command on the BindingContext of the element named "MainPage" and passes the
 * item itself as the parameter. Styling values are resolved through FindStaticResource, which
 * searches parentValues and then the application resources. The nested list gets its own template
 * loader, whose parent chain is this grid's parents with the new template, list and grid placed in
 * front.
 */
using System;
using System.Collections.Generic;
using XamEffects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZenreVia.Pages
{
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        private sealed partial class agp
        {
            /// <summary>
            /// Returns a fresh grid on each call, so root and parentValues must already be set,
            /// because every binding source and resource lookup reads them.
            /// </summary>
            internal object LoadDataTemplate()
            {
                Grid grid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };
                // Gives each generated grid its own name scope, apart from the page's.
                NameScope.SetNameScope(grid, new NameScope());

                // The grid's BindingContext is the item, so the tap bindings below use this
                // element as their source to reach commands on the page's BindingContext.
                object mainPage = root.FindByName("MainPage");

                Entry nameEntry = new Entry { Placeholder = "填写项目名称" };
                Grid.SetRow(nameEntry, 0);
                Grid.SetColumn(nameEntry, 0);
                nameEntry.SetBinding(Entry.TextProperty, new Binding("Name"));
                grid.Children.Add(nameEntry);

                StackLayout typeSwitcher = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0d,
                    Margin = new Thickness(0d, 5d, 0d, 0d),
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetRow(typeSwitcher, 0);
                Grid.SetColumn(typeSwitcher, 1);
                typeSwitcher.SetValue(TouchEffect.ColorProperty, Color.Green);
                // A tap runs ChangeLbCommand, and the "." binding on the next line passes the
                // whole item as the command parameter.
                typeSwitcher.SetBinding(Commands.TapProperty, new Binding("BindingContext.ChangeLbCommand", source: mainPage));
                typeSwitcher.SetBinding(Commands.TapParameterProperty, new Binding("."));

                FontImageSource typeGlyph = new FontImageSource();
                // The icon and the label that follows both derive from the item's Lb value through
                // two converters.
                typeGlyph.SetBinding(FontImageSource.GlyphProperty, new Binding("Lb", converter: (IValueConverter)FindStaticResource("GatherDataLbToGlyphConverter")));
                typeGlyph.FontFamily = (string)FindStaticResource("fontawesome");
                typeGlyph.Size = 16d;
                SetLinkTextColor(typeGlyph, FontImageSource.ColorProperty);
                Image typeImage = new Image { Source = typeGlyph };
                typeSwitcher.Children.Add(typeImage);

                Label typeLabel = new Label();
                typeLabel.SetBinding(Label.TextProperty, new Binding("Lb", converter: (IValueConverter)FindStaticResource("GatherDataLbToNameConverter")));
                typeLabel.FontSize = 15d;
                SetLinkTextColor(typeLabel, Label.TextColorProperty);
                typeSwitcher.Children.Add(typeLabel);
                grid.Children.Add(typeSwitcher);

                ContentView removeButton = new ContentView { VerticalOptions = LayoutOptions.Start };
                Grid.SetColumn(removeButton, 2);
                Grid.SetRow(removeButton, 0);
                removeButton.SetValue(TouchEffect.ColorProperty, Color.Green);
                removeButton.SetBinding(Commands.TapProperty, new Binding("BindingContext.RemoveCommand", source: mainPage));
                removeButton.SetBinding(Commands.TapParameterProperty, new Binding("."));

                FontImageSource removeGlyph = new FontImageSource
                {
                    Glyph = "\uF1F8",
                    FontFamily = (string)FindStaticResource("fontawesome"),
                    Size = 24d
                };
                SetLinkTextColor(removeGlyph, FontImageSource.ColorProperty);
                removeButton.Content = new Image { Source = removeGlyph };
                grid.Children.Add(removeButton);

                // Starts hidden and is shown only by the triggers added below.
                StackLayout itemsLayout = new StackLayout
                {
                    Margin = new Thickness(30d, 0d, 0d, 0d),
                    IsVisible = false
                };
                Grid.SetRow(itemsLayout, 1);
                Grid.SetColumn(itemsLayout, 0);
                // Spans columns 0 and 1, which leaves column 2 of row 1 for the add button.
                Grid.SetColumnSpan(itemsLayout, 2);
                itemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("DataItems"));
                // Two triggers act as an OR: the list is shown while Lb equals "1" or "3", and
                // when neither matches, IsVisible falls back to false.
                itemsLayout.Triggers.Add(CreateVisibleWhenLb(typeof(StackLayout), "1"));
                itemsLayout.Triggers.Add(CreateVisibleWhenLb(typeof(StackLayout), "3"));

                DataTemplate itemTemplate = new DataTemplate();
                // The parent chain places the nearest parents first, so nested resource lookups
                // check the template, this list and this grid before the outer parents. For
                // example, 4 outer parents give an array of 7, with the outer ones at indices 3 to
                // 6.
                object[] templateParents = new object[parentValues.Length + 3];
                Array.Copy(parentValues, 0, templateParents, 3, parentValues.Length);
                templateParents[0] = itemTemplate;
                templateParents[1] = itemsLayout;
                templateParents[2] = grid;
                agq itemTemplateLoader = new agq();
                itemTemplateLoader.parentValues = templateParents;
                itemTemplateLoader.root = root;
                ((IDataTemplate)itemTemplate).LoadTemplate = itemTemplateLoader.LoadDataTemplate;
                // The nested loader runs once for each entry in DataItems.
                BindableLayout.SetItemTemplate(itemsLayout, itemTemplate);
                grid.Children.Add(itemsLayout);

                ContentView addButton = new ContentView
                {
                    Margin = new Thickness(2d, 0d, 0d, 0d),
                    VerticalOptions = LayoutOptions.Start,
                    IsVisible = false
                };
                Grid.SetColumn(addButton, 2);
                Grid.SetRow(addButton, 1);
                addButton.SetValue(TouchEffect.ColorProperty, Color.Green);
                addButton.SetBinding(Commands.TapProperty, new Binding("BindingContext.AddItemCommand", source: mainPage));
                addButton.SetBinding(Commands.TapParameterProperty, new Binding("."));
                // Uses the same Lb rule as the nested list, so the add button appears only when
                // the list does.
                addButton.Triggers.Add(CreateVisibleWhenLb(typeof(ContentView), "1"));
                addButton.Triggers.Add(CreateVisibleWhenLb(typeof(ContentView), "3"));

                FontImageSource addGlyph = new FontImageSource
                {
                    Glyph = "\uF055",
                    FontFamily = (string)FindStaticResource("fontawesome"),
                    Size = 24d
                };
                SetLinkTextColor(addGlyph, FontImageSource.ColorProperty);
                addButton.Content = new Image { Source = addGlyph };
                grid.Children.Add(addButton);

                return grid;
            }

            /// <summary>
            /// While the bound Lb equals lb, the trigger sets IsVisible to true. When Lb stops
            /// matching, the setter is undone and the element's own IsVisible value returns.
            /// </summary>
            private static DataTrigger CreateVisibleWhenLb(Type targetType, string lb)
            {
                DataTrigger trigger = new DataTrigger(targetType)
                {
                    Binding = new Binding("Lb"),
                    Value = lb
                };
                trigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
                return trigger;
            }

            private void SetLinkTextColor(BindableObject target, BindableProperty property)
            {
                // Both keys are looked up at once, so either key being absent throws even if only
                // one theme is ever used.
                target.SetOnAppTheme(property, FindStaticResource("LinkTextColor"), FindStaticResource("DarkLinkTextColor"));
            }

            private object FindStaticResource(string key)
            {
                // The first match wins. Parents that are not VisualElements, such as the
                // DataTemplate, are skipped.
                foreach (object parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                    {
                        return value;
                    }
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }
                // This is reached only when neither the parent chain nor the application resources
                // hold the key.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
