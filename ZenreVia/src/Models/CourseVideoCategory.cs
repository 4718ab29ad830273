/*
 * Bindable video category in which the id is a plain property and the name setter calls
 * SetProperty and then OnPropertyChanged() unconditionally.
 */
using XamControls;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class CourseVideoCategory : BaseDataObject
    {
        public int VideoCategoryId { set; get; }
        private string _videoCategoryName;
        public string VideoCategoryName { set { SetProperty(ref _videoCategoryName, value); OnPropertyChanged(); } get => _videoCategoryName; }
    }
}
