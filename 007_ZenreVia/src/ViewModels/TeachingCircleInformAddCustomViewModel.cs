/*
 * Drives a page that publishes a custom notice from an uploaded Excel file to the users of a
 * group. The user picks an xls or xlsx file, which is uploaded under a random name, and the server
 * returns its sheet names. Choosing a sheet shows a preview in a WebView and loads that sheet's
 * column names. The user then picks a system key field, the Excel column that matches it, and the
 * columns to publish. SaveCommand matches the Excel key values against the group's users and shows
 * the counts in a popup. The static fields carry that result to PostDataAsync, which runs only
 * when the "Send" message arrives, and which posts the notice and can also send SMS.
 */
using Acr.UserDialogs;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Besides the bindable properties below, the state for one publish run sits in the static
    /// fields. Those fields are shared by every instance, so PostDataAsync sends whatever the most
    /// recent SaveCommand on any instance left there.
    /// </summary>
    public class TeachingCircleInformAddCustomViewModel : BaseViewModel
    {
        /// <summary>
        /// The group id is sent as "groupId" in the key lookup and as GroupId in the push. SMS is
        /// offered only when it is non-zero.
        /// </summary>
        private long _groupId;
        private string _groupName;
        private CancellationTokenSource _cts;
        /// <summary>
        /// The user key list returned by the server in SaveCommand. Entries that match exactly one
        /// Excel key get that key written into KeyTableValue.
        /// </summary>
        private static List<UserKeyField> _userMatchKeys;
        /// <summary>
        /// Holds one entry for each Excel key that matched exactly one user. These are the rows
        /// that get posted, and their UserIds are also the SMS recipients.
        /// </summary>
        private static List<UserKeyField> _userIdKeyValues;
        /// <summary>
        /// A copy of StartRow taken when SaveCommand starts. Editing StartRow after the check
        /// therefore does not change the row number that is posted.
        /// </summary>
        private static int _startRowNum;
        /// <summary>
        /// Holds only the publish columns that were ticked when SaveCommand ran, each with its
        /// Description.
        /// </summary>
        private static List<ExcelColumn> _excelColumns;

        /// <summary>
        /// Fills the fixed option lists, decides whether SMS may be offered, and clears the key
        /// selections.
        /// </summary>
        public TeachingCircleInformAddCustomViewModel(long groupId, string groupName)
        {
            _groupId = groupId;
            _groupName = groupName;
            Title = groupName;

            // A radio item with ID 1 switches SMS on through SelectSmsLbCommand. Any other ID
            // switches it off, and the item with ID 0 starts out selected, matching IsSms = false.
            SmsLb.Add(new RadioItem { ID = 0, Name = "否", Selected = true });
            SmsLb.Add(new RadioItem { ID = 1, Name = "是", Selected = false });

            // These are the system-side key choices. The chosen FieldName is sent as
            // "keyFieldName", and Title is only the text shown to the user.
            KeyFieldItems.Add(new KeyField { FieldName = "IdentityCard", Title = "身份证号" });
            KeyFieldItems.Add(new KeyField { FieldName = "Name", Title = "姓名" });
            KeyFieldItems.Add(new KeyField { FieldName = "StudentNo", Title = "学号/工号" });

            IsAllowSms = false;
            IsSms = false;
            // SMS can be allowed only when both conditions hold: the user has the "SmsManager"
            // role and the group id is non-zero.
            if (Utility.IsInRole("SmsManager") && groupId != 0)
            {
                IsAllowSms = true;
            }
            // Empty strings make the IsNullOrEmpty checks in SaveCommand fail until both pickers
            // have been used.
            KeyFieldName = "";
            KeyFieldNameTitle = "";
            KeyTableFieldName = "";
            KeyTableFieldNameTitle = "";

            // PostDataAsync runs only when the "ExcelKeyValid" message arrives with the argument
            // "Send", so nothing is sent until the row check has been shown and confirmed. Each
            // new instance replaces the earlier subscription on the same App object.
            MessagingCenter.Unsubscribe<App, string>((App)Application.Current, "ExcelKeyValid");
            MessagingCenter.Subscribe<App, string>((App)Application.Current, "ExcelKeyValid", async (sender, arg) =>
            {
                switch (arg)
                {
                    case "Send":
                        await PostDataAsync();
                        break;
                }
            });
        }

        /// <summary>
        /// The notice text is posted as InformText and also becomes the SMS body after truncation.
        /// </summary>
        public string InformText
        {
            get => _informText;
            set => SetProperty(ref _informText, value);
        }

        /// <summary>
        /// This is the server-side name of the uploaded file, set in UpExcelCommand. It identifies
        /// the file in every later Excel API call and in the preview URL.
        /// </summary>
        public string FileUrl
        {
            get => _fileUrl;
            set => SetProperty(ref _fileUrl, value);
        }

        /// <summary>
        /// 数据起始行
        /// </summary>
        public int StartRow
        {
            get => _startRow;
            set => SetProperty(ref _startRow, value);
        }

        /// <summary>
        /// Cleared when a new file is uploaded and set by SelectTableAsync. It names the sheet that
        /// every later call works on.
        /// </summary>
        public string TableName
        {
            get => _tableName;
            set => SetProperty(ref _tableName, value);
        }

        /// <summary>
        /// 系统内关键字段名
        /// </summary>
        public string KeyFieldName
        {
            get => _keyFieldName;
            set => SetProperty(ref _keyFieldName, value);
        }

        /// <summary>
        /// Display text for the chosen system key field. It is not sent to the server.
        /// </summary>
        public string KeyFieldNameTitle
        {
            get => _keyFieldNameTitle;
            set => SetProperty(ref _keyFieldNameTitle, value);
        }

        /// <summary>
        /// 系统Excel入库表与系统内匹配的关键字段名
        /// </summary>
        public string KeyTableFieldName
        {
            get => _keyTableFieldName;
            set => SetProperty(ref _keyTableFieldName, value);
        }

        /// <summary>
        /// Display text for the chosen matching column. Only KeyTableFieldName is sent.
        /// </summary>
        public string KeyTableFieldNameTitle
        {
            get => _keyTableFieldNameTitle;
            set => SetProperty(ref _keyTableFieldNameTitle, value);
        }


        /// <summary>
        /// 发布数据表是否可见
        /// </summary>
        public bool TableVisible
        {
            get => _tableVisible;
            set => SetProperty(ref _tableVisible, value);
        }

        /// <summary>
        /// 发布数据预览是否可见
        /// </summary>
        public bool PreviewTableVisible
        {
            get => _previewTableVisible;
            set => SetProperty(ref _previewTableVisible, value);
        }

        /// <summary>
        /// 字段可见
        /// </summary>
        public bool FieldsVisible
        {
            get => _fieldsVisible;
            set => SetProperty(ref _fieldsVisible, value);
        }

        public string ExcelFileName
        {
            get => _excelFileName;
            set => SetProperty(ref _excelFileName, value);
        }

        /// <summary>
        /// Sheet names returned by "Excel/GetTables" for the current upload, shown in
        /// SelectedTableCommand.
        /// </summary>
        public ObservableCollection<string> TableItems
        {
            get => _tableItems;
            set => SetProperty(ref _tableItems, value);
        }

        public ObservableCollection<KeyField> KeyFieldItems
        {
            get => _keyFieldItems;
            set => SetProperty(ref _keyFieldItems, value);
        }

        /// <summary>
        /// Filled from the same column list as PulishFieldItems, but with separate KeyField
        /// objects. Ticking a column for publishing therefore has no effect on this matching-column
        /// list.
        /// </summary>
        public ObservableCollection<KeyField> TableFieldItems
        {
            get => _tableFieldItems;
            set => SetProperty(ref _tableFieldItems, value);
        }

        /// <summary>
        /// Only the IsSelected and Description values of these items are read, and only in
        /// SaveCommand, to build _excelColumns.
        /// </summary>
        public ObservableCollection<KeyField> PulishFieldItems
        {
            get => _pulishFieldItems;
            set => SetProperty(ref _pulishFieldItems, value);
        }

        public ObservableCollection<RadioItem> SmsLb
        {
            get => _smsLb;
            set => SetProperty(ref _smsLb, value);
        }

        public bool IsSaveButton
        {
            get => _isSaveButton;
            set => SetProperty(ref _isSaveButton, value);
        }

        /// <summary>
        /// Set to true only in the constructor, when the role and group conditions hold.
        /// </summary>
        public bool IsAllowSms
        {
            get => _isAllowSms;
            set => SetProperty(ref _isAllowSms, value);
        }

        /// <summary>
        /// Controls both the quota check in SaveCommand and the SMS send in PostDataAsync.
        /// </summary>
        public bool IsSms
        {
            get => _isSms;
            set => SetProperty(ref _isSms, value);
        }

        /// <summary>
        /// The base load runs first. Execution reaches the end only for a refresh while logged in,
        /// online, error-free and not busy, and there it clears IsBusy.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            if (IsError || !IsLogin || IsBusy || !IsInline) return;
            if (!isrefresh) return;

            IsBusy = false;
        }

        /// <summary>
        /// Each read of this property returns a new Command. A null item is ignored.
        /// </summary>
        public ICommand SelectSmsLbCommand
        {
            get
            {
                return new Command<RadioItem>((item) =>
                {
                    if (item == null) return;

                    IsSms = item.ID == 1 ? true : false;
                });
            }
        }

        /// <summary>
        /// Shows the sheet names as an action sheet and does nothing when there are none. Picking a
        /// name runs SelectTableAsync for that sheet.
        /// </summary>
        public ICommand SelectedTableCommand
        {
            get
            {
                return new Command(() =>
                {
                    if (TableItems.Count == 0)
                    {
                        return;
                    }
                    var config = new ActionSheetConfig()
                        .SetTitle("请选择表").SetMessage("")
                        .SetUseBottomSheet(false);
                    foreach (var make in TableItems)
                    {
                        // foreach gives each iteration its own "make" variable, so each option's
                        // lambda passes its own sheet name.
                        config.Add(make, async () => await SelectTableAsync(make));
                        config.SetCancel("取消", () => { });
                    }
                    _dialogs.ActionSheet(config);
                });
            }
        }

        /// <summary>
        /// Stores both the FieldName and the Title of the chosen system key field.
        /// </summary>
        public ICommand SelectedKeyFieldNameCommand
        {
            get
            {
                return new Command(() =>
                {
                    if (KeyFieldItems.Count == 0)
                    {
                        return;
                    }
                    var config = new ActionSheetConfig()
                        .SetTitle("请选择关键字段").SetMessage("")
                        .SetUseBottomSheet(false);
                    foreach (var make in KeyFieldItems)
                    {
                        config.Add(make.Title, () =>
                        {
                            KeyFieldName = make.FieldName;
                            KeyFieldNameTitle = make.Title;
                        });
                        config.SetCancel("取消", () => { });
                    }
                    _dialogs.ActionSheet(config);
                });
            }
        }

        /// <summary>
        /// Lists the columns of the chosen sheet. The chosen FieldName becomes the
        /// "keyTableFieldName" sent in the key lookup.
        /// </summary>
        public ICommand SelectedKeyTableFieldNameCommand
        {
            get
            {
                return new Command(() =>
                {
                    if (TableFieldItems.Count == 0)
                    {
                        return;
                    }
                    var config = new ActionSheetConfig()
                        .SetTitle("请选择匹配字段").SetMessage("")
                        .SetUseBottomSheet(false);
                    foreach (var make in TableFieldItems)
                    {
                        config.Add(make.Title, () =>
                        {
                            KeyTableFieldName = make.FieldName;
                            KeyTableFieldNameTitle = make.Title;
                        });
                        config.SetCancel("取消", () => { });
                    }
                    _dialogs.ActionSheet(config);
                });
            }
        }

        /// <summary>
        /// Checks the read and write storage permissions in turn and stops at the first one that is
        /// refused. It then lets the user pick a file, uploads it, and loads the sheet names.
        /// </summary>
        public ICommand UpExcelCommand
        {
            get
            {
                return new Command(async () =>
                {
                    PermissionStatus status = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageRead());
                    if (status != PermissionStatus.Granted)
                    {
                        _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                        return;
                    }
                    status = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageWrite());
                    if (status != PermissionStatus.Granted)
                    {
                        _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                        return;
                    }
                    var fileData = await FilePicker.PickAsync(Utility.filePickOptions());

                    if (fileData != null)
                    {
                        // Lowercasing the extension lets names such as "Data.XLSX" pass the check.
                        var extension = Utility.GetFileExtension(fileData.FileName).ToLower();
                        if (extension == "xls" || extension == "xlsx")
                        {
                            // Every selection made from an earlier file is cleared before the new
                            // upload. Columns or keys from the old file therefore cannot be
                            // combined with the new FileUrl.
                            TableName = "";
                            KeyFieldName = "";
                            KeyFieldNameTitle = "";
                            KeyTableFieldName = "";
                            KeyTableFieldNameTitle = "";
                            TableItems.Clear();
                            TableFieldItems.Clear();
                            PulishFieldItems.Clear();

                            PreviewTableVisible = false;
                            FieldsVisible = false;

                            // Guid.ToString() gives 36 characters with hyphens, so removing the
                            // hyphens leaves 32 hex digits. "Report.XLSX" thus becomes "<32 hex
                            // digits>.xlsx".
                            FileUrl = Guid.NewGuid().ToString().Replace("-", "") + "." + extension;
                            await Task.Delay(200);
                            _cts = new CancellationTokenSource();
                            XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                            // The file stream is uploaded under the generated name with the token
                            // from _cts. On failure the command stops with an alert, before
                            // ExcelFileName is set.
                            var isSucceed = await Utility.UploadLargeFileAsync(await fileData.OpenReadAsync(), FileUrl, "", _cts.Token);
                            if (!isSucceed)
                            {
                                _dialogs.Alert($"{fileData.FileName} 文件上传时出现了错误！", "错误", "确定");
                                return;
                            }
                            ExcelFileName = fileData.FileName;
                            //获取Excel所有表名
                            Dictionary<string, object> dic = new Dictionary<string, object>();
                            dic.Add("fileUrl", FileUrl);
                            var ret = await XamControls2.ApiHelpers.WebApi.GetAsync<List<string>>(ShareData.AuthHelper.ResourceServer, "Excel/GetTables", dic);
                            // A null result leaves TableItems empty and TableVisible unchanged, so
                            // no sheet can be picked.
                            if (ret.ResponseResult != null)
                            {
                                foreach (var item in ret.ResponseResult)
                                {
                                    TableItems.Add(item);
                                }
                                TableVisible = true;
                            }
                        }
                        else
                        {
                            await Task.Delay(200);
                            _dialogs.Alert($"请选择 Excel 文件！", "错误", "确定");
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Checks the selections, the SMS quota when SMS is chosen, and the key matching, then
        /// shows the result popup. Sending happens later, in PostDataAsync.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        // The static lists are recreated on each attempt, so entries from an
                        // earlier check are not mixed into this one.
                        _excelColumns = new List<ExcelColumn>();
                        _userIdKeyValues = new List<UserKeyField>();
                        _startRowNum = StartRow;
                        // The checks run in order, and only the first missing selection is
                        // reported.
                        if (string.IsNullOrEmpty(ExcelFileName))
                        {
                            _dialogs.Alert("需要选择数据表源！", "错误", "确定");
                            return;
                        }
                        if (string.IsNullOrEmpty(TableName))
                        {
                            _dialogs.Alert("需要选择数据表！", "错误", "确定");
                            return;
                        }
                        if (string.IsNullOrEmpty(KeyFieldName))
                        {
                            _dialogs.Alert("需要选择系统关键字段！", "错误", "确定");
                            return;
                        }
                        if (string.IsNullOrEmpty(KeyTableFieldName))
                        {
                            _dialogs.Alert("需要选择相匹配的关键字段！", "错误", "确定");
                            return;
                        }
                        foreach (var item in PulishFieldItems)
                        {
                            if (item.IsSelected)
                            {
                                _excelColumns.Add(new ExcelColumn
                                {
                                    ColumnName = item.FieldName,
                                    Description = item.Description
                                });
                            }
                        }

                        if (_excelColumns.Count == 0)
                        {
                            _dialogs.Alert("需要确定发布的数据列！", "错误", "确定");
                            return;
                        }
                        // The quota is checked only when SMS is chosen. A remaining count of zero
                        // or less stops before the key lookup.
                        if (IsSms)
                        {
                            XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                            var num = await XamControls2.ApiHelpers.WebApi.GetAsync<int>(ShareData.AuthHelper.AuthServer, "User/SmsInformAllowCount", null);
                            if (num.ResponseResult <= 0)
                            {
                                _dialogs.Alert("你选择了短信提醒，但你本月允许发送短信的数量已经不足！", "错误", "确定");
                                return;
                            }
                        }
                        // The loading dialog stays up during the key lookup and the matching, and
                        // is hidden before any result is shown.
                        var loadingDlg = _dialogs.Loading("数据核查...", null, null, true, MaskType.None);
                        loadingDlg.Show();
                        await Task.Delay(200);

                        XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        // The server receives the file, sheet, start row, Excel key column, group
                        // and system key field. It returns the sheet's key values and the group
                        // users' key values.
                        Dictionary<string, object> dic = new Dictionary<string, object>();
                        dic.Add("fileUrl", FileUrl);
                        dic.Add("tableName", TableName);
                        dic.Add("startRowNum", _startRowNum);
                        dic.Add("keyTableFieldName", KeyTableFieldName);
                        dic.Add("groupId", _groupId);
                        dic.Add("keyFieldName", KeyFieldName);

                        var resultK = await XamControls2.ApiHelpers.WebApi.GetAsync<UserAndExcelKey>(ShareData.AuthHelper.ResourceServer, "Excel/GetTableKeyValues", dic);

                        // total counts Excel keys, err counts keys with no matching user, and
                        // errexist counts keys that match more than one user.
                        int total = 0, err = 0, errexist = 0;
                        List<string> errArr = new List<string>();
                        List<string> errArr2 = new List<string>();
                        if (resultK.ResponseResult != null)
                        {
                            _userMatchKeys = resultK.ResponseResult.UserKeys;
                            foreach (var item in resultK.ResponseResult.ExcelKeys)
                            {
                                total++;
                                // Suppose the ExcelKeys are ["A","B","C"], A matches one user, B
                                // matches two and C matches none. Then total is 3, err is 1 (C),
                                // errexist is 1 (B), the popup reports 1 correct match, and only A
                                // goes into _userIdKeyValues.
                                var items = _userMatchKeys.FindAll(m => m.KeyValue == item);
                                if (items.Count == 0)
                                {
                                    errArr.Add(item);
                                    err++;
                                }
                                else if (items.Count == 1)
                                {
                                    // The matched user entry records which Excel key it was paired
                                    // with.
                                    items[0].KeyTableValue = item;
                                    _userIdKeyValues.Add(new UserKeyField
                                    {
                                        UserId = items[0].UserId,
                                        KeyTableValue = item
                                    });
                                }
                                else
                                {
                                    errexist++;
                                    errArr2.Add(item);
                                }
                            }
                        }
                        // The dialog is hidden before the null check, so it closes on both paths.
                        loadingDlg.Hide();
                        // A null list means no key data was loaded, and the popup is not shown.
                        if (_userMatchKeys == null)
                        {
                            _dialogs.Alert("获取数据出了问题！", "错误", "确定");
                            return;
                        }

                        // The popup gets the summary text, the keys with no match and the keys
                        // with several matches. Sending waits for the "ExcelKeyValid" message
                        // handled in the constructor.
                        await PopupNavigation.Instance.PushAsync(new PopupExcelKeyValidPage(
                            $"共有数据 {total} 条。正确匹配 {total - err - errexist} 条！", errArr, errArr2)
                        );
                    }
                    catch (Exception e)
                    {
                        // Any exception ends the command after being written to the console.
                        Console.WriteLine(e);
                    }
                });
            }
        }

        /// <summary>
        /// Records the chosen sheet, shows a preview of it, and reloads both column lists for that
        /// sheet.
        /// </summary>
        private async Task SelectTableAsync(string tableName)
        {
            await Task.Delay(0);
            TableName = tableName;
            // The preview control is looked up by the name "WebViewPreview" on the page.
            WebView webView = ContentPage.FindByName<WebView>("WebViewPreview");
            // FileUrl and the sheet name are URL-encoded, and the access token is appended as a
            // query parameter so the WebView can load the preview directly.
            string url = Settings.ResourceServer
                + "/api/Excel/GetTableDataPreview?fileUrl=" + WebUtility.UrlEncode(FileUrl)
                + "&tableName=" + WebUtility.UrlEncode(tableName) + "&access_token=" + ShareData.Token.AccessToken;
            var loadingDlg = _dialogs.Loading("处理中...", null, null, true, MaskType.None);
            loadingDlg.Show();
            // A fixed two-second loading dialog runs before the preview is made visible.
            await Task.Delay(2000);
            loadingDlg.Hide();
            PreviewTableVisible = true;
            // The WebView source and the bound collections are changed on the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                webView.Source = url;
                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("fileUrl", FileUrl);
                dic.Add("tableName", tableName);
                var ret = await XamControls2.ApiHelpers.WebApi.GetAsync<List<string>>(ShareData.AuthHelper.ResourceServer, "Excel/GetTableFields", dic);
                if (ret.ResponseResult != null)
                {
                    // Both lists are cleared before they are refilled, so choosing another sheet
                    // replaces the columns rather than adding to them.
                    TableFieldItems.Clear();
                    PulishFieldItems.Clear();
                    foreach (var item in ret.ResponseResult)
                    {
                        TableFieldItems.Add(new KeyField { IsSelected = false, FieldName = item, Title = item, Description = "" });
                        PulishFieldItems.Add(new KeyField { IsSelected = false, FieldName = item, Title = item, Description = "" });
                    }
                    FieldsVisible = true;
                }
            });
        }

        /// <summary>
        /// Builds the push from the current properties and the static results of the last check,
        /// and posts it. When SMS is on it then sends the SMS, and finally leaves the page.
        /// </summary>
        private async Task PostDataAsync()
        {
            try
            {
                var loadingDlg = _dialogs.Loading("发送...", null, null, true, MaskType.None);
                loadingDlg.Show();
                // GroupName takes Title, which the constructor set to the group name.
                ExcelPush ep = new ExcelPush
                {
                    SendUserId = Settings.UserId,
                    InformText = InformText,
                    ExcelFileName = ExcelFileName,
                    FileUrl = FileUrl,
                    TableName = TableName,
                    StartRowNum = _startRowNum,
                    KeyTableFieldName = KeyTableFieldName,
                    ExcelColumns = _excelColumns,
                    GroupId = _groupId,
                    GroupName = Title,
                    UserIdKeyValues = _userIdKeyValues
                };
                var json = JsonConvert.SerializeObject(ep);
                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                var ret = await XamControls2.ApiHelpers.WebApi.PostAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/AddCustom", json);
                loadingDlg.Hide();
                // A result of zero or less counts as a failure: the page stays open and no SMS is
                // sent.
                if (ret.ResponseResult <= 0)
                {
                    _dialogs.Alert("发送通知出现了错误！", "错误", "确定");
                    return;
                }

                if (IsSms)
                {
                    // Texts longer than 100 characters are cut to their first 99 characters plus
                    // "...": 150 characters become 102. A text of exactly 100 characters stays
                    // whole, and a null text gives a null MessageText. Only users matched during
                    // the check receive the message.
                    JiguangSmsSend inform = new JiguangSmsSend
                    {
                        InformId = 0,
                        GroupName = _groupName,
                        MessageText = (InformText?.Length > 100 ? $"{InformText.Substring(0, 99)}..." : InformText),
                        ToUsers = _userIdKeyValues.Select(m => m.UserId).ToList()
                    };
                    var jsonInform = JsonConvert.SerializeObject(inform);

                    // The SMS result is not read. The page is popped once the call returns.
                    await XamControls2.ApiHelpers.WebApi.PostAsync<InformSmsSendResult>(ShareData.AuthHelper.AuthServer, "User/SendSmsInform", jsonInform);
                }

                // This line is reached only after a successful push, and after the SMS step when
                // it ran.
                await Navigation.PopAsync();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// The user dialog service shared by all commands for alerts, action sheets and loading
        /// dialogs.
        /// </summary>
        private IUserDialogs _dialogs = UserDialogs.Instance;
        private string _informText;
        private string _fileUrl;
        private int _startRow;
        private string _tableName;
        private string _keyFieldName;
        private string _keyFieldNameTitle;
        private string _keyTableFieldName;
        private string _keyTableFieldNameTitle;
        private bool _tableVisible;
        private bool _previewTableVisible;
        private bool _fieldsVisible;
        private string _excelFileName;
        private ObservableCollection<string> _tableItems = new ObservableCollection<string>();
        private ObservableCollection<KeyField> _keyFieldItems = new ObservableCollection<KeyField>();
        private ObservableCollection<KeyField> _tableFieldItems = new ObservableCollection<KeyField>();
        private ObservableCollection<KeyField> _pulishFieldItems = new ObservableCollection<KeyField>();
        private bool _isSaveButton;
        private ObservableCollection<RadioItem> _smsLb = new ObservableCollection<RadioItem>();
        private bool _isAllowSms;
        private bool _isSms;
    }

    /// <summary>
    /// One selectable column or key field. IsSelected, Title and Description raise change
    /// notifications through SetProperty.
    /// </summary>
    public class KeyField : ObservableObject
    {
        private bool _isSelected;
        private string _title;
        private string _description;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// A plain auto-property without change notification. It is the identifier sent to the
        /// server, while Title is what gets displayed.
        /// </summary>
        public string FieldName { get; set; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
    }
}
