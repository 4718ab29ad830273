/*
 * Shows the thematic list for one subject. The "subjectId" query value goes to the view model and
 * sets the page title from the cached subject items, and the data reloads each time the page
 * appears.
 */
using System;
using System.Linq;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(SubjectIdString), "subjectId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentThematicListPage : ContentPage
    {
        public string SubjectIdString
        {
            set
            {
                // A missing or non-numeric value leaves subjectId at 0, which is still given to
                // the view model but skips the title lookup.
                int.TryParse(value, out int subjectId);
                ViewModel.SubjectId = subjectId;

                if (subjectId != 0)
                {
                    var obj = CommonViewModel.KcSubjectItems.FirstOrDefault(m=>m.SubjectId ==subjectId);

                    if (obj != null)
                    {
                        Title = obj.SchoolParagraphName + obj.SubjectName;
                    }
                }
            }
        }

        StudentThematicListViewModel ViewModel => BindingContext as StudentThematicListViewModel;

        public StudentThematicListPage()
        {
            InitializeComponent();

            // This must run before the next two lines, because ViewModel casts BindingContext and
            // would be null before it is set.
            BindingContext = new StudentThematicListViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
