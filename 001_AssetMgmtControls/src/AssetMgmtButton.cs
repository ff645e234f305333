using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled flat button without a border that keeps its shade; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtButton : Button
    {
        public AssetMgmtButton()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
