/*
 * A row of image buttons that works as a single-choice picker. Add scales each image to
 * pictureSize and stores its text under the next index; update rebuilds one button per item, and
 * updateLook enlarges the selected button and shrinks the others. A button click, or setting
 * selectedIndex, goes through select, which stores the index and raises ItemSelected with that
 * index and its text when an item exists there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TF2_Statistics_Parser
{
    public partial class imageSelect : UserControl
    {
        ToolTip t = new ToolTip();
        /// <summary>
        /// Read by Add for scaling and by update and updateLook for button sizes, so it has to be
        /// set before items are added.
        /// </summary>
        public Size pictureSize = new System.Drawing.Size(15,15);
        int selIndex = 0;
        /// <summary>
        /// Each Add creates a new Bitmap key, so duplicate texts are allowed; texts uses keys 0 to
        /// Count-1 in the order of Add.
        /// </summary>
        Dictionary<Bitmap, string> images = new Dictionary<Bitmap, string>();
        Dictionary<int, string> texts = new Dictionary<int, string>();

        public imageSelect()
        {
            InitializeComponent();
        }

        public delegate void itemSelected(int selIndex, string selText);
        public event itemSelected ItemSelected;

        public int selectedIndex
        {
            get
            {
                return selIndex;
            }
            set
            {
                select(value);
            }
        }

        public string selectedText
        {
            get
            {
                // Throws if no item has been added at selIndex.
                return texts[selIndex];
            }
        }

        public int getIDfromText(string text)
        {
            // Returns the first index with that text, or -1 when none matches.
            for (int i = 0; i < texts.Count; i++)
                if (texts[i] == text)
                    return i;
            return -1;
        }

        public void Add(Bitmap image, string text)
        {
            Bitmap small = new Bitmap(pictureSize.Width, pictureSize.Height);

            // draw on it
            Graphics g = System.Drawing.Graphics.FromImage(small);
            g.DrawImage(image, new Rectangle(0, 0, pictureSize.Width, pictureSize.Height), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
            g.Dispose();

            // add to list
            images.Add(small, text);
            // Items stay invisible until update() builds their buttons.
            texts.Add(texts.Count, text);
        }

        public void Clear()
        {
            this.Controls.Clear();
            // selIndex is kept, so the old selection index carries over to the new items.
            images = new Dictionary<Bitmap, string>();
            texts = new Dictionary<int, string>();
        }

        public void update()
        {
            // The buttons of an earlier update are disposed, and the tooltip lets go of them.
            t.RemoveAll();
            while (this.Controls.Count > 0) this.Controls[0].Dispose();
            this.Controls.Clear();
            int left = 2, tabIndex = 0;

            foreach (KeyValuePair<Bitmap, string> pair in images)
            {
                // create button
                Button btn = new Button();
                btn.Text = "";
                btn.Size = pictureSize;
                btn.Left = left;
                // TabIndex doubles as the item index, read by btn_Click and updateLook.
                btn.TabIndex = tabIndex++;
                btn.Tag = pair.Value;

                left += pictureSize.Width;

                // add button
                btn.Top = 0;
                btn.Click += new EventHandler(btn_Click);

                this.Controls.Add(btn);

                // change settings
                btn.BackgroundImage = pair.Key;
                btn.BackgroundImageLayout = ImageLayout.Stretch;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderColor = Color.DarkOrange;
                btn.FlatAppearance.BorderSize = 1;

                // set tooltip
                t.SetToolTip(btn, texts[tabIndex - 1]);
            }

            // Re-applies the current selection so the new buttons get their selected and
            // unselected sizes.
            updateLook(selectedIndex);
        }

        void btn_Click(object sender, EventArgs e)
        {
            // button!
            Button o = (Button)sender;
            select(o.TabIndex);
        }

        void select(int index)
        {
            // The look and selIndex change for any index, but the event only fires for an existing
            // item: with 5 items, index 5 fails 4 >= 5 and raises nothing.
            updateLook(index);
            selIndex = index;

            // call event
            if (texts.Count - 1 >= index && ItemSelected != null)
                ItemSelected(index, texts[index]);
        }

        void updateLook(int index)
        {
            int left = 2;

            // find out smallDifference
            int small = pictureSize.Width / 10;
            if (small % 2 == 1)
                small++;

            SuspendLayout();

            // set new states
            foreach (Control c in this.Controls)
            {
                if (c.TabIndex == index)
                {
                    // selected
                    c.SetBounds(left - (small / 2), 0, pictureSize.Width , pictureSize.Height);
                    ((Button)c).FlatAppearance.BorderSize = 1;
                    left += c.Width;
                }
                else
                {
                    // not selected
                    c.SetBounds(left, small , pictureSize.Width - small * 2, pictureSize.Height - small * 2);
                    ((Button)c).FlatAppearance.BorderSize = 0;
                    left += c.Width + small;
                }
            }

            ResumeLayout();
        }

        public int Count()
        {
            return images.Count;
        }

        private void imageSelect_Load(object sender, EventArgs e)
        {
            sColor = this.BackColor;
        }

        private Color sColor;
    }
}
