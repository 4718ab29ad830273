/*
 * Bindable rows for viewing student answers and answer statistics. StudentAnswerByQuestion is one
 * student's answer to one question. The two GroupQuestion types summarize a question with answer
 * and error counts, a rate and its percent text. The two Answer types record one student's answer
 * sheet with question and error counts. Each pair differs in its owner id, TeacherQuestionId or
 * TeacherLearnId, and the TeacherQuestion summary also has Lb; no value is computed here.
 */
using System;
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// 学生答题情况按题查看
    /// </summary>
    public class StudentAnswerByQuestion:ObservableObject
    {
        /// <summary>
        /// UserId is a plain int, while Name is the bindable text shown for the student.
        /// </summary>
        public int UserId { set; get; }
        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
        /// <summary>
        /// SAnswer is a plain int; only its text form AnswerToString and IsError notify a bound
        /// view.
        /// </summary>
        public int SAnswer { set; get; }
        private string _answerToString;
        public string AnswerToString
        {
            get => _answerToString;
            set => SetProperty(ref _answerToString, value);
        }
        private bool _isError;
        public bool IsError
        {
            get => _isError;
            set => SetProperty(ref _isError, value);
        }
    }

    /// <summary>
    /// 老师自备课测-题目的综合情况的题目组
    /// </summary>
    public class StudentTeacherQuestionAnswerGroupQuestion:ObservableObject
    {
        /// <summary>
        /// Lb appears only in this summary type, not in StudentTeacherLearnAnswerGroupQuestion.
        /// </summary>
        public int Lb { set; get; }
        public int Id { set; get; }
        public long QuestionID { set; get; }
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        /// <summary>
        /// StudentCount and ErrCount go through SetProperty, so they can be updated in place on a
        /// bound row.
        /// </summary>
        private int _studentCount;
        /// <summary>
        /// 答题人数
        /// </summary>
        public int StudentCount
        {
            get => _studentCount;
            set => SetProperty(ref _studentCount, value);
        }
        private int _errCount;
        /// <summary>
        /// 答错人数
        /// </summary>
        public int ErrCount
        {
            get => _errCount;
            set => SetProperty(ref _errCount, value);
        }
        /// <summary>
        /// Answer is a plain int and does not notify; AnswerString is its bindable text form.
        /// </summary>
        public int Answer { set; get; }
        private string _answerString;
        public string AnswerString
        {
            get => _answerString;
            set => SetProperty(ref _answerString, value);
        }
        /// <summary>
        /// CorrectRate and CorrectPercentString are set separately, so nothing keeps the text in
        /// step with the number, and a caller that changes one must change the other.
        /// </summary>
        private double _correctRate;
        public double CorrectRate
        {
            get => _correctRate;
            set => SetProperty(ref _correctRate, value);
        }
        private string _correctPercentString;
        public string CorrectPercentString
        {
            get => _correctPercentString;
            set => SetProperty(ref _correctPercentString, value);
        }
    }

    /// <summary>
    /// 老师学测-题目的综合情况的题目组
    /// </summary>
    public class StudentTeacherLearnAnswerGroupQuestion : ObservableObject
    {
        /// <summary>
        /// Same shape as the TeacherQuestion summary but without Lb; counts and rate are stored,
        /// not derived.
        /// </summary>
        public int Id { set; get; }
        public long QuestionID { set; get; }
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        private int _studentCount;
        /// <summary>
        /// 答题人数
        /// </summary>
        public int StudentCount
        {
            get => _studentCount;
            set => SetProperty(ref _studentCount, value);
        }
        private int _errCount;
        /// <summary>
        /// 答错人数
        /// </summary>
        public int ErrCount
        {
            get => _errCount;
            set => SetProperty(ref _errCount, value);
        }
        public int Answer { set; get; }
        private string _answerString;
        public string AnswerString
        {
            get => _answerString;
            set => SetProperty(ref _answerString, value);
        }
        private double _correctRate;
        public double CorrectRate
        {
            get => _correctRate;
            set => SetProperty(ref _correctRate, value);
        }
        private string _correctPercentString;
        public string CorrectPercentString
        {
            get => _correctPercentString;
            set => SetProperty(ref _correctPercentString, value);
        }
    }

    /// <summary>
    /// 老师学测-学生作答记录
    /// </summary>
    public class StudentTeacherLearnAnswer:ObservableObject
    {
        /// <summary>
        /// AnswerId, UserId and TeacherLearnId are plain properties that do not notify.
        /// </summary>
        public long AnswerId { set; get; }
        public int UserId { set; get; }
        public long TeacherLearnId { set; get; }
        /// <summary>
        /// The CreateDate property is backed by the field _createTime.
        /// </summary>
        private DateTime _createTime;
        public DateTime CreateDate
        {
            get => _createTime;
            set => SetProperty(ref _createTime, value);
        }
        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
        /// <summary>
        /// QuCount and ErrCount are independent stored counts, and no relation between them is
        /// enforced here.
        /// </summary>
        private int _quCount;
        public int QuCount
        {
            get => _quCount;
            set => SetProperty(ref _quCount, value);
        }
        private int _errCount;
        public int ErrCount
        {
            get => _errCount;
            set => SetProperty(ref _errCount, value);
        }
    }

    /// <summary>
    /// 老师自备课测-学生作答记录
    /// </summary>
    public class StudentTeacherQuestionAnswer : ObservableObject
    {
        /// <summary>
        /// Mirrors StudentTeacherLearnAnswer field for field, with TeacherQuestionId as the owner
        /// id.
        /// </summary>
        public long AnswerId { set; get; }
        public int UserId { set; get; }
        public long TeacherQuestionId { set; get; }
        private DateTime _createTime;
        public DateTime CreateDate
        {
            get => _createTime;
            set => SetProperty(ref _createTime, value);
        }
        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
        private int _quCount;
        public int QuCount
        {
            get => _quCount;
            set => SetProperty(ref _quCount, value);
        }
        private int _errCount;
        public int ErrCount
        {
            get => _errCount;
            set => SetProperty(ref _errCount, value);
        }
    }
}
