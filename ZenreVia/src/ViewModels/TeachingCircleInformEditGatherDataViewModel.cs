/*
 * Shows a data collection as a form and posts a member's answers. LoadDataDetailAsync fetches the
 * member's earlier answers when none are set, then the collection itself. It rebuilds
 * GatherDataEditList with one GatherDataEdit per field, preset from those answers.
 * SelectedItemCommand changes choices in that list. SaveCommand reads the list back into one
 * result per field, uploading new attachment files, and posts the results inside the
 * GatherDataDetail. IsEnd, set from the collection or by a subclass, blocks both choosing and
 * saving.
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
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// A member fills in a data collection: one gatherField per item of the collection (0 text, 1 one
    /// choice, 2 attachments, 3 several choices), shown with the answers already given, sent back
    /// as the member's GatherDataDetail. A stopped collection is shown read-only.
    /// </summary>
    public class TeachingCircleInformEditGatherDataViewModel : BaseViewModel
    {
        /// <summary>
        /// Protected, so a subclass that starts without it can fill it from loaded data before
        /// calling the base load.
        /// </summary>
        protected long gatherDataId;

        public TeachingCircleInformEditGatherDataViewModel(long gatherDataId, string title)
        {
            this.gatherDataId = gatherDataId;
            Title = title;
        }

        /// <summary>
        /// Leaves gatherDataId at 0; the subclass must set it before LoadDataDetailAsync.
        /// </summary>
        protected TeachingCircleInformEditGatherDataViewModel()
        {
        }

        public GatherDataInfo GatherDataInfo { get; set; }

        public GatherDataDetail GatherDataDetail { get; set; }

        public ObservableCollection<GatherDataEdit> GatherDataEditList { get; } = new ObservableCollection<GatherDataEdit>();

        private string _headTitle;
        public string HeadTitle
        {
            get { return _headTitle; }
            set { SetProperty(ref _headTitle, value); }
        }

        private bool _isEnd;
        public bool IsEnd
        {
            get { return _isEnd; }
            set { SetProperty(ref _isEnd, value); }
        }

        private bool _isDownloading;
        public bool IsDownloading
        {
            get { return _isDownloading; }
            set { SetProperty(ref _isDownloading, value); }
        }

        private ICommand _selectedItemCommand;
        /// <summary>
        /// Picks a choice: a one-choice gatherField keeps only it, a several-choice gatherField toggles it.
        /// </summary>
        public ICommand SelectedItemCommand => _selectedItemCommand ?? (_selectedItemCommand = new Command<GatherDataItem>((item) =>
        {
            // The field is found by the item list that holds the item, so the command needs only
            // the item as its parameter.
            var gatherField = GatherDataEditList.FirstOrDefault(m => m.DataItems.Contains(item));
            if (item == null || gatherField == null || IsEnd)
                return;
            if (gatherField.Lb == 3)
            {
                item.IsSelected = !item.IsSelected;
                return;
            }
            // Any other kind clears the rest, so picking B after A leaves only B selected.
            foreach (var dataItem in gatherField.DataItems)
                dataItem.IsSelected = dataItem == item;
        }));

        private ICommand _saveCommand;
        public virtual ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(async () =>
        {
            if (IsEnd || GatherDataInfo == null)
                return;
            var dialogs = UserDialogs.Instance;
            var results = new List<GatherDataItemResult>();
            try
            {
                foreach (var gatherField in GatherDataEditList)
                {
                    var result = new GatherDataItemResult { Id = gatherField.Id, Files = new List<AttachmentFile>() };
                    // Each field yields text: the typed text, the chosen names joined by commas
                    // (picking A and C gives "A,C"), or the attached file names joined the same
                    // way.
                    if (gatherField.Lb == 0)
                        result.Text = gatherField.Text;
                    else if (gatherField.Lb == 1 || gatherField.Lb == 3)
                        result.Text = string.Join(",", gatherField.DataItems.Where(m => m.IsSelected).Select(m => m.Name));
                    else
                    {
                        // Picked files are uploaded under the collection's folder; kept ones keep
                        // their address.
                        foreach (var file in gatherField.AttachmentPickFileItems)
                        {
                            // Only files without an address are uploaded. The address is written
                            // back to the item, so if a later empty field stops the save, a retry
                            // does not upload these files again.
                            if (string.IsNullOrEmpty(file.FileUrl))
                            {
                                // The name combines the user id, the current UTC ticks and the
                                // original extension, so two uploads by the same user get
                                // different names.
                                var saveFileName = $"{Settings.UserId}_{DateTime.UtcNow.Ticks}.{Utility.GetFileExtension(file.FileName)}";
                                var dirName = $"gatherdata/{gatherDataId}";
                                await Utility.UploadLargeFileAsync(file.FilePathName, saveFileName, dirName, new Progress<TaskAsyncExProgressArg>(), CancellationToken.None, false);
                                file.FileUrl = $"{dirName}/{saveFileName}";
                            }
                            result.Files.Add(new AttachmentFile { FileType = file.FileType, FileName = file.FileName, FileUrl = file.FileUrl, Icon = file.Icon });
                        }
                        result.Text = string.Join(",", result.Files.Select(m => m.FileName));
                    }
                    // Every field is required. Empty text, no choice, or an attachment field with
                    // no files stops the save and names the field, before anything is posted.
                    if (string.IsNullOrEmpty(result.Text))
                    {
                        await ContentPage.DisplayAlert("信息", $"你还没有填写“{gatherField.Name}”！", "确定");
                        return;
                    }
                    results.Add(result);
                }

                // An existing detail is posted again with the new results, so its ids go with it;
                // otherwise a new detail is made for the current user.
                var detail = GatherDataDetail ?? new GatherDataDetail { GatherDataId = gatherDataId, UserId = Settings.UserId };
                detail.DataResultJson = JsonConvert.SerializeObject(new GatherDataResult { GatherDataItemResultList = results });
                var loadingDlg = dialogs.Loading("提交中...", null, null, true, MaskType.Black);
                loadingDlg.Show();
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var res = await WebApi.PostAsync<long>(App.DataModel.AuthHelper.ResourceServer, "Inform/AddGatherDataDetail", JsonConvert.SerializeObject(detail));
                loadingDlg.Hide();
                // The server answers with a long; zero or less means failure.
                if (res.ResponseResult <= 0)
                {
                    dialogs.Alert("提交数据出现了错误！", "错误", "确定");
                    return;
                }
                await Navigation.PopAsync();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                dialogs.Alert("提交数据出现了错误！", "错误", "确定");
            }
        }));

        /// <summary>
        /// Reads the collection and the member's answers (the caller's own, or those of
        /// GatherDataDetail when it is set) and builds the fields.
        /// </summary>
        public virtual async Task LoadDataDetailAsync()
        {
            IsBusy = true;
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                // A detail set beforehand, as the subclass does, is kept. Otherwise the caller's
                // own answers are fetched, and a null result means none were given yet.
                if (GatherDataDetail == null)
                {
                    var detailRes = await WebApi.GetAsync<GatherDataDetail>(App.DataModel.AuthHelper.ResourceServer, "Inform/GatherDataDetail", new Dictionary<string, object> { { "gatherDataId", gatherDataId } });
                    GatherDataDetail = detailRes.ResponseResult;
                }
                var infoRes = await WebApi.GetAsync<GatherDataInfo>(App.DataModel.AuthHelper.ResourceServer, "Inform/GatherDataInfo", new Dictionary<string, object> { { "id", gatherDataId } });
                GatherDataInfo = infoRes.ResponseResult;
                if (GatherDataInfo == null)
                {
                    await ContentPage.DisplayAlert("错误", "没有找到该信息采集！", "确定");
                    return;
                }
                HeadTitle = GatherDataInfo.HeadTitle;
                // The OR keeps an IsEnd set before loading, so an open collection does not make a
                // read-only view editable.
                IsEnd = IsEnd || GatherDataInfo.IsEnd;

                var given = string.IsNullOrEmpty(GatherDataDetail?.DataResultJson) ? null : JsonConvert.DeserializeObject<GatherDataResult>(GatherDataDetail.DataResultJson);
                // A missing field list is read as empty, which gives an empty form.
                var fields = JsonConvert.DeserializeObject<List<GatherData>>(GatherDataInfo.GatherDataJson ?? "[]") ?? new List<GatherData>();
                GatherDataEditList.Clear();
                foreach (var gatherField in fields)
                {
                    var answer = given?.GatherDataItemResultList?.FirstOrDefault(m => m.Id == gatherField.Id);
                    // Stored choices are matched by name: an answer of "A,C" selects the items
                    // named A and C. With no answer, the split yields a single empty string.
                    var chosen = (answer?.Text ?? "").Split(',');
                    var edit = new GatherDataEdit(ContentPage)
                    {
                        Index = GatherDataEditList.Count + 1,
                        Id = gatherField.Id,
                        Lb = gatherField.Lb,
                        Name = gatherField.Name,
                        Text = gatherField.Lb == 0 ? answer?.Text : null,
                        IsEnd = IsEnd
                    };
                    foreach (var item in gatherField.DataItems)
                        edit.DataItems.Add(new GatherDataItem { Id = item.Id, Name = item.Name, IsSelected = chosen.Contains(item.Name) });
                    foreach (var file in answer?.Files ?? new List<AttachmentFile>())
                        edit.AttachmentPickFileItems.Add(new AttachmentPickFile { FileType = file.FileType, FileName = file.FileName, FileUrl = file.FileUrl, Icon = file.Icon });
                    // True only when the member's earlier answer already had files for this field.
                    edit.HasAttachment = edit.AttachmentPickFileItems.Count > 0;
                    GatherDataEditList.Add(edit);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            IsBusy = false;
        }
    }
}
