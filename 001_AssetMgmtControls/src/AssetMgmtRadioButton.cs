using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled flat radio button; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtRadioButton : RadioButton
    {
        public AssetMgmtRadioButton()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
