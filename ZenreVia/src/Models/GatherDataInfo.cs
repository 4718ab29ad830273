/*
 * Plain record of a gather-data entry header: title, end flag, creation time, and its content held
 * as a raw JSON string in GatherDataJson; it has no logic.
 */
using System;
using System.Runtime.CompilerServices;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Models
{
    public class GatherDataInfo
    {
        public long GatherDataId { get; set; }

        public int UserId { get; set; }

        public string HeadTitle { get; set; }

        public bool IsEnd { get; set; }

        public string GatherDataJson { get; set; }


        public DateTime CreateDate
        {
            get; set;
        }
    }
}
