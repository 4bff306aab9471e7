using System.Windows.Forms;

namespace EVEMEEPv2 {
	#region  MainForm Class #####################################################################

	public partial class MainForm : Form {
		#region delegates & events
		public delegate void DelegateSetStatus(string s);
		private delegate void LoadAssetsTreeViewDelegate();
		private delegate void InventoryChangedDelegate(object source, Global.InventoryEventArgs e);
		#endregion
	}
	#endregion
}
