/*
 * Hosts a web view whose page script calls back into C# to report how many questions it lists and
 * to add or remove selected questions. The constructor builds the view model around the caller's
 * collection and waits for the web view's LoadFinished event, which registers the three callbacks.
 * Each callback moves its work onto the main thread before touching the view model.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceQuestionsSelPage
    {
        private XamControls2.HybridWebView hybridWebView1;

        private ResourceQuestionsSelViewModel ViewModel => BindingContext as ResourceQuestionsSelViewModel;

        public ResourceQuestionsSelPage(ObservableCollection<Question> questions)
        {
            InitializeComponent();
            BindingContext = new ResourceQuestionsSelViewModel(questions);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;

            // Looked up by its XAML name so that LoadFinished can be subscribed to before the page
            // loads.
            hybridWebView1 = this.FindByName<XamControls2.HybridWebView>("HybridWebView1");
            hybridWebView1.LoadFinished += hybridWebView_LoadFinished;
        }

        private void hybridWebView_LoadFinished(object sender, EventArgs e)
        {
            ViewModel.IsBusy = false;

            hybridWebView1.RegisterCallback("questionCount", id =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(0);
                    // A failed parse leaves 0. With PageSize 10, a count of 10 enables Next and a
                    // count of 9 disables it, as it marks the last page.
                    int.TryParse(id, out int questionCount);
                    if (questionCount < ViewModel.PageSize)
                    {
                        ViewModel.NextEnable = false;
                    }
                    else
                    {
                        ViewModel.NextEnable = true;
                    }
                });
            });

            hybridWebView1.RegisterCallback("addQuestion", id =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(0);
                    long.TryParse(id, out long questionId);

                    // The list holds at most 20 questions. A 21st selection only shows the alert
                    // and adds nothing.
                    if (ViewModel.Questions.Count >= 20)
                    {
                        await DisplayAlert("信息", $"习题数不能超过 {20} 个！", "确定");
                        return;
                    }

                    // Title is computed before Add, so it becomes the new position: the third
                    // question gets "3".
                    ViewModel.Questions.Add(new Question()
                    {
                        Qid = questionId,
                        Title = (ViewModel.Questions.Count + 1).ToString()
                    });
                });
            });

            hybridWebView1.RegisterCallback("removeQuestion", id =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(0);
                    long.TryParse(id, out long questionId);
                    // Only the first question with a matching Qid is removed.
                    var question = ViewModel.Questions.FirstOrDefault(m => m.Qid == questionId);
                    if (question != null)
                    {
                        ViewModel.Questions.Remove(question);
                    }

                    // Titles are renumbered from 1 so they stay consecutive: removing "2" of three
                    // leaves "1" and "2".
                    var t = 1;
                    foreach (var q in ViewModel.Questions)
                    {
                        q.Title = t.ToString();
                        t++;
                    }
                });
            });
        }
    }
}
