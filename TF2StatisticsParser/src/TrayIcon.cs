/*
 * Wraps a Windows Forms NotifyIcon in a small tray-icon API. The constructor shows the icon with
 * the game icon resource and a title. Clicks and double-clicks on the icon are passed on to
 * subscribers through custom delegate events. Balloon text is stored first and only displayed when
 * showToolTip is called.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TF2_Statistics_Parser
{
    class trayIcon
    {
        private NotifyIcon Icon = new NotifyIcon();
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Kept apart from the NotifyIcon, so setting ToolTip changes nothing on screen until
        /// showToolTip runs.
        /// </summary>
        private string toolTipText = "";

        public delegate void doubleClickHandler(EventArgs e);
        public delegate void mouseClickHandler(MouseEventArgs e);

        private doubleClickHandler doubleClickHandlers;
        private mouseClickHandler mouseClickHandlers;

        public ContextMenuStrip ContextMenuStrip
        {
            get { return Icon.ContextMenuStrip;   }
            set { Icon.ContextMenuStrip = value; }
        }

        public bool Visible
        {
            get { return Icon.Visible; }
            set { Icon.Visible = value; }
        }

        public string ToolTip
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        public event doubleClickHandler doubleClick
        {
            // Synchronized locks on this instance, so concurrent subscribes and unsubscribes can't
            // lose a combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { doubleClickHandlers += value;  }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { doubleClickHandlers -= value; }
        }


        public event mouseClickHandler mouseClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseClickHandlers += value;  }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseClickHandlers -= value; }
        }

        /// <summary>
        /// The icon is made visible here, so building an instance puts it in the tray at once.
        /// </summary>
        public trayIcon(string title)
        {
            Icon.Icon = Properties.Resources.team_fortress_2;
            Icon.Visible = true;
            Icon.DoubleClick += new EventHandler(Icon_DoubleClick);
            Icon.MouseClick += new MouseEventHandler(Icon_MouseClick);
            Icon.Text = title;

        }

        /// <summary>
        /// Forwards only the event arguments and drops the sender; with no subscribers the click is
        /// ignored.
        /// </summary>
        private void Icon_MouseClick(object sender, MouseEventArgs e)
        {
            if (mouseClickHandlers != null) mouseClickHandlers(e);
        }

        private void Icon_DoubleClick(object sender, EventArgs e)
        {
            if (doubleClickHandlers != null) doubleClickHandlers(e);
        }

        public void showToolTip()
        {
            Icon.ShowBalloonTip(60000, "Team Fortress 2", toolTipText, ToolTipIcon.Info);
        }

        public void Remove()
        {
            Icon.Visible = false;
            Icon.ShowBalloonTip(0, " ", " ", ToolTipIcon.None);
        }


    }
}
