/*
 * Receives the groupId and title navigation query values into properties. The constructor binds an
 * empty detail model, and assigning the group id afterwards swaps in a model built from that id.
 */
using ZenreVia.CustomControls;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(GroupIdString), "groupId")]
    [QueryProperty(nameof(TitleString), "title")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformDetailPage : ContentPage
    {
        public string TitleString { get; set; }

        private string _GroupIdString = "";
        public string GroupIdString
        {
            get { return _GroupIdString; }
            set
            {
                _GroupIdString = value;
                // Each assignment discards the current binding context and builds a fresh model
                // for the given id.
                this.BindingContext = new TeachingCircleInformDetailModel(value);
            }
        }
        public TeachingCircleInformDetailPage()
        {
            InitializeComponent();
            this.BindingContext = new TeachingCircleInformDetailModel();
        }
    }
}
