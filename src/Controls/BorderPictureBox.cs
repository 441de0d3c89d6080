/*
 * Draws a colour swatch in three layers: the Image tiled as a background, BackColor painted over
 * it, then a grey border. Translucent or fully transparent colours therefore let the tiles show
 * through.
 */
using System.Drawing;

namespace System.Windows.Forms
{
    // A colour swatch: BackColor painted over the Image (a checkerboard), so that a transparent colour looks transparent
    public class BorderPictureBox : PictureBox
    {
        public BorderPictureBox()
        {
            // Without this style, WinForms rejects a BackColor whose alpha is below 255, and the
            // colour picker sets exactly such colours.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Left empty because OnPaint fills every pixel of ClientRectangle itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Image != null)
            {
                // A TextureBrush tiles the image across the whole rectangle, whatever the
                // control's size.
                using (var checkerboard = new TextureBrush(Image))
                {
                    pe.Graphics.FillRectangle(checkerboard, ClientRectangle);
                }
            }
            using (var color = new SolidBrush(BackColor))
            {
                // A colour with alpha 0 leaves the tiles fully visible, and alpha 128 blends half
                // of it over them.
                pe.Graphics.FillRectangle(color, ClientRectangle);
            }
            ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, Color.FromArgb(160, 160, 160), ButtonBorderStyle.Solid);
        }
    }
}
