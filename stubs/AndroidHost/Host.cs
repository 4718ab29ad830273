// The host example: it does what Android does for the app and no more. It gives the app a data folder of its own (HOME,
// whose Documents folder is the app's Personal folder), stores the server settings the app reads (Helpers/Settings:
// AuthServer, ResourceServer, StoreServer, RedirectUrl), loads the Java classes of the app's Java libraries, launches
// the activity the app marks MainLauncher through the host stand-in, waits for the page the app shows and prints it:
// its title and texts, down the visible page tree.
// Command line: the server URL, then the data folder (appdata beside the host when none is given).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Java.Interop;
using Plugin.Settings;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace AndroidHost
{
    public static class Host
    {
        // The app's package: the assembly that holds its activities.
        const string AppAssembly = "ZenreVia.Droid";

        // The Java libraries of the app's package (its jars): the assemblies that hold their Java classes.
        static readonly string[] JavaLibraries = { "JPush.Java" };

        /// <summary>
        /// Points the app at serverUrl, with home as its data folder, and launches it.
        /// </summary>
        public static void Start(string serverUrl, string home)
        {
            Environment.SetEnvironmentVariable("HOME", home);
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            foreach (var key in new[] { "AuthServer", "ResourceServer", "StoreServer", "RedirectUrl" })
                CrossSettings.Current.AddOrUpdateValue(key, serverUrl);

            foreach (var library in JavaLibraries)
                JavaObjects.Load(Assembly.Load(library));
            var launcher = Assembly.Load(AppAssembly).GetTypes()
                .Single(t => typeof(Activity).IsAssignableFrom(t) && (t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher ?? false));
            var intent = new Intent(Android.App.Application.Context, launcher).SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
            Android.App.Application.Context.StartActivity(intent.SetFlags(ActivityFlags.NewTask));
        }

        /// <summary>
        /// The page the app shows, once it shows one: the platform puts it on screen (its pages appear) within a few
        /// frames of the main loop, and what the loop had queued by then has run.
        /// </summary>
        public static Page WaitForPage(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (Application.Current?.MainPage == null)
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("The app showed no page");
                Thread.Sleep(50);
            }
            Thread.Sleep(200);
            return Forms.RunOnMainThread(() => Task.FromResult(Application.Current.MainPage));
        }

        /// <summary>
        /// The visible page tree under page, one line a page or text: master and detail of a master-detail page, the
        /// current page of a navigation or tabbed page, and a page's title and the texts of its visible views (a list's cells, a
        /// collection's rows).
        /// </summary>
        public static string Describe(Page page)
        {
            var lines = new List<string>();
            Describe(page, "", lines);
            return string.Join(Environment.NewLine, lines);
        }

        static void Describe(Element element, string indent, List<string> lines)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                return;
            if (element is Page page)
            {
                lines.Add($"{indent}{page.GetType().Name}" + (string.IsNullOrEmpty(page.Title) ? "" : $" \"{page.Title}\""));
                indent += "  ";
            }
            var text = Text(element);
            if (!string.IsNullOrEmpty(text))
                lines.Add(indent + text);
            foreach (var child in Children(element))
                Describe(child, indent, lines);
        }

        static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case MasterDetailPage masterDetail:
                    return new[] { masterDetail.Master, masterDetail.Detail };
                case FlyoutPage flyout:
                    return new[] { flyout.Flyout, flyout.Detail };
                case NavigationPage navigation:
                    return new[] { navigation.CurrentPage };
                case TabbedPage tabbed:
                    return new[] { tabbed.CurrentPage };
                case CarouselPage carousel:
                    return new[] { carousel.CurrentPage };
                case ListView list:
                    // a grouped list: each group's header, then its items
                    return list.TemplatedItems.Cast<Element>().SelectMany((cell, i) => list.IsGroupingEnabled ? ((ITemplatedItemsList<Cell>)list.TemplatedItems).GetGroup(i).Cast<Element>().Prepend(cell) : new[] { cell });
                case ItemsView items:
                    return Rows(items);
                default:
                    return ((IElementController)element).LogicalChildren;
            }
        }

        // A collection's rows as the platform's adapter makes them: each item in its template's view (its text without
        // one), or, with no items, its empty view.
        static IEnumerable<Element> Rows(ItemsView items)
        {
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var template = source.Count > 0 ? items.ItemTemplate : items.EmptyViewTemplate;
            foreach (var item in source.Count > 0 || items.EmptyView == null ? source : new List<object> { items.EmptyView })
            {
                var view = item as Element ?? ((template as DataTemplateSelector)?.SelectTemplate(item, items) ?? template)?.CreateContent() as Element ?? new Label { Text = item.ToString() };
                view.BindingContext ??= item;
                yield return view;
            }
        }

        static string Text(Element element)
        {
            switch (element)
            {
                case Label label:
                    return label.FormattedText?.ToString() ?? label.Text;
                case Button button:
                    return button.Text;
                case Entry entry:
                    return string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text;
                case Editor editor:
                    return string.IsNullOrEmpty(editor.Text) ? editor.Placeholder : editor.Text;
                case SearchBar searchBar:
                    return string.IsNullOrEmpty(searchBar.Text) ? searchBar.Placeholder : searchBar.Text;
                case TextCell cell:
                    return string.IsNullOrEmpty(cell.Detail) ? cell.Text : $"{cell.Text} ({cell.Detail})";
                default:
                    return null;
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: AndroidHost SERVER_URL [DATA_FOLDER]");
                return 2;
            }
            Start(args[0], Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "appdata")));
            var page = WaitForPage(TimeSpan.FromSeconds(30));
            Console.WriteLine(Forms.RunOnMainThread(() => Task.FromResult(Describe(page))));
            return 0;
        }
    }
}
