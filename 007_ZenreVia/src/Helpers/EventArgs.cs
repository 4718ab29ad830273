/*
 * Generic event arguments carrying one value set at construction.
 */
using System;

namespace ZenreVia.Helpers
{
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
