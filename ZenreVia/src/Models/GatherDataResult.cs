/*
 * Wrapper around a list of GatherDataItemResult; the list stays null, not empty, until assigned.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Models
{
    public class GatherDataResult
    {

        public List<GatherDataItemResult> GatherDataItemResultList { get; set; }
    }
}
