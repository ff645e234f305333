/*
 * A TabControl that blocks selection of disabled pages and draws its own tab captions. Choosing a
 * disabled page restores the last accepted index, with a guard against the nested change
 * notification this restore causes; captions are centered, black for enabled pages and gray for
 * disabled ones.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ELDENIA.WindowsUI.Controls
{
    public class EldeniaTabControl: TabControl
    {
        /// <summary>
        /// Last index that passed the enabled check; restored when a disabled page is chosen.
        /// </summary>
        private int _oldSelectedIndex;

        public EldeniaTabControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OwnerDrawFixed makes the control call OnDrawItem for each tab.
        /// </summary>
        private void InitializeComponent()
        {
            this._oldSelectedIndex = 0;
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Assigning SelectedIndex inside OnSelectedIndexChanged calls it again; this flag makes
        /// that nested call return at once.
        /// </summary>
        private bool IsAnyCalledProgrammaticallyInProgress = false;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (IsAnyCalledProgrammaticallyInProgress == true) return;

            IsAnyCalledProgrammaticallyInProgress = true;

            if (this.Controls.Count > 0 && this.SelectedIndex != -1 && this.Controls.Count >= this.SelectedIndex)
            {
                //
                // If the page was disabled then return to the old page so you can't
                // select a disabled one.
                //
                if (this.Controls[this.SelectedIndex].Enabled == false)
                {
                    // Example: on tab 0 the user picks disabled tab 2; index goes back to 0, the
                    // nested call exits, and the old index stays 0.
                    this.SelectedIndex = this._oldSelectedIndex;
                }
            }

            // Runs once per change and after any revert, so SelectedIndexChanged handlers see only
            // the final index.
            base.OnSelectedIndexChanged(e);
			
            this._oldSelectedIndex = this.SelectedIndex;
            IsAnyCalledProgrammaticallyInProgress = false;
        }


        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Brush drawBrush = null;
            try
            {
                drawBrush = new SolidBrush(Color.Green);

                Rectangle bounds = e.Bounds;
                // Moves the text 3 pixels down and shortens the box by 3, keeping its bottom edge.
                bounds = new Rectangle(bounds.X, bounds.Y + 3, bounds.Width, bounds.Height - 3);

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;

                // Controls holds the tab pages, so e.Index names the same page in Controls and
                // TabPages.
                if (this.Controls[e.Index].Enabled)
                {
                    //
                    // The page is enabled so draw the text in Black, else draw in Gray.
                    //
                    drawBrush = new SolidBrush(Color.Black);
                }
                else
                {
                    drawBrush = new SolidBrush(Color.Gray);
                }

                e.Graphics.DrawString(TabPages[e.Index].Text, //Text
                                            this.Font,                      //Font
                                            drawBrush,                      //Color
                                            bounds,                         //Bounds
                                            format);                        //Format
            }
            finally
            {
                if (drawBrush != null) drawBrush.Dispose();
            }
        }
    }

    
}
