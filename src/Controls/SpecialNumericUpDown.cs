using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    // Holds a TF2 HUD position as Text: a number, or one with a prefix such as "c-25" (from the centre) or "r10" (from the right)
    public class SpecialNumericUpDown : NumericUpDown
    {
        private static readonly Regex Position = new Regex(@"^(\D*?)(-?\d+)$");

        public override string Text
        {
            get { return base.Text; }
            set
            {
                var match = Position.Match(value ?? String.Empty);
                if (match.Success)
                {
                    var number = Math.Max(Minimum, Math.Min(Maximum, Decimal.Parse(match.Groups[2].Value)));
                    value = match.Groups[1].Value + number;
                }
                base.Text = value;
            }
        }

        public override void UpButton()
        {
            Step(Increment);
        }

        public override void DownButton()
        {
            Step(-Increment);
        }

        private void Step(decimal by)
        {
            var match = Position.Match(Text);
            if (match.Success)
            {
                Text = match.Groups[1].Value + (Decimal.Parse(match.Groups[2].Value) + by);
            }
        }

        // The text is the position: the base class would write its Value over the prefix
        protected override void UpdateEditText()
        {
        }

        protected override void ValidateEditText()
        {
        }
    }
}
