/*
 * Home page backed by an EventsViewModel created once per page instance. Each time the page
 * appears, it reloads the teaching circles and whether the add button is available, then starts
 * the hub connection without awaiting it, so loading is not held up by it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using ZenreVia.Common;
using ZenreVia.Features.Network.AppData;
using ZenreVia.Features.Network.Contracts;
using ZenreVia.Services;
namespace ZenreVia.Pages
{
	public partial class HomeClassroomPage : ContentPage
	{
		#region Attributes & Properties
		EventsViewModel eventsViewModel;
		#endregion

		#region Constructor

		public HomeClassroomPage ()
		{
			InitializeComponent();
			eventsViewModel = new EventsViewModel();
			BindingContext = eventsViewModel;
		}
		#endregion
		#region Life cycle

		protected override void OnAppearing()
		{
			base.OnAppearing();

			eventsViewModel.LoadTeachingCircles();
			eventsViewModel.LoadAvailabilifyAddBtn();
			StartSignalRConnection();
		}

		#endregion
		#region Methods
		public void StartSignalRConnection()
		{
			HubConnectorService.Instance.StartHubConnection().SafeFireAndForget();
		}

		#endregion
	}
}
