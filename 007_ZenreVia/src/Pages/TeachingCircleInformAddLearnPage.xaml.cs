/*
 * Wires a page to a view model built from a group id and name, then loads that view model's data
 * whenever the page is shown. The constructor must run first, because it sets the binding context
 * and hands the view model this page and its navigation.
 */
using System;
using Acr.UserDialogs;
using Plugin.InputKit.Shared.Controls;
using Plugin.InputKit.Shared.Layouts;
using ZenreVia.Controls;
using ZenreVia.Extensions;
using ZenreVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddLearnPage : ContentPage
    {
        #region Properties

        /// <summary>
        /// The cast yields null if the binding context is replaced with another type, so later
        /// member calls would throw.
        /// </summary>
        TeachingCircleInformAddLearnViewModel ViewModel => BindingContext as TeachingCircleInformAddLearnViewModel;

        #endregion

        #region Constructor

        public TeachingCircleInformAddLearnPage(long groupId, string groupName)
        {
            //Инициализация компонентов
            InitializeComponent();

            //Назначаем контекст данных
            BindingContext = new TeachingCircleInformAddLearnViewModel(groupId, groupName);

            //Привязываем методы для навигации по страницам
            ViewModel.Navigation = this.Navigation;

            //Привязываем контент страницы
            ViewModel.ContentPage = this;
        }

        #endregion

        #region Overrides Methods

        /// <summary>
        /// Runs again each time the page reappears, such as after a pushed page is popped, so the
        /// load repeats with false each time.
        /// </summary>
        protected override async void OnAppearing()
        {
            //Вызываем событие страницы
            base.OnAppearing();

            //Запускаем асинхронную задачу загрузки данных
            await ViewModel.ExecuteLoadDataAsync(false);
        }

        #endregion
    }
}
