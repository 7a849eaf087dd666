/*
 * Shows name/value pairs in a details-view ListView with three columns: column 0 holds hidden
 * placeholder text, column 1 holds the name in bold with a trailing colon, and column 2 holds the
 * value. Rows come in through Add, which also refits the columns, and the Details property reads
 * them back keyed by each item's Name. A right-click menu copies the list to the clipboard as
 * plain text or BBCode, or raises viewGraph for the row that mouse movement or a click last left
 * in selected. getImage renders the rows into a framed bitmap with a title, a header and an
 * avatar, and compareMode restyles the values as signed differences.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TF2_Statistics_Parser.Classes
{
    /// <summary>
    /// This listview contains two items; Key, and Value. The value
    /// is outlined and pretty, so the user can read it better.
    /// </summary>
    public class detailsList : ListView
    {
        /// <summary>
        /// Raised with the Name of the row under the pointer when View Graph is clicked; with no
        /// subscriber, the click shows an error box instead.
        /// </summary>
        public event viewGraphHandler viewGraph;
        /// <summary>
        /// Default texts; setLanguage replaces them, passing each current text to frmMain.getString
        /// as the second argument.
        /// </summary>
        String toolTip = "Right click for more!";
        String mboxSelectItem = "You have to right click on the value you want the graph to display.";
        String mboxSelectItemTitle = "Empty graph";


        /// <summary>
        /// Fetches all kvp in the listview.
        /// </summary>
        public Dictionary<string, string> Details
        {
            // Builds a new dictionary on every read, mapping item Name to the value column. When
            // two rows share a Name, the first row wins, because later duplicates are skipped
            // rather than overwriting it. An empty list gives an empty dictionary.
            get {
                Dictionary<string, string> tmp = new Dictionary<string,string>();
                foreach (ListViewItem item in this.Items)
                    if (!tmp.ContainsKey(item.Name))
                        tmp.Add(item.Name, item.SubItems[2].Text);
                return tmp;
            }
        }

        /// <summary>
        /// Initializes the contextmenu
        /// </summary>
        private void initializeMenu()
        {
            // The menu order is View Graph, separator, plain-text copy, BBCode copy. Assigning the
            // strip to ContextMenuStrip makes it open on right click. This must run before any
            // code touches these fields, which is why the constructor calls it before setting the
            // tooltip.
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.viewGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.copyListAsPlainTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyListAsBBCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            // 
            // viewGraphToolStripMenuItem
            // 
            this.viewGraphToolStripMenuItem.Name = "viewGraphToolStripMenuItem";
            this.viewGraphToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.viewGraphToolStripMenuItem.Text = "View Graph";
            this.viewGraphToolStripMenuItem.Click += new System.EventHandler(this.viewGraphToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // copyListAsPlainTextToolStripMenuItem
            // 
            this.copyListAsPlainTextToolStripMenuItem.Name = "copyListAsPlainTextToolStripMenuItem";
            this.copyListAsPlainTextToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.copyListAsPlainTextToolStripMenuItem.Text = "Copy list as plain text";
            this.copyListAsPlainTextToolStripMenuItem.Click += new System.EventHandler(this.copyListAsPlainTextToolStripMenuItem_Click);
            // 
            // copyListAsBBCodeToolStripMenuItem
            // 
            this.copyListAsBBCodeToolStripMenuItem.Name = "copyListAsBBCodeToolStripMenuItem";
            this.copyListAsBBCodeToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.copyListAsBBCodeToolStripMenuItem.Text = "Copy list as BBCode";
            this.copyListAsBBCodeToolStripMenuItem.Click += new System.EventHandler(this.copyListAsBBCodeToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 1000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewGraphToolStripMenuItem,
            this.toolStripMenuItem1,
            this.copyListAsPlainTextToolStripMenuItem,
            this.copyListAsBBCodeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 76);
            this.ContextMenuStrip = this.contextMenuStrip1;
        }

        private ToolStripSeparator toolStripMenuItem1;

        /// <summary>
        /// Enables/Disables the graph showing menuitem.
        /// </summary>
        internal void updateContextMenu(bool showGraphMenuItem)
        {
            // Called from outside to grey out View Graph; otherwise the item stays clickable
            // whatever row is chosen.
            viewGraphToolStripMenuItem.Enabled = showGraphMenuItem;
        }

        ContextMenuStrip contextMenuStrip1;
        ToolStripMenuItem viewGraphToolStripMenuItem;
        ToolTip toolTip1;
        ToolStripMenuItem copyListAsPlainTextToolStripMenuItem;
        ToolStripMenuItem copyListAsBBCodeToolStripMenuItem;
        
        /// <summary>
        /// Initializes the DetailsList, addes the
        /// layout parameters, and prepares everything.
        /// </summary>
        public detailsList()
        {
            // Column 0 shows each item's own placeholder text, and updateList gives it zero width;
            // columns 1 and 2 carry name and value. With headers hidden and MultiSelect off, the
            // control reads as a plain list.
            this.View = View.Details;
            this.Columns.Add(new ColumnHeader());
            this.Columns.Add(new ColumnHeader());
            this.Columns.Add(new ColumnHeader());
            this.MultiSelect = false;
            this.HeaderStyle = ColumnHeaderStyle.None;
            this.BorderStyle = BorderStyle.None;
            this.BackColor = Color.FromArgb(224, 224, 224);

            initializeMenu();
            
            // The tooltip is set here with the default text; setLanguage sets it again translated.
            this.toolTip1.SetToolTip(this, toolTip);

            // Both handlers refresh selected, so by the time a right click opens the menu,
            // selected already holds the row under the pointer.
            this.MouseMove += new MouseEventHandler(lw_MouseMove);
            this.MouseDown += new MouseEventHandler(lw_MouseDown);

            // Add derives row fonts from this.Font. With this 8-point base, names are drawn in
            // 9-point bold and values in 9-point regular.
            this.Font = new Font(this.Font.FontFamily, 8, FontStyle.Regular);
        }

        public void setLanguage(frmMain parent)
        {
            // The tooltip must be set again, because SetToolTip keeps the text it was given at the
            // time of the call.
            toolTip = parent.getString("toolRightClick", toolTip);
            toolTip1.SetToolTip(this, toolTip);
            viewGraphToolStripMenuItem.Text = parent.getString("conViewGraph", viewGraphToolStripMenuItem.Text);
            copyListAsBBCodeToolStripMenuItem.Text = parent.getString("conCopyListBBCode", copyListAsBBCodeToolStripMenuItem.Text);
            copyListAsPlainTextToolStripMenuItem.Text = parent.getString("conCopyListPlainText", copyListAsPlainTextToolStripMenuItem.Text);
            mboxSelectItem = parent.getString("mboxSelectItemDetView", mboxSelectItem);
            mboxSelectItemTitle = parent.getString("mboxSelectItemDetViewTitle", mboxSelectItemTitle);
        }

        private void copyListAsBBCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes one line per row with the name wrapped in [B] tags, a space and the value,
            // then a blank line and a trailer. The trailer keeps the string non-empty, which
            // Clipboard.SetText requires.
            String s = "";
            foreach (ListViewItem lvi in this.Items)
                s += "[B]" + lvi.SubItems[1].Text + "[/B] " + lvi.SubItems[2].Text + Environment.NewLine;
            s += Environment.NewLine + "From the Unofficial TF2 Stats Parser, [URL]http://www.stats-site.example/tf2stats[/URL]";

            Clipboard.SetText(s);
        }

        private void copyListAsPlainTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same layout without tags; for example, a row named Kills with value 12
            // becomes "Kills: 12".
            String s = "";
            foreach (ListViewItem lvi in this.Items)
                s += lvi.SubItems[1].Text + " " + lvi.SubItems[2].Text + Environment.NewLine;
            s += Environment.NewLine + "From the Unofficial TF2 Stats Parser, http://www.stats-site.example/tf2stats";

            Clipboard.SetText(s);
        }

        /// <summary>
        /// Gets the longest key and value in the listview.
        /// </summary>
        private void getLargest(out int largest, out Size sizeUsed)
        {
            // The first pass finds the widest name text in its bold font; the 1x1 bitmap exists
            // only to supply a Graphics for measuring. The second pass adds that width to each
            // value's width and keeps the largest sum. For example, names of 80 and 60 px with
            // values of 30 and 50 px give largest 80 and a width of 130.
            largest = 0;
            Bitmap scratch = new Bitmap(1,1);
            Graphics g = Graphics.FromImage(scratch);
            foreach (Object o in this.Items)
            {
                ListViewItem item = (ListViewItem)o;
                int width = (int)g.MeasureString(item.SubItems[1].Text, item.SubItems[1].Font).Width;
                if (width > largest)
                    largest = width;
            }

            sizeUsed = new Size(0, 0);
            foreach (Object o in this.Items)
            {
                ListViewItem item = (ListViewItem)o;
                int width = (int)g.MeasureString(item.SubItems[2].Text, item.SubItems[2].Font).Width;
                if (width+largest > sizeUsed.Width)
                    sizeUsed.Width = width+largest;
            }
            g.Dispose();
            scratch.Dispose();
            try
            {
                // Height uses the same per-row step of Font.Height plus 2 that getImage uses; if
                // reading the font throws, 18 px per row is used instead.
                sizeUsed.Height = (this.Font.Height + 2) * this.Items.Count;
            }
            catch (Exception) { sizeUsed.Height = this.Items.Count * 18; }
        }

        /// <summary>
        /// Draws an image of the items in the detailsList.
        /// </summary>
        internal Bitmap getImage(String Class, String Header, Bitmap avatar)
        {
            // A control with zero width or height yields a blank 1x1 bitmap, and the avatar is
            // left unused.
            if (this.Height == 0 || this.Width == 0)
                return new Bitmap(1, 1);
            int top = 0;
            int lengthLine = 7;

            int largest = 0;
            Size sizeNeeded = new Size(0, 0);

            getLargest(out largest, out sizeNeeded);

            // This Graphics on the avatar is used only to measure the 12-point header. The width
            // is then raised so the header, the avatar and 10 px fit side by side; for example,
            // rows needing 130 px with a 200 px header and a 64 px avatar give 274.
            Graphics g = Graphics.FromImage(avatar);
            Font fn = new Font(this.Font.FontFamily, 12.0f);

            if (sizeNeeded.Width < g.MeasureString(Header, fn).Width+avatar.Width+10)
                sizeNeeded.Width = (int)g.MeasureString(Header, fn).Width + avatar.Width + 10;

            // The inner bitmap is 8 px wider than the rows need on top of the 7 px left margin.
            Bitmap gfx = new Bitmap(sizeNeeded.Width + lengthLine+8, sizeNeeded.Height);


            g.Dispose();
            g = Graphics.FromImage(gfx);
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Names start at the 7 px margin and values at margin plus largest plus 4, so every
            // value lines up just right of the widest name. Rows advance by the same step
            // getLargest counted.
            foreach (Object o in this.Items)
            {
                ListViewItem item = (ListViewItem)o;

                g.DrawString(item.SubItems[1].Text, item.SubItems[1].Font, Brushes.Black, new PointF(lengthLine, top));
                g.DrawString(item.SubItems[2].Text, item.SubItems[2].Font, Brushes.Black, new PointF(lengthLine + largest + 4, top));
                top += this.Font.Height + 2;
            }

            sizeNeeded.Height = top + 4;

            // The final image adds 50 px of width and 80 px of height around the inner bitmap.
            // This leaves room for the title at (8,8), the header at (17,38) and the rows placed
            // at (15,65).
            Bitmap retur = new Bitmap(gfx.Width + 50, gfx.Height + 80);
            g.Dispose();
            g = Graphics.FromImage(retur);

            // An orange rounded rectangle fills the image, then a gray one inset by 4 px on each
            // side, with a corner radius of 36, leaves a 4 px orange frame.
            evvenix.Static.Drawing.drawRoundedRectangle(g, 0, 0, retur.Width, retur.Height, 40, Brushes.Orange);

            int border = 2;
            evvenix.Static.Drawing.drawRoundedRectangle(g, border * 2, border * 2, retur.Width - 4 * border, retur.Height - 4 * border, 40 - border * 2, Brushes.Gray);

            // The avatar goes near the top right, 25 px left of the inner bitmap's width and 10 px
            // down.
            g.DrawImage(avatar, new Point(gfx.Width-25, 10));
            using (Font classFont = new Font(this.Font.FontFamily, 16))
                g.DrawString(Class, classFont, Brushes.Black, new PointF(8, 8));
            g.DrawString(Header, fn, Brushes.Black, new PointF(17, 38));
            g.DrawImage(gfx, new Rectangle(15, 65, gfx.Width, gfx.Height), new Rectangle(0, 0, gfx.Width, gfx.Height), GraphicsUnit.Pixel);
            g.Dispose();
            gfx.Dispose();
            fn.Dispose();
            return retur;
        }

        private void viewGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // selected is set by the last mouse movement or click: the row under the pointer, or
            // null where there is none.
            if (selected == null)
            {
                // When no row was under the pointer, a modal hint asks the user to right click on
                // a value.
                frmMessageBox fmb = new frmMessageBox(mboxSelectItem, mboxSelectItemTitle, MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk, null);
                fmb.ShowDialog();
            }
            else
            {
                // The handler receives the row's Name, which is the key passed to Add without the
                // colon, along with this list.
                if (viewGraph == null)
                    new frmMessageBox("Whoa! This was not supposed to happen... We're missing an event handler!\n\nPlease contact somebody, or just wait for an update.",
                            "Whoa!", MessageBoxButtons.OK, MessageBoxIcon.Stop, null).ShowDialog();
                else
                    viewGraph(selected.Name, this);
            }
        }

        ListViewItem selected;
        void lw_MouseMove(object sender, MouseEventArgs e)
        {
           getSelected(e);
        }

        private void lw_MouseDown(object sender, MouseEventArgs e)
        {
            getSelected(e);
        }

        private void getSelected(MouseEventArgs e)
        {
            // Clearing selected first means hovering over empty space leaves no row chosen, so
            // View Graph shows the hint instead.
            selected = null;
            foreach (ListViewItem lv in this.Items)
                if (lv.GetBounds(ItemBoundsPortion.Entire).Contains(e.Location))
                    selected = lv;
        }

        public delegate void viewGraphHandler(String displayThis, detailsList list);

        public void Add(String name, String value)
        {
            // The placeholder text fills the zero-width column 0. Turning off
            // UseItemStyleForSubItems lets each subitem keep its own font and colour, which both
            // the bold name and compareMode's colours depend on. Duplicate names are accepted, but
            // Details and Remove(name) only ever see the first one.
            ListViewItem tmp = new ListViewItem("To hide selection");
            tmp.Name = name;
            tmp.SubItems.Add(name+":");
            tmp.SubItems.Add(value);
            tmp.UseItemStyleForSubItems = false;

            Font font = this.Font;
            font = new Font(font.FontFamily, font.Size + 1.0f, FontStyle.Regular);
            tmp.SubItems[1].Font = new Font(font.FontFamily.Name, font.Size, FontStyle.Bold);
            tmp.SubItems[0].Font = tmp.SubItems[2].Font = font;
            Items.Add(tmp);
            // The columns are refitted after every insertion, so a long name or value widens its
            // column at once.
            this.updateList();
        }

        public void Remove(String name)
        {
            // Only the first row with a matching Name is removed, and nothing happens when no row
            // matches. Column widths are left as they were.
            for (int i = 0; i < Items.Count; i++)
                if (Items[i].Name == name)
                {
                    Items[i].Remove();
                    return;
                }
        }

        public void Remove(int index)
        {
            // An out-of-range index is ignored rather than throwing.
            if (index >= 0 && index < Items.Count)
                Items.RemoveAt(index);
        }

        private void updateList(){
            this.Columns[0].Width = 0;
            this.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            this.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
            // The subitems are drawn in their own, larger fonts, which ColumnContent does not measure under Mono.
            foreach (ListViewItem item in this.Items)
                for (int column = 1; column <= 2; column++)
                    this.Columns[column].Width = Math.Max(this.Columns[column].Width, TextRenderer.MeasureText(item.SubItems[column].Text, item.SubItems[column].Font).Width + 6);
        }

        internal void compareMode()
        {
            foreach (ListViewItem lv in this.Items)
            {
                string s = lv.SubItems[2].Text;
                // Values that read as zero in the listed forms become a blue "+0", negatives turn
                // red, and anything else gets a "+" prefix and turns green. For example, "12"
                // becomes a green "+12", "-3" stays "-3" in red, and "0,00" becomes "+0". A second
                // call leaves "+"-prefixed values alone, so repeated calls add no extra signs.
                if(s == "0" || s == "00:00" || s == "00.00" || s == "0,00" || s == "0.00" || s == "-"){
                    lv.SubItems[2].Text = "+0";
                    lv.SubItems[2].ForeColor = Color.Blue;
                }
                else if(s.StartsWith("-"))
                    lv.SubItems[2].ForeColor = Color.Red; 
                else if(!lv.SubItems[2].Text.StartsWith("+")) {
                    lv.SubItems[2].Text = "+" + lv.SubItems[2].Text;
                    lv.SubItems[2].ForeColor = Color.Green;
                }
            }
            // The prefixes make values wider, so the columns are refitted afterwards.
            updateList();
        }
    }
}
