using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled date and time picker in the standard font; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtDateTimePicker : DateTimePicker
    {
        public AssetMgmtDateTimePicker()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
