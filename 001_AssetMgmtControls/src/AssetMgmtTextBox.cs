using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled text box with a single flat border; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtTextBox : TextBox
    {
        public AssetMgmtTextBox()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
