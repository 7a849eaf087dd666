using System;
using System.Drawing;
using System.Windows.Forms;

namespace TF2_Statistics_Parser.Forms
{
    /// <summary>
    /// Shows an exception's message and stack trace read-only, so they can be copied into a bug
    /// report. When exitOnClose is true the program ends as the window closes.
    /// </summary>
    public class frmError : Form
    {
        public frmError(Exception exception, bool exitOnClose)
        {
            Text = "Error report";
            ClientSize = new Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            TextBox report = new TextBox()
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Text = (exception.Message + Environment.NewLine + Environment.NewLine + exception.StackTrace)
            };
            Glass.GlassButton close = new Glass.GlassButton() { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(report);
            Controls.Add(close);
            AcceptButton = close;
            if (exitOnClose)
                FormClosed += delegate { Application.Exit(); };
        }
    }
}
