namespace AssetMgmtInstaller
{
    public partial class AssetMgmtInstaller
    {
        private System.ComponentModel.IContainer components = null;
    }
}
