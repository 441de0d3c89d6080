using System.Drawing;

namespace System.Windows.Forms
{
    // Shows a crosshair: its Text (a letter of the crosshair font) centred over the Image, in ForeColor
    public class CrosshairBox : PictureBox
    {
        /// <summary>
        /// Set through Outline so the halo behind the letter is redrawn straight away.
        /// </summary>
        private bool outline;
        private Font ownFont;

        public bool Outline
        {
            get { return outline; }
            set
            {
                outline = value;
                Invalidate();
            }
        }

        // The callers dispose the font they pass in, so the box keeps a font of its own: the installed font of
        // that family where there is one (libgdiplus, under Mono, draws no glyphs of a private font), else a copy;
        // it disposes that font when it takes another one and when it is disposed
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                // The old font is disposed only after base.Font holds the new one, so the control
                // never paints with a disposed font.
                var oldFont = ownFont;
                try
                {
                    using (var installedFamily = new FontFamily(value.FontFamily.Name))
                    {
                        ownFont = new Font(installedFamily, value.Size, value.Style, value.Unit);
                    }
                }
                catch
                {
                    // Reached when no installed family of that name can be made; the copy stays
                    // usable after the caller disposes its own font.
                    ownFont = (Font)value.Clone();
                }
                base.Font = ownFont;
                if (oldFont != null)
                {
                    oldFont.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && ownFont != null)
            {
                ownFont.Dispose();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // With no Text only the Image is painted.
            if (String.IsNullOrEmpty(Text))
            {
                return;
            }
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (Outline)
                {
                    // The halo keeps ForeColor's alpha, so a see-through crosshair gets an equally
                    // see-through outline.
                    using (var dark = new SolidBrush(Color.FromArgb(ForeColor.A, 20, 20, 20)))
                    {
                        // Nine draws, offsets -1 to 1 on each axis, give a one-pixel dark border
                        // around the letter drawn over it below.
                        for (var x = -1; x <= 1; x++)
                        {
                            for (var y = -1; y <= 1; y++)
                            {
                                pe.Graphics.DrawString(Text, Font, dark, new RectangleF(x, y, Width, Height), format);
                            }
                        }
                    }
                }
                using (var brush = new SolidBrush(ForeColor))
                {
                    pe.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
                }
            }
        }
    }
}
