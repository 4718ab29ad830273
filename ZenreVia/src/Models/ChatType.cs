/*
 * Distinguishes single chats from group chats; Single is the zero default.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.Models
{
    public enum ChatType
    {
        Single,
        Group,
    }
}
