/*
 * Limits an Editor's text to a number with at most digit integer digits and decimalplace fraction
 * digits, and reverts any other edit to the previous text. The behavior hooks TextChanged on
 * attach and unhooks it on detach. Each correction is written with the handler unhooked, so the
 * assignment does not run validation again. When the integer part is too long but the text still
 * parses as a number, the decimal point is moved to just after the allowed integer digits instead
 * of rejecting the edit.
 */
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace RalmeLin.Behaviors
{
    public class DecimalMaskedEditor : Behavior<Editor>
    {

        /// <summary>
        /// Maximum integer digits; below 1 the handler accepts any text.
        /// </summary>
        public int digit { get; set; }

        /// <summary>
        /// Maximum fraction digits; 0 allows no decimal point at all.
        /// </summary>
        public int decimalplace { get; set; }

        protected override void OnAttachedTo(Editor bindable)
        {
            bindable.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(Editor bindable)
        {
            bindable.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(bindable);
        }

        void OnEntryTextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            var editor = sender as Editor;
            if (string.IsNullOrWhiteSpace(e.NewTextValue) || digit < 1)
            {
                return;
            }

            // Text with more than one point, or with a fraction longer than decimalplace, is
            // rejected before the pattern is tried.
            if (e.NewTextValue.Contains("."))
            {
                String[] amountSplit = e.NewTextValue.Split('.');

                if (amountSplit.Length > 2)
                {
                    editor.TextChanged -= OnEntryTextChanged;
                    editor.Text = e.OldTextValue;
                    editor.TextChanged += OnEntryTextChanged;
                    return;
                }
                else if ((amountSplit[0].Length >= digit && amountSplit[1].Length > decimalplace) || (amountSplit[1].Length > decimalplace))
                {
                    editor.TextChanged -= OnEntryTextChanged;
                    editor.Text = e.OldTextValue;
                    editor.TextChanged += OnEntryTextChanged;
                    return;
                }
            }

            // With digit 3 and decimalplace 2 the pattern is ^[0-9]{0,3}(?:\.[0-9]{0,2})?$, which
            // accepts "12", "123." and "1.25".
            string regex = "^[0-9]{0," + digit.ToString();
            if (decimalplace > 0)
            {
                regex += "}(?:\\.[0-9]{0," + decimalplace.ToString() + "})?$";
            }
            else
            {
                regex += "}$";
            }

            bool isValid = Regex.IsMatch(e.NewTextValue.Trim(), regex, RegexOptions.CultureInvariant);

            if (!isValid)
            {
                double val;
                bool isvaild = double.TryParse(e.NewTextValue, out val);
                if (!isvaild)
                {
                    editor.TextChanged -= OnEntryTextChanged;
                    editor.Text = e.OldTextValue;
                    editor.TextChanged += OnEntryTextChanged;
                    return;
                }
                else if (decimalplace > 0)
                {
                    // With digit 3 and decimalplace 2, "1234" fails the pattern but parses. It has
                    // no point, so one is inserted at index 3, giving "123.4", which matches and
                    // replaces the text.
                    string amount = e.NewTextValue;
                    if (amount.Contains("."))
                    {
                        amount = amount.Replace(".", "");
                    }

                    if (amount.Length >= digit && amount.Substring(digit - 1, 1) != ".")
                    {
                        amount = amount.Insert(digit, ".");
                    }

                    // The rebuilt text can still fail. For example, "123456" becomes "123.456",
                    // which has too many fraction digits, so the old text is restored.
                    if (!Regex.IsMatch(amount.Trim(), regex, RegexOptions.CultureInvariant))
                    {
                        editor.TextChanged -= OnEntryTextChanged;
                        editor.Text = e.OldTextValue;
                        editor.TextChanged += OnEntryTextChanged;
                        return;
                    }

                    editor.TextChanged -= OnEntryTextChanged;
                    editor.Text = amount;
                    editor.TextChanged += OnEntryTextChanged;
                }
                else
                {
                    // With no decimal places allowed, any text that fails the pattern is rejected,
                    // even if it parses as a number.
                    editor.TextChanged -= OnEntryTextChanged;
                    editor.Text = e.OldTextValue;
                    editor.TextChanged += OnEntryTextChanged;
                }
            }
        }
    }
}
