using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled check box drawn as a button that stays pressed while checked; ControlDefaults
    /// applies the look once it is created.
    /// </summary>
    public class AssetMgmtCheckboxButton : CheckBox
    {
        public AssetMgmtCheckboxButton()
        {
            this.Appearance = Appearance.Button;
            ControlDefaults.SetDefaults(this);
        }
    }
}
