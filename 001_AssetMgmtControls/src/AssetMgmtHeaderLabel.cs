using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled header label: bold blue text on white; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtHeaderLabel : Label
    {
        public AssetMgmtHeaderLabel()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
