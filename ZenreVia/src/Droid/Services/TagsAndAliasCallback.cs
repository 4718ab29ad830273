/*
 * Stores the tags returned by a tag and alias call in App.DataModel.JiguangTags as an array, or
 * null when none are returned. The result code and alias are not examined.
 */
using CN.Jpush.Android.Api;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// 标签和别名回调，保存返回的标签
    /// </summary>
    public class TagsAndAliasCallback : Java.Lang.Object, ITagAliasCallback
    {
        public void GotResult(int p0, string p1, ICollection<string> p2)
        {
            if (p2 == null)
            {
                App.DataModel.JiguangTags = null;
            }
            else
            {
                App.DataModel.JiguangTags = p2.ToArray();
            }
        }
    }
}
