/*
 * Teacher entry with profile strings. Only IsAttention goes through SetProperty, so it alone can
 * notify a bound view, while the id and name fields are plain.
 */
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class TeacherAttentionInfo : ObservableObject
    {
        public int UserId { get; set; }

        public string UserName { get; set; }
        public string Name { get; set; }

        public string SchoolName { get; set; }

        public string CourseName { get; set; }

        private bool _IsAttention;
        public bool IsAttention
        {
            get { return _IsAttention; }
            set { SetProperty(ref _IsAttention, value); }
        }
    }
}
