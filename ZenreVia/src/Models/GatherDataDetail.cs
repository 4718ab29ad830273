/*
 * Plain record tying a user and a gather-data entry to a name, a comment, a result kept as a raw
 * JSON string in DataResultJson, and a creation time; it holds no logic.
 */
using System;
using System.Runtime.CompilerServices;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Models
{
    public class GatherDataDetail
    {
        public long GatherDataUserId { get; set; }
        public long GatherDataId { get; set; }

        public int UserId { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }


        public string DataResultJson { get; set; }

        public DateTime CreateDate
        {
            get; set;
        }

    }
}
