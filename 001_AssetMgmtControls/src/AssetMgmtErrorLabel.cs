using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled label for error messages: bold dark red text; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtErrorLabel : Label
    {
        public AssetMgmtErrorLabel()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
