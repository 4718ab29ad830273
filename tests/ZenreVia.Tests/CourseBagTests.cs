// J7: the course bag (StudentBagTabbedPage, StudentBagAllPage), choosing a book into it (CourseBookPage) and taking it out.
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

        bool InBag(long tocId)
        {
            lock (app.Store)
                return app.Store.Rows("Bags").Any(b => b.I("UserId") == 2 && b.I("TocId") == tocId);
        }

        [Fact]
        public void ABookChosenIntoTheBagShowsThereAndCanBeTakenOut()
        {
            app.SignIn("student1", "study123");
            app.Menu("我的书包");
            var bag = app.WaitForPage<StudentBagAllPage>();
            var vm = (StudentBagAllViewModel)bag.BindingContext;
            app.WaitFor(() => app.Describe(bag).Contains("小学-语文（人民教育出版社）") && app.Describe(bag).Contains("三年级上册"));

            app.Run(() => vm.SelBookCommand.Execute(null));
            var books = app.WaitForPage<CourseBookPage>();
            Assert.Equal("选择网络课程", app.Run(() => books.Title));
            var root = app.Run(() => books.FindByName<TableRoot>("BooksTableRoot"));
            app.WaitFor(() => root.Any(s => s.Title == "小学 - 数学"));
            app.Run(() =>
            {
                var cell = (CourseBookSwitchCell)root.First(s => s.Title == "小学 - 数学").First();
                cell.FindByName<Switch>("Switch1").IsToggled = true;
            });
            app.WaitFor(() => InBag(201));

            app.Run(() => books.Navigation.PopAsync());
            app.WaitFor(() => app.Describe(bag).Contains("小学-数学（江苏教育出版社）"));
            app.Run(() => vm.RemoveBookCommand.Execute(201));
            app.WaitFor(() => !InBag(201) && !app.Describe(bag).Contains("小学-数学"));
        }
    }
}
