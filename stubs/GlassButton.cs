// Stand-in for the third-party Glass.GlassButton control, which no registry serves:
// a button that keeps the glow colour the designers set and, like the glass button, paints
// its own face, so that its text shows on the designers' 21-pixel-high buttons.
using System.Drawing;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        public Color GlowColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
