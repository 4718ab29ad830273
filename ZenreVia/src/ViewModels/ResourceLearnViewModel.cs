/*
 * Drives the page that lists a course's learning catalogue. LoadResourcLearnTocs fetches the child
 * entries under the selected item's TocId from Course/Tocs. Each entry's lessons are fetched only
 * when the user touches it: ExecTouchCmdCommand fills that entry's ResourceLearnItems from
 * Learn/Search, attaches comment counts from Comment/GetComments and sets its IsHave/IsNoHave
 * flags. SelectedBagItem must be set and IsInline must be true before loading, or the loads return
 * early. The remaining commands open the comment page, a lesson's detail page or a QR scanner.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Xamarin.Forms;
using System.Windows.Input;
using System.Linq;

namespace ZenreVia.ViewModels
{
    using global::XamControls.Helpers;

    using ZenreVia.Models;
    using ZenreVia.Pages;

    using ZXing.Net.Mobile.Forms;


    public class ResourceLearnViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing list for ResourceTocItems; LoadResourcLearnTocs clears and appends to this field
        /// directly, so the bound collection instance is kept rather than replaced.
        /// </summary>
        private ObservableCollection<ResourceLearn_Toc> _resourceTocItems = new ObservableCollection<ResourceLearn_Toc>();
        

        private ZXingScannerPage _scanPage;

        private DataModel dataModel;
        public ResourceLearnViewModel(string courseName)
        {


            this.dataModel = App.DataModel;
            Title = string.Format("网络课程 - {0}", courseName);
            Icon = "Book01.png";

 

        }

        /// <summary>
        /// Set by ExecuteLoadData after a load; CheckRefresh reloads only while it is still false.
        /// </summary>
        public bool FirstLoad { get; set; }

        private Command _qrCodeCommand;
        public Command QRCodeCommand =>
            _qrCodeCommand ??
            (_qrCodeCommand = new Command(
                async () =>
                    {
                           
                        this._scanPage = new ZXingScannerPage();
                        
                        // QrScaning gets the scanner page and the hosting page, and is awaited
                        // before the push; each tap builds a new scanner page.
                        await App.DataModel.QrScaning(this._scanPage, this.ContentPage);
                        
                        await Navigation.PushAsync(this._scanPage);
                    }));

        //// 讨论评价
        private ICommand _commentCommand;


        //// 讨论评价
        public ICommand CommentCommand => this._commentCommand
                                          ?? (this._commentCommand = new Command<View_ResourceLearn_Search>
                                              (
                                                  async o =>
                                                      {
                                                          if (o != null)
                                                          {
                                                              // The first argument 1 is the same categoryId that
                                                              // ExecTouchCmdCommand sends to Comment/GetComments;
                                                              // a null parameter does nothing.
                                                              await this.ContentPage
                                                                  .Navigation.PushAsync(
                                                                      new ContentCommentPage(1, (long)o.ResLearnId, 0, o.HeadTitle));
                                                          }
                                                      }));

        //// 访问课程
        private ICommand _openCommand;

        //// 访问课程
        public ICommand OpenCommand => this._openCommand
                                       ?? (this._openCommand = new Command<View_ResourceLearn_Search>
                                           (
                                               async o =>
                                                   {
                                                       if (o != null)
                                                       {
                                                           // Uses the view model's Navigation rather than
                                                           // ContentPage.Navigation, and passes ContentPage on
                                                           // to the detail page.
                                                           await Navigation.PushAsync(new ResourceLearnItemDetailPage(o, ContentPage));
                                                       }
                                                   }));


        public ObservableCollection<ResourceLearn_Toc> ResourceTocItems
        {
            get { return _resourceTocItems; }
            set { SetProperty(ref _resourceTocItems, value); }
        }


       

        private ICommand touchCmdCommand;
        /// <summary>
        /// CanTouchCmdCommand refuses a touch while the touched entry is still loading.
        /// </summary>
        public ICommand TouchCmd => touchCmdCommand ??
                      (touchCmdCommand = new Command<ResourceLearn_Toc>
                          (async (e) => await ExecTouchCmdCommand(e), CanTouchCmdCommand));
        
        public bool CanTouchCmdCommand(ResourceLearn_Toc item)
        {
            return !item.IsBusy;
        }

        /// <summary>
        /// HasLoad is set only after a non-null reply. An entry whose request failed is fetched
        /// again on the next touch, while a loaded one is never requested again and its list is
        /// never cleared.
        /// </summary>
        public async Task ExecTouchCmdCommand(ResourceLearn_Toc item)
        {
            if (!this.IsInline)
            {
                return;
            }
            if (item.HasLoad)
            {
                return;
            }
            // This busy flag belongs to the entry, not to the view model, and both the success and
            // the failure branches end by clearing it.
            item.IsBusy = true;
            await Task.Delay(0);
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            var dic = new Dictionary<string, object>();
            dic.Add("id", item.TocId);
            dic.Add("searchtext", "");
            // This is one request for up to 500 lessons with no search text, and only page 1 is
            // asked for.
            dic.Add("pagesize", "500");
            dic.Add("page", "1");

            var response = await WebApi.GetAsync<List<View_ResourceLearn_Search>>(App.DataModel.AuthHelper.ResourceServer, "Learn/Search", dic);

            if (response.ResponseResult != null)
            {
                // The ids are joined with a trailing comma, which is trimmed below: lessons 7 and
                // 9 give "7,9," and then "7,9". An empty reply leaves the string empty and skips
                // the comment lookup.
                var listIds = "";
                foreach (var learn in response.ResponseResult)
                {
                    listIds = listIds + learn.ResLearnId.ToString() + ",";
                    item.ResourceLearnItems.Add(learn);
                }

                //查询评论
                if (!string.IsNullOrEmpty(listIds))
                {
                    listIds = listIds.Substring(0, listIds.Length - 1);

                    var dic1 = new Dictionary<string, object>();
                    dic1.Add("categoryId", 1);
                    dic1.Add("ids", listIds);

                    var response1 = await WebApi.PostAsync<List<CommentCount>>(App.DataModel.AuthHelper.ResourceServer, "Comment/GetComments", dic1);

                    if (response1.ResponseResult != null)
                    {
                        foreach (CommentCount comment in response1.ResponseResult)
                        {
                            // Each count goes to the first lesson whose ResLearnId equals its
                            // ContentId; counts with no match are ignored.
                            var selchange = item.ResourceLearnItems.Where(m => m.ResLearnId == comment.ContentId).FirstOrDefault();

                            if (selchange != null)
                            {
                                selchange.CommentsCount = comment.CommentsCount;

                            }
                        }
                    }
                }

                // IsHave and IsNoHave are always set as opposites; a loaded entry with zero
                // lessons is marked loaded but shows IsNoHave.
                if (item.ResourceLearnItems.Count > 0)
                {
                    item.IsHave = true;
                    item.IsNoHave = false;
                }
                else
                {
                    item.IsHave = false;
                    item.IsNoHave = true;
                }

                item.HasLoad = true;

            }
            else
            {
                // After a failed reply the entry shows as empty, but HasLoad stays false, so the
                // entry can be retried.
                item.IsHave = false;
                item.IsNoHave = true;
            }


            item.IsBusy = false;
         
        }


        public Course_Book_Show SelectedBagItem
        {
            get { return _selectedBagItem; }
            set
            {
                _selectedBagItem = value;
                OnPropertyChanged("SelectedBagItem");
                


                
            }
        }

        private Course_Book_Show _selectedBagItem;


        /// <summary>
        /// 加载学习目录
        /// </summary>
        /// <param name="isrefresh"></param>
        /// <returns></returns>
        public async Task LoadResourcLearnTocs(bool isrefresh=false)
        {
            if (!IsInline)
            {
                return;
            }
            if (isrefresh)
            {
                // The clear happens before the SelectedBagItem check, so a refresh with nothing
                // selected leaves the list empty.
                _resourceTocItems.Clear();
            }
      

            if (SelectedBagItem == null)
            {
                return;
            }

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            var dic = new Dictionary<string, object>();
            // courseId is sent as "0", and parentId alone picks the children.
            dic.Add("courseId", "0");
            dic.Add("parentId", SelectedBagItem.TocId.ToString());

            
            var response = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", dic);

            if (response.ResponseResult != null)
            {
                foreach (Course_Toc toc in response.ResponseResult)
                {
                    // Only the title and id are copied; each new entry starts unloaded, and its
                    // lessons come later through TouchCmd.
                    _resourceTocItems.Add(new ResourceLearn_Toc { TocTitle = toc.TocTitle, TocId = toc.TocId });
                }

            }
        }

      


        public override async Task ExecuteLoadData(bool isrefresh = false)
        {

            // IsBusy is raised only around the catalogue load; the lessons of each entry load
            // separately on touch.
            IsBusy = true;

            await Task.Delay(0);
            await LoadResourcLearnTocs();

            IsBusy = false;
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            if (!this.FirstLoad)
            {
                await this.ExecuteLoadData(true);
            }
        }
    }
}
