/*
 * Drives a course guide page. LoadResourcLearnTocs fills ResourceTocItems with the child
 * table-of-contents entries of the selected book item. Tapping an entry through TouchCmd fetches
 * that entry's learning items once and stores them on the entry itself. ExecuteLoadData wraps the
 * table load in IsBusy and sets FirstLoad, which CheckRefresh tests, and QRCodeCommand opens a
 * scanner page.
 */
using System;

using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows.Input;

using Xamarin.Forms;
using ZenreVia.Model;
using ZenreVia.Common;

using ZXing;
using ZXing.Net.Mobile.Forms;

namespace ZenreVia.ViewModels
{
    public class ResourceLearnViewModel : ZenreVia.Common.BaseViewModel
    {
        public bool FirstLoad { get; set; }
		DataModel dataModel;

		private ObservableCollection<ResourceLearn_Toc> _resourceTocItems = new ObservableCollection<ResourceLearn_Toc>();
		Course_Book_Show _selectedBagItem;

		public ResourceLearnViewModel()
        {
			dataModel = App.DataModel;

            Title = "课程导学";
            Icon = "Book01.png";
        }

		ZXingScannerPage _scanPage;
		Command _qrCodeCommand;

		/// <summary>
		/// The command is built once and cached; each run creates a new scanner page and lets the
		/// shared configuration prepare it with this page before it is pushed.
		/// </summary>
		public Command QRCodeCommand
		{
			get
			{
				return _qrCodeCommand ?? 
					(_qrCodeCommand = new Command(async () => {
						_scanPage = new ZXingScannerPage();
						await App.DataModel.Configuration.QrScaning(_scanPage, ContentPage);
						await Navigation.PushAsync(_scanPage);
					}));
			}
		}

		#region 目录

		private ICommand touchCmdCommand;
		public ICommand TouchCmd
		{
			get
			{
				return touchCmdCommand ?? new Command<ResourceLearn_Toc>(async (item) =>
				{
					await ExecTouchCmdCommand(item);
				}, CanTouchCmdCommand);
			}
		}

		/// <summary>
		/// An entry whose request is still running cannot be tapped again until that request ends.
		/// </summary>
		public bool CanTouchCmdCommand(ResourceLearn_Toc item)
        {
			return !item.IsBusy;
        }

		/// <summary>
		/// Fetches page one, up to 500 items, for the entry's TocId and appends them. HasLoad is
		/// set only on a non-null result, so a failed or offline response is retried on the next
		/// tap, while a loaded entry is never fetched again.
		/// </summary>
		public async Task ExecTouchCmdCommand(ResourceLearn_Toc item)
		{
			if (!IsInline)
				return;

			if (item.HasLoad)
				return;

			item.IsBusy = true;
			await Task.Delay(0);

			var valuePairs = new Dictionary<string, object>()
			{
				{ "id", item.TocId }, { "searchtext", "" }, { "pagesize", "500" }, { "page", "1" },
			};

			var data = await WebApi.GetAsync<List<View_ResourceLearn_Search>>("http://contents.example", "Learn/Search", valuePairs);
			if (data.ResponseResult != null)
            {
				//更新集合
				foreach (var learn in data.ResponseResult)
				{
					item.ResourceLearnItems.Add(learn);
				}

				// IsHave and IsNoHave are kept opposite so the view shows either the list or the
				// empty notice.
				if (item.ResourceLearnItems.Count > 0) {
					item.IsHave = true;
					item.IsNoHave = false;
				} else {
					item.IsHave = false;
					item.IsNoHave = true;
				}

				item.HasLoad = true;
			}
			else
			{
				item.IsHave = false;
				item.IsNoHave = true;
			}
			item.IsBusy = false;
		}

        public ObservableCollection<ZenreVia.Model.ResourceLearn_Toc> ResourceTocItems
        {
			get { return _resourceTocItems; }
			set { SetProperty(ref _resourceTocItems, value); }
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

		/// <summary>
		/// Asks for the children of the selected item's TocId with course id 0 and wraps each as a
		/// ResourceLearn_Toc holding only title and id; without isrefresh, new entries are added
		/// after the existing ones.
		/// </summary>
		public async Task LoadResourcLearnTocs(bool isrefresh = false)
		{
			if (!IsInline)
				return;

			if (isrefresh)
				_resourceTocItems.Clear();

			if (_selectedBagItem == null)
				return;

            var valuePairs = new Dictionary<string, object>()
			{
				{ "courseId", "0" }, { "parentId", _selectedBagItem.TocId.ToString() }
			};
            var data = await WebApi.GetAsync<List<Course_Toc>>("http://contents.example", "Course/Tocs", valuePairs);
            if (data.ResponseResult != null)
            {
                //更新集合
                foreach (var tmptoc in data.ResponseResult)
				{
					_resourceTocItems.Add(new ResourceLearn_Toc() { TocTitle = tmptoc.TocTitle, TocId = tmptoc.TocId });
				}
            }
        }

        public override async Task ExecuteLoadData(bool isrefresh=false)
        {
            IsBusy = true;

            await Task.Delay(0);

            await LoadResourcLearnTocs();

            IsBusy = false;

            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            if (!FirstLoad)
                await ExecuteLoadData(true);
        }
		#endregion
    }
}
