using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled form with the house background colour; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtForm : Form
    {
        public AssetMgmtForm()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
