/*
 * Builds a fixed-size dialog in code: an icon picture, a word-wrapped label and a row of buttons
 * taken from the MessageBoxButtons value. Controls are placed first and the client size is worked
 * out last, from the label's measured bounds and the number of buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TF2_Statistics_Parser
{
    /// <summary>
    /// The program's message box: the text beside its icon, and a button for each answer that
    /// the MessageBoxButtons value offers. ShowDialog returns the answer pressed.
    /// </summary>
    public class frmMessageBox : Form
    {
        public frmMessageBox(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon, frmMain parent)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.FromArgb(224, 224, 224);
            // With no parent the form keeps its default icon.
            if (parent != null)
                Icon = parent.Icon;

            PictureBox picture = new PictureBox() { Location = new Point(12, 12), Size = new Size(32, 32), Image = getIcon(icon) };
            // Text wraps at 420 pixels, so the height grows with the number of wrapped lines; the
            // label is then made 8 pixels larger in each direction than the measured text.
            Size textSize = TextRenderer.MeasureText(text, Font, new Size(420, 0), TextFormatFlags.WordBreak);
            Label label = new Label() { Text = text, Location = new Point(56, 12), Size = textSize + new Size(8, 8) };
            Controls.Add(picture);
            Controls.Add(label);

            FlowLayoutPanel panel = new FlowLayoutPanel() { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 35, Padding = new Padding(6) };
            DialogResult[] answers = getAnswers(buttons);
            // The panel flows right to left, so adding answers in reverse puts the first one
            // leftmost: YesNoCancel reads Yes, No, Cancel from left to right. The first answer
            // becomes AcceptButton and takes focus.
            for (int i = answers.Length - 1; i >= 0; i--)
            {
                // The caption is the enum name, e.g. Retry, not a translated string.
                Glass.GlassButton button = new Glass.GlassButton() { Text = answers[i].ToString(), DialogResult = answers[i], GlowColor = Color.FromArgb(255, 128, 0) };
                panel.Controls.Add(button);
                if (i == 0)
                    AcceptButton = button;
            }
            Controls.Add(panel);
            ActiveControl = (Control)AcceptButton;
            // Width is the larger of the label's right edge plus 12 and 90 pixels per button plus
            // 12; height covers the label or the 44-pixel icon area, a 12-pixel gap and the panel.
            // Two buttons beside a short label give a width of 192.
            ClientSize = new Size(System.Math.Max(label.Right + 12, 90 * answers.Length + 12), System.Math.Max(label.Bottom, 44) + 12 + panel.Height);
        }

        /// <summary>
        /// Any value not listed, OK included, gives a single OK button.
        /// </summary>
        private static DialogResult[] getAnswers(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new DialogResult[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new DialogResult[] { DialogResult.OK };
            }
        }

        private static Image getIcon(MessageBoxIcon icon)
        {
            // Error and Stop share Hand's value, Warning shares Exclamation's and Information
            // shares Asterisk's, so those names match too; None and any other value give no
            // picture.
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Exclamation: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Asterisk: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }
    }
}
