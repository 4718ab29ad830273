/*
 * Builds a study task one step at a time and posts it as JSON to Inform/AddLearn. The chapter is
 * picked by walking a crumb trail, TocPathItems, and TocItems holds the items of the level being
 * shown. ChangeTocAsync loads stages, courses and chapters level by level until a chapter with no
 * sub-chapters sets TocId and TocTitle. Both Word uploads go into a folder named after upGuid, and
 * the same id is sent as UpGuid, which ties the task to its files. MemberListClear leaves a
 * placeholder entry (UserId 0) whose tap opens the member picker, and SaveCommand leaves that
 * entry out when sending.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Plugin.FilePicker;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using XamControls.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Sends a study task (LearnPush) to a group: a chapter of a course, a title and key words,
    /// the study document and the exercise document (both Word files, uploaded under the task's
    /// upload id) and the exercise's questions with the answers the teacher marks.
    /// </summary>
    public class TeachingCircleInformAddLearnViewModel : BaseViewModel
    {
        private readonly long groupId;
        private readonly string groupName;
        /// <summary>
        /// The id is made once per view model. It names the upload folder for both documents and is
        /// sent with the task.
        /// </summary>
        private readonly string upGuid = Guid.NewGuid().ToString("N");
        /// <summary>
        /// A new source is made for each upload, and its token is passed to that upload.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// groupId is the target group. The title is shown as the page title and is also sent as
        /// GroupName.
        /// </summary>
        public TeachingCircleInformAddLearnViewModel(long groupId, string title)
        {
            this.groupId = groupId;
            groupName = title;
            Title = title;
            TocTitle = "选择章节";
            IsAdmin = true;
            ChangeMember = true;

            // SendUserLbSelectedAsync reads ID 1 as "send to picked people"; any other item sends
            // to the whole group.
            SendUserLb.Add(new RadioItem() { ID = 0, Name = "全体" });
            SendUserLb.Add(new RadioItem() { ID = 1, Name = "部分人员" });

            // The options of a choice question, as the bits of Question.Answer (Utility.GetAnswerString): A 1, B 2, C 4, D 8.
            foreach (var option in new[] { "A", "B", "C", "D" })
                QuestionAnswerItems.Add(new QuestionAnswer() { Aid = 1 << QuestionAnswerItems.Count, Title = option });

            // Root crumb of the chapter trail: Lb 0 lists the school stages.
            TocPathItems.Add(new TocPath { Lb = 0, id = 0, title = "学段" });
            // The member list starts with only the picker placeholder.
            MemberListClear();
        }

        #region 属性
        /// <summary>
        /// A value of 0 means no chapter has been picked yet: SaveCommand refuses to send, and
        /// TocChoiceCommand loads the stage list.
        /// </summary>
        public int TocId { get; set; }

        private string _tocTitle;
        public string TocTitle
        {
            get { return _tocTitle; }
            set { SetProperty(ref _tocTitle, value); }
        }

        private bool _tocVisible;
        public bool TocVisible
        {
            get { return _tocVisible; }
            set { SetProperty(ref _tocVisible, value); }
        }

        /// <summary>
        /// The trail of crumbs from the stage root (index 0) down to the level being shown.
        /// ChangeTocAsync falls back to index 0 when it is given null.
        /// </summary>
        public ObservableCollection<TocPath> TocPathItems { get; } = new ObservableCollection<TocPath>();

        public ObservableRangeCollection<TocPath> TocItems { get; } = new ObservableRangeCollection<TocPath>();

        private string _headTitle;
        public string HeadTitle
        {
            get { return _headTitle; }
            set { SetProperty(ref _headTitle, value); }
        }

        private string _keyWord;
        public string KeyWord
        {
            get { return _keyWord; }
            set { SetProperty(ref _keyWord, value); }
        }

        public ObservableCollection<RadioItem> SendUserLb { get; } = new ObservableCollection<RadioItem>();

        public ObservableCollection<MemberVm> MemberList { get; } = new ObservableCollection<MemberVm>();

        /// <summary>
        /// True while sending to picked people; SaveCommand then needs at least one real member
        /// besides the placeholder.
        /// </summary>
        private bool _hasMembers;
        public bool HasMembers
        {
            get { return _hasMembers; }
            set { SetProperty(ref _hasMembers, value); }
        }

        public bool IsAdmin { get; set; }

        public bool ChangeMember { get; set; }

        private string _docFileName;
        public string DocFileName
        {
            get { return _docFileName; }
            set { SetProperty(ref _docFileName, value); }
        }

        private bool _docVisible;
        public bool DocVisible
        {
            get { return _docVisible; }
            set { SetProperty(ref _docVisible, value); }
        }

        private string _exerciseFileName;
        public string ExerciseFileName
        {
            get { return _exerciseFileName; }
            set { SetProperty(ref _exerciseFileName, value); }
        }

        private bool _exerciseVisible;
        public bool ExerciseVisible
        {
            get { return _exerciseVisible; }
            set { SetProperty(ref _exerciseVisible, value); }
        }

        public ObservableCollection<Question> QuestionItems { get; } = new ObservableCollection<Question>();

        public ObservableCollection<QuestionAnswer> QuestionAnswerItems { get; } = new ObservableCollection<QuestionAnswer>();

        private string _questionUrl;
        public string QuestionUrl
        {
            get { return _questionUrl; }
            set { SetProperty(ref _questionUrl, value); }
        }

        private bool _webViewVisible;
        public bool WebViewVisible
        {
            get { return _webViewVisible; }
            set { SetProperty(ref _webViewVisible, value); }
        }
        #endregion

        #region 命令
        private ICommand _tocChoiceCommand;
        public ICommand TocChoiceCommand => _tocChoiceCommand ?? (_tocChoiceCommand = new Command(async () =>
        {
            // The stage list is loaded only while no chapter is picked, so after a pick the panel
            // reopens on the level shown last.
            TocVisible = true;
            if (TocId == 0)
                await ChangeTocAsync(null);
        }));

        private ICommand _selTocCommand;
        public ICommand SelTocCommand => _selTocCommand ?? (_selTocCommand = new Command(async (obj) =>
        {
            // Taps on anything other than a TocPath item do nothing.
            if (obj is TocPath tocPath)
                await ChangeTocAsync(tocPath);
        }));

        private ICommand _closeCommand;
        public ICommand CloseCommand => _closeCommand ?? (_closeCommand = new Command(() => TocVisible = false));

        private ICommand _upWordDocCommand;
        public ICommand UpWordDocCommand => _upWordDocCommand ?? (_upWordDocCommand = new Command(async () =>
        {
            // Null covers three cases: nothing picked, a file that is not Word, or a failed
            // upload. In each case the file name shown before stays.
            var fileName = await UploadWordAsync("doc");
            if (fileName != null)
            {
                DocFileName = fileName;
                DocVisible = true;
            }
        }));

        private ICommand _upWordExerciseCommand;
        public ICommand UpWordExerciseCommand => _upWordExerciseCommand ?? (_upWordExerciseCommand = new Command(async () =>
        {
            var fileName = await UploadWordAsync("exercise");
            if (fileName != null)
            {
                ExerciseFileName = fileName;
                ExerciseVisible = true;
            }
        }));

        private ICommand _questionCommand;
        /// <summary>
        /// Selects a question: its preview shows and the answer options mark its answer.
        /// </summary>
        public ICommand QuestionCommand => _questionCommand ?? (_questionCommand = new Command<Question>((question) =>
        {
            if (question == null)
                return;
            // Only one question stays selected, and AnswerCommand finds it by IsSelected.
            foreach (var item in QuestionItems)
                item.IsSelected = item == question;
            // An option is marked only when the stored answer equals its single bit. A combined
            // answer such as 3 (A and B) marks none of them.
            foreach (var answer in QuestionAnswerItems)
                answer.IsSelected = answer.Aid == question.Answer;
            // The preview page comes from the resource server and is chosen by the question's Qid.
            QuestionUrl = $"{App.DataModel.AuthHelper.ResourceServer}/Home/QuestionPreView?quGrid=&qid={question.Qid}&lb=0";
            WebViewVisible = true;
        }));

        private ICommand _answerCommand;
        public ICommand AnswerCommand => _answerCommand ?? (_answerCommand = new Command<QuestionAnswer>((answer) =>
        {
            // An answer applies only to the selected question; with no question selected, the tap
            // is ignored.
            var question = QuestionItems.FirstOrDefault(q => q.IsSelected);
            if (answer == null || question == null)
                return;
            // The answer is replaced by one option's bit; for example, tapping C sets it to 4.
            question.Answer = answer.Aid;
            foreach (var item in QuestionAnswerItems)
                item.IsSelected = item == answer;
        }));

        private ICommand _removeMemberCommand;
        /// <summary>
        /// The placeholder (UserId 0) opens the member picker for the group; another id is removed.
        /// </summary>
        public ICommand RemoveMemberCommand => _removeMemberCommand ?? (_removeMemberCommand = new Command<int>(async (userId) =>
        {
            // A non-zero id is a real member, and tapping it removes that member.
            if (userId != 0)
            {
                var member = MemberList.FirstOrDefault(m => m.UserId == userId);
                if (member != null)
                    MemberList.Remove(member);
                return;
            }
            // The picker is given MemberList itself, along with the group id.
            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddMemberPage(GroupInType.None, "", Title, groupId, "", MemberList));
        }));

        private ICommand _userInfoCommand;
        public ICommand UserInfoCommand => _userInfoCommand ?? (_userInfoCommand = new Command<int>(async (userId) =>
        {
            await ContentPage.Navigation.PushPopupAsync(new PopupUserInfoPage(userId));
        }));

        private ICommand _saveCommand;
        public ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(async () =>
        {
            // The checks run in this order: chapter, title, at least one document, then members.
            // The first one that fails shows its alert and stops the save.
            if (TocId == 0)
            {
                await ContentPage.DisplayAlert("信息", "你还没有选择章节！", "确定");
                return;
            }
            if (String.IsNullOrEmpty(HeadTitle))
            {
                await ContentPage.DisplayAlert("信息", "你还没有填写标题内容！", "确定");
                return;
            }
            // Either document alone is enough.
            if (String.IsNullOrEmpty(DocFileName) && String.IsNullOrEmpty(ExerciseFileName))
            {
                await ContentPage.DisplayAlert("信息", "你还没有选择学习文档或配套习题！", "确定");
                return;
            }
            // A count of 1 means only the placeholder is in the list.
            if (HasMembers && MemberList.Count == 1)
            {
                await ContentPage.DisplayAlert("信息", "你选择了发给部分人员，但还没有指定！", "确定");
                return;
            }

            // The placeholder is left out of Members, each question is sent with only its Qid and
            // Answer, and the chapter title goes in Description.
            var learnPush = new LearnPush
            {
                TocId = TocId,
                SendUserId = Settings.UserId,
                GroupId = groupId,
                GroupName = groupName,
                UpGuid = upGuid,
                HeadTitle = HeadTitle,
                KeyWord = KeyWord,
                Description = TocTitle,
                DocFileName = DocFileName,
                ExerciseFileName = ExerciseFileName,
                Members = MemberList.Where(m => m.UserId > 0).Select(m => new InformToMember { UserId = m.UserId, UserXm = m.Title }).ToList(),
                Questions = QuestionItems.Select(q => new Question { Qid = q.Qid, Answer = q.Answer }).ToList()
            };

            var loadingDlg = UserDialogs.Instance.Loading("发送中...", null, null, true, MaskType.None);
            loadingDlg.Show();
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            // The server answers with an int.
            var result = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/AddLearn", JsonConvert.SerializeObject(learnPush));
            loadingDlg.Hide();
            // A result of zero or less counts as a failure; the page stays open so the task can be
            // sent again.
            if (result.ResponseResult <= 0)
            {
                await ContentPage.DisplayAlert("", "发送学案出现了错误！", "确定");
                return;
            }
            // On success the page closes.
            await ContentPage.Navigation.PopAsync();
        }));
        #endregion

        public void MemberListClear()
        {
            MemberList.Clear();
            // This placeholder, UserId 0, is the entry RemoveMemberCommand reads as "open the
            // picker".
            MemberList.Add(new MemberVm() { UserId = 0, Title = "", IconUrl = "CircleAdd1.png", IconWidth = 48 });
        }

        public Task SendUserLbSelectedAsync(RadioItem radioItem)
        {
            // Switching between everyone and some people resets the picked members.
            MemberListClear();
            // A null item counts as sending to everyone.
            HasMembers = radioItem != null && radioItem.ID == 1;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Walks the chapter trail: null or a stage crumb lists the stages' courses level by level
        /// (stage, course, chapter); a chapter with sub-chapters lists them, and one without is the
        /// task's chapter.
        /// </summary>
        public async Task ChangeTocAsync(TocPath tocPath)
        {
            // Null starts from the stage root.
            tocPath = tocPath ?? TocPathItems[0];
            // A Lb 3 crumb is a chapter. When its kid flag is false, the chapter is taken as the
            // task's chapter: the panel closes and the trail is left as it was.
            if (tocPath.Lb == 3 && !tocPath.kid)
            {
                TocId = tocPath.tocId;
                TocTitle = tocPath.title;
                TocVisible = false;
                return;
            }

            // A crumb of the trail drops the ones after it; an item of the list is added after the
            // crumbs above its level (a chapter's sub-chapter after the chapter).
            var index = TocPathItems.IndexOf(tocPath);
            // Example with the trail root, Primary (Lb 1), Math (Lb 2), Ch1 (Lb 3). Tapping the
            // Primary crumb (index 1) removes Math and Ch1. Tapping a list course (index -1, Lb 2)
            // removes Ch1 and Math, stops at Primary, and the course is then added. Tapping a list
            // chapter (Lb 3) removes nothing, so it is added after Ch1.
            while (TocPathItems.Count > index + 1 && (index >= 0 || (tocPath.Lb < 3 && TocPathItems[TocPathItems.Count - 1].Lb >= tocPath.Lb)))
                TocPathItems.RemoveAt(TocPathItems.Count - 1);
            if (index < 0)
                TocPathItems.Add(tocPath);

            // The trail is updated before the load, so if the load fails the list still shows the
            // items of the old level.
            IsBusy = true;
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var tocItems = new List<TocPath>();
                if (tocPath.Lb == 0)
                {
                    // The root level lists the school stages, each turned into a Lb 1 item.
                    var response = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
                    // A null result becomes an empty list, so the level is shown with no items
                    // instead of keeping the old ones.
                    tocItems.AddRange((response.ResponseResult ?? new List<SchoolParagraph>()).Select(m => new TocPath { Lb = 1, id = m.SchoolParagraphId, title = m.SchoolParagraphName }));
                }
                else if (tocPath.Lb == 1)
                {
                    // A stage crumb lists the courses of that stage as Lb 2 items.
                    var response = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Course/Courses", new Dictionary<string, object> { { "schoolParagraphId", tocPath.id } });
                    tocItems.AddRange((response.ResponseResult ?? new List<View_Course>()).Select(m => new TocPath { Lb = 2, id = m.CourseId, title = m.CourseName }));
                }
                else
                {
                    // A course crumb loads its top chapters (parentId 0); a chapter crumb loads
                    // its sub-chapters by tocId within its courseId.
                    var parms = new Dictionary<string, object> { { "courseId", tocPath.Lb == 2 ? tocPath.id : tocPath.courseId }, { "parentId", tocPath.Lb == 2 ? 0 : tocPath.tocId } };
                    var response = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", parms);
                    tocItems.AddRange((response.ResponseResult ?? new List<Course_Toc>()).Select(m => new TocPath { Lb = 3, title = m.TocTitle, tocId = m.TocId, courseId = m.CourseId, kid = m.Kid, tocpath = m.TocPath }));
                }
                TocItems.ReplaceRange(tocItems);
            }
            catch (Exception e)
            {
                // On failure the error is logged and TocItems keeps its earlier contents.
                Console.WriteLine(e);
            }
            IsBusy = false;
        }

        /// <summary>
        /// Picks a Word file and uploads it under learn/{upload id}; the answer is the stored
        /// name, or null when nothing was picked or the upload failed.
        /// </summary>
        private async Task<string> UploadWordAsync(string kind)
        {
            // Without storage permission, the user is told and nothing is picked.
            if (!await Utility.HasRequestPermissionsAsync(Permission.Storage))
            {
                await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                return null;
            }
            var fileData = await CrossFilePicker.Current.PickFile();
            if (fileData == null)
                return null;
            // The extension is lowercased, so "DOCX" is accepted as well.
            var ext = Utility.GetFileExtension(fileData.FilePath).ToLower();
            if (ext != "doc" && ext != "docx")
            {
                await ContentPage.DisplayAlert("信息", "请选择Word文档！", "确定");
                return null;
            }

            cts = new CancellationTokenSource();
            var progressDlg = UserDialogs.Instance.Progress("上传中...", null, null, true, MaskType.None);
            progressDlg.Show();
            var progress = new Progress<TaskAsyncExProgressArg>();
            // The fraction is scaled to a percent, for example 0.42 becomes 42, and the dialog is
            // updated on the main thread.
            progress.ProgressChanged += (sender, e) => Device.BeginInvokeOnMainThread(() => progressDlg.PercentComplete = (int)(e.ProgressPercentage * 100));
            // The stored name depends only on the kind and extension, for example "exercise.docx".
            // Picking again with the same kind and extension uses the same name in the same
            // folder.
            var saveFileName = $"{kind}.{ext}";
            var ok = await Utility.UploadLargeFileAsync(fileData.FilePath, saveFileName, $"learn/{upGuid}", progress, cts.Token, false);
            progressDlg.Hide();
            if (!ok)
            {
                await ContentPage.DisplayAlert("信息", "上传文件出现了错误！", "确定");
                return null;
            }
            // The stored name is returned, not the name of the file that was picked.
            return saveFileName;
        }
    }
}
