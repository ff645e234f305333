using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled group box with a bold blue caption; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtGroupBox : GroupBox
    {
        public AssetMgmtGroupBox()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
