using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled label in the bold font; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtLabelBold : Label
    {
        public AssetMgmtLabelBold()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
