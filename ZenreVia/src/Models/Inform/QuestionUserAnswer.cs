/*
 * One user's answer to a question, pairing numeric AnswerTo and Answer values with display
 * strings, a title and an IsError flag.
 */
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models.Inform
{
    public class QuestionUserAnswer : ObservableObject
    {
        public int Id { set; get; }
        public long QuestionID { set; get; }
        /// <summary>
        /// AnswerTo and Answer are plain ints and do not notify. AnswerToString and AnswerString
        /// are the bindable text forms, which this type does not derive, so callers set both sides.
        /// </summary>
        public int AnswerTo { set; get; }
        private string _answerToString;
        public string AnswerToString
        {
            get => _answerToString;
            set => SetProperty(ref _answerToString, value);
        }
        public int Answer { set; get; }
        private string _answerString;
        public string AnswerString
        {
            get => _answerString;
            set => SetProperty(ref _answerString, value);
        }
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        private bool _isError;
        public bool IsError
        {
            get => _isError;
            set => SetProperty(ref _isError, value);
        }
    }
}
