using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled flat check box; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtCheckbox : CheckBox
    {
        public AssetMgmtCheckbox()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
