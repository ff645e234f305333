using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled tab page with the form background; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtTabPage : TabPage
    {
        public AssetMgmtTabPage()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
