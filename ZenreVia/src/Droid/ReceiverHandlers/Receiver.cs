/*
 * Receives push intents in the app's category. The base PushReceiver processes each intent first,
 * then the action and extras are passed to ReceiverHandler. ReceiverHandler's static constructor
 * builds a dictionary holding one instance of each BaseHandler subclass in the assembly, keyed by
 * Action. Handle runs the matching handler on a thread pool thread and absorbs any exception it
 * throws. Actions with no matching handler, and intents with no extras, are ignored.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using CN.Jpush.Android.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZenreVia.Droid.ReceiverHandlers
{
    [IntentFilter(new[] {
        "cn.jpush.android.intent.REGISTRATION",
        "cn.jpush.android.intent.UNREGISTRATION",
        "cn.jpush.android.intent.MESSAGE_RECEIVED" ,
        "cn.jpush.android.intent.NOTIFICATION_RECEIVED",
        "cn.jpush.android.intent.NOTIFICATION_OPENED",
        "cn.jpush.android.intent.ACTION_RICHPUSH_CALLBACK",
        "cn.jpush.android.intent.CONNECTION"
        }, Categories = new string[] { "com.ZenreVia.Droid" })
    ]
    [BroadcastReceiver(Enabled = true)]
    public class Receiver : PushReceiver
    {
        // async void: OnReceive returns to Android at the first await, so the handler finishes
        // after the broadcast call has returned.
        public async override void OnReceive(Context context, Intent intent)
        {               
            base.OnReceive(context, intent);

            var action = intent.Action;
            // Extras can be null; Handle then returns without dispatching.
            Bundle bundle = intent.Extras;

            await ReceiverHandler.Handle(intent.Action, bundle);
        }
    }

    /// <summary>
    /// 广播接收器的处理器
    /// </summary>
    public static class ReceiverHandler
    {
        static Dictionary<string, ReceiverHandlers.BaseHandler> Handlers;

        static ReceiverHandler()
        {
            // Subclasses must be concrete and have a public parameterless constructor for
            // CreateInstance. Two subclasses with the same Action make ToDictionary throw, which
            // fails the static constructor and makes every later use of ReceiverHandler throw.
            Handlers = System.Reflection.Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => t.IsSubclassOf(typeof(ReceiverHandlers.BaseHandler)))
                .Select(t => (ReceiverHandlers.BaseHandler)System.Activator.CreateInstance(t))
                .ToDictionary(t => t.Action, t => t);
        }

        /// <summary>
        /// 处理该广播
        /// </summary>
        /// <param name="bundle"></param>
        public async static Task Handle(string action, Bundle bundle)
        {
            // A blank action or a null bundle is dropped silently.
            if (string.IsNullOrWhiteSpace(action) || bundle == null)
            {
                return;
            }

            if (Handlers != null && Handlers.ContainsKey(action))
            {
                var handler = Handlers[action];
                await Task.Run(() =>
                {
                    handler.Handle(bundle);
                }).ContinueWith(t =>
                {
                    // Reading Exception and handling every inner exception marks the fault as
                    // observed.
                    var x = t.Exception;
                    // If the handler succeeds, the OnlyOnFaulted continuation is canceled. The
                    // final None continuation then runs in every case, so the awaited task never
                    // throws, whether from a fault or from that cancellation.
                    x.Handle(e => true);
                }, TaskContinuationOptions.OnlyOnFaulted)
                .ContinueWith(t =>
                {
                }, TaskContinuationOptions.None);
            }
        }
    }
}
