/*
 * Models for questions pushed to group members and for reviewing their answers. Question and
 * QuestionAnswer are bindable selection items. QuestionPush, LearnPush and InformTransToPush are
 * plain payloads that carry a sender, a group and member lists. QuestionAns and QuestionUserAnswer
 * pair a question id with two answer codes. The other classes hold per-student and per-question
 * summary figures, such as counts, a rate, a percent string and two GridLength column widths, all
 * filled in by callers through ObservableObject.SetProperty, while ids and raw codes stay plain.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Helpers;
using Xamarin.Forms;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// One student's answer to a question. SAnswer holds the raw answer code and AnswerToString its
    /// display text, and nothing here keeps the two in step.
    /// </summary>
    public class StudentAnswerByQuestion : ObservableObject
    {
        public int UserId { get; set; }


        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public int SAnswer { get; set; }

        private string _answerToString;
        public string AnswerToString
        {
            get { return _answerToString; }
            set { SetProperty(ref _answerToString, value); }
        }

        private bool _isError;
        /// <summary>
        /// IsError is only a stored flag. Nothing here compares the answer with a correct one to
        /// set it.
        /// </summary>
        public bool IsError
        {
            get { return _isError; }
            set { SetProperty(ref _isError, value); }
        }

    }

    /// <summary>
    /// A per-question summary over student answers. Lb, Id, QuestionID and Answer are plain, and
    /// the displayed figures go through SetProperty.
    /// </summary>
    public class StudentTeacherQuestionAnswerGroupQuestion : ObservableObject
    {
        public int Lb { get; set; }

        public int Id { get; set; }

        public long QuestionID { get; set; }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        /// <summary>
        /// StudentCount is stored as given and is not kept equal to RightCount plus ErrCount.
        /// </summary>
        private int _studentCount;
        public int StudentCount
        {
            get { return _studentCount; }
            set { SetProperty(ref _studentCount, value); }
        }

        private int _errCount;
        public int ErrCount
        {
            get { return _errCount; }
            set { SetProperty(ref _errCount, value); }
        }

        public int Answer { get; set; }

        private string _answerString;
        public string AnswerString
        {
            get { return _answerString; }
            set { SetProperty(ref _answerString, value); }
        }


        /// <summary>
        /// None of these is derived from another. CorrectRate, CorrectPercentString, RightCount and
        /// ErrCount are each stored as assigned, so a caller that sets 3 right out of a
        /// StudentCount of 4 must also set the rate and its text itself.
        /// </summary>
        private double _correctRate;
        public double CorrectRate
        {
            get { return _correctRate; }
            set { SetProperty(ref _correctRate, value); }
        }

        private string _correctPercentString;
        public string CorrectPercentString
        {
            get { return _correctPercentString; }
            set { SetProperty(ref _correctPercentString, value); }
        }

        private int _rightCount;
        public int RightCount
        {
            get { return _rightCount; }
            set { SetProperty(ref _rightCount, value); }
        }

        /// <summary>
        /// RightColWidth and ErrorColWidth are Xamarin.Forms GridLength values assigned by callers.
        /// Until then they hold the struct's default.
        /// </summary>
        private GridLength _rightColWidth;
        public GridLength RightColWidth
        {
            get
            {
                return _rightColWidth;
            }
            set { SetProperty(ref _rightColWidth, value); }
        }

        private GridLength _errorColWidth;
        public GridLength ErrorColWidth
        {
            get
            {
                return _errorColWidth;
            }
            set { SetProperty(ref _errorColWidth, value); }
        }
    }

    /// <summary>
    /// Has the same summary shape as StudentTeacherQuestionAnswerGroupQuestion, but without the Lb
    /// member.
    /// </summary>
    public class StudentTeacherLearnAnswerGroupQuestion : ObservableObject
    {
        public int Id { get; set; }

        public long QuestionID { get; set; }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private int _studentCount;
        public int StudentCount
        {
            get { return _studentCount; }
            set { SetProperty(ref _studentCount, value); }
        }

        private int _errCount;
        public int ErrCount
        {
            get { return _errCount; }
            set { SetProperty(ref _errCount, value); }
        }

        public int Answer { get; set; }

        private string _answerString;
        public string AnswerString
        {
            get { return _answerString; }
            set { SetProperty(ref _answerString, value); }
        }


        private double _correctRate;
        public double CorrectRate
        {
            get { return _correctRate; }
            set { SetProperty(ref _correctRate, value); }
        }

        private string _correctPercentString;
        public string CorrectPercentString
        {
            get { return _correctPercentString; }
            set { SetProperty(ref _correctPercentString, value); }
        }

        private int _rightCount;
        public int RightCount
        {
            get { return _rightCount; }
            set { SetProperty(ref _rightCount, value); }
        }

        /// <summary>
        /// As in the question summary, these widths are stored as given, and the getter does no
        /// computation.
        /// </summary>
        private GridLength _rightColWidth;
        public GridLength RightColWidth
        {
            get
            {
                return _rightColWidth;
            }
            set { SetProperty(ref _rightColWidth, value); }
        }

        private GridLength _errorColWidth;
        public GridLength ErrorColWidth
        {
            get
            {
                return _errorColWidth;
            }
            set { SetProperty(ref _errorColWidth, value); }
        }
    }

    /// <summary>
    /// One student's submission for a TeacherLearnId. QuCount and ErrCount are stored counts, not
    /// computed from answers here.
    /// </summary>
    public class StudentTeacherLearnAnswer : ObservableObject
    {
        public long AnswerId { get; set; }
        public int UserId { get; set; }
        public long TeacherLearnId { get; set; }

        /// <summary>
        /// CreateDate reads and writes the _createTime field.
        /// </summary>
        private DateTime _createTime;
        public DateTime CreateDate
        {
            get { return _createTime; }
            set { SetProperty(ref _createTime, value); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        private int _quCount;
        public int QuCount
        {
            get { return _quCount; }
            set { SetProperty(ref _quCount, value); }
        }

        private int _errCount;
        public int ErrCount
        {
            get { return _errCount; }
            set { SetProperty(ref _errCount, value); }
        }
    }

    /// <summary>
    /// Has the same shape as StudentTeacherLearnAnswer, but is keyed to a TeacherQuestionId.
    /// </summary>
    public class StudentTeacherQuestionAnswer : ObservableObject
    {
        public long AnswerId { get; set; }
        public int UserId { get; set; }
        public long TeacherQuestionId { get; set; }

        private DateTime _createTime;
        public DateTime CreateDate
        {
            get { return _createTime; }
            set { SetProperty(ref _createTime, value); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        private int _quCount;
        public int QuCount
        {
            get { return _quCount; }
            set { SetProperty(ref _quCount, value); }
        }

        private int _errCount;
        public int ErrCount
        {
            get { return _errCount; }
            set { SetProperty(ref _errCount, value); }
        }
    }

    /// <summary>
    /// A student's answer to one question. AnswerTo and Answer are the raw codes, and
    /// AnswerToString and AnswerString are their display text, all set independently.
    /// </summary>
    public class QuestionUserAnswer : ObservableObject
    {
        public int Id { get; set; }
        public long QuestionID { get; set; }
        public int AnswerTo { get; set; }

        private string _answerToString;
        public string AnswerToString
        {
            get { return _answerToString; }
            set { SetProperty(ref _answerToString, value); }
        }

        public int Answer { get; set; }
        private string _answerString;
        public string AnswerString
        {
            get { return _answerString; }
            set { SetProperty(ref _answerString, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private bool _isError;
        public bool IsError
        {
            get { return _isError; }
            set { SetProperty(ref _isError, value); }
        }
    }

    /// <summary>
    /// A plain form of the same question id and two answer codes, with no SetProperty handling.
    /// </summary>
    public class QuestionAns
    {
        public long QuestionID { get; set; }
        public int AnswerTo { get; set; }
        public int Answer { get; set; }
    }

    /// <summary>
    /// Members and Questions are not initialised, so they stay null until the caller assigns lists.
    /// </summary>
    public class QuestionPush
    {
        public int SendUserId { get; set; }
        public long GroupId { get; set; }
        public string GroupName { get; set; }
        public string HeadTitle { get; set; }
        public List<InformToMember> Members { get; set; }
        public List<Models.Inform.Question> Questions { get; set; }
    }

    /// <summary>
    /// A push payload for an existing inform, where InformId and InformLb carry its id and number
    /// and AlertString the alert text. Members is null until it is assigned.
    /// </summary>
    public class InformTransToPush
    {
        public int SendUserId { get; set; }
        public long GroupId { get; set; }
        public string GroupName { get; set; }
        public string AlertString { get; set; }
        public List<InformToMember> Members { get; set; }
        public long InformId { get; set; }
        public int InformLb { get; set; }
        public string NewHeadTitle { get; set; }
    }

    /// <summary>
    /// A push payload for learning material under a TocId that names document and exercise files
    /// and carries questions. As with QuestionPush, both lists start null.
    /// </summary>
    public class LearnPush
    {
        public int TocId { get; set; }
        public int SendUserId { get; set; }
        public long GroupId { get; set; }
        public string GroupName { get; set; }
        public string UpGuid { get; set; }
        public string HeadTitle { get; set; }
        public string KeyWord { get; set; }
        public string Description { get; set; }
        public string DocFileName { get; set; }
        public string ExerciseFileName { get; set; }
        public List<InformToMember> Members { get; set; }
        public List<Models.Inform.Question> Questions { get; set; }
    }

    /// <summary>
    /// A bindable question item in which every member, Qid and Answer included, goes through
    /// SetProperty.
    /// </summary>
    public class Question : ObservableObject
    {

        private long _qid;
        public long Qid
        {
            get { return _qid; }
            set { SetProperty(ref _qid, value); }
        }



        private int _answer;
        public int Answer
        {
            get { return _answer; }
            set { SetProperty(ref _answer, value); }
        }


        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        private string _folder;
        public string Folder
        {
            get { return _folder; }
            set { SetProperty(ref _folder, value); }
        }


    }



    /// <summary>
    /// A bindable answer option in which Aid, IconChk, Title and IsSelected all go through
    /// SetProperty.
    /// </summary>
    public class QuestionAnswer : ObservableObject
    {

        private int _aid;
        public int Aid
        {
            get { return _aid; }
            set { SetProperty(ref _aid, value); }
        }

        private string _iconChk;
        public string IconChk
        {
            get { return _iconChk; }
            set { SetProperty(ref _iconChk, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }



        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }
}
