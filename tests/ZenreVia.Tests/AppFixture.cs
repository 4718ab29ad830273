// The harness of the tests: stubs/Server on a free loopback port, and the app started against it as the host
// example starts it (stubs/AndroidHost), in a data folder of its own. The host's main loop, activities and settings
// belong to the process, so one app serves the whole run: each test class joins [Collection("App")] and takes this
// fixture in its constructor.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using AndroidHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Server;
using Xamarin.Forms;
using Xunit;

namespace ZenreVia.Tests
{
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    public sealed class AppFixture : IDisposable
    {
        public AppFixture()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            Server = ServerHost.Start(Url);
            Home = Path.Combine(Path.GetTempPath(), "ZenreVia.Tests." + Guid.NewGuid().ToString("N"));
            Host.Start(Url, Home);
            Host.WaitForPage(TimeSpan.FromSeconds(30));
        }

        public string Url { get; }
        public string Home { get; }
        public WebApplication Server { get; }

        // The server's data, as its seed file made it and the app's calls changed it.
        public Store Store => Server.Services.GetRequiredService<Store>();

        // Runs code on the app's main loop, as the app's own code runs, and hands back its result (on the loop already,
        // as in a WaitFor condition, it runs at once).
        public T Run<T>(Func<T> func) => Device.IsInvokeRequired ? Forms.RunOnMainThread(() => Task.FromResult(func())) : func();
        public T Run<T>(Func<Task<T>> func) => Forms.RunOnMainThread(func);
        public void Run(Action action) => Run(() => { action(); return true; });
        public void Run(Func<Task> func) => Forms.RunOnMainThread(func);

        public Page MainPage => Run(() => Application.Current.MainPage);

        // The page the user sees: the top modal page, else down the main page, a master-detail page's detail (its master
        // while presented), a navigation page's top page, a tabbed page's current tab (the tabbed page itself until it
        // has one).
        public Page CurrentPage => Run(() => Current(Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() ?? Application.Current.MainPage));

        static Page Current(Page page)
        {
            switch (page)
            {
                case MasterDetailPage masterDetail:
                    return Current(masterDetail.IsPresented ? masterDetail.Master : masterDetail.Detail);
                case FlyoutPage flyout:
                    return Current(flyout.IsPresented ? flyout.Flyout : flyout.Detail);
                case NavigationPage navigation:
                    return Current(navigation.CurrentPage);
                case TabbedPage tabbed when tabbed.CurrentPage != null:
                    return Current(tabbed.CurrentPage);
                default:
                    return page;
            }
        }

        // The title and texts of the visible page tree under page (the main page when null), as the host prints them.
        public string Describe(Page page = null) => Run(() => Host.Describe(page ?? Application.Current.MainPage));

        // Waits until condition, checked on the main loop, holds (the app's calls to the server run on their own).
        public void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("The app did not come to the state the test waits for:" + Environment.NewLine + Describe());
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            Server.StopAsync().Wait();
            try
            {
                Directory.Delete(Home, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
