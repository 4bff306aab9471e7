using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2 {
	#region  MainForm Class #####################################################################

	public partial class MainForm : Form {
		#region delegates & events
		public delegate void DelegateSetStatus(string s);
		private delegate void LoadAssetsTreeViewDelegate();
		private delegate void InventoryChangedDelegate(object source, Global.InventoryEventArgs e);
		private delegate void SetItemPriceDelegate(int ItemID, string region, string pricetype, double price, System.DateTime time);
		#endregion

		#region data
		public static MainForm MainWindow;
		/// <summary>
		/// These are non-generic tables, so values come back as object and need a cast, and reading
		/// a missing key returns null rather than throwing.
		/// </summary>
		public static Hashtable Items = new Hashtable();
		public static Hashtable Blueprints = new Hashtable();
		/// <summary>
		/// Entries are kept sorted by name, and adding a name that is already present throws.
		/// </summary>
		public static SortedList<string, int> Tech1BlueprintNames = new SortedList<string, int>();
		public static SortedList<string, int> Tech2BlueprintNames = new SortedList<string, int>();
		public static SortedList<string, int> ItemNames = new SortedList<string, int>();
		public static LocationInfo Locations = new LocationInfo();
		public static Hashtable MarketGroups = new Hashtable();
		public static Dictionary<int, AttributeData> AttributeList = new Dictionary<int, AttributeData>();
		public static Hashtable Asteroids = new Hashtable();
		public static SortedDictionary<int, string> RefTypesNames = new SortedDictionary<int, string>();
		/// <summary>
		/// This field has no initializer, so it holds null until it is assigned.
		/// </summary>
		public static EveSkillInfo EveSkills;

		/// <summary>
		/// This field is null until it is assigned, and calling it while null throws.
		/// </summary>
		public DelegateSetStatus SetStatusStrip;
		public EveAPI eveAPI = new EveAPI();
		#endregion
	}
	#endregion
}
