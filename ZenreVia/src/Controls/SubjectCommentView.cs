/*
 * Draws one comment as a vertical stack of three labels: the author in bold, the wrapped text, and
 * the date in small gray type. Each label is bound to this view's own bindable properties. A tap
 * runs ViewCommentCommand with Comment as its parameter. The constructor reads only Member,
 * Content, Date, Comment and ViewCommentCommand.
 */
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZenreVia.Controls
{
    /// <summary>
    /// One comment of a subject: who wrote it, the text and the date; a tap views the comment.
    /// The other values are kept for the page that sets them.
    /// </summary>
    public class SubjectCommentView : StackLayout
    {
        /// <summary>
        /// The string and object properties have no default value, so they stay null until set, and
        /// a label bound to a null text shows nothing.
        /// </summary>
        public static readonly BindableProperty MemberProperty = BindableProperty.Create(nameof(Member), typeof(string), typeof(SubjectCommentView));
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(string), typeof(SubjectCommentView));
        /// <summary>
        /// Date is typed object, so a caller may pass a date value or text already formatted. The
        /// date label's binding sets no StringFormat or converter, so the value reaches the label
        /// as given.
        /// </summary>
        public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(object), typeof(SubjectCommentView));
        public static readonly BindableProperty SignProperty = BindableProperty.Create(nameof(Sign), typeof(string), typeof(SubjectCommentView));
        public static readonly BindableProperty ResponseTitleProperty = BindableProperty.Create(nameof(ResponseTitle), typeof(string), typeof(SubjectCommentView));
        public static readonly BindableProperty ImageFilesProperty = BindableProperty.Create(nameof(ImageFiles), typeof(IEnumerable), typeof(SubjectCommentView));
        /// <summary>
        /// The bool properties default to false and CommentAgreementCount defaults to 0, so a view
        /// left unset reads as having no permissions and no agreements.
        /// </summary>
        public static readonly BindableProperty CanShowDisComProperty = BindableProperty.Create(nameof(CanShowDisCom), typeof(bool), typeof(SubjectCommentView), false);
        public static readonly BindableProperty CanDeleteComProperty = BindableProperty.Create(nameof(CanDeleteCom), typeof(bool), typeof(SubjectCommentView), false);
        public static readonly BindableProperty CanDoActionProperty = BindableProperty.Create(nameof(CanDoAction), typeof(bool), typeof(SubjectCommentView), false);
        public static readonly BindableProperty ShowDisposeProperty = BindableProperty.Create(nameof(ShowDispose), typeof(bool), typeof(SubjectCommentView), false);
        public static readonly BindableProperty CommentAgreementProperty = BindableProperty.Create(nameof(CommentAgreement), typeof(bool), typeof(SubjectCommentView), false);
        public static readonly BindableProperty CommentAgreementCountProperty = BindableProperty.Create(nameof(CommentAgreementCount), typeof(int), typeof(SubjectCommentView), 0);
        /// <summary>
        /// The default is written 0L because a bindable property's default must match its declared
        /// type, here long. A plain int 0 would not match.
        /// </summary>
        public static readonly BindableProperty DiscussIdProperty = BindableProperty.Create(nameof(DiscussId), typeof(long), typeof(SubjectCommentView), 0L);
        /// <summary>
        /// Comment is the object passed to ViewCommentCommand, both to CanExecute and to Execute,
        /// when the view is tapped.
        /// </summary>
        public static readonly BindableProperty CommentProperty = BindableProperty.Create(nameof(Comment), typeof(object), typeof(SubjectCommentView));
        public static readonly BindableProperty ViewCommentCommandProperty = BindableProperty.Create(nameof(ViewCommentCommand), typeof(ICommand), typeof(SubjectCommentView));
        public static readonly BindableProperty ResponseCommentCommandProperty = BindableProperty.Create(nameof(ResponseCommentCommand), typeof(ICommand), typeof(SubjectCommentView));
        public static readonly BindableProperty DeleteCommentCommandProperty = BindableProperty.Create(nameof(DeleteCommentCommand), typeof(ICommand), typeof(SubjectCommentView));

        public SubjectCommentView()
        {
            var member = new Label { FontAttributes = FontAttributes.Bold };
            // Using source: this binds each label to the view itself, so the labels follow Member,
            // Content and Date even when the view's BindingContext is some other object.
            member.SetBinding(Label.TextProperty, new Binding(nameof(Member), source: this));
            var content = new Label { LineBreakMode = LineBreakMode.WordWrap };
            content.SetBinding(Label.TextProperty, new Binding(nameof(Content), source: this));
            var date = new Label { FontSize = 12, TextColor = Color.Gray };
            date.SetBinding(Label.TextProperty, new Binding(nameof(Date), source: this));
            Children.Add(member);
            Children.Add(content);
            Children.Add(date);
            var tap = new TapGestureRecognizer();
            // CanExecute is asked first with the same Comment. With no command set, the
            // null-conditional yields null, the comparison with true fails, and the tap does
            // nothing. A command whose CanExecute rejects a null Comment also ignores taps until
            // Comment is set.
            tap.Tapped += (s, e) => { if (ViewCommentCommand?.CanExecute(Comment) == true) ViewCommentCommand.Execute(Comment); };
            GestureRecognizers.Add(tap);
        }

        public string Member { get => (string)GetValue(MemberProperty); set => SetValue(MemberProperty, value); }
        public string Content { get => (string)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public object Date { get => GetValue(DateProperty); set => SetValue(DateProperty, value); }
        public string Sign { get => (string)GetValue(SignProperty); set => SetValue(SignProperty, value); }
        public string ResponseTitle { get => (string)GetValue(ResponseTitleProperty); set => SetValue(ResponseTitleProperty, value); }
        public IEnumerable ImageFiles { get => (IEnumerable)GetValue(ImageFilesProperty); set => SetValue(ImageFilesProperty, value); }
        public bool CanShowDisCom { get => (bool)GetValue(CanShowDisComProperty); set => SetValue(CanShowDisComProperty, value); }
        public bool CanDeleteCom { get => (bool)GetValue(CanDeleteComProperty); set => SetValue(CanDeleteComProperty, value); }
        public bool CanDoAction { get => (bool)GetValue(CanDoActionProperty); set => SetValue(CanDoActionProperty, value); }
        public bool ShowDispose { get => (bool)GetValue(ShowDisposeProperty); set => SetValue(ShowDisposeProperty, value); }
        public bool CommentAgreement { get => (bool)GetValue(CommentAgreementProperty); set => SetValue(CommentAgreementProperty, value); }
        public int CommentAgreementCount { get => (int)GetValue(CommentAgreementCountProperty); set => SetValue(CommentAgreementCountProperty, value); }
        public long DiscussId { get => (long)GetValue(DiscussIdProperty); set => SetValue(DiscussIdProperty, value); }
        public object Comment { get => GetValue(CommentProperty); set => SetValue(CommentProperty, value); }
        /// <summary>
        /// ViewCommentCommand is the only command this class invokes itself. ResponseCommentCommand
        /// and DeleteCommentCommand are only stored here.
        /// </summary>
        public ICommand ViewCommentCommand { get => (ICommand)GetValue(ViewCommentCommandProperty); set => SetValue(ViewCommentCommandProperty, value); }
        public ICommand ResponseCommentCommand { get => (ICommand)GetValue(ResponseCommentCommandProperty); set => SetValue(ResponseCommentCommandProperty, value); }
        public ICommand DeleteCommentCommand { get => (ICommand)GetValue(DeleteCommentCommandProperty); set => SetValue(DeleteCommentCommandProperty, value); }
    }
}
