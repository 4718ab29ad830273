/*
 * Backs a report popup. The first load copies CommonViewModel.AccusationCategories into
 * AccusationCategoryItems as unselected SelItem entries, and AcId holds the chosen reason.
 * SubmitCommand posts AcId with CategoryId and ContentId to Accusation/Add and closes the popup
 * only after the post completes without an exception. CloseCommand closes it without sending
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Services;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace ZenreVia.ViewModels
{
    public class PopupAccusationViewModel : BaseViewModel
    {
        bool _isEnabledSubmit = false;

        ObservableCollection<SelItem> _accusationCategoryItems = new ObservableCollection<SelItem>();

        public PopupAccusationViewModel()
        {
            _isEnabledSubmit = false;
        }

        public ObservableCollection<SelItem> AccusationCategoryItems { get => _accusationCategoryItems; set => SetProperty(ref _accusationCategoryItems, value); }

        public bool IsEnabledSubmit { get => _isEnabledSubmit; set => SetProperty(ref _isEnabledSubmit, value); }

        /// <summary>
        /// 举报类型
        /// </summary>
        public int CategoryId { get; set; }

        /// <summary>
        /// 举报类型主元素
        /// </summary>
        public long ContentId { get; set; }

        /// <summary>
        /// 举报类型ID
        /// </summary>
        public int AcId { get; set; }

        /// <summary>
        /// 关闭
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await PopupNavigation.Instance.PopAsync();
                });
            }
        }

        /// <summary>
        /// 提交举报
        /// </summary>
        public ICommand SubmitCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Task.Delay(0);
                    IUserDialogs dialogs = UserDialogs.Instance;
                    // AcId 0 counts as no reason chosen: an alert is shown and no request is sent.
                    if (AcId == 0)
                    {
                        dialogs.Alert("请选择举报原因!", "信息", "确定");
                        return;
                    }
                    // The loading dialog is hidden on both the failure path and the success path
                    // below.
                    var loadingDlg = dialogs.Loading("提交...", null, null, true, MaskType.Black);
                    loadingDlg.Show();
                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        var param = new Dictionary<string, object>
                        {
                            { "acId", AcId },
                            { "categoryId", CategoryId },
                            { "contentId", ContentId },
                            { "accusationText", "" },
                        };
                        // The returned value is not read, so success is simply the absence of an
                        // exception; the report text is always sent empty.
                        var result = await WebApi.PostAsync<CommentDetail>(ShareData.AuthHelper.ResourceServer, "Accusation/Add", param);                        
                    }
                    catch (Exception ex)
                    {
                        // On failure the exception message is shown and the popup stays open, so
                        // the user can submit again.
                        loadingDlg.Hide();
                        dialogs.Alert(ex.Message, "信息", "确定");
                        return;
                    }
                    loadingDlg.Hide();
                    await PopupNavigation.Instance.PopAsync();
                });
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="isrefresh"></param>
        /// <returns></returns>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {

            await base.ExecuteLoadDataAsync(isrefresh);
            // After the base load, nothing is filled when IsError is set, the user is not logged
            // in, a load is already busy or IsInline is false.
            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            // Without a refresh, an already filled list is kept as it is.
            if (!isrefresh && AccusationCategoryItems.Count > 0)
            {
                return;
            }
            IsBusy = true;

            // The items are added in a callback queued on the main thread, so IsBusy is cleared
            // below before they are necessarily present.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(0);
                foreach (var data in CommonViewModel.AccusationCategories)
                {

                    // Each category becomes an entry with its AcId as Id and its AcTitle as Title.
                    AccusationCategoryItems.Add(new SelItem
                    {
                        Id = data.AcId,
                        Title = data.AcTitle,
                        IsSelected = false
                    });
                }

            });

            IsBusy = false;

        }
    }
}
