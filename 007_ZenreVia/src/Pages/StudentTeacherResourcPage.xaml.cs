/*
 * Takes a course id from the Shell "courseId" query parameter, stores it on the view model and
 * builds a display name from the matching cached course, then has the view model reload data each
 * time the page appears. The constructor sets BindingContext before the ViewModel property is
 * used.
 */
using System;
using System.Linq;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Utils;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(CourseIdString), "courseId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudentTeacherResourcPage : ContentPage
    {
        public string CourseIdString
        {
            set
            {
                // A missing or non-numeric value leaves val at 0, which is still assigned but
                // skips the name lookup.
                int.TryParse(value, out var val);
                ViewModel.CourseId = val;
                if (val == 0) return;
                var model = CommonViewModel.CourseItems.FirstOrDefault(m => m.CourseId == val);
                if (model != null)
                {
                    // The publisher is appended in parentheses only when PublisherId is nonzero.
                    var publisherName = (model.PublisherId == 0) ? "" : $"({model.PublisherName})";
                    ViewModel.CourseName = $"{model.SchoolParagraphName}->{model.SubjectName}{publisherName}";
                }
            }
        }

        /// <summary>
        /// Yields null if BindingContext is later replaced with another type.
        /// </summary>
        StudentTeacherResourcViewModel ViewModel => BindingContext as StudentTeacherResourcViewModel;

        public StudentTeacherResourcPage()
        {
            InitializeComponent();
            BindingContext = new StudentTeacherResourcViewModel();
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
