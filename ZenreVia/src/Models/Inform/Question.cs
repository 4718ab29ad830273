/*
 * Bindable question and option models. Question holds an id, an Answer number and a title.
 * QuestionAnswer holds an option number, an icon string and a title. Both track IsSelected, and
 * every property of both goes through SetProperty.
 */
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// 备课Push中的习题
    /// </summary>
    public class Question : ObservableObject
    {
        /// <summary>
        /// Qid is a long, matching the QuestionID type in QuestionAns and QuestionUserAnswer.
        /// </summary>
        private long _qid;
        public long Qid
        {
            get => _qid;
            set => SetProperty(ref _qid, value);
        }

        /// <summary>
        /// Answer is a single int, not a collection of choices.
        /// </summary>
        private int _answer;
        public int Answer
        {
            get => _answer;
            set => SetProperty(ref _answer, value);
        }

        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }

    /// <summary>
    /// 备课Push中的习题选项
    /// </summary>
    public class QuestionAnswer : ObservableObject
    {
        private int _aid;
        /// <summary>
        /// 选项号
        /// </summary>
        public int Aid
        {
            get => _aid;
            set => SetProperty(ref _aid, value);
        }
        /// <summary>
        /// The icon is a string, so changing it means assigning a new string, which goes through
        /// SetProperty like the other fields.
        /// </summary>
        private string _iconChk;
        /// <summary>
        /// 选项图标
        /// </summary>
        public string IconChk
        {
            get => _iconChk;
            set => SetProperty(ref _iconChk, value);
        }

        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
