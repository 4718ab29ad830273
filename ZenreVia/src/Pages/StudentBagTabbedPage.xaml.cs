/*
 * Builds a three-tab page holding StudentBagAllPage, StudentThematicPage and StudentVideoPage,
 * each with its own icon, and keeps its title matched to the selected tab.
 */
using Xamarin.Forms;


namespace ZenreVia.Pages
{
    /// <summary>
    ///20190410,课程浏览添加视频和专题模块
    /// </summary>
    public partial class StudentBagTabbedPage : TabbedPage
    {

        StudentBagAllPage studentBagAllPage; 
        StudentThematicPage studentThematicPage;        
        StudentVideoPage studentVideoPage;

        public StudentBagTabbedPage()
        {
            InitializeComponent();
            
            studentBagAllPage = new StudentBagAllPage
            {
                Icon = "book_learn1.png"
            };

            studentThematicPage = new StudentThematicPage()
            {
                Icon = "book_thematic.png"
            };           
            studentVideoPage = new StudentVideoPage()
            {
                Icon = "book_video.png"
            };


            // Tabs appear in the order they are added.
            Children.Add(studentBagAllPage);
            Children.Add(studentThematicPage);
            Children.Add(studentVideoPage);

            this.CurrentPageChanged += (sender, e) =>
            {
                // Falls back to an empty string when no page is selected or the page has no title.
                this.Title = this.CurrentPage?.Title ?? string.Empty;

            };

            // Set after the handler is attached, so a change raised here also updates the title.
            CurrentPage = studentBagAllPage;


        }

    }
}
