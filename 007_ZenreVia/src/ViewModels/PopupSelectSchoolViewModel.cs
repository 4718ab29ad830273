/*
 * Runs a popup picker that leads the user from a city to a county to a school. SchoolPathItems is
 * the breadcrumb: Lb 0 is the root, Lb 1 a city and Lb 2 a county. SchoolItems holds the choices
 * under its last entry, and the Lb 3 choices are schools. ExecuteLoadDataAsync queues
 * ShowSelectSchoolAsync, which picks a starting level from the keys already set in the SchoolInfo
 * given to the constructor. Each later tap goes through SelPathCommand to SelectSchoolAsync. That
 * method moves along the breadcrumb and fetches the next level from User/GetCounties or
 * User/GetSchools, or, for a school, fills in SchoolInfo, sends it under "SelectedSchool" and
 * closes the popup. Cities come from CommonViewModel.CityItems.
 */
namespace ZenreVia.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Helpers;
    using Models;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms;
    using System.Collections.ObjectModel;
    using XamControls2.ApiHelpers;

    public class PopupSelectSchoolViewModel : BaseViewModel
    {
        /// <summary>
        /// This object is both the starting point and the result: SelectSchoolAsync writes the
        /// chosen school, city and county into it before sending it.
        /// </summary>
        public SchoolInfo SchoolInfo {get;set;}

        /// <summary>
        /// Breadcrumb entries from the root. Schools (Lb 3) never enter it, so it holds at most
        /// root, city and county.
        /// </summary>
        ObservableCollection<SchoolPath> _schoolPathItems = new ObservableCollection<SchoolPath>();
        /// <summary>
        /// Choices under the breadcrumb's last entry. The whole list is swapped with ReplaceRange
        /// on each move.
        /// </summary>
        ObservableRangeCollection<SchoolPath> _schoolItems = new ObservableRangeCollection<SchoolPath>();

        public PopupSelectSchoolViewModel(SchoolInfo schoolInfo)
        {
            SchoolInfo = schoolInfo;
        }

        public ObservableCollection<SchoolPath> SchoolPathItems
        {
            get { return _schoolPathItems; }
            set { SetProperty(ref _schoolPathItems, value); }
        }

        public ObservableRangeCollection<SchoolPath> SchoolItems
        {
            get { return _schoolItems; }
            set { SetProperty(ref _schoolItems, value); }
        }

        /// <summary>
        /// Closing sends no "SelectedSchool" message and leaves SchoolInfo as it was.
        /// </summary>
        public ICommand CloseCommand => new Command(async () =>
        {
            await PopupNavigation.Instance.PopAsync();
        });

        // 选择当前层
        public ICommand SelPathCommand => new Command<object>(async o =>
        {
            // Parameters that are not a SchoolPath are ignored. IsBusy stays true while the
            // selection and any request are awaited.
            if(o is SchoolPath)
            {
                IsBusy = true;
                await SelectSchoolAsync((SchoolPath)o);
                IsBusy = false;
            }
        });

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            // The method stops after the base load on error, when not logged in, when a load is
            // already running or when IsInline is false. It also stops when the breadcrumb is
            // already filled and this is not a refresh, so reopening keeps the user's place.
            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            if (!isrefresh && SchoolPathItems.Count > 0) return;

            IsBusy = true; // 必须要加，否则Device.Begin...方法先执行，然后再把引阻置为true，出现闪屏刷新的情况。

            // The build is posted to the main thread and not awaited, so IsBusy returns to false
            // before the lists are filled.
            Device.BeginInvokeOnMainThread(async () => await ShowSelectSchoolAsync());

            IsBusy = false;
        }

        // 显示学校选择
        async Task ShowSelectSchoolAsync()
        {
            // With no SchoolInfo, the breadcrumb stays as it was and nothing is loaded.
            if (SchoolInfo == null) return;

            var schoolItems = new List<SchoolPath>();

            // The breadcrumb is rebuilt from the root on every call.
            SchoolPathItems.Clear();
            SchoolPathItems.Add(new SchoolPath { Lb=0, CodeKey = "", CodeName = "设区市" });

            // WebApi is set up with the current access token and resource server before any
            // request below.
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            // Which keys are filled picks the start. With no city key, all cities are listed. With
            // a city key alone, that city's counties are listed. With city and county keys, that
            // county's schools are listed. Example: CityKey set and CountyKey empty gives a
            // breadcrumb of root then city, with the county choices under it.
            if(string.IsNullOrEmpty(SchoolInfo.CityKey))
            {
                foreach(var s in CommonViewModel.CityItems)
                {
                    schoolItems.Add(new SchoolPath { Lb = 1, CodeKey = s.CityKey, CodeName = s.CityName });
                }

                SchoolItems.ReplaceRange(schoolItems);
                SetSchoolPathEnd();
            }
            else
            {
                SchoolPathItems.Add(new SchoolPath { Lb = 1, CodeKey = SchoolInfo.CityKey, CodeName = SchoolInfo.CityName });

                if(string.IsNullOrEmpty(SchoolInfo.CountyKey))
                {
                    var dicParams = new Dictionary<string, object>
                    {
                        {"citykey",SchoolInfo.CityKey }
                    };
                    var apiResult = await WebApi.GetAsync<List<County>>(ShareData.AuthHelper.ResourceServer, "User/GetCounties", dicParams);
                    if (apiResult.ResponseResult != null)
                    {
                        foreach (var s in apiResult.ResponseResult)
                        {
                            schoolItems.Add(new SchoolPath { Lb = 2, CodeKey = s.CountyKey, CodeName = s.CountyName });
                        }
                    }

                    // Unlike the school branch, this runs even when the request returned nothing,
                    // so a null result leaves SchoolItems empty.
                    SchoolItems.ReplaceRange(schoolItems);
                    SetSchoolPathEnd();
                }
                else
                {
                    SchoolPathItems.Add(new SchoolPath { Lb = 2, CodeKey = SchoolInfo.CountyKey, CodeName = SchoolInfo.CountyName });

                    var dicParams = new Dictionary<string, object>
                    {
                        {"countykey",SchoolInfo.CountyKey }
                    };
                    var apiResult = await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer, "User/GetSchools", dicParams);
                    if (apiResult.ResponseResult != null)
                    {
                        foreach (var s in apiResult.ResponseResult)
                        {
                            schoolItems.Add(new SchoolPath { Lb = 3, CodeKey = s.SchoolKey, CodeName = s.SchoolName });
                        }

                        // A null result here leaves SchoolItems with its earlier contents, but the
                        // breadcrumb end is still updated.
                        SchoolItems.ReplaceRange(schoolItems);
                    }

                    SetSchoolPathEnd();
                }
            }
        }

        // 从层次菜单中点选 跳转
        public async Task SelectSchoolAsync(SchoolPath schoolPath)
        {
            // Re-initialised with the current token before any of the requests below.
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            if (schoolPath.Lb == 3) // 选择的学校
            {
                // The school comes from the tapped item. City and county are read from the
                // breadcrumb's Lb 1 and Lb 2 entries; if one is missing, the matching SchoolInfo
                // fields keep their values.
                SchoolInfo.SchoolKey = schoolPath.CodeKey;
                SchoolInfo.SchoolName = schoolPath.CodeName;
                foreach (var s in SchoolPathItems)
                {
                    if (s.Lb == 1)
                    {
                        SchoolInfo.CityKey = s.CodeKey;
                        SchoolInfo.CityName = s.CodeName;
                    }
                    else if(s.Lb==2)
                    {
                        SchoolInfo.CountyKey = s.CodeKey;
                        SchoolInfo.CountyName = s.CodeName;
                    }
                }
                // Subscribers must listen for "SelectedSchool" with App as the sender type. The
                // popup closes only after the message is sent.
                MessagingCenter.Send((App)Application.Current, "SelectedSchool", this.SchoolInfo);
                await PopupNavigation.Instance.PopAsync();
            }
            else if (schoolPath.Lb == 2) // 点击状态，载入到该节点的子节点的结果
            {
                // If a county is already on the breadcrumb, it is kept and the tapped one is not
                // added. Schools are still loaded for the tapped county's key, so tapping the
                // breadcrumb's own county just reloads its schools.
                var isExists = false;
                foreach(var s in SchoolPathItems)
                {
                    if(s.Lb==2)
                    {
                        isExists = true;
                    }
                }
                if(isExists== false)
                {
                    SchoolPathItems.Add(schoolPath);
                }

                SetSchoolPathEnd();

                var schoolItems = new List<SchoolPath>();
                var dicParams = new Dictionary<string, object>
                {
                    {"countykey", schoolPath.CodeKey }
                };
                // Loads the schools of the tapped county. A null result leaves SchoolItems
                // unchanged.
                var apiResult = await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer, "User/GetSchools", dicParams);
                if (apiResult.ResponseResult != null)
                {
                    foreach (var i in apiResult.ResponseResult)
                    {
                        schoolItems.Add(new SchoolPath { Lb = 3, CodeKey = i.SchoolKey, CodeName = i.SchoolName});
                    }

                    SchoolItems.ReplaceRange(schoolItems);
                }
            }
            else if(schoolPath.Lb==1) // 点击状态，载入到该节点的子节点的结果
            {
                // The county level is gathered first and removed afterwards, because changing the
                // collection while enumerating it would throw.
                var several = new List<SchoolPath>();
                foreach(var s in SchoolPathItems)
                {
                    if(s.Lb>1)
                    {
                        several.Add(s);
                    }
                }
                foreach(var s in several)
                {
                    SchoolPathItems.Remove(s);
                }

                // A city already on the breadcrumb stays, and the tapped city is added only when
                // none is there, as when a city is picked from the list after starting at the
                // root.
                var isExists = false;
                foreach (var s in SchoolPathItems)
                {
                    if (s.Lb == 1)
                    {
                        isExists = true;
                    }
                }
                if (isExists == false)
                {
                    SchoolPathItems.Add(schoolPath);
                }

                SetSchoolPathEnd();

                // Loads the counties for the tapped city's key. A null result leaves the earlier
                // choices in place.
                var schoolItems = new List<SchoolPath>();
                var dicParams = new Dictionary<string, object>
                {
                    {"citykey", schoolPath.CodeKey }
                };
                var apiResult = await WebApi.GetAsync<List<County>>(ShareData.AuthHelper.ResourceServer, "User/GetCounties", dicParams);
                if (apiResult.ResponseResult != null)
                {
                    foreach (var i in apiResult.ResponseResult)
                    {
                        schoolItems.Add(new SchoolPath { Lb = 2, CodeKey = i.CountyKey, CodeName = i.CountyName });
                    }

                    SchoolItems.ReplaceRange(schoolItems);
                }
            }
            else if (schoolPath.Lb == 0) // 点击顶部路径
            {
                // 层次菜单设置
                var several = new List<SchoolPath>();
                // Everything but the root is removed, so the breadcrumb ends with one entry and
                // SchoolItems lists all cities again.
                foreach (var s in SchoolPathItems)
                {
                    if (s.Lb > 0)
                    {
                        several.Add(s);
                    }
                }

                foreach (var s in several)
                {
                    SchoolPathItems.Remove(s);
                }

                SetSchoolPathEnd();

                var schoolItems = new List<SchoolPath>();
                foreach (var s in CommonViewModel.CityItems)
                {
                    schoolItems.Add(new SchoolPath { Lb = 1, CodeKey = s.CityKey, CodeName = s.CityName });
                }

                SchoolItems.ReplaceRange(schoolItems);
            }
        }

        /// <summary>
        /// Sets IsEnd to false on every entry but the last and true on the last. The breadcrumb
        /// must not be empty, because the last index is read without a check.
        /// </summary>
        private void SetSchoolPathEnd()
        {
            var iPathCount = SchoolPathItems.Count;
            if (iPathCount > 0)
            {
                for (int i = 0; i < iPathCount - 1; i++)
                {
                    SchoolPathItems[i].IsEnd = false;
                }
            }

            SchoolPathItems[iPathCount - 1].IsEnd = true;
        }
    }
}
