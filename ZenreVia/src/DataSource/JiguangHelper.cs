/*
 * Registers the signed-in user with JPush at login and removes that registration at logout.
 * OnLogin always initializes JPush first. Only when the user has a registration id does it set an
 * alias made of the platform, a role letter and the user id, and add tags. Each tag joins school,
 * subject and phase names with no separator. OnLogout clears the alias and tags. Both methods act
 * on the application context, so no activity is needed.
 */
using AMap.Api;
using AlipayBindings.Droid;
using Android.Content;
using Android.Content.PM;
using Java.Lang;
using JiguangBindings.Droid;
using Newtonsoft.Json.Linq;
using Plugin.Messaging;
using System;
using System.Linq;
using System.Security.Cryptography;
using ZenreVia.Models;
using XamControls.Helpers;

namespace ZenreVia.DataSource
{
    public class JiguangHelper
    {
        public class CallbackListener : Java.Lang.Object, ITagAliasCallback
        {
            public void Gotresult( int code, string tag, Java.Util.IIterable alias)
            {
            }
        }
         
        public static void OnLogin( LoginFrom from, User user )
        {          
             // Initialization runs on every login, even when the user has no registration id and
             // nothing else is done.
             JiguangBindings.Droid.MainActivity.JPushInit( );
            if( string.IsNullOrWhiteSpace( user.JiguangRegistrationId ) == false )
            { 
                // The role letter in the alias separates the two branches. For example, platform
                // "A" and UserId 42 give "AL42" for a learner and "AT42" otherwise.
                if( user.IsLearn )
                {
                    if( user.LearnTeacher == null )
                    {
                        // A learner without a LearnTeacher gets neither an alias nor tags.
                        return;
                    }
                    JPushInterface.SetAlias(global::Android.App.Application.Context,  user.JiguangPlatform + "L" + user.UserId.ToString(), new CallbackListener());

                    if( user.LearnTeacher != null )
                    {
                        // With no RecommandName, only the teacher's tag is added. Otherwise both
                        // the teacher's and the learner's own tags are added, but only when the
                        // learner has a school name. If it is blank, no tags are added at all.
                        if( string.IsNullOrWhiteSpace( user.LearnTeacher.RecommandName ) )
                        { 
                            JPushInterface.AddTags( global::Android.App.Application.Context, new string[] {  user.LearnTeacher.SchoolName + user.LearnTeacher.SbjName+user.LearnTeacher.PhaseName } );
                        }
                        else
                        {
                            if( string.IsNullOrWhiteSpace( user.LearnInfo.SchoolName ) == false )
                            {
                                JPushInterface.AddTags( global::Android.App.Application.Context, new string[] { user.LearnTeacher.SchoolName + user.LearnTeacher.SbjName+user.LearnTeacher.PhaseName,
                                                                                                        user.LearnInfo.SchoolName + user.LearnInfo.SbjName+user.LearnInfo.PhaseName} );
                            }
                        }
                    }
                }
                else
                {
                    JPushInterface.SetAlias(global::Android.App.Application.Context,  user.JiguangPlatform + "T" + user.UserId.ToString(), new CallbackListener());
                    if( user.TeachInfo != null )
                    {
                        // This mirrors the learner branch. The first tag uses the user's own
                        // school with the TeachInfo subject and phase. The second tag from
                        // LearnInfo is added only when LearnInfo exists and has a school name.
                        if( string.IsNullOrWhiteSpace( user.RecommandName ) )
                        { 
                            JPushInterface.AddTags( global::Android.App.Application.Context, new string[] {  user.SchoolName + user.TeachInfo.SbjName+user.TeachInfo.PhaseName} );
                        }
                        else
                        {
                            if( user.LearnInfo != null && string.IsNullOrWhiteSpace( user.LearnInfo.SchoolName ) == false )
                            {
                                JPushInterface.AddTags( global::Android.App.Application.Context, new string[] { user.SchoolName + user.TeachInfo.SbjName+user.TeachInfo.PhaseName,
                                                                                                        user.LearnInfo.SchoolName + user.LearnInfo.SbjName+user.LearnInfo.PhaseName} );
                            }
                        }
                    }
                 }
            }
        }

        /// <summary>
        /// Alias and tag cleanup runs only when JPush reports a login.
        /// </summary>
        public static void OnLogout( )
        {
            if( JPushInterface.IsLoggedIn( global::Android.App.Application.Context ) )
            {
                JPushInterface.CleanAlias( global::Android.App.Application.Context );
                JPushInterface.CleanTags( global::Android.App.Application.Context );
                JPushInterface.SetEmail( global::Android.App.Application.Context, null );
            }
        }

    }
}
