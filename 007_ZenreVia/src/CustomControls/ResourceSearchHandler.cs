/*
 * Supplies search suggestions for resources within one course by calling the resource server's
 * keyword search whenever the query text changes, then showing the returned keywords as the
 * handler's items. When nothing is found, the typed text itself is offered as a single keyword so
 * it can still be picked. Choosing an item passes its keyword string to the handler's Command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.CustomControls
{
    public class ResourceSearchHandler : SearchHandler
    {
        /// <summary>
        /// Bindable so a page can bind the current course. The default 0 turns off remote lookups.
        /// </summary>
        public static readonly BindableProperty CourseIdProperty =
            BindableProperty.Create(nameof(CourseId), typeof(int), typeof(ResourceSearchHandler), 0);

        public int CourseId
        {
            get { return (int)GetValue(CourseIdProperty); }
            set { SetValue(CourseIdProperty, value); }
        }
        public Type SelectedItemNavigationTarget { get; set; }
        public ResourceSearchHandler()
        {

        }

        private static bool _isQuery = false;

        protected override async void OnQueryChanged(string oldValue, string newValue)
        {
            base.OnQueryChanged(oldValue, newValue);

            // A blank query clears the suggestion list.
            if (string.IsNullOrWhiteSpace(newValue))
            {
                ItemsSource = null;
            }
            else
            {
                var searchText = newValue;
                // Without a positive course id, no request is made and the previous suggestions
                // stay as they are.
                if (CourseId <= 0) return;
                _isQuery = true;
                try
                {
                    // Init sets the access token and server on WebApi before the request. Only
                    // page 1, with up to 50 keywords, is requested.
                    XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                    Dictionary<string, object> parmas = new Dictionary<string, object>
                    {
                        { "courseId",CourseId},
                        { "keyword",searchText},
                        { "pagesize",50},
                        { "page",1},
                    };
                    var v = await XamControls2.ApiHelpers.WebApi.GetAsync<List<ResourceKeyWord>>(ShareData.AuthHelper.ResourceServer, "Resource/KeyWordSearch", parmas);
                    if (v.ResponseResult != null && v.ResponseResult.Count > 0)
                    {
                        ItemsSource = v.ResponseResult;
                    }
                    else
                    {
                        // Fallback entry with KeyWordId 0 that echoes the typed text. For example,
                        // typing "loop" with no matches offers one item, "loop".
                        var vVList = new List<ResourceKeyWord>()
                        {
                            new ResourceKeyWord()
                            {
                                CourseId = CourseId,
                                KeyWord = searchText,
                                UserId = Settings.UserId,
                                KeyWordId = 0
                            }
                        };
                        ItemsSource = vVList;
                    }
                }
                catch (Exception r)
                {
                    // On failure the error is written to the console and the earlier suggestions
                    // remain.
                    Console.WriteLine(r);
                }
            }
        }

        protected override void OnItemSelected(object item)
        {
            base.OnItemSelected(item);

            var client = item as ResourceKeyWord;
            if (client != null)
            {
                var id = client.KeyWord;
                // The command receives the keyword text, not the KeyWordId.
                Command.Execute(id);
            }
        }

        protected override void OnQueryConfirmed()
        {

        }
        string GetNavigationTarget()
        {
            var shell = Shell.Current as AppShell;
            if (shell == null)
                return null;

            // Returns the key of the first route whose value is SelectedItemNavigationTarget, or
            // null when the current shell is not an AppShell.
            return shell.Routes.FirstOrDefault(route => route.Value == SelectedItemNavigationTarget).Key;
        }
    }
}
