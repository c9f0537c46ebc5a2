/*
 * Evaluates arithmetic typed into a dialog. Each text change runs Calculate and shows the rounded
 * result with separators, or nothing. OK or Enter runs it again: a valid result is stored in
 * finalResult and the dialog closes with OK, otherwise an error balloon appears and the dialog
 * stays open. Calculate rewrites the input into plain ASCII. A three-level recursive-descent
 * parser (ParseSum over ParseProduct over ParseFactor) then walks it, sharing one position index
 * passed by ref. Each level stops on the first character it cannot use and leaves it for its
 * caller.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.Calculator
{
    /// <summary>
    /// Pop-up calculator for an amount cell: the typed arithmetic (+ - * / and brackets) is worked
    /// out as it is typed; on OK finalResult holds the result as a whole number of rials.
    /// </summary>
    public partial class CalculatorForm : RadForm
    {
        /// <summary>
        /// Assigned only on a valid OK, as a whole number in invariant format such as "-250"; after
        /// Cancel it keeps whatever it held before.
        /// </summary>
        public string finalResult;

        public CalculatorForm()
        {
            InitializeComponent();
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ActiveControl = ExpressionTextBox;
        }

        private void CalculatorForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void ExpressionTextBox_TextChanged(object sender, EventArgs e)
        {
            decimal? value = Calculate(ExpressionTextBox.Text);
            // A partial expression such as "12+" yields null, so the label goes blank instead of
            // showing an error.
            ResultLabel.Text = value.HasValue ? CommonUtile.AttachCamma(value.Value.ToString(CultureInfo.InvariantCulture)) : "";
        }

        private void ExpressionTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Goes through OkButton so Enter gets the same validation as a click.
            if (e.KeyCode == Keys.Enter)
                OkButton.PerformClick();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            decimal? value = Calculate(ExpressionTextBox.Text);
            if (!value.HasValue)
            {
                ActiveControl = ExpressionTextBox;
                CommonUtile.ShowBallon(ExpressionTextBox, CommonBll.ErrIncorrectValue, ToolTipIcon.Error);
                return;
            }
            finalResult = value.Value.ToString(CultureInfo.InvariantCulture);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Works out the expression, or null when it is empty or not valid arithmetic. Persian and
        /// Arabic digits are read as digits, thousands separators are dropped, and the result is
        /// rounded to a whole number (amounts are whole rials).
        /// </summary>
        private static decimal? Calculate(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            var text = new StringBuilder();
            foreach (char c in expression)
            {
                // Example: "۱۲ × ۳" becomes "12*3", and "1,000 + 5" becomes "1000+5". Any other
                // character, such as a letter or '%', rejects the whole expression.
                if (c >= '\u06F0' && c <= '\u06F9') text.Append((char)('0' + (c - '\u06F0')));
                else if (c >= '\u0660' && c <= '\u0669') text.Append((char)('0' + (c - '\u0660')));
                else if (c == ',' || c == '\u060C' || c == '\u066C' || char.IsWhiteSpace(c)) continue;
                else if (c == '\u066B') text.Append('.');
                else if (c == '\u00D7') text.Append('*');
                else if (c == '\u00F7') text.Append('/');
                else if ((c >= '0' && c <= '9') || "+-*/().".IndexOf(c) >= 0) text.Append(c);
                else return null;
            }
            try
            {
                int position = 0;
                decimal value = ParseSum(text.ToString(), ref position);
                // Text left over means the grammar stopped early; for "2)" parsing halts at ')'
                // with position 1 of 2.
                if (position != text.Length) return null;
                // AwayFromZero turns 2.5 into 3 and -2.5 into -3, where default banker's rounding
                // would give 2.
                return Math.Round(value, 0, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                // Malformed input, division by zero or a value too large for a decimal.
                return null;
            }
        }

        /// <summary>
        /// Lowest precedence. The loop folds left to right, so "10-3-2" is (10-3)-2 = 5.
        /// </summary>
        private static decimal ParseSum(string text, ref int position)
        {
            decimal value = ParseProduct(text, ref position);
            while (position < text.Length && (text[position] == '+' || text[position] == '-'))
            {
                char op = text[position++];
                decimal right = ParseProduct(text, ref position);
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        /// <summary>
        /// Binds tighter than ParseSum: for "2+3*4" this returns 12 for "3*4", giving 14. Division
        /// is decimal, so 7/2 is 3.5 and rounds to 4 only at the end; dividing by zero throws into
        /// Calculate's catch.
        /// </summary>
        private static decimal ParseProduct(string text, ref int position)
        {
            decimal value = ParseFactor(text, ref position);
            while (position < text.Length && (text[position] == '*' || text[position] == '/'))
            {
                char op = text[position++];
                decimal right = ParseFactor(text, ref position);
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        /// <summary>
        /// Unary signs recurse, so "--5" is 5; a bracket restarts at ParseSum, which is how nesting
        /// works.
        /// </summary>
        private static decimal ParseFactor(string text, ref int position)
        {
            // Reached when input ends after an operator, as in "5+".
            if (position >= text.Length) throw new FormatException();
            if (text[position] == '-') { position++; return -ParseFactor(text, ref position); }
            if (text[position] == '+') { position++; return ParseFactor(text, ref position); }
            if (text[position] == '(')
            {
                position++;
                decimal inner = ParseSum(text, ref position);
                // An unclosed bracket such as "(1+2" fails here.
                if (position >= text.Length || text[position] != ')') throw new FormatException();
                position++;
                return inner;
            }
            int start = position;
            while (position < text.Length && ((text[position] >= '0' && text[position] <= '9') || text[position] == '.'))
                position++;
            // An empty run, as in "*3" or "()", or a second dot as in "1.2.3", makes decimal.Parse
            // throw FormatException.
            return decimal.Parse(text.Substring(start, position - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }
    }
}
