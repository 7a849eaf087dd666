// Stand-in for the third-party Glass.GlassButton control, which no registry serves:
// a plain Windows Forms button that keeps the glow colour the designers set.
using System.Drawing;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        public Color GlowColor { get; set; }
    }
}
