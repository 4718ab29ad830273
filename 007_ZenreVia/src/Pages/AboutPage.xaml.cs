using System;
using System.Linq;
using System.Reflection;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages {
    public partial class AboutPage : ContentPage {

        /// <summary>
        /// Null when the binding context holds anything other than an AboutViewModel.
        /// </summary>
        AboutViewModel ViewModel { get { return BindingContext as AboutViewModel; } }

        public AboutPage() {
            InitializeComponent();

            BindingContext = new AboutViewModel();
            // Must follow the assignment above, because the ViewModel getter reads BindingContext
            // and would be null before it.
            ViewModel.ContentPage = this;
        }

       protected override void OnAppearing()
        {
            
            base.OnAppearing();
            AppBuildVersion();

        }

        //获取应用的编译版本
        public void AppBuildVersion() {
            


            string currentVersion = typeof(AboutPage).GetTypeInfo().Assembly.FullName.Split(',')[1].Split('=')[1];


            // Update the build label
            if (ViewModel!=null) 
               ViewModel.Version = string.Format("版本：{0}", currentVersion);
        }
        public string AppCopyright {
            get {
                // Takes the first matching attribute; if the assembly has none, indexing the empty
                // array throws.
                return ((AssemblyCopyrightAttribute)typeof(AboutPage).GetTypeInfo().Assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute)).ToArray()[0]).Copyright;
            }
        }

        public string AppCompany {
            get {
                return ((AssemblyCompanyAttribute)typeof(AboutPage).GetTypeInfo().Assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute)).ToArray()[0]).Company;
            }
        }

        public string AppName {
            get {
                return ((AssemblyTitleAttribute)typeof(AboutPage).GetTypeInfo().Assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute)).ToArray()[0]).Title;
            }
        }
    }
}
