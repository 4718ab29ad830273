/*
 * Backs a popup menu for teaching-circle chat groups. Once the base load succeeds, it sets
 * IsManagerGroup from the user's roles, and its two commands close the popup before pushing either
 * the group-add page or the group-manager page.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class TeachingCirclePopupMenuViewModel : BaseViewModel
    {
        bool _isManagerGroup;

        public TeachingCirclePopupMenuViewModel()
        {
        }

        public bool IsManagerGroup
        {
            get => _isManagerGroup;
            set => SetProperty(ref _isManagerGroup, value);
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);

            // Role checks run only when the base load left no error, the user is logged in,
            // nothing is busy and IsInline is true; otherwise IsManagerGroup keeps its previous
            // value.
            if (IsError || IsLogin == false || IsBusy || IsInline == false)
                return;

            // Any one of the four roles is enough to set the flag; a user with none of them gets
            // false.
            if (Utility.IsInRole("CityManager") || Utility.IsInRole("CountyManager") || Utility.IsInRole("SchoolManager") || Utility.IsInRole("Teacher"))
            {
                IsManagerGroup = true;
            }
            else
            {
                IsManagerGroup = false;
            }
        }

        public ICommand AddGroupCommand
        {
            get
            {
                // Each read of the property builds a new Command. The popup's close is awaited
                // before the page is pushed.
                return new Command(async () => {
                    await PopupNavigation.Instance.PopAsync(true);
                    // The add page is stacked on the current page.
                    await Navigation.PushAsync(new Pages.TeachingCircleChatGroupAddPage());
                });
            }
        }

        public ICommand ManagerGroupCommand
        {
            get
            {
                return new Command(async () => {
                    await PopupNavigation.Instance.PopAsync(true);
                    await Navigation.PushAsync(new Pages.TeachingCircleChatGroupManagerPage());
                });
            }
        }
    }
}
