/*
 * Drives a drop-down picker that narrows a choice step by step through four levels: a root entry
 * (Lb 0), a city (Lb 1), a county (Lb 2) and a school (Lb 3). OrgznizerPathItems holds the
 * breadcrumb of picks so far, and OrganizerItems holds the choices for the level below the last
 * pick. The two LoadOrganizerPathAsync overloads build the first breadcrumb from a school key or
 * from an OrganizerInfo. After that, picks from the action sheet or taps on the breadcrumb go
 * through SelectOrganizerAsync, which trims the breadcrumb and fetches the next level from the web
 * API. Every rebuild marks only the last breadcrumb entry with IsEnd.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using XamControls2.ApiHelpers;
using Xamarin.Forms;

namespace ZenreVia.CustomControls
{
    /// <summary>
    /// Binding context for SelectSchoolControl; ParentControl must be set before any pick is
    /// handled.
    /// </summary>
    public class SelectSchoolControlViewModel : BaseViewModel
    {
        /// <summary>
        /// Each flag is set true when the matching LoadOrganizerPathAsync overload finishes.
        /// Nothing in this class resets them.
        /// </summary>
        public bool LoadForOrganizerComplete, LoadForSchoolKeyComplete;

        /// <summary>
        /// Set false once the breadcrumb ends at a school, and true whenever choices for a lower
        /// level have been loaded.
        /// </summary>
        private bool _hasPathChildren;
        /// <summary>
        /// Breadcrumb ordered from the highest level to the lowest; each rebuild clears it and
        /// refills it with a single AddRange call.
        /// </summary>
        private ObservableRangeCollection<SchoolPath> _orgznizerPathItems = new ObservableRangeCollection<SchoolPath>();
        /// <summary>
        /// Choices for the level just below the last breadcrumb entry; they are cleared before each
        /// fetch, so the list stays empty while a request is pending.
        /// </summary>
        private ObservableRangeCollection<SchoolPath> _organizerItems = new ObservableRangeCollection<SchoolPath>();

        public SelectSchoolControlViewModel()
        {
        }

        /// <summary>
        /// Dereferenced without a null check in SelectOrganizerAsync, so a pick made before this is
        /// assigned throws NullReferenceException.
        /// </summary>
        public SelectSchoolControl ParentControl { get; set; }

        /// <summary>
        /// The current pick; the loaders set it to the last breadcrumb entry, or to the fetched
        /// school or county.
        /// </summary>
        public SchoolPath SchoolPath { get; set; }

        public bool HasPathChildren
        {
            get => _hasPathChildren;
            set => SetProperty(ref _hasPathChildren, value);
        }

        public ObservableRangeCollection<SchoolPath> OrgznizerPathItems
        {
            get => _orgznizerPathItems;
            set => SetProperty(ref _orgznizerPathItems, value);
        }

        public ObservableRangeCollection<SchoolPath> OrganizerItems
        {
            get => _organizerItems;
            set => SetProperty(ref _organizerItems, value);
        }

        /// <summary>
        /// The getter builds a new Command on every read; running it opens an action sheet with one
        /// entry per current choice.
        /// </summary>
        public System.Windows.Input.ICommand DropDownCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Nothing is shown while the choices are empty, for example while a fetch
                    // started by SelectOrganizerAsync is still awaiting its response.
                    if (OrganizerItems.Count == 0) return;
                    var dialogs = UserDialogs.Instance;
                    var config = new ActionSheetConfig()
                        .SetTitle("请选择")
                        .SetMessage("")
                        .SetUseBottomSheet(false);
                    // Each foreach pass has its own item variable, so each button's lambda selects
                    // the item it was built for. SetCancel is called again on every pass with the
                    // same arguments, which leaves one cancel button.
                    foreach (var item in OrganizerItems)
                    {
                        config.Add(item.CodeName, async () => { await SelectOrganizerAsync(item); });
                        config.SetCancel("取消", () => { });
                    }

                    dialogs.ActionSheet(config);
                });
            }
        }

        /// <summary>
        /// Bound to breadcrumb taps; the command parameter is the tapped SchoolPath.
        /// </summary>
        public System.Windows.Input.ICommand SelOrganizerPathCommand
        {
            get
            {
                return new Command<object>(async (o) =>
                {
                    // Parameters of any other type are ignored.
                    if (o is SchoolPath path)
                    {
                        await SelectOrganizerAsync(path);
                    }

                    return;
                });
            }
        }

        /// <summary>
        /// Handles a pick at any level. It trims the breadcrumb to the picked level, appends the
        /// pick only if that level is not already present (a picked school replaces the one
        /// there), and loads the next level's choices.
        /// Example: with [root, city A, county B, school C], tapping city A in the breadcrumb cuts
        /// it to [root, city A] and reloads the counties of A.
        /// </summary>
        async Task SelectOrganizerAsync(SchoolPath schoolPath)
        {
            SchoolPath = schoolPath;
            // The parent control is notified before any breadcrumb change or fetch happens.
            ParentControl.ExeccuteSelectItem();
            // Works on a copy, so the bound breadcrumb raises its change notifications only once,
            // in the Clear and AddRange calls at the end.
            var paths = OrgznizerPathItems.ToList();
            // Re-initialised on every pick with the current token, because each branch except Lb 0
            // and Lb 3 makes a request.
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            // A school has no lower level, so this branch only fixes the breadcrumb and leaves
            // OrganizerItems alone. The drop-down keeps offering the sibling schools of the same
            // county.
            if (schoolPath.Lb == 3)
            {
                HasPathChildren = false;
                bool flag = false;
                // Nothing is trimmed at this level. The first school entry found is overwritten in
                // place, or the pick is appended if the breadcrumb has no school yet.
                foreach (var item in paths)
                {
                    if (item.Lb == 3)
                    {
                        flag = true;
                    }
                }

                if (!flag)
                {
                    paths.Add(schoolPath);
                }
                else
                {
                    paths[paths.FindIndex(p => p.Lb == 3)] = schoolPath;
                }
            }
            else if (schoolPath.Lb == 2)
            {
                HasPathChildren = true;

                // Removes every entry below county level, including any school picked earlier.
                List<SchoolPath> delpaths1 = new List<SchoolPath>();
                foreach (var item in paths)
                {
                    if (item.Lb > 2)
                    {
                        delpaths1.Add(item);
                    }
                }

                foreach (var item in delpaths1)
                {
                    paths.Remove(item);
                }

                // The pick is appended only when no county entry is left. If the breadcrumb
                // already has one, that entry stays, which is the case when the same county is
                // tapped again.
                bool flag = false;
                foreach (var item in paths)
                {
                    if (item.Lb == 2)
                    {
                        flag = true;
                    }
                }

                if (!flag)
                {
                    paths.Add(schoolPath);
                }

                // Choices are cleared before the await, so a failed or empty response leaves the
                // drop-down with no schools.
                OrganizerItems.Clear();
                var filter = new Dictionary<string, object>();
                // Schools are filtered by the picked county's key; each result becomes an Lb 3
                // choice.
                filter.Add("countykey", schoolPath.CodeKey);
                var webResult =
                    await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer, "User/GetSchools",
                        filter);
                // A null ResponseResult is treated as no results; no error is shown.
                if (webResult.ResponseResult != null)
                {
                    foreach (var item in webResult.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath()
                        {
                            Lb = 3,
                            CodeKey = item.SchoolKey,
                            CodeName = item.SchoolName,
                        });
                    }
                }
            }
            else if (schoolPath.Lb == 1)
            {
                HasPathChildren = true;

                // Same trimming as the county branch, one level higher: counties and schools are
                // removed, and the city is appended only if none is left.
                List<SchoolPath> delpaths1 = new List<SchoolPath>();
                foreach (var item in paths)
                {
                    if (item.Lb > 1)
                    {
                        delpaths1.Add(item);
                    }
                }

                foreach (var item in delpaths1)
                {
                    paths.Remove(item);
                }

                bool flag = false;
                foreach (var item in paths)
                {
                    if (item.Lb == 1)
                    {
                        flag = true;
                    }
                }

                if (!flag)
                {
                    paths.Add(schoolPath);
                }

                OrganizerItems.Clear();
                var filter = new Dictionary<string, object>();
                // Counties are fetched by the picked city's key and become Lb 2 choices.
                filter.Add("citykey", schoolPath.CodeKey);
                var webResult =
                    await WebApi.GetAsync<List<County>>(ShareData.AuthHelper.ResourceServer, "User/GetCounties", filter);
                if (webResult.ResponseResult != null)
                {
                    foreach (var item in webResult.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath()
                        {
                            Lb = 2,
                            CodeKey = item.CountyKey,
                            CodeName = item.CountyName,
                        });
                    }
                }
            }
            else if (schoolPath.Lb == 0)
            {
                // Picking the root keeps only Lb 0 entries and appends nothing, because the root
                // entry is already there whenever the breadcrumb was built with one.
                HasPathChildren = true;
                List<SchoolPath> delpaths1 = new List<SchoolPath>();
                foreach (var item in paths)
                {
                    if (item.Lb > 0)
                    {
                        delpaths1.Add(item);
                    }
                }

                foreach (var item in delpaths1)
                {
                    paths.Remove(item);
                }

                // City choices come from CommonViewModel.CityItems, not from a request, so this
                // branch never awaits.
                OrganizerItems.Clear();
                foreach (var item in CommonViewModel.CityItems)
                {
                    OrganizerItems.Add(new SchoolPath()
                    {
                        Lb = 1,
                        CodeKey = item.CityKey,
                        CodeName = item.CityName,
                    });
                }
            }

            // The IsEnd flags are recomputed on the trimmed copy before it replaces the bound
            // list. Example: [root, city A, county B] cut to [root, city A] gives city A IsEnd
            // true.
            OrgznizerPathItems.Clear();
            paths = SetSchoolPathEnd(paths);
            OrgznizerPathItems.AddRange(paths, NotifyCollectionChangedAction.Add);
        }

        /// <summary>
        /// Builds the breadcrumb for a known school. It fetches the school record, sets SchoolPath
        /// to it, loads the schools of the same county as choices, and then fills in whatever
        /// levels are missing below the current breadcrumb.
        /// </summary>
        public async Task LoadOrganizerPathAsync(string schoolkey)
        {
            // Task.Delay(0) returns a completed task, so execution carries on synchronously here.
            await Task.Delay(0);
            // An empty key returns before any state changes, and LoadForSchoolKeyComplete is left
            // unset.
            if (string.IsNullOrEmpty(schoolkey)) return;

            OrganizerItems.Clear();
            var paths = new List<SchoolPath>();
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            var filter = new Dictionary<string, object>();
            filter.Add("schoolkey", schoolkey);
            var webResult =
                await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer, "User/GetSchools", filter);
            // Only the first match is used. If none comes back, paths stays empty, so the
            // breadcrumb is cleared further down while the completion flag is still set.
            if (webResult.ResponseResult != null && webResult.ResponseResult.Count > 0)
            {
                var theSchool = webResult.ResponseResult[0];
                SchoolPath = new SchoolPath()
                {
                    Lb = 3,
                    CodeKey = theSchool.SchoolKey,
                    CodeName = theSchool.SchoolName,
                };
                // Loads the siblings of the found school, using the CountyKey carried on the
                // school record.
                OrganizerItems.Clear();
                filter = new Dictionary<string, object>();
                filter.Add("countykey", theSchool.CountyKey);
                var webResult1 =
                    await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer, "User/GetSchools", filter);
                if (webResult1.ResponseResult != null)
                {
                    foreach (var item in webResult1.ResponseResult)
                    {
                        OrganizerItems.Add(new SchoolPath()
                        {
                            Lb = 3,
                            CodeKey = item.SchoolKey,
                            CodeName = item.SchoolName,
                        });
                    }
                }

                // With no breadcrumb yet, the full chain of root, city, county and school is built
                // from the fields of the school record.
                if (OrgznizerPathItems.Count == 0)
                {
                    paths.Add(new SchoolPath()
                    {
                        Lb = 0,
                        CodeKey = "",
                        CodeName = "设区市",
                    });
                    paths.Add(new SchoolPath()
                    {
                        Lb = 1,
                        CodeKey = theSchool.CityKey,
                        CodeName = theSchool.CityName,
                    });
                    paths.Add(new SchoolPath()
                    {
                        Lb = 2,
                        CodeKey = theSchool.CountyKey,
                        CodeName = theSchool.CountyName,
                    });
                    paths.Add(new SchoolPath()
                    {
                        Lb = 3,
                        CodeKey = theSchool.SchoolKey,
                        CodeName = theSchool.SchoolName,
                    });
                }
                else
                {
                    // Keeps the existing breadcrumb and appends only the levels below its last
                    // entry. Example: [root, city X] gets the county and school from the record.
                    // If the last entry is already a school, nothing is appended.
                    paths.AddRange(OrgznizerPathItems);
                    if (OrgznizerPathItems[OrgznizerPathItems.Count - 1].Lb == 0)
                    {
                        paths.Add(new SchoolPath()
                        {
                            Lb = 1,
                            CodeKey = theSchool.CityKey,
                            CodeName = theSchool.CityName,
                        });
                        paths.Add(new SchoolPath()
                        {
                            Lb = 2,
                            CodeKey = theSchool.CountyKey,
                            CodeName = theSchool.CountyName,
                        });
                        paths.Add(new SchoolPath()
                        {
                            Lb = 3,
                            CodeKey = theSchool.SchoolKey,
                            CodeName = theSchool.SchoolName,
                        });
                    }
                    else if (OrgznizerPathItems[OrgznizerPathItems.Count - 1].Lb == 1)
                    {
                        paths.Add(new SchoolPath()
                        {
                            Lb = 2,
                            CodeKey = theSchool.CountyKey,
                            CodeName = theSchool.CountyName,
                        });
                        paths.Add(new SchoolPath()
                        {
                            Lb = 3,
                            CodeKey = theSchool.SchoolKey,
                            CodeName = theSchool.SchoolName,
                        });
                    }
                    else if (OrgznizerPathItems[OrgznizerPathItems.Count - 1].Lb == 2)
                    {
                        paths.Add(new SchoolPath()
                        {
                            Lb = 3,
                            CodeKey = theSchool.SchoolKey,
                            CodeName = theSchool.SchoolName,
                        });
                    }
                }
            }

            // The breadcrumb ends at a school in every case here, so there is no lower level to
            // drill into.
            HasPathChildren = false;
            // The list must be complete before IsEnd is set, because only its final entry gets the
            // flag.
            paths = SetSchoolPathEnd(paths);
            OrgznizerPathItems.Clear();
            OrgznizerPathItems.AddRange(paths, NotifyCollectionChangedAction.Add);
            LoadForSchoolKeyComplete = true;
        }

        /// <summary>
        /// Builds the starting breadcrumb from an organizer's group type, but only when the
        /// breadcrumb is empty. Otherwise it trims the existing breadcrumb to the entry matching
        /// organizerInfo.KeyCode. In both cases it then sets SchoolPath to the last entry and sets
        /// LoadForOrganizerComplete.
        /// </summary>
        public async Task LoadOrganizerPathAsync(OrganizerInfo organizerInfo)
        {
            await Task.Delay(0);
            OrganizerItems.Clear();
            var paths = new List<SchoolPath>();
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            // The breadcrumb is built from scratch only when it has no entries yet; the else
            // branch only cuts down what is already there.
            if (OrgznizerPathItems.Count == 0)
            {
                // A null organizer or a city group starts at the root. The breadcrumb is just the
                // root entry, and all cities from User/GetCities are offered as choices.
                if (organizerInfo == null || organizerInfo.GroupLb == GroupInType.City)
                {
                    SchoolPath = new SchoolPath()
                    {
                        Lb = 0,
                        CodeKey = "",
                        CodeName = "设区市",
                    };
                    paths.Add(SchoolPath);

                    OrganizerItems.Clear();
                    var webResult =
                        await WebApi.GetAsync<List<City>>(ShareData.AuthHelper.ResourceServer, "User/GetCities");
                    if (webResult.ResponseResult != null)
                    {
                        foreach (var item in webResult.ResponseResult)
                        {
                            OrganizerItems.Add(new SchoolPath()
                            {
                                Lb = 1,
                                CodeKey = item.CityKey,
                                CodeName = item.CityName,
                            });
                        }
                    }

                    HasPathChildren = true;
                }
                else
                {
                    switch (organizerInfo.GroupLb)
                    {
                        case GroupInType.City:
                        {
                            SchoolPath = new SchoolPath()
                            {
                                Lb = 1,
                                CodeKey = organizerInfo.KeyCode,
                                CodeName = organizerInfo.KeyName,
                            };
                            paths.Add(SchoolPath);

                            OrganizerItems.Clear();
                            var filter = new Dictionary<string, object>();
                            filter.Add("citykey", organizerInfo.KeyCode);
                            var webResult =
                                await WebApi.GetAsync<List<County>>(ShareData.AuthHelper.ResourceServer,
                                    "User/GetCounties", filter);
                            if (webResult.ResponseResult != null)
                            {
                                foreach (var item in webResult.ResponseResult)
                                {
                                    OrganizerItems.Add(new SchoolPath()
                                    {
                                        Lb = 2,
                                        CodeKey = item.CountyKey,
                                        CodeName = item.CountyName,
                                    });
                                }
                            }

                            HasPathChildren = true;
                            break;
                        }
                        case GroupInType.County:
                        {
                            // The county is looked up by its own key. The breadcrumb becomes just
                            // that county, with no root or city above it, and stays empty if the
                            // lookup returns nothing.
                            var filter = new Dictionary<string, object>();
                            filter.Add("countykey", organizerInfo.KeyCode);
                            var webResult =
                                await WebApi.GetAsync<List<County>>(ShareData.AuthHelper.ResourceServer,
                                    "User/GetCounties", filter);
                            if (webResult.ResponseResult != null && webResult.ResponseResult.Count > 0)
                            {
                                SchoolPath = new SchoolPath()
                                {
                                    Lb = 2,
                                    CodeKey = webResult.ResponseResult[0].CountyKey,
                                    CodeName = webResult.ResponseResult[0].CountyName,
                                };
                                paths.Add(SchoolPath);
                            }

                            // The same county key then filters the schools that are offered as
                            // choices.
                            filter = new Dictionary<string, object>();
                            filter.Add("countykey", organizerInfo.KeyCode);

                            var webResult1 =
                                await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer,
                                    "User/GetSchools", filter);
                            if (webResult1.ResponseResult != null)
                            {
                                foreach (var item in webResult1.ResponseResult)
                                {
                                    OrganizerItems.Add(new SchoolPath()
                                    {
                                        Lb = 3,
                                        CodeKey = item.SchoolKey,
                                        CodeName = item.SchoolName,
                                    });
                                }
                            }

                            HasPathChildren = true;
                            break;
                        }
                        // Both school group types start the breadcrumb at that single school. No
                        // choices are loaded, so the drop-down stays empty.
                        case GroupInType.School:
                        case GroupInType.TheSchool:
                        {
                            var filter = new Dictionary<string, object>();
                            filter.Add("schoolkey", organizerInfo.KeyCode);
                            var webResult =
                                await WebApi.GetAsync<List<School>>(ShareData.AuthHelper.ResourceServer,
                                    "User/GetSchools", filter);
                            if (webResult.ResponseResult != null && webResult.ResponseResult.Count > 0)
                            {
                                SchoolPath = new SchoolPath()
                                {
                                    Lb = 3,
                                    CodeKey = webResult.ResponseResult[0].SchoolKey,
                                    CodeName = webResult.ResponseResult[0].SchoolName,
                                };
                                paths.Add(SchoolPath);
                            }

                            HasPathChildren = false;
                            break;
                        }
                        case GroupInType.Teacher:
                        {
                            // The root entry is added before the lookup, so a null response leaves
                            // a breadcrumb holding only the root.
                            paths.Add(new SchoolPath()
                            {
                                Lb = 0,
                                CodeKey = "",
                                CodeName = "设区市",
                            });
                            var filter = new Dictionary<string, object>();
                            filter.Add("userId", organizerInfo.KeyCode);
                            var webResult =
                                await WebApi.GetAsync<UserAllInfo>(ShareData.AuthHelper.ResourceServer,
                                    "User/GetUserAllInfo", filter);
                            // The user record supplies city, county and school, which are appended
                            // in that order under the root.
                            if (webResult.ResponseResult != null)
                            {
                                SchoolPath = new SchoolPath()
                                {
                                    Lb = 3,
                                    CodeKey = webResult.ResponseResult.SchoolKey,
                                    CodeName = webResult.ResponseResult.SchoolName,
                                };
                                paths.Add(new SchoolPath()
                                {
                                    Lb = 1,
                                    CodeKey = webResult.ResponseResult.CityKey,
                                    CodeName = webResult.ResponseResult.CityName,
                                });
                                paths.Add(new SchoolPath()
                                {
                                    Lb = 2,
                                    CodeKey = webResult.ResponseResult.CountyKey,
                                    CodeName = webResult.ResponseResult.CountyName,
                                });
                                paths.Add(SchoolPath);
                            }

                            HasPathChildren = false;
                            break;
                        }
                    }
                }

                // No Clear is needed before AddRange, because this branch runs only when the
                // breadcrumb is empty.
                paths = SetSchoolPathEnd(paths);
                OrgznizerPathItems.AddRange(paths, NotifyCollectionChangedAction.Add);
            }
            else
            {
                // Walks backwards, prepending each entry, and stops after the first one whose
                // CodeKey matches, so the entries from the match to the end are kept. Example:
                // [root, city A, county B, school C] with B's key gives [county B, school C]. With
                // no match or a null organizer, all entries are kept.
                for (int i = OrgznizerPathItems.Count - 1; i >= 0; i--)
                {
                    if (organizerInfo != null && OrgznizerPathItems[i].CodeKey == organizerInfo.KeyCode)
                    {
                        paths.Insert(0, OrgznizerPathItems[i]);
                        break;
                    }

                    paths.Insert(0, OrgznizerPathItems[i]);
                }

                // The last entry is unchanged, so its IsEnd flag still holds and SetSchoolPathEnd
                // is not called again.
                HasPathChildren = false;
                OrgznizerPathItems.Clear();
                OrgznizerPathItems.AddRange(paths, NotifyCollectionChangedAction.Add);
            }

            // If the breadcrumb is empty, SchoolPath keeps whatever value an earlier branch or
            // call gave it.
            var count = OrgznizerPathItems.Count;

            if (count > 0)
            {
                SchoolPath = OrgznizerPathItems[count - 1];
            }

            // Set on every path through this overload, including when lookups return nothing.
            LoadForOrganizerComplete = true;
        }

        /// <summary>
        /// Sets IsEnd on the entry objects in place and returns the same list. All entries but the
        /// last get false and the last gets true; an empty list is returned untouched. Because
        /// entries are shared with the list they were copied from, the flags change there too.
        /// </summary>
        List<SchoolPath> SetSchoolPathEnd(List<SchoolPath> paths)
        {
            var count = paths.Count;
            if (count > 0)
            {
                for (int i = 0; i < count - 1; i++)
                {
                    paths[i].IsEnd = false;
                }

                paths[count - 1].IsEnd = true;
            }

            return paths;
        }
    }
}
