/*
 * Two bindable list-item models: PayItem for a selectable payment choice with an id, title, icon
 * and Selected flag, and PrivacyQuestion pairing a question id with its title. Each property
 * stores into a private field through SetProperty from ObservableObject, so bound views update
 * when it is assigned.
 */
using System;

using Xamarin.Forms;

using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class PayItem : ObservableObject
    {
        private long _id;
        private string _title;
        private string _payIcon;
        private bool _selected;

        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                SetProperty(ref _id, value);
            }
        }
        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }
        public String PayIcon
        {
            get
            {
                return _payIcon;
            }
            set
            {
                SetProperty(ref _payIcon, value);
            }
        }
        /// <summary>
        /// Selected is per item, and nothing here clears the other items. Keeping a single
        /// selection across a list is up to the code that sets it.
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                SetProperty(ref _selected, value);
            }
        }
    }
    public class PrivacyQuestion : ObservableObject
    {
        private int _qId;
        private String _title;

        public Int32 QId
        {
            get
            {
                return _qId;
            }
            set
            {
                SetProperty(ref _qId, value);
            }
        }
        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }
    }
}
