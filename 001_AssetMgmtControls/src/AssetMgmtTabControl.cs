using System.Drawing;
using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled tab control; ControlDefaults applies the look once it is created, and the
    /// background behind the tabs is painted in myBackColor.
    /// </summary>
    public class AssetMgmtTabControl : TabControl
    {
        /// <summary>
        /// Colour of the background behind the tabs.
        /// </summary>
        public Color myBackColor = SystemColors.Control;

        public AssetMgmtTabControl()
        {
            ControlDefaults.SetDefaults(this);
        }

        /// <summary>
        /// The tab control draws itself; once it has, the strip beside the tab headers is painted
        /// over in myBackColor.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && this.TabCount > 0)
            {
                Rectangle lrLastTab = GetTabRect(this.TabCount - 1);
                using (Graphics loGraphics = this.CreateGraphics())
                using (SolidBrush loBrush = new SolidBrush(myBackColor))
                {
                    loGraphics.FillRectangle(loBrush, lrLastTab.Right + 1, 0, this.Width - lrLastTab.Right - 1, lrLastTab.Bottom);
                }
            }
        }
    }
}
