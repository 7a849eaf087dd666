/*
 * Paints only through its BackgroundImage: every change to Value, Max, the of text or the size
 * redraws a fresh bitmap and assigns it there. The bitmap holds the fill, a border and the
 * caption, so saving the image keeps all three.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TF2_Statistics_Parser
{
    /// <summary>
    /// A bar drawn into its BackgroundImage, so the image can also be saved: the share Value of
    /// Max is filled, and "Value of Max" is written on it.
    /// </summary>
    public class progressBar : Control
    {
        private float value = 0;
        private int max = 100;
        private string _of = " of ";

        public string of
        {
            get { return _of; }
            set { _of = value; redraw(); }
        }

        public int Max
        {
            get { return max; }
            set { max = value; redraw(); }
        }

        public float Value
        {
            get { return value; }
            set { this.value = value; redraw(); }
        }

        protected override Size DefaultSize
        {
            get { return new Size(379, 21); }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            redraw();
        }

        private void redraw()
        {
            // A zero-sized control is skipped, since a Bitmap cannot have a zero side.
            if (Width < 1 || Height < 1)
                return;
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Silver);
            // The share is capped at 1 and a Max of 0 or less leaves no fill: Value 30 of Max 120
            // on a 379-pixel bar fills 94 pixels.
            if (max > 0)
                g.FillRectangle(Brushes.DarkOrange, 0, 0, (int)(Width * System.Math.Min(value / max, 1)), Height);
            g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            StringFormat center = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // Value is a float in its default format, so 30 prints as 30 and 2.5 as 2.5.
            g.DrawString(value + _of + max, Font, Brushes.Black, new RectangleF(0, 0, Width, Height), center);
            g.Dispose();
            BackgroundImage = bmp;
        }
    }
}
