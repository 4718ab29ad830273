/*
 * Base for push broadcast handlers. Each subclass is looked up by the intent action that Action
 * returns.
 */
using Android.OS;
using System;

namespace ZenreVia.Droid.ReceiverHandlers
{
    public abstract class BaseHandler
    {
        public abstract string Action { get; }

        public virtual void Handle(Bundle bundle)
        { }
    }
}
