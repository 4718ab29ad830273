/*
 * Code-behind for the event-creation form, bound to a CreateEventViewModel that it creates itself.
 * Each time the page appears, it refreshes the form and starts the hub connection without awaiting
 * it. Handlers copy the classroom list selection and the classification choice into the view
 * model, and text edits in the title, place and assistant entries re-run RefreshEntry.
 * DeletedItemsToAdd shows a confirmation popup and returns its result once the popup closes.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.InputKit.Shared.Controls;
using PopupPages.Popups;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using ZenreVia.Features.Network.Contracts;
using ZenreVia.Features.Network.LocalStructures;
using ZenreVia.Common;
using ZenreVia.Views;

namespace ZenreVia.Pages
{
	public partial class CreateEventPage : ContentPage
	{
		#region Attribute & Properties

		public CreateEventViewModel viewModel
		{
			get;
			set;
		}

		#endregion

		#region Constructor
		public CreateEventPage()
		{
			InitializeComponent();
			viewModel = new CreateEventViewModel();
			// The binding context is set only after the view model exists, so the XAML bindings
			// resolve against it from the start.
			this.BindingContext = this.viewModel;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}
		#endregion

		#region Life cycle
		protected override void OnAppearing()
		{
			base.OnAppearing();
			viewModel.RefreshForm();
			StartSignalRConnection();
		}
		#endregion

		#region Methods
		public void StartSignalRConnection()
		{
			HubConnectorService.Instance.StartHubConnection().SafeFireAndForget();
		}

		private void PickerCreateEvent_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The classroom list is a multi-select ListView. Its sender is cast directly, so the
			// handler must only be wired to a ListView.
			ListView picker = (ListView)sender;
			if (picker.SelectedItems.Count > 0)
			{
				if (viewModel.SelectedItemsToAdd != null)
				{
					// The pending list is rebuilt from the current selection, so earlier picks do
					// not pile up.
					viewModel.SelectedItemsToAdd.Clear();
				}
				IList<object> selectedItems = picker.SelectedItems;

				foreach (var item in selectedItems)
				{
					int ClassToChange = viewModel.ClassroomGatherData.FindIndex(x => x.ClassroomId == ((ClassGroupTypeModel)item).ClassroomId);
					// Selected flags set here are never reset by this handler, so classrooms
					// picked earlier stay marked.
					viewModel.ClassroomGatherData[ClassToChange].Selected = true;
					viewModel.SelectedItemsToAdd.Add(item);
				}
				// Resetting the source and clearing SelectedItems makes the list redraw from the
				// flagged data, and the next pick starts empty.
				picker.ItemsSource = viewModel.ClassroomGatherData;
				picker.SelectedItems = null;

				viewModel.RefreshForm();
			}
		}

		private void PickClassify_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (PickClassify.SelectedItem is ClassificationModel currentModel)
			{
				viewModel.SelectedClassification = currentModel;
				viewModel.SelectedClassificationId = currentModel.ClassificationId;
			}
		}

		public async Task<bool> DeletedItemsToAdd()
		{
			var pageToShow = new ConfirmDeletedEventsToCreatePage()
			{
				BindingContext = this
			};
			await Navigation.PushPopupAsync(pageToShow);

			// Waits until the popup closes. The form is refreshed after that, so it shows any
			// removals the popup made.
			bool result = await pageToShow.PopupClosedTask;
			viewModel.RefreshForm();
			return result;

		}

		#endregion

		#region Entry events

		private void EntryTitle_TextChanged(object sender, TextChangedEventArgs e)
		{
			viewModel.RefreshEntry();
		}

		private void EntryPlace_TextChanged(object sender, TextChangedEventArgs e)
		{
			viewModel.RefreshEntry();
		}

		private void EntryAsistant_TextChanged(object sender, TextChangedEventArgs e)
		{
			viewModel.RefreshEntry();
		}



		#endregion
    }
}
