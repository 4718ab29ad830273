/*
 * Takes the title and group id passed as navigation query parameters, stores both on the page's
 * notice and shows the title in the mail title label.
 */
using System.Collections.Generic;
using Acr.UserDialogs;
using ZenreVia.Helper;
using ZenreVia.Service;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    /// <summary>
    /// TeachingCircle Inform PageDetail
    /// </summary>
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeachingCircleInformDetailPage : ContentPage
	{
		#region Local Variables and Properties
		Dictionary<int, string> receMailInfo;
		List<Item> items;
		internal string TitleString
        {
		    set
		    {
		        notice.Title = value;
		
				
				// The label reads the title back from the notice, so both always show the same
				// text.
				mailTitle.Text = notice.Title;
		    }
		}
		//groupId
		internal string GroupIdString
        {
		    set
		    {
		        // int.Parse turns "12" into 12 but throws if the value is not a whole number.
		        notice.GroupId = int.Parse(value);
		
				
		    }
		}
		#endregion
    }
}
