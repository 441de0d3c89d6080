namespace System.Windows.Forms
{
    // A NumericUpDown whose Value follows Text (under Mono, setting Text on one that is on screen leaves Value as it was)
    public class FixNumericUpDown : NumericUpDown
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                decimal number;
                if (Decimal.TryParse(value, out number))
                {
                    Value = Math.Max(Minimum, Math.Min(Maximum, number));
                }
            }
        }
    }
}
