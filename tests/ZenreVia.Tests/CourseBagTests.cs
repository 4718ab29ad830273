// The course bag (StudentBagTabbedPage, StudentBagAllPage), choosing a book into it (CourseBookPage) and taking it out;
// the books of the stage chosen, those owned marked.
using System.Linq;
using Xamarin.Forms;
using Server;
using Xunit;
using ZenreVia.Controls;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class CourseBagTests
    {
        readonly AppFixture app;

        public CourseBagTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Looks only at the rows of UserId 2, so it tells whether that user's bag holds the book
        /// of tocId.
        /// </summary>
        bool InBag(long tocId)
        {
            lock (app.Store)
                return app.Store.Rows("Bags").Any(b => b.I("UserId") == 2 && b.I("TocId") == tocId);
        }

        [Fact]
        public void ABookChosenIntoTheBagShowsThereAndCanBeTakenOut()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            AccountSteps.OpenMenu(app, "我的书包");
            var bag = app.WaitForPage<StudentBagAllPage>();
            var vm = (StudentBagAllViewModel)bag.BindingContext;
            // the bag's load has ended: one still running when the book is chosen would clear the change that reloads the bag
            app.WaitFor(() => vm.FirstLoad && !vm.IsBusy && app.Describe(bag).Contains("小学-语文（人民教育出版社）") && app.Describe(bag).Contains("三年级上册"));

            // A null parameter is enough here to open the book chooser page.
            app.Run(() => vm.SelBookCommand.Execute(null));
            var books = app.WaitForPage<CourseBookPage>();
            Assert.Equal("选择网络课程", app.Run(() => books.Title));
            var root = app.Run(() => books.FindByName<TableRoot>("BooksTableRoot"));
            // Tapping a stage fills the table with sections named "stage - subject"; the wait
            // needs the maths section before its cell is used.
            app.Tap(books, "小学");
            app.WaitFor(() => root.Any(s => s.Title == "小学 - 数学"));
            app.Run(() =>
            {
                var cell = (CourseBookSwitchCell)root.First(s => s.Title == "小学 - 数学").First();
                // The switch is toggled on the main loop, as a user's toggle would be; that alone
                // adds the book, which the store check then sees as toc 201.
                cell.FindByName<Switch>("Switch1").IsToggled = true;
            });
            app.WaitFor(() => InBag(201));

            app.Run(() => books.Navigation.PopAsync());
            // Back on the bag, the newly chosen book shows only after the bag has reloaded.
            app.WaitFor(() => app.Describe(bag).Contains("小学-数学（江苏教育出版社）"));
            // The remove command takes the toc id itself, not a list item.
            app.Run(() => vm.RemoveBookCommand.Execute(201));
            app.WaitFor(() => !InBag(201) && !app.Describe(bag).Contains("小学-数学"));
        }

        [Fact]
        public void TheBooksShownAreTheChosenStagesWithTheOwnedOnesMarked()
        {
            using (var http = new System.Net.Http.HttpClient())
                Assert.NotEqual("0", http.GetStringAsync(app.Url + "/test/Buy?userName=teacher2&category=1&id=301").Result);
            AccountSteps.SignInAs(app, "teacher2", "teach456");
            AccountSteps.OpenMenu(app, "我的书包");
            var bag = app.WaitForPage<StudentBagAllPage>();
            // The empty bag shows that the purchase alone does not put the book in the bag.
            app.WaitFor(() => app.Describe(bag).Contains("书包空空的！"));
            app.Run(() => ((StudentBagAllViewModel)bag.BindingContext).SelBookCommand.Execute(null));
            var books = app.WaitForPage<CourseBookPage>();
            var root = app.Run(() => books.FindByName<TableRoot>("BooksTableRoot"));
            app.Tap(books, "初中");
            // Requiring every section to start with the stage tapped makes sure the previous
            // stage's sections are gone before any cell is read.
            app.WaitFor(() => root.Any(s => s.Title == "初中 - 英语") && root.All(s => s.Title.StartsWith("初中")));
            var seventh = app.Run(() => (Models.Course_Book_Selected)root.Single(s => s.Title == "初中 - 英语").Single().BindingContext);
            // The owned book shows the owned mark in place of its price and is not selected, since
            // it is not in the bag.
            Assert.Equal(("七年级上册", "已拥有", false), (seventh.TocTitle, seventh.PriceString, seventh.IsSelected));

            app.Tap(books, "小学");
            app.WaitFor(() => root.Any(s => s.Title == "小学 - 语文") && root.All(s => s.Title.StartsWith("小学")));
            // Every book of the primary stage shows an empty price string, none of them being
            // owned.
            Assert.All(app.Run(() => root.SelectMany(s => s).Select(c => ((Models.Course_Book_Selected)c.BindingContext).PriceString).ToList()), Assert.Empty);
        }
    }
}
