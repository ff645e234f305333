using System.Windows.Forms;

namespace AssetMgmtControls
{
    /// <summary>
    /// House-styled grid with grey headers and white cells; ControlDefaults applies the look once it is created.
    /// </summary>
    public class AssetMgmtGrid : DataGridView
    {
        public AssetMgmtGrid()
        {
            ControlDefaults.SetDefaults(this);
        }
    }
}
