/*
 * Runs a page for gathering data through an RFID reader. The constructor binds two collection
 * views to the view model's existing and pending gathered lists, builds the page's commands and
 * subscribes to the reader. Selecting a gathering starts reading through StartLook. Leaving the
 * page frees the reader port and passes the last inventory event to FinishLook.
 */
using Acr.UserDialogs;
using System;
using ZenreVia.BaseModels;
using ZenreVia.DatabaseModels;
using ZenreVia.LanguageResources;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGatherDataPage : ContentPage
    {
        public Command ResumeCommand { get; private set; }
        public Command<DNA_GATHERING> SelectMethodCommand { get; private set; }
        public Command EnterCommand { get; private set; }
        public Command ReleaseCommand { get; private set; }

        public TeachingCircleInformAddGatherDataPage()
        {
            InitializeComponent();

            // InitializeComponent must run first, because it creates the named collection views
            // used here.
            this.ExistingGatheredCollectionView.ItemsSource = this.Viewmodel.ExistingGathered;
            this.PendingGatheredCollectionView.ItemsSource = this.Viewmodel.PendingGathered;

            this.ResumeCommand = new Command(Resume);
            this.SelectMethodCommand = new Command<DNA_GATHERING>(SelectMethod);

            this.UserDialogsInstance = UserDialogs.Instance;

            this.ReleaseCommand = new Command(OnConfirmCommand);

            // Subscribing last means the commands and the dialogs instance are already set when
            // reader events arrive.
            SubscribeToYmlReader();
        }

        private async void Resume()
        {
        }

        private async void SelectMethod(DNA_GATHERING gathering)
        {
            // Ativa a leitura do leitor selecionado
            StartLook(gathering);
        }

        private async void OnConfirmCommand()
        {

        }

        /// <summary>
        /// Termina a conexão com o leitor de dados
        /// </summary>
        public async void Quitting()
        {
            // Termina a leitura
            LibYMLiRFID.Model.InventoryEventArgs lastMes = await LibYMLiRFID.FreePort();
            // Freeing the port returns the last inventory event, and FinishLook receives it to end
            // the reading.
            FinishLook(lastMes);
        }

        override protected void OnDisappearing()
        {
            base.OnDisappearing();

            // Quitting is async void, so disappearing finishes without waiting for the port to be
            // freed.
            this.Quitting();
        }
    }
}
