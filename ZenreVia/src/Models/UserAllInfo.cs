/*
 * Holds a user's full profile: account and identity fields, the location chain from city to
 * school, grade, class and paragraph, plus an audit result. Name and SchoolName call
 * OnPropertyChanged after SetProperty. GradeName and PhoneNumber use SetProperty alone, and every
 * other field is a plain auto-property. UserAllInfo_Ext adds an IsSelected flag.
 */
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class UserAllInfo: BaseDataObject
    {
        public int UserId { get; set;  }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string SchoolKey { get; set;  }
        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value);
                OnPropertyChanged(nameof(Name));
            }
        }

        public string IdentityCard { get; set; }

        public string Sex { get; set; }

        private string _schoolName;
        public string SchoolName
        {
            get { return _schoolName; }
            set
            {
                SetProperty(ref _schoolName, value);
                OnPropertyChanged(nameof(SchoolName));
            }
        }

        public string CountyKey { get; set; }

        public string CountyName { get; set; }

        public string StudentCode { get; set; }

        public int GradeId { get; set; }

        public int ClassId { get; set; }

        /// <summary>
        /// Nullable here but a plain int in UserVisitInfo and User_Student_Config, so copying between
        /// them needs a value for null.
        /// </summary>
        public int? SchoolParagraphId { get; set; }

        private string _gradeName;
        public string GradeName {

            get { return _gradeName; }
            set {
                // Unlike Name and SchoolName, no explicit OnPropertyChanged follows here, so
                // notification depends on SetProperty alone. PhoneNumber below works the same way.
                SetProperty(ref _gradeName, value);
            }
        }

        public string SchoolParagraphName { get; set; }

        public string CityKey { get; set; }

        public string CityName { get; set; }

        public bool IsAllow { get; set; }

        public string Lb { get; set; }

        public string StudentNo { get; set; }

        private string _phoneNumber;
        public string PhoneNumber {
            get { return _phoneNumber; }
            set {
                SetProperty(ref _phoneNumber, value);
            }
        }

        /// <summary>
        /// A plain int with no limit on its values here, and it makes no change call.
        /// </summary>
        public int AuditResult { get; set; }
    }

    /// <summary>
    /// Adds only IsSelected, so turning an existing UserAllInfo into one means copying every member
    /// across. IsSelected pairs SetProperty with OnPropertyChanged, like Name.
    /// </summary>
    public class UserAllInfo_Ext : UserAllInfo
    {
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetProperty(ref _isSelected, value);
                OnPropertyChanged(nameof(IsSelected));
            }
        }
    }
}
