using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled tree view on the form background; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtTreeView : TreeView
    {
        public AssetMgmtTreeView()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
