// Stands in for Acr.UserDialogs (UserDialogs, IUserDialogs, IProgressDialog, ActionSheetConfig, ActionSheetOption,
// MaskType): a dialog's title and text are written to standard output, the stand-in's screen. The user's answer to a
// confirm or an action sheet is put forward beforehand by a caller (a test or the host example) in
// UserDialogs.NextConfirm and UserDialogs.NextActionSheetChoice; none put forward is the user cancelling.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;

namespace Acr.UserDialogs
{
    public enum MaskType { Black, None }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }
        int PercentComplete { get; set; }
        void Show();
        void Hide();
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action = null)
        {
            Text = text;
            Action = action;
        }

        public string Text { get; }
        public Action Action { get; }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public ActionSheetOption Cancel { get; set; }
        public ActionSheetOption Destructive { get; set; }
        public IList<ActionSheetOption> Options { get; } = new List<ActionSheetOption>();

        public ActionSheetConfig Add(string text, Action action = null)
        {
            Options.Add(new ActionSheetOption(text, action));
            return this;
        }
    }

    public interface IUserDialogs
    {
        void Alert(string message, string title = null, string okText = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);
        IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null);
        IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null);
        void ActionSheet(ActionSheetConfig config);
    }

    public static class UserDialogs
    {
        /// <summary>
        /// The user's answer to the next confirm (true: OK); ConfirmAsync takes it and leaves null. Null is cancel.
        /// </summary>
        public static bool? NextConfirm;

        /// <summary>
        /// Text of the option that the user picks in the next action sheet; ActionSheet takes it and leaves null.
        /// Null, or a text that no option has, is cancel.
        /// </summary>
        public static string NextActionSheetChoice;

        public static IUserDialogs Instance { get; } = new UserDialogsImplementation();

        /// <summary>
        /// The activity that the dialogs show on; the screen here is standard output, so nothing is kept.
        /// </summary>
        public static void Init(Activity activity)
        {
        }
    }

    class UserDialogsImplementation : IUserDialogs
    {
        public void Alert(string message, string title = null, string okText = null)
        {
            Console.WriteLine($"[alert] {title}: {message} [{okText ?? "OK"}]");
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            var answer = UserDialogs.NextConfirm ?? false;
            UserDialogs.NextConfirm = null;
            Console.WriteLine($"[confirm] {title}: {message} [{okText ?? "OK"}] [{cancelText ?? "Cancel"}] -> {(answer ? okText ?? "OK" : cancelText ?? "Cancel")}");
            return Task.FromResult(answer);
        }

        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            var dialog = new ProgressDialog { Title = title };
            if (show)
            {
                dialog.Show();
            }
            return dialog;
        }

        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            return Loading(title, onCancel, cancelText, show, maskType);
        }

        public void ActionSheet(ActionSheetConfig config)
        {
            var options = config.Options.Concat(new[] { config.Destructive }).Where(o => o != null).ToList();
            Console.WriteLine($"[action sheet] {config.Title}: {config.Message} " + string.Join(" ", options.Concat(new[] { config.Cancel }).Where(o => o != null).Select(o => $"[{o.Text}]")));
            var choice = Interlocked.Exchange(ref UserDialogs.NextActionSheetChoice, null);
            var picked = options.FirstOrDefault(o => o.Text == choice) ?? config.Cancel;
            Console.WriteLine($"[action sheet] -> {picked?.Text}");
            picked?.Action?.Invoke();
        }

        class ProgressDialog : IProgressDialog
        {
            public string Title { get; set; }
            public int PercentComplete { get; set; }

            public void Show()
            {
                Console.WriteLine($"[loading] {Title}");
            }

            public void Hide()
            {
            }

            public void Dispose() => Hide();
        }
    }
}
