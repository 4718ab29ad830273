#pragma warning disable 1591

namespace ZenreVia.Pages {
    using System;
    using ZenreVia.Helpers;
    using Xamarin.Forms;
    
    
    public partial class TeachingCircleChatGroupPage : ContentPage, IPageLifetime {

        private ViewModels.TeachingCircleChatGroupViewModel ViewModel => BindingContext as ViewModels.TeachingCircleChatGroupViewModel;
        
        public TeachingCircleChatGroupPage ()
		{
		    try
		    {
		        InitializeComponent();

                BindingContext = new ViewModels.TeachingCircleChatGroupViewModel();

                ViewModel.Navigation = Navigation;
                ViewModel.ContentPage = this;
		        this.BtnLogin.Clicked += async (sender, e) =>
		        {
		            await Navigation.PushAsync(new LoginOwnerPasswordPage());
		        };
		        Plugin.Connectivity.CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;

                CleanupPage();

                MessagingCenter.Subscribe<string>(this, "LogoutSucceed", async arg =>
                {
                    ViewModel.ChatGroupList.Clear();
                    await ViewModel.ExecuteLoadData(true);
                    ViewModel.CheckError();
                });

                MessagingCenter.Subscribe<Models.View_Chat_Group>(this, "AddGroup", async model =>
                {
                    await ViewModel.AddGroupAsync(model.GroupId);
                });

                MessagingCenter.Subscribe<Models.View_Chat_Group>(this, "UpdateGroup", async model =>
                {
                    await ViewModel.UpdateGroupAsync(model.GroupName, model.GroupId);
                });

                MessagingCenter.Subscribe<Models.View_Chat_Group>(this, "DeleteGroup", async model =>
                {
                    await ViewModel.DeleteGroupAsync( model.GroupId);
                });

                MessagingCenter.Subscribe<Models.Inform.ReceiveInform>(this, "ReceiverInform",
                    async receiveInform =>
                    {
                        //同意 0系统通知
                        if (receiveInform.InformLb == 0 && receiveInform.ReplyResult == 1 && receiveInform.GroupId > 0)
                        {
                            //发送添加分组词条
                            await ViewModel.AddGroupAsync(receiveInform.GroupId);
                        }
                    });
            }
            catch (Exception ex)
		    {
		        Console.WriteLine(ex);
		    }
		}
        
	    protected override void OnAppearing()
	    {
	        base.OnAppearing();

	        Device.BeginInvokeOnMainThread(async () =>
	        {

	            try
	            {
                    ToolbarItems.Clear();
                    ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = "添加",
                        Order = ToolbarItemOrder.Primary,
                        Icon = new FileImageSource { File = "addcircle.png" },
                        Command = ViewModel.AddGroupCommand
                    });

                    if (Utility.IsInRole("CityManager") || Utility.IsInRole("CountyManager") ||Utility.IsInRole("SchoolManager") ||Utility.IsInRole("Teacher"))
	                {
	                    //教研圈管理群按钮
	                    ToolbarItems.Add(new ToolbarItem()
	                    {
	                        Text = "管理群",
	                        Icon = new FileImageSource { File = "ContactSettings.png" },
	                        Command = ViewModel.ManagerGroupCommand
	                    });
	                }

	                if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
	                    return;

	                if (ViewModel.ChatGroupList.Count == 0)
	                {
	                    await ViewModel.ExecuteLoadData(false);
	                    ViewModel.CheckError();
	                }
	                else
	                {
	                    await ViewModel.CheckRefresh();
	                }

	            }
	            catch (Exception ex)
	            {
	                Console.WriteLine(ex);


	            }
	        });
	       
        }
        private async void Current_ConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            ViewModel.IsInline = e.IsConnected;

            ViewModel.CheckError();

            if (ViewModel.IsInline)
            {
                await ViewModel.CheckRefresh();
            }
        }

        private void ListChatGroupView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var list = sender as ListView;
            list.SelectedItem = null;
        }

        private void ListChatGroupView_OnFocused(object sender, FocusEventArgs e)
        {
            var list = sender as ListView;
            list.SelectedItem = null;
        }

        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<Models.View_Chat_Group>(this, "AddGroup");
            MessagingCenter.Unsubscribe<Models.View_Chat_Group>(this, "UpdateGroup");
            MessagingCenter.Unsubscribe<Models.View_Chat_Group>(this, "DeleteGroup");
            MessagingCenter.Unsubscribe<Models.Inform.ReceiveInform>(this, "ReceiverInform");
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
        }
    }
}
