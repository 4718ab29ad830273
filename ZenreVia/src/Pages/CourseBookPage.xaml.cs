/*
 * Sets up a page for selecting or buying courses. The constructor binds a new CourseBookViewModel,
 * gives it the page, its navigation and the BooksTableRoot table, and picks the title from lb and
 * kcLb. Each appearance starts a data load.
 */
using System;

using Xamarin.Forms;
using XamEffects;

using ZenreVia.Models;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    public partial class CourseBookPage: ContentPage
    {
        CourseBookViewModel ViewModel => BindingContext as CourseBookViewModel;

        /// <summary>
        /// KcLb课程类别,0、网络课程，1、微课程。
        /// </summary>
        public CourseBookPage(int lb, int kcLb)
        {
            InitializeComponent();

            //---------------toolbaritem的清空------------
            if (lb == 0)
            {
                // Must follow InitializeComponent, which creates the XAML toolbar items being
                // removed.
                ToolbarItems.Clear();
            }

            //---------------Binds To Item------------
            BindingContext = new CourseBookViewModel();
            // ViewModel casts BindingContext, so these assignments only work once the line above
            // has set it.
            ViewModel.Lb = lb;
            ViewModel.KcLb = kcLb;
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.BooksTableRoot = this.FindByName<TableRoot>("BooksTableRoot");

            //---------------页面的标题------------
            if (lb == 0)
            {
                // Any kcLb other than 0 is treated as micro course; for example, lb 1 with kcLb 0
                // gives the web-course purchase title.
                if (kcLb == 0)
                {
                    ViewModel.Title = "选择网络课程";
                }
                else
                {
                    ViewModel.Title = "选择微课程";
                }

            }
            else
            {
                if (kcLb == 0)
                {
                    ViewModel.Title = "购买网络课程";
                }
                else
                {
                    ViewModel.Title = "购买微课程";
                }
            }

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skipping while busy keeps a reappearing page from starting a second overlapping
            // load.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            await ViewModel.ExecuteLoadData(false);

        }
    }
}
