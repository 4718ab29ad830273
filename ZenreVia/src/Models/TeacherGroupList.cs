/*
 * Named ObservableCollection of TeacherGroup sections; unlike the Bag lists, it does not use
 * ObservableRangeCollection.
 */
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class TeacherGroupList : System.Collections.ObjectModel.ObservableCollection<TeacherGroup>
    {
        public TeacherGroupList() : base()
        {

        }
    }
}
