using System;
using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled panel for messages that lies behind its sibling controls. ControlDefaults sends
    /// it to the back, which needs a parent, so the look is applied once the panel is placed.
    /// </summary>
    public class AssetMgmtMessagePanel : Panel
    {
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                ControlDefaults.SetDefaults(this);
            }
        }
    }
}
