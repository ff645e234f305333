using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled combo box in the standard font; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtComboBox : ComboBox
    {
        public AssetMgmtComboBox()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
