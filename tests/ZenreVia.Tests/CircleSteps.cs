// The steps a user takes in the teaching circle (the circle's pages, taps, a push from JPush), shared
// by the teaching circle's test files.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Xamarin.Forms;
using ZenreVia.Pages;

namespace ZenreVia.Tests
{
    static class CircleSteps
    {
        // Picks 教学圈 in the menu and goes back to its first tab, the groups.
        public static TeachingCircleTabbedPage ShowCircle(AppFixture app)
        {
            var circle = (TeachingCircleTabbedPage)AccountSteps.OpenMenu(app, "教学圈");
            app.Run(() => circle.CurrentPage = circle.Children[0]);
            app.WaitFor(() => app.CurrentPage == circle.Children[0]);
            return circle;
        }

        // The views under element, the rows of its lists too.
        public static IEnumerable<Element> Views(Element element)
        {
            var children = element is ListView list ? Cells(list) : ((IElementController)element).LogicalChildren.AsEnumerable();
            return children.SelectMany(c => new[] { (Element)c }.Concat(Views(c)));
        }

        // The rows of a list (of a grouped list, each group's header and rows).
        public static IEnumerable<Cell> Cells(ListView list)
        {
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            return !list.IsGroupingEnabled ? items : Enumerable.Range(0, items.Count).Select(items.GetGroup).SelectMany(g => g.Prepend(g.HeaderContent));
        }

        // The row of a list whose item matches.
        public static Cell Row<T>(ListView list, Func<T, bool> match) => Cells(list).FirstOrDefault(c => c.BindingContext is T item && match(item));

        // A tap on the row of a list whose item matches.
        public static void TapRow<T>(ListView list, Func<T, bool> match)
        {
            var cell = Row(list, match);
            if (!list.IsGroupingEnabled)
            {
                list.NotifyRowTapped(list.TemplatedItems.IndexOf(cell), cell);
                return;
            }
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            var group = Enumerable.Range(0, items.Count).First(g => items.GetGroup(g).Contains(cell));
            list.NotifyRowTapped(group, items.GetGroup(group).IndexOf(cell), cell);
        }

        // A tap on the view (its tap gestures), else on the view above it that has them.
        public static void Tap(View view)
        {
            while (view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() == null)
                view = (View)view.Parent;
            foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                tap.SendTapped(view);
        }

        // A press on the button or the tappable text that reads text.
        public static void Press(Element root, string text)
        {
            var view = Views(root).OfType<View>().First(v => (v as Label)?.Text == text || (v as Button)?.Text == text);
            if (view is Button button)
                button.SendClicked();
            else
                Tap(view);
        }

        public static void Toolbar(Page page, string text) => ((IMenuItemController)page.ToolbarItems.First(t => t.Text == text)).Activate();

        // Opens class group 1's informs, as a tapped push of one of them does, as user.
        public static Page Informs(AppFixture app, string user, string password)
        {
            AccountSteps.SignInAs(app, user, password);
            var circle = ShowCircle(app);
            app.WaitFor(() => app.Describe(circle).Contains("三年级二班"));
            Push("NOTIFICATION_OPENED", "{\"GroupId\":1,\"InformId\":1,\"InformLb\":1}");
            app.WaitFor(() => app.CurrentPage is TeachingCircleInformDetailPage && app.Describe(app.CurrentPage).Contains("第一单元小测"));
            return app.CurrentPage;
        }

        // A push that JPush delivers to the device: its broadcast with the push's extras, as the SDK sends it.
        public static void Push(string action, string extras)
        {
            var intent = new Intent("cn.jpush.android.intent." + action);
            intent.PutExtra("cn.jpush.android.EXTRA", extras);
            Android.App.Application.Context.SendBroadcast(intent);
        }
    }
}
