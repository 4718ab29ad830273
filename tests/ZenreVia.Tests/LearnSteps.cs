// Steps of the tests of the course bag, learning, teachers, videos and QR codes: taps and tabs as the user makes them,
// the activity on top, a QR code before the camera.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    static class LearnSteps
    {
        // Taps, on the page, its toolbar item of that text, else the innermost button or view that answers a tap and shows
        // that text (or image file), else the list row that shows it (a text that holds it when none is that text); waits
        // for it to be there, and taps it in the same turn of the main loop, before a reload of the page can take it away.
        public static void Tap(this AppFixture app, Page page, string text)
        {
            app.WaitFor(() =>
            {
                var tap = Tapper(page, text, t => t == text) ?? Tapper(page, text, t => t?.Contains(text) == true);
                tap?.Invoke();
                return tap != null;
            });
        }

        static Action Tapper(Page page, string text, Func<string, bool> match)
        {
            var tool = page.ToolbarItems.FirstOrDefault(t => t.Text == text);
            if (tool != null)
                return ((IMenuItemController)tool).Activate;
            bool Shows(Element e) => Views(e).Any(v => v is Label l && match(l.FormattedText?.ToString() ?? l.Text) || v is Button b && match(b.Text) ||
                                                       v is Image i && match((i.Source as FileImageSource)?.File));
            var view = Views(page).LastOrDefault(v => v.IsEnabled && (v is Button || v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) && Shows(v));
            if (view is Button button)
                return button.SendClicked;
            if (view != null)
                return () => view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList().ForEach(t => t.SendTapped(view));
            var list = Views(page).OfType<ListView>().LastOrDefault(Shows);
            if (list == null)
                return null;
            var rows = (ITemplatedItemsList<Cell>)list.TemplatedItems;
            var (group, index, cell) = (list.IsGroupingEnabled ? Enumerable.Range(0, rows.Count).SelectMany(g => rows.GetGroup(g).Select((c, i) => (g, i, c)))
                : rows.Select((c, i) => (-1, i, c))).First(row => Shows(row.c));
            if (group < 0)
                return () => list.NotifyRowTapped(index, cell);
            return () => list.NotifyRowTapped(group, index, cell);
        }

        // Taps the tab of that title.
        public static Page Tab(this AppFixture app, TabbedPage tabs, string title)
        {
            var tab = app.Run(() => tabs.CurrentPage = tabs.Children.First(p => p.Title == title));
            app.WaitFor(() => app.CurrentPage == tab);
            return tab;
        }

        // The activity on top of the app's task (Android's part, in the host stand-in).
        public static Android.App.Activity TopActivity(this AppFixture app) => app.Run(() =>
            ((System.Collections.IList)typeof(Android.App.Activity).Assembly.GetType("Android.App.ActivityThread")
                .GetField("activities", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null))
            .Cast<Android.App.Activity>().LastOrDefault());

        // The visible views under element, each before those inside it; a list's cells count as inside it.
        static IEnumerable<View> Views(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                yield break;
            if (element is View view)
                yield return view;
            var children = element is ListView list ? list.TemplatedItems.Cast<Element>().SelectMany((cell, i) =>
                list.IsGroupingEnabled ? ((ITemplatedItemsList<Cell>)list.TemplatedItems).GetGroup(i).Cast<Element>().Prepend(cell) : new[] { cell })
                : element is ViewCell cell ? new Element[] { cell.View } : ((IElementController)element).LogicalChildren;
            foreach (var child in children.ToList())
                foreach (var inner in Views(child))
                    yield return inner;
        }

        // A QR code of text as a camera sees it.
        public static ZXing.LuminanceSource QrImage(string text)
        {
            var image = new ZXing.BarcodeWriterPixelData { Format = ZXing.BarcodeFormat.QR_CODE, Options = new ZXing.QrCode.QrCodeEncodingOptions { Width = 240, Height = 240, CharacterSet = "UTF-8" } }.Write(text);
            return new ZXing.RGBLuminanceSource(image.Pixels, image.Width, image.Height, ZXing.RGBLuminanceSource.BitmapFormat.BGRA32);
        }

        // The title of the page on top of the detail's navigation.
        public static string TopTitle(this AppFixture app) => app.Run(() => ((NavigationPage)((RootPage)Application.Current.MainPage).Detail).CurrentPage.Title);

        // Waits for a page of type T to be the one on screen and gives it back.
        public static T WaitForPage<T>(this AppFixture app) where T : Page
        {
            app.WaitFor(() => app.CurrentPage is T);
            return (T)app.CurrentPage;
        }
    }
}
