/*
 * Attaches a long-press gesture to a visual element and reports its progress. On attach, the
 * behavior replaces every gesture recognizer on the element with a single long-press recognizer.
 * That recognizer's handler records when the press started, passes the elapsed seconds back to the
 * recognizer on each incremental event, and runs NumberOfPressCommand when the press completes.
 * Detaching only drops the stored element reference through Dispose.
 */
using System;
using Xamarin.Forms;

namespace ZenreVia.Behaviors
{
    public class LongPressBehavior : Behavior<Element>, IDisposable
    {
        private Element _associatedObject;

        public LongPressBehavior() { }

        public static readonly BindableProperty NumberOfPressCommandProperty =
            BindableProperty.Create(nameof(NumberOfPressCommandProperty), typeof(Command), typeof(LongPressBehavior), null);

        public int PositionX { get; set; }
        public int PositionY { get; set; }

        public Command NumberOfPressCommand
        {
            get { return (Command)GetValue(NumberOfPressCommandProperty); }
            set { SetValue(NumberOfPressCommandProperty, value); }
        }

        protected override void OnAttachedTo(Element associatedObject)
        {
            _associatedObject = associatedObject;
            // Elements that are not VisualElements have no gesture recognizers, so they are stored
            // but get no press handling.
            if (associatedObject is VisualElement visualElement)
            {
                // The handler below captures this local, so each attached element keeps its own
                // start time, and every Started event resets it.
                long lastTime = DateTime.Now.Ticks;
                // Clearing first leaves the long-press recognizer as the element's only
                // recognizer, so earlier ones stop firing.
                visualElement.GestureRecognizers.Clear();
                var longPressGestureRecognizer = new LongPressGestureRecognizer();
                longPressGestureRecognizer.LongPressing += (sender, e) =>
                {
                    switch (e.LongPressAction)
                    {
                        case LongPressAction.Started:
                            lastTime = DateTime.Now.Ticks;
                            break;
                        case LongPressAction.Incremental:
                            // Elapsed seconds since the press started; for example, 15,000,000
                            // ticks later gives 1.5.
                            var t = TimeSpan.FromTicks(DateTime.Now.Ticks - lastTime).TotalSeconds;
                            (sender as LongPressGestureRecognizer)?.ExecuteCommandOnSender(t);
                            break;
                        case LongPressAction.Completed:
                            // Runs with a null parameter; nothing runs if the command is not set.
                            NumberOfPressCommand?.Execute(null);
                            break;
                    }
                };
                visualElement.GestureRecognizers.Add(longPressGestureRecognizer);
            }
            base.OnAttachedTo(associatedObject);
        }

        protected override void OnDetachingFrom(Element associatedObject)
        {
            base.OnDetachingFrom(associatedObject);
            Dispose();
        }

        public void Dispose()
        {
            _associatedObject = null;
        }
    }
}
