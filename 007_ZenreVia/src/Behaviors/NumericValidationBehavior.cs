/*
 * Keeps an Entry's text to a short decimal number by undoing any edit that breaks the pattern,
 * writing the previous text back.
 */
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace ZenreVia.Behaviors
{
    public class NumericValidationBehavior : Behavior<Entry>
    {
        /// <summary>
        /// Allows one to ten integer digits, an optional dot, then up to two decimals: "12.5" and
        /// "12." pass, while "12.345" and ".5" fail.
        /// </summary>
        private const string DecimalRegex = @"^[0-9]\d{0,9}[.]?\d{0,2}$";
        
        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.TextChanged -= OnTextChanged;
        }
        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            string oldText = e.OldTextValue;
            bool isValid = false;
            // Empty or whitespace text is accepted so the field can be cleared.
            isValid = (string.IsNullOrWhiteSpace(e.NewTextValue) || Regex.IsMatch(e.NewTextValue, DecimalRegex));
            // Restoring the old text raises TextChanged again, with that text as the new value.
            if (!isValid)
            {
                ((Entry)sender).Text= oldText;
            }
        }
    }
}
