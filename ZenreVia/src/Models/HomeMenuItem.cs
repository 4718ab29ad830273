using XamControls.Helpers;

namespace ZenreVia.Models
{
#if false // another app's menu: Models/MenuType.cs is the MenuType built
    /// <summary>
    /// Members take implicit values from 0 in declaration order. Inserting or reordering one
    /// renumbers every later member wherever the number is stored or sent.
    /// </summary>
    public enum MenuType
    {
        AddressBook,
        Letter,
        Friend,
        Account,
        Message,
        Setting,
        About,
        Scan,
        Order,
        Bank,
        JClass,
        Search,
        CreateCourse,
        MyCourse,
        Message2,
        Msg,
        TeacherMessage,
        InformMessage,
        Inform,
        CodeGen,
        Homework,
        Task,
    }
#endif

    public class HomeMenuItem : BaseDataObject
    {
        public HomeMenuItem()
        {
            MenuType = MenuType.About;
        }

        private string _icon = string.Empty;
        public string Icon
        {
            get { return _icon; }
            set { SetProperty(ref _icon, value); }
        }

        private MenuType _menuType;
        public MenuType MenuType
        {
            get { return _menuType; }
            set { SetProperty(ref _menuType, value); }
        }

        private string _title = string.Empty;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private string _details = string.Empty;
        public string Details
        {
            get { return _details; }
            set { SetProperty(ref _details, value); }
        }

        private string _BadgeText;
        public string BadgeText
        {
            get { return _BadgeText; }
            set {
                // OnPropertyChanged runs after SetProperty on every assignment, whatever
                // SetProperty did.
                SetProperty(ref _BadgeText, value);
                OnPropertyChanged(nameof(BadgeText));
            }
        }
    }
}
