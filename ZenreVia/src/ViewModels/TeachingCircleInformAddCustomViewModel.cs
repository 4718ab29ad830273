/*
 * Builds a custom notice for a group from an uploaded Excel file. The user picks a file, which is
 * uploaded under a random name, then picks one of its tables, the columns to publish, a start row,
 * and a pair of key fields that link sheet rows to group members. UpExcelCommand fills TableItems,
 * SelectedTableNameAsync fills the preview and the two field lists, and SaveCommand checks the
 * choices, asks the server for key values and matches them to users. SaveCommand stores
 * excelColumns, userIdKeyValues, startRowNum and the key field names in fields, and PostDataAsync
 * sends those stored values, so a successful save check must come before posting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZenreVia.Models;
using XamControls.Helpers;
using Xamarin.Forms;
using ZenreVia.Helpers;
using Plugin.FilePicker;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using System.Net;
using ZenreVia.Services;
using ZenreVia.Pages;
using ZenreVia.Models.Inform;
using Rg.Plugins.Popup.Extensions;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformAddCustomViewModel : BaseViewModel
    {
        private DataModel dataModel;
        /// <summary>
        /// Created for each upload and passed to UploadLargeFileAsync as its cancellation token.
        /// </summary>
        CancellationTokenSource cts;

        public long GroupId { get; set; }

        string _informText;
        string _fileName;
        string _fileUrl;
        string _startRow;
        string _tableName;
        ObservableCollection<string> _tableItems = new ObservableCollection<string>();
        string _keyFieldName;
        string _keyTableFieldName;
        bool _tableVisible;
        bool _previewTableVisible;
        bool _fieldsVisible;
        /// <summary>
        /// Parsed from StartRow by SaveCommand and reused by PostDataAsync; because it is a field,
        /// an empty StartRow keeps the value from an earlier save.
        /// </summary>
        int startRowNum;
        /// <summary>
        /// User key entries returned by the server for the chosen system key field; SaveCommand
        /// matches each sheet key against them.
        /// </summary>
        List<UserKeyField> userMatchKeys;
        /// <summary>
        /// Holds one entry per sheet key that matched exactly one user, pairing that user's id with
        /// the sheet value; it is sent with the notice.
        /// </summary>
        List<UserKeyField> userIdKeyValues;
        /// <summary>
        /// The columns the user ticked for publishing, with their descriptions; rebuilt on each
        /// save.
        /// </summary>
        List<ExcelColumn> excelColumns;

        ObservableCollection<KeyField> _keyFieldItems = new ObservableCollection<KeyField>();
        ObservableCollection<KeyField> _tableFieldItems = new ObservableCollection<KeyField>();
        /// <summary>
        /// These are KeyField instances separate from those in TableFieldItems, so ticking a column
        /// to publish does not mark the same column in TableFieldItems.
        /// </summary>
        ObservableCollection<KeyField> _pulishFieldItems = new ObservableCollection<KeyField>();

        public TeachingCircleInformAddCustomViewModel(long groupId, string title)
        {
            this.Title = title;
            dataModel = App.DataModel;
            GroupId = groupId;

            // The three system fields a sheet column can be matched on; FieldName is the value
            // SaveCommand sends as keyFieldName.
            KeyFieldItems.Add(new KeyField() { FieldName = "IdentityCard", Title = "身份证号" });
            KeyFieldItems.Add(new KeyField() { FieldName = "Name", Title = "姓名" });
            KeyFieldItems.Add(new KeyField() { FieldName = "StudentNo", Title = "学号/工号" });
        }

        public string InformText
        {
            get => _informText;
            set => SetProperty(ref _informText, value);
        }

        public string FileName
        {
            get => _fileName;
            set => SetProperty(ref _fileName, value);
        }

        public string FileUrl
        {
            get => _fileUrl;
            set => SetProperty(ref _fileUrl, value);
        }

        public string StartRow
        {
            get => _startRow;
            set => SetProperty(ref _startRow, value);
        }

        public string TableName
        {
            get => _tableName;
            set => SetProperty(ref _tableName, value);
        }

        public string KeyFieldName
        {
            get => _keyFieldName;
            set => SetProperty(ref _keyFieldName, value);
        }

        public string KeyTableFieldName
        {
            get => _keyTableFieldName;
            set => SetProperty(ref _keyTableFieldName, value);
        }

        public bool TableVisible
        {
            get => _tableVisible;
            set => SetProperty(ref _tableVisible, value);
        }
        public bool PreviewTableVisible
        {
            get => _previewTableVisible;
            set => SetProperty(ref _previewTableVisible, value);
        }
        public bool FieldsVisible
        {
            get => _fieldsVisible;
            set => SetProperty(ref _fieldsVisible, value);
        }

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

        public ObservableCollection<KeyField> TableFieldItems
        {
            get => _tableFieldItems;
            set => SetProperty(ref _tableFieldItems, value);
        }

        public ObservableCollection<KeyField> PulishFieldItems
        {
            get => _pulishFieldItems;
            set => SetProperty(ref _pulishFieldItems, value);
        }

        ICommand _upExcelCommand;
        public ICommand UpExcelCommand =>
            _upExcelCommand ?? new Command(async () =>
            {
                // Storage permission is needed before the file picker opens; without it, the
                // command stops after showing an alert.
                if (!await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage))
                {
                    await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                    return;
                }

                var file = await CrossFilePicker.Current.PickFile();
                if (file != null)
                {
                    // The extension is lowercased, so XLS and XLSX are accepted as well.
                    string fileExt = Utility.GetFileExtension(file.FilePath).ToLower();

                    if (fileExt == "xls" || fileExt == "xlsx")
                    {
                        // Choosing a new file resets every choice tied to the previous one: the
                        // tables, the fields, the table picker selection, and the preview and
                        // field panels.
                        TableItems.Clear();
                        TableFieldItems.Clear();
                        PulishFieldItems.Clear();

                        var picker = ContentPage.FindByName<Picker>("PickerTable");
                        if(picker!=null)
                            picker.SelectedItem = null;

                        PreviewTableVisible = false;
                        FieldsVisible = false;

                        string fileName = file.FilePath;
                        // FileName keeps the URL-decoded original name for display and for the
                        // notice, while FileUrl below is the server-side name.
                        this.FileName = WebUtility.UrlDecode(Utility.GetFileName(file.FilePath));

                        var ud = Acr.UserDialogs.UserDialogs.Instance;
                        cts = new CancellationTokenSource();
                        var progressHandler = new Progress<TaskAsyncExProgressArg>();
                        IProgressDialog progressDlg = ud.Progress("上传中...", null, null, true, Acr.UserDialogs.MaskType.Black);
                        progressDlg.Show();
                        // The dialog is updated through the main thread; a ProgressPercentage of
                        // 0.42 is scaled to 42 percent.
                        progressHandler.ProgressChanged += (object sender, TaskAsyncExProgressArg e) =>
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                progressDlg.PercentComplete = (int)(e.ProgressPercentage * 100);
                            });
                        };

                        //Android 发送大文件准备
                        var localFilePath = fileName;
                        if (localFilePath.ToLower().IndexOf("file:///") >= 0)
                        {
                            localFilePath = DependencyService.Get<IFileManager>().GetLocalFilePath(Utility.GetFileName(file.FilePath), localFilePath);
                        }

                        // The upload name is a new GUID written as 32 hex digits with the dashes
                        // removed, plus the original extension, so each upload gets its own name.
                        FileUrl = string.Format("{0}.{1}", Guid.NewGuid().ToString().Replace("-", ""), fileExt);
                        await Utility.UploadLargeFileAsync(localFilePath, FileUrl, "", progressHandler, cts.Token);

                        progressDlg.Hide();


                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                        var parms = new Dictionary<string, object>();
                        parms.Add("fileUrl", FileUrl);

                        // The server reads the uploaded file and returns its table names; a null
                        // result leaves TableVisible unchanged.
                        var d = await WebApi.GetAsync<List<string>>(App.DataModel.AuthHelper.ResourceServer, "Excel/GetTables", parms);

                        if (d.ResponseResult != null)
                        {
                            foreach (var item in d.ResponseResult)
                            {
                                TableItems.Add(item);
                            }

                            TableVisible = true;
                        }
                    }
                    else
                    {
                        await ContentPage.DisplayAlert("错误", "请选择 Excel 文件！", "确定");
                    }
                }
            });

        ICommand _saveCommand;
        public ICommand SaveCommand =>
            _saveCommand ?? new Command(async () =>
            {
                IProgressDialog loadingDlg = null;
                try
                {
                    // Both lists are rebuilt at the start of every save attempt, so a save that
                    // fails validation leaves them empty for PostDataAsync.
                    excelColumns = new List<ExcelColumn>();
                    userIdKeyValues = new List<UserKeyField>();

                    if (string.IsNullOrEmpty(TableName))
                    {
                        await ContentPage.DisplayAlert("信息", "需要选择数据表！", "确定");
                        return;
                    }

                   // The key-field pickers are looked up by name on the page; a missing picker or
                   // an empty selection stops the save with an alert.
                   var pickerKeyField = ContentPage.FindByName<Picker>("PickerKeyField");
                    var pickerKeyTableField = ContentPage.FindByName<Picker>("PickerKeyTableField");

                    if (pickerKeyField == null || pickerKeyField.SelectedItem == null)
                    {
                        await ContentPage.DisplayAlert("信息", "需要选择系统关键字段！", "确定");
                        return;
                    }

                    if (pickerKeyTableField == null || pickerKeyTableField.SelectedItem == null)
                    {
                        await ContentPage.DisplayAlert("信息", "需要选择相匹配的关键字段！", "确定");
                        return;
                    }

                    foreach (var item in PulishFieldItems)
                    {
                        if (item.IsSelected)
                        {
                            excelColumns.Add(new ExcelColumn() { ColumnName = item.FieldName, Description = item.Description });
                        }
                    }

                    if (excelColumns.Count == 0)
                    {
                        await ContentPage.DisplayAlert("信息", "需要确定发布的数据列！", "确定");
                        return;
                    }

                    // TryParse writes 0 when the text is not a number: "abc" gives 0 and triggers
                    // the alert below, while "3" gives 3.
                    if (!string.IsNullOrEmpty(StartRow))
                    {
                        int.TryParse(StartRow, out startRowNum);
                    }

                    if (startRowNum == 0)
                    {
                        await ContentPage.DisplayAlert("信息", "需要确定开始发送数据的行！", "确定");
                        return;
                    }

                    KeyFieldName = (pickerKeyField.SelectedItem as KeyField).FieldName;
                    KeyTableFieldName = (pickerKeyTableField.SelectedItem as KeyField).FieldName;

                    var ud = Acr.UserDialogs.UserDialogs.Instance;
                    loadingDlg = ud.Loading("数据核查...", null, null, true, Acr.UserDialogs.MaskType.Black);
                    loadingDlg.Show();

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                
                    var parms = new Dictionary<string, object>();
                    parms.Add("fileUrl", FileUrl);
                    parms.Add("tableName", TableName);
                    parms.Add("startRowNum", startRowNum);
                    parms.Add("keyTableFieldName", KeyTableFieldName);
                    parms.Add("groupId", GroupId);
                    parms.Add("keyFieldName", KeyFieldName);


                    // The request carries the file, the table, the start row, both key field names
                    // and the group; the reply holds the sheet keys in ExcelKeys and the user
                    // entries in UserKeys.
                    var d = await WebApi.GetAsync<UserAndExcelKey>(App.DataModel.AuthHelper.ResourceServer, "Excel/GetTableKeyValues", parms);
               
                    // n counts sheet keys, m counts those with no matching user, and k counts
                    // those matching more than one user; ns and ks list the unmatched and
                    // ambiguous values.
                    int n = 0, m = 0, k = 0;
                    List<string> ns = new List<string>();
                    List<string> ks = new List<string>();

                    if (d.ResponseResult != null)
                    {
                        userMatchKeys = d.ResponseResult.UserKeys;

                        foreach (var item in d.ResponseResult.ExcelKeys)
                        {
                            n++;
                            // Example: for sheet keys a, b and c, where a matches one user, b
                            // matches none and c matches two, the result is n = 3, m = 1, k = 1
                            // and one correct match; only a enters userIdKeyValues.
                            var myList = userMatchKeys.FindAll(u => u.KeyValue == item);

                            if (myList.Count == 0)
                            {
                                m++;
                                ns.Add(item);
                            }
                            else if (myList.Count == 1)
                            {
                                // The matched server entry also records the sheet value it was
                                // paired with.
                                myList[0].KeyTableValue = item;

                                userIdKeyValues.Add(new UserKeyField()
                                {
                                    UserId = myList[0].UserId,
                                    KeyTableValue = item
                                });
                            }
                            else
                            {
                                k++;
                                ks.Add(item);
                            }
                        }
                    }


                    loadingDlg.Hide();

                    // When userMatchKeys is null, the user gets an alert instead of the summary
                    // popup.
                    if (userMatchKeys == null)
                    {
                        await ContentPage.DisplayAlert("信息", "获取数据出了问题！", "确定");
                        return;
                    }

                    // The popup shows the total and matched counts and lists the unmatched and
                    // ambiguous sheet values.
                    await ContentPage.Navigation.PushPopupAsync(
                                new PopupExcelKeyValidPage(
                                    $"共有数据 {n} 条。正确匹配 {n - m - k} 条！", ns, ks));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    loadingDlg?.Hide();
                    await ContentPage.DisplayAlert("信息", "获取数据出了问题！", "确定");
                }
            });

        /// <summary>
        /// Posts the notice built from the values stored by the last SaveCommand run; GroupName is
        /// the title passed to the constructor.
        /// </summary>
        public async Task PostDataAsync()
        {
            IProgressDialog loadingDlg = null;
            try
            {
                var ud = Acr.UserDialogs.UserDialogs.Instance;
                loadingDlg = ud.Loading("发送...", null, null, true, Acr.UserDialogs.MaskType.Black);
                loadingDlg.Show();

                var exlExcelPush = new ExcelPush()
                {
                    SendUserId = Settings.UserId,
                    InformText = InformText,
                    ExcelFileName = FileName,
                    FileUrl = FileUrl,
                    TableName = TableName,
                    StartRowNum = startRowNum,
                    KeyTableFieldName = KeyTableFieldName,
                    ExcelColumns = excelColumns,
                    GroupId = GroupId,
                    GroupName = Title,
                    UserIdKeyValues = userIdKeyValues
                };

                string json = JsonConvert.SerializeObject(exlExcelPush);

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                // A result of zero or less counts as failure and keeps the page open; a positive
                // result returns to the previous page.
                var d = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/AddCustom", json);

                loadingDlg.Hide();

                if (d.ResponseResult <= 0)
                {
                    await ContentPage.DisplayAlert("", $"发送通知出现了错误！", "确定");
                }
                else
                {
                    await ContentPage.Navigation.PopAsync();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                loadingDlg?.Hide();
                await ContentPage.DisplayAlert("", $"发送通知出现了错误！", "确定");
            }
        }

        public async Task SelectedTableNameAsync(string tableName)
        {
            await Task.Delay(0);
            this.TableName = tableName;

            var webView = ContentPage.FindByName<WebView>("WebViewPreview");
            // The preview URL encodes the file and table names and carries the access token as a
            // query parameter for the WebView to load directly.
            string url = $"{Settings.ResourceServer}/api/Excel/GetTableDataPreview?fileUrl={WebUtility.UrlEncode(FileUrl)}&tableName={WebUtility.UrlEncode(tableName)}&access_token={App.DataModel.Token.AccessToken}";

            PreviewTableVisible = true;

            // The field request runs inside a queued main-thread action, so this method's task
            // finishes before the field lists are filled.
            Device.BeginInvokeOnMainThread(async () =>
            {
                webView.Source = url;

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var parms = new Dictionary<string, object>();
                parms.Add("fileUrl", FileUrl);
                parms.Add("tableName", tableName);

                var d = await WebApi.GetAsync<List<string>>(App.DataModel.AuthHelper.ResourceServer, "Excel/GetTableFields", parms);

                if (d.ResponseResult != null)
                {
                    // Both field lists are cleared only when a result arrives, so a failed request
                    // keeps the previous table's fields.
                    TableFieldItems.Clear();
                    PulishFieldItems.Clear();

                    foreach (var item in d.ResponseResult)
                    {
                        TableFieldItems.Add(new KeyField
                        {
                            IsSelected = false,
                            FieldName = item,
                            Title = item,
                            Description = ""
                        });

                        PulishFieldItems.Add(new KeyField
                        {
                            IsSelected = false,
                            FieldName = item,
                            Title = item,
                            Description = ""
                        });
                    }

                    this.FieldsVisible = true;
                }

            });
        }
    }

    /// <summary>
    /// A single selectable field row: IsSelected and Description raise change notifications for
    /// binding, while FieldName and Title are set once at creation.
    /// </summary>
    public class KeyField : ObservableObject
    {
        bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public string FieldName { get; set; }

        public string Title { get; set; }

        string _description;
        public string Description 
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        ICommand _chkCommand;
        public ICommand ChkCommand =>
            _chkCommand ?? new Command(() =>
            {
                // Unchecking clears Description, so a column taken out of the publish set keeps no
                // text if it is ticked again.
                IsSelected = !IsSelected;
                if (!IsSelected)
                    Description = "";
            });
    }

}
