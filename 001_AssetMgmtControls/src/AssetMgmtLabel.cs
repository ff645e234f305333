using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled label in the standard font and colour; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtLabel : Label
    {
        public AssetMgmtLabel()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
