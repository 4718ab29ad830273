// Sign in, register, profile, password and phone binding, settings and sign out: through the "我" page.
using System.IO;
using System.Linq;
using Server;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class AccountTests
    {
        readonly AppFixture app;

        public AccountTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void SignedInTheMePageShowsTheUser()
        {
            // student1 is a seeded account. Once signed in, the "我" page shows its name 李明 and
            // offers 注销.
            AccountSteps.SignInAs(app, "student1", "study123");
            var me = AccountSteps.OpenMenu(app, "我");
            app.WaitFor(() => app.Describe(me).Contains("李明"));
            Assert.Contains("注销", app.Describe(me));
        }

        [Fact]
        public void ANewUserRegistersByPhone()
        {
            // The number is used by no other test here, which matters because the server's Store
            // keeps every change for the whole run.
            const string phone = "13900000011";
            var login = AccountSteps.OpenSignIn(app);
            app.Run(() => ((LoginOwnerPasswordViewModel)login.BindingContext).RegisterCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyRegisterPage);
            var page = app.CurrentPage;
            var vm = (MyRegisterViewModel)page.BindingContext;
            // SmsCode runs this request on the main loop and returns the code the server recorded
            // for the number.
            var code = AccountSteps.SmsCode(app, phone, () =>
            {
                vm.PhoneNumber = phone;
                vm.GetCodeCommand.Execute(null);
            });
            app.Run(() =>
            {
                vm.PhoneCode = code;
                vm.NextCommand.Execute(null);
            });
            // NextCommand takes the register page to its second step, CurrentPage 1, once the code
            // is accepted.
            app.WaitFor(() => vm.CurrentPage == 1);
            app.Run(() =>
            {
                vm.UserXm = "钱多";
                vm.Password = "new123";
                // The role is picked by running the radio item's tap command, as a tap on 学生
                // would, not by setting the view model.
                var role = page.FindByName<XamControls.RadioGroup>("UserLbRadioGroup").Children.First(c => ((RadioItem)c.BindingContext).Name == "学生");
                ((TapGestureRecognizer)role.GestureRecognizers[0]).Command.Execute(null);
                vm.CompleteCommand.Execute(null);
            });
            // Completing the register leaves the profile on screen, and its UserAllInfo carries
            // the name just entered.
            app.WaitFor(() => (app.CurrentPage.BindingContext as MyProfileViewModel)?.UserAllInfo?.Name == "钱多");
            lock (app.Store)
                Assert.Equal("钱多", app.Store.Find("Users", "PhoneNumber", phone)?.S("Name"));
            // Registering by phone makes the phone number the saved user name.
            Assert.Equal(phone, Settings.UserName);
        }

        [Fact]
        public void TheProfileAndPasswordAreSaved()
        {
            var user = AccountSteps.NewUser(app, "13900000021");
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var me = AccountSteps.OpenMenu(app, "我");
            var vm = OpenProfile(me);
            // The school is chosen one level at a time: city, district, then school. Each level
            // waits until its items are loaded before picking from them.
            app.Run(() => vm.ShowSelectSchoolAsync());
            foreach (var place in new[] { "江宁市", "西城区", "西城中学" })
            {
                app.WaitFor(() => vm.SchoolItems.Any(s => s.CodeName == place));
                app.Run(() => vm.SelectSchoolAsync(vm.SchoolItems.First(s => s.CodeName == place)));
            }
            app.Run(() => vm.ShowSelectGradeAsync());
            foreach (var grade in new[] { "初中", "八年级" })
            {
                app.WaitFor(() => vm.GradeItems.Any(g => g.Title == grade));
                app.Run(() => vm.SelectGradeAsync(vm.GradeItems.First(g => g.Title == grade)));
            }
            using (var screen = new ScreenLog())
            {
                app.Run(() =>
                {
                    // Picker index 2 is class 3, as the check below shows. 西城中学 is stored as "S03"
                    // and 八年级 as grade 8.
                    vm.ContentPage.FindByName<Picker>("ClassIdPicker").SelectedIndex = 2;
                    vm.UserAllInfo.Email = "new@school.example";
                    vm.UserAllInfo.Name = "林小雨";
                    vm.SaveCommand.Execute(null);
                });
                // A save ends back on the "我" page with the success alert.
                app.WaitFor(() => app.CurrentPage == me);
                Assert.True(screen.Shows("[alert] 信息: 已经成功保存了个人信息！"));
            }
            // Reads the server row under the store lock, field by field, to prove that every
            // edited value reached the server.
            Assert.Equal(new[] { "S03", "8", "3", "new@school.example", "林小雨" }, new[] { "SchoolKey", "GradeId", "ClassId", "Email", "Name" }.Select(key => AccountSteps.Field(app, user, key)));

            // The save left the profile, so it is opened again to reach the password change.
            vm = OpenProfile(me);
            app.Run(() => vm.ChangePassCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is ChangePasswordPage);
            var password = (ChangePasswordViewModel)app.CurrentPage.BindingContext;
            app.Run(() =>
            {
                password.Password = password.Password1 = "pw456";
                password.ChangePassCommand.Execute(null);
            });
            // A good change returns to the profile, and the server row now holds pw456.
            app.WaitFor(() => app.CurrentPage is MyProfilePage);
            Assert.Equal("pw456", AccountSteps.Field(app, user, "Password"));
        }

        [Fact]
        public void AnAvatarIsPickedAndUploadedResized()
        {
            var user = AccountSteps.NewUser(app);
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var vm = OpenProfile(AccountSteps.OpenMenu(app, "我"));
            var photo = Path.Combine(app.Home, "photo.png");
            // Writes a 400×300 PNG into the fixture's own data folder, which is deleted when the
            // run ends.
            using (var bitmap = new SKBitmap(400, 300))
            using (var file = File.Create(photo))
                bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
            // NextFile is the file the next photo pick hands back, so the avatar command picks
            // this picture without a picker shown.
            Plugin.Media.CrossMedia.NextFile = photo;
            app.Run(() => vm.AvatarCommand.Execute(null));
            // The avatar becomes a stream image once the picked picture has been handled.
            app.WaitFor(() => vm.AvatarImage.Source is StreamImageSource);
            byte[] avatar;
            lock (app.Store)
                avatar = app.Store.Binaries[$"UserProfile/{user.I("UserId")}/Avatar"];
            using var stored = SKBitmap.Decode(avatar);
            // For this 400×300 picture the stored avatar is 200×150, which keeps the same 4:3
            // shape.
            Assert.Equal((200, 150), (stored.Width, stored.Height));
        }

        [Fact]
        public void APhoneNumberIsBoundAndUnbound()
        {
            const string phone = "13900000031";
            var user = AccountSteps.NewUser(app);
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var me = AccountSteps.OpenMenu(app, "我");

            var profile = OpenProfile(me);
            // While no phone is bound the profile offers "绑定手机号". After a bind it offers "解除绑定".
            app.WaitFor(() => profile.BindPhoneTitle == "绑定手机号");
            app.Run(() => profile.PhoneNumberCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyPhoneNumberPage);
            var bind = (MyPhoneNumberViewModel)app.CurrentPage.BindingContext;
            var code = AccountSteps.SmsCode(app, phone, () =>
            {
                bind.PhoneNumber = phone;
                bind.GetCodeCommand.Execute(null);
            });
            app.Run(() =>
            {
                bind.PhoneCode = code;
                bind.BindPhoneCommand.Execute(null);
            });
            app.WaitFor(() => app.CurrentPage is MyProfilePage && profile.BindPhoneTitle == "解除绑定");
            Assert.Equal(phone, AccountSteps.Field(app, user, "PhoneNumber"));

            app.Run(() => profile.PhoneNumberCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyPhoneNumberUnBindPage);
            var unbind = (MyPhoneNumberUnBindViewModel)app.CurrentPage.BindingContext;
            // The unbind page opens already holding the bound number.
            Assert.Equal(phone, unbind.PhoneNumber);
            // No number is entered here: the code goes to the number already on the page.
            code = AccountSteps.SmsCode(app, phone, () => unbind.GetCodeCommand.Execute(null));
            app.Run(() =>
            {
                unbind.PhoneCode = code;
                unbind.UnBindPhoneCommand.Execute(null);
            });
            app.WaitFor(() => app.CurrentPage is MyProfilePage && profile.BindPhoneTitle == "绑定手机号");
            // Unbinding leaves an empty phone number on the server row.
            Assert.Equal("", AccountSteps.Field(app, user, "PhoneNumber"));
        }

        [Fact]
        public void SigningOutLeavesTheMePageSignedOut()
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var login = AccountSteps.OpenSignIn(app);
            // Opening the sign-in page signs out, and the sign-out clears the access token.
            Assert.Equal("", Settings.AccessToken);
            // the signed-out user's cache goes with the tables that hold it
            var tables = new[] { "Course_Book_Ext", "Course_BookWk_Ext", "CourseBookUserExt", "View_Chat_UserInGroup", "View_Circle_Inform_UserInGroup", "View_Circle_InformInUser", "view_Chat_UserInGroup_User" };
            // This is the same list as AccountSteps.CacheTables. Each table is checked on the main
            // loop.
            Assert.DoesNotContain(tables, table => app.Run(() => App.DataModel.Db.TabbleIsExist(table)));
            // Going back from the sign-in page returns to the "我" page, the detail's root.
            app.Run(() => login.Navigation.PopAsync());
            var me = app.Run(() => ((NavigationPage)((RootPage)Application.Current.MainPage).Detail).RootPage);
            app.WaitFor(() => app.CurrentPage == me);
            // The "我" page now offers 登录 and no longer shows 李明.
            app.WaitFor(() => app.Describe(me).Contains("登录") && !app.Describe(me).Contains("李明"));
        }

        // The session ends and its refresh is refused (the server no longer knows its refresh token): the "我" page still
        // shows the user, and the profile opens without the user's data.
        [Fact]
        public void WithoutTheProfileDataATapOnTheGradeDoesNothing()
        {
            var user = AccountSteps.NewUser(app);
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            app.Run(() =>
            {
                // The refresh token becomes one the server does not know. The last refresh is
                // dated so that only 50 seconds of ExpiresIn remain: with ExpiresIn 7200 it is set
                // 7150 seconds in the past.
                Settings.RefreshToken = "revoked";
                Settings.LastRefreshTimeTicks = System.DateTime.UtcNow.AddSeconds(50 - Settings.ExpiresIn).Ticks;
            });
            var me = AccountSteps.OpenMenu(app, "我");
            app.Tap(me, "编辑个人信息");
            var profile = app.WaitForPage<MyProfilePage>();
            // Gives the profile's load a second to run and fail, so that the null below is its
            // outcome and not just a load still under way.
            System.Threading.Thread.Sleep(1000);
            Assert.Null(app.Run(() => ((MyProfileViewModel)profile.BindingContext).UserAllInfo));
            using (var screen = new ScreenLog())
            {
                app.Run(() =>
                {
                    // Selects the grade row through its table's model, as a tap on the row would.
                    var grade = profile.FindByName<ViewCell>("GradeIdCell");
                    ((ITableViewController)grade.Parent).Model.RowSelected(grade);
                });
                // An empty Run on the main loop lets the work the selection queued there run
                // before the log is read.
                app.Run(() => { });
                // A crash on the main loop writes "FATAL EXCEPTION" to standard error, which the
                // ScreenLog also records.
                Assert.False(screen.Shows("FATAL EXCEPTION"));
            }
            // Signs out at the end, so the session with the refused refresh does not carry over
            // into later tests.
            AccountSteps.OpenSignIn(app);
        }

        // 编辑个人信息 on the "我" page: the profile, once it has read the user.
        MyProfileViewModel OpenProfile(Page me)
        {
            app.Run(() => ((OptionViewModel)me.BindingContext).ProfileCommand.Execute(null));
            // Waits until the profile has read the user, so callers can use UserAllInfo at once.
            app.WaitFor(() => (app.CurrentPage.BindingContext as MyProfileViewModel)?.UserAllInfo != null);
            // The binding context is read on the main loop, as the app itself reads it.
            return (MyProfileViewModel)app.Run(() => app.CurrentPage.BindingContext);
        }
    }
}
