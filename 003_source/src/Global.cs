/*
 * Keeps the state the whole program shares: the folder paths, the plug-in services, a thread-safe
 * log writer, item picture display and a set of static change events. Item and BluePrint model
 * owned stock and blueprints, carrying quantity and total cost, and convert themselves into
 * ListView rows. ListViewSettings saves the order, width and visibility of grid and list columns
 * and puts them back. Journal fetches wallet journal pages from the web interface on a worker
 * thread. It then merges the new rows into the character's table on the main window's thread,
 * raises JournalChanged and saves the table to Journal.xml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.Remoting.Messaging;

using System.Xml;
using System.Xml.Serialization;

using EVEMEEPv2.Types;
using static EVEMEEPv2.EveAPI;
using PluginInterface;


namespace EVEMEEPv2
{
	/// <summary>
	/// What every part of the program shares: the paths, the log, the plug-ins and the change events.
	/// </summary>
	public static class Global
	{
		#region Log levels
		/// <summary>
		/// The levels Log takes: 0 is an error, higher numbers are less important messages.
		/// </summary>
		public static class LogLevels
		{
			public const int Error = 0;
			public const int Info = 5;
			public const int Debug = 7;
		}
		#endregion

		/// <summary>
		/// Log and displayPicture take their folders from this shared instance.
		/// </summary>
		public static Paths Paths = new Paths();
		public static PluginServices Plugins = new PluginServices();

		/// <summary>
		/// Serialises appends from concurrent threads in this process so that their log lines never
		/// interleave.
		/// </summary>
		private static object m_logLock = new object();

		/// <summary>
		/// Writes a line to the log file in the log folder.
		/// </summary>
		/// <param name="level">0 for errors, higher numbers for less important messages</param>
		public static void Log(int level, string source, string method, string message)
		{
			// The level is written into the line and filters nothing, so every call writes. Any
			// failure, such as a missing folder or a locked file, is swallowed so that logging
			// never throws into its caller.
			try
			{
				lock (m_logLock)
				{
					// The line holds the local time in the "u" pattern, then the level in
					// brackets, then source.method and the message. For example, Log(0, "Journal",
					// "Load", "x") appends "<time> [0] Journal.Load: x".
					File.AppendAllText(Path.Combine(Paths.getLogPath(), "EVE-MEEP.log"),
						String.Format("{0:u} [{1}] {2}.{3}: {4}{5}", DateTime.Now, level, source, method, message, Environment.NewLine));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows the picture of an item from the Icons folder of the resources; blank when there is none.
		/// </summary>
		public static void displayPicture(ItemInfo info, PictureBox box)
		{
			// The file name is the item's Icon plus ".png". A null info has no icon name, and when
			// the file does not exist the box is left blank.
			string file = Path.Combine(Path.Combine(Paths.getResourcePath(), "Icons"), (info == null ? "" : info.Icon) + ".png");
			System.Drawing.Image old = box.Image;
			// The bytes are read into a MemoryStream, so the png file is not held open the way
			// Image.FromFile would hold it. The stream stays with the image for as long as the
			// image lives.
			box.Image = File.Exists(file) ? System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(file))) : null;
			// The old image is disposed only after the new one is assigned, so the box never
			// refers to a disposed image.
			if (old != null)
			{
				old.Dispose();
			}
		}

		#region Events
		/// <summary>
		/// Sent with InventoryChanged and carries the id, the affected item and the kind of change.
		/// </summary>
		public class InventoryEventArgs : EventArgs
		{
			public enum InventoryChangeType
			{
				AddItem,
				Remove,
				AddTransaction,
				AddIndustryJob,
				LoadFinished,
				Changed
			}

			public int ID;
			public Item Item;
			public InventoryChangeType ChangeType;

			public InventoryEventArgs(int id, Item item, InventoryChangeType changeType)
			{
				this.ID = id;
				this.Item = item;
				this.ChangeType = changeType;
			}
		}

		public delegate void InventoryChangeEventHandler(object source, InventoryEventArgs e);

		public static event InventoryChangeEventHandler InventoryChanged;
		public static event EventHandler PricesChanged;
		public static event EventHandler CharacterChanged;
		public static event EventHandler TransactionsChanged;
		public static event EventHandler JournalChanged;
		public static event EventHandler OrdersChanged;
		public static event EventHandler IndustryChanged;

		/// <summary>
		/// Each Raise method calls its handlers synchronously on the caller's thread and does
		/// nothing when there are no subscribers.
		/// </summary>
		public static void RaiseInventoryChanged(object source, int id, Item item, InventoryEventArgs.InventoryChangeType changeType)
		{
			if (InventoryChanged != null)
				InventoryChanged(source, new InventoryEventArgs(id, item, changeType));
		}

		public static void RaisePricesChanged(object source)
		{
			if (PricesChanged != null)
				PricesChanged(source, EventArgs.Empty);
		}

		public static void RaiseCharacterChanged(object source)
		{
			if (CharacterChanged != null)
				CharacterChanged(source, EventArgs.Empty);
		}

		/// <summary>
		/// For the character-specific events the character is passed as the sender, so handlers can
		/// tell whose data changed.
		/// </summary>
		public static void RaiseTransactionsChanged(Character Char)
		{
			if (TransactionsChanged != null)
				TransactionsChanged(Char, EventArgs.Empty);
		}

		public static void RaiseJournalChanged(Character Char)
		{
			if (JournalChanged != null)
				JournalChanged(Char, EventArgs.Empty);
		}

		public static void RaiseOrdersChanged(Character Char)
		{
			if (OrdersChanged != null)
				OrdersChanged(Char, EventArgs.Empty);
		}

		public static void RaiseIndustryChanged(Character Char)
		{
			if (IndustryChanged != null)
				IndustryChanged(Char, EventArgs.Empty);
		}
		#endregion
	}

	/// <summary>
	/// One stack of a type, holding a quantity and a total purchase cost; the unit price is derived
	/// from these two. XmlInclude lets BluePrint objects be serialised where an Item is expected.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="Item")]
	[XmlInclude(typeof(BluePrint))]
	public class Item
	{
		#region Object Definition

		#region Variables
		/// <summary>
		/// The fields are ignored by XML, and serialisation goes through the public properties.
		/// </summary>
		[XmlIgnore]
		private string m_typename = string.Empty;
		[XmlIgnore]
		private int m_typeid;
		[XmlIgnore]
		private long m_amount = 1;
		[XmlIgnore]
		private decimal m_totalbuycost;
		[XmlIgnore]
		private int m_locationID;
		[XmlIgnore]
		private int m_locationTypeID;
		[XmlIgnore]
		private string m_locationName = String.Empty;
		[XmlIgnore]
		private bool m_isCorp;
		[XmlIgnore]
		private int m_flag;
		/// <summary>
		/// Stays -1 until a real item id is assigned.
		/// </summary>
		[XmlIgnore]
		private int m_itemid = -1;
		[XmlIgnore]
		private List<int> m_childrenTypes;

		[XmlIgnore]
		private object m_tag;
		#endregion
		
		#region Properties
		[XmlAttribute(AttributeName = "itemID", DataType = "int")]
		public int ItemID
		{
			get
			{
				return this.m_itemid;
			}
			set
			{
				this.m_itemid = value;
			}
		}

		[XmlAttribute(AttributeName="typeID",DataType="int")]
		public int TypeID
		{
			get
			{
				return this.m_typeid;
			}
			set
			{
				this.m_typeid = value;
			}
		}

		[XmlAttribute(AttributeName="TypeName",DataType="string")]
		public string TypeName
		{
			get
			{

				// A stored name wins. Otherwise the name is looked up in MainForm.Items by TypeID
				// and cached. An unknown type returns the empty name and repeats the lookup on
				// each read.
				if (!String.IsNullOrEmpty(this.m_typename))
				{
					return m_typename;
				}
				if (MainForm.Items.ContainsKey(this.TypeID))
				{
					this.m_typename = ((ItemInfo)MainForm.Items[this.TypeID]).TypeName;
				}

				return this.m_typename;
			}
			set
			{
				this.m_typename = value;
			}
		}

		[XmlAttribute(AttributeName="quantity",DataType="long")]
		public long Amount
		{
			get
			{
				return this.m_amount;
			}
			set
			{
				this.m_amount = value;
			}
		}

		[XmlAttribute(AttributeName="IndividualPrice",DataType="decimal")]
		public decimal IndividualPrice
		{
			get
			{
				// Unit price is the total divided by the amount; for example, 1000 over 4 gives
				// 250. A zero or negative amount gives 0, which also avoids division by zero.
				if (Amount > 0)
				{
					return this.TotalCostToBuy / Amount;
				}
				else
				{
					return 0;
				}
			}
		}		

		[XmlAttribute(AttributeName="TotalCostToBuy",DataType="decimal")]
		public decimal TotalCostToBuy
		{
			get
			{
				return this.m_totalbuycost;
			}
			set
			{
				this.m_totalbuycost = value;
			}
		}

		//EveAPI flags. None if for cases with no specific flag available.
		[XmlAttribute(AttributeName="flag",DataType="int")]
		public int Flag
		{
			get
			{
				return this.m_flag;
			}
			set
			{
				this.m_flag = value;
			}
		}

		[XmlAttribute(AttributeName = "locationID", DataType = "int")]
		public int LocationID
		{
			get
			{
				return this.m_locationID;
			}
			set
			{
				this.m_locationID = value;
			}
		}

		[XmlAttribute(AttributeName = "locationTypeID", DataType = "int")]
		public int LocationTypeID
		{
			get
			{
				return this.m_locationTypeID;
			}
			set
			{
				this.m_locationTypeID = value;
			}
		}

		[XmlAttribute(AttributeName = "locationName", DataType = "string")]
		public string LocationName
		{
			get
			{
				return this.m_locationName;
			}
			set
			{
				this.m_locationName = value;
			}
		}

		[XmlElement(Type = typeof(List<int>), ElementName = "ChildrenTypes", IsNullable = true, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public List<int> ChildrenTypes
		{
			get
			{
				// Created on first use, so callers and AddChildType never see null.
				if (this.m_childrenTypes == null)
				{
					this.m_childrenTypes = new List<int>();
				}
				return this.m_childrenTypes;
			}
			set
			{
				this.m_childrenTypes = value;
			}
		}

		[XmlAttribute(AttributeName="isCorp",DataType="boolean")]
		public bool IsCorp
		{
			get
			{
				return this.m_isCorp;
			}
			set
			{
				this.m_isCorp = value;
			}
		}

		[XmlIgnore]
		public object Tag
		{
			get
			{
				return this.m_tag;
			}
			set
			{
				this.m_tag = value;
			}
		}

		[XmlIgnore]
		public decimal TotalVolume
		{
			get
			{
				// The amount is multiplied by the per-unit Volume from MainForm.Items; an unknown
				// type gives 0.
				if (MainForm.Items.ContainsKey(this.TypeID))
				{
					ItemInfo temp = (ItemInfo)MainForm.Items[this.TypeID];
					return (decimal)(this.Amount * temp.Volume);
				}
				else
				{
					return 0;
				}
			}
		}

		#endregion Properties

		#endregion Object Definition

		#region Constructors
		public Item() : this(0)
		{
		}

		/// <summary>
		/// The name is filled from MainForm.Items when the type is known; the parameterless
		/// constructor uses type 0.
		/// </summary>
		public Item(int typeid)
		{
			this.m_typeid = typeid;
			if (MainForm.Items.ContainsKey(typeid))
			{
				this.m_typename = ((ItemInfo)MainForm.Items[typeid]).TypeName;
			}
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Goes only by the MainForm.Items lookup and ignores the stored TypeName; an unknown type
		/// shows its number.
		/// </summary>
		public override string ToString()
		{
			if (MainForm.Items.ContainsKey(m_typeid))
			{
				return ((ItemInfo)MainForm.Items[m_typeid]).TypeName;
			}
			else
			{
				return m_typeid.ToString();
			}
		}
		#endregion

		#region Methods
		public void AddChildType(int typeID)
		{
			// Adds a child type only when it is absent, so the list holds no duplicates.
			if (this.ChildrenTypes.Contains(typeID) == false)
			{
				this.ChildrenTypes.Add(typeID);
			}
		}

		/// <summary>
		/// Takes cost away at the current unit price, so that price stays the same. For example,
		/// from 4 items costing 1000, removing 1 leaves 3 at 750. Removing as many items as are
		/// held, or more, sets both quantity and cost to 0, so neither goes negative this way.
		/// </summary>
		public void ReduceQuantity(long amount)
		{
			if (amount == 0)
			{
				return;
			}

			if (Amount > amount)
			{
				TotalCostToBuy -= this.IndividualPrice * amount;
				Amount -= amount;
			}
			else
			{
				this.Amount = 0;
				this.TotalCostToBuy = 0;
			}
		}

		/// <summary>
		/// Same as above, except the caller supplies the exact cost to remove instead of the one
		/// derived from the current unit price.
		/// </summary>
		public void ReduceQuantity(long amount, decimal value)
		{
			if (amount == 0)
			{
				return;
			}

			if (Amount > amount)
			{
				TotalCostToBuy -= value;
				Amount -= amount;
			}
			else
			{
				this.Amount = 0;
				this.TotalCostToBuy = 0;
			}
		}

		/// <summary>
		/// Adds cost at the current unit price. An item with a zero or negative amount has a unit
		/// price of 0, so the added units cost nothing.
		/// </summary>
		public void IncreaseQuantity(long amount)
		{
			this.TotalCostToBuy += this.IndividualPrice * amount;
			this.Amount += amount;
		}

		public void IncreaseQuantity(long amount, decimal value)
		{
			// A negative amount is ignored and changes neither quantity nor cost.
			if (amount < 0)
			{
				return;
			}

			this.TotalCostToBuy += value;
			this.Amount += amount;
		}

		/// <summary>
		/// Combines 2 items together. Returns null if items don't match.
		/// </summary>
		/// <param name="FirstItem">First item in connection</param>
		/// <param name="SecondItem">Second Item in connection</param>
		/// <returns>Combined Item</returns>
		public static Item Combine(Item FirstItem, Item SecondItem)
		{
			// Throws on a null argument. The result is a new item with the summed amount and cost,
			// while location, flag, corp and item id keep their defaults.
			if (FirstItem.TypeID != SecondItem.TypeID)
			{
				return null;
			}
			else
			{
				Item Temp = new Item(FirstItem.TypeID);
				Temp.Amount = FirstItem.Amount + SecondItem.Amount;
				Temp.TotalCostToBuy = FirstItem.TotalCostToBuy + SecondItem.TotalCostToBuy;
				return Temp;
			}
		}
		#endregion Methods

		#region Explicit interface implementations
		//explicitly returns the item as a listviewitem -> Needed for inserting item into the listview
		public static explicit operator ListViewItem(Item I)
		{
			// The column order is name, amount, total cost, volume, unit price, corp, location and
			// flag. Callers' ListView columns must follow the same order.
			ListViewItem Temp = new ListViewItem(I.TypeName);

			Temp.SubItems.Add(string.Format("{0:N0}", I.Amount));
			Temp.SubItems.Add(string.Format("{0:n}", I.TotalCostToBuy));
			Temp.SubItems.Add(string.Format("{0:n}", I.TotalVolume));

			// Absolute values keep the unit price positive for negative stacks; for example, -5
			// items at -500 show 100.00.
			if (I.Amount != 0)
			{
				Temp.SubItems.Add(string.Format("{0:n}", (Math.Abs(I.TotalCostToBuy) / Math.Abs(I.Amount))));
			}
			else
			{
				Temp.SubItems.Add("0");
			}
			Temp.SubItems.Add(I.IsCorp.ToString());
			Temp.SubItems.Add(I.LocationName);
			Temp.SubItems.Add(GetFlag(I.Flag));

			// Corp items with a non-negative amount are light blue, personal negatives are salmon
			// and corp negatives are lavender. Personal non-negative items keep the default
			// colour.
			if (I.IsCorp && I.Amount >= 0)
			{
				Temp.BackColor = System.Drawing.Color.LightBlue;
			}
			else if (!I.IsCorp && I.Amount < 0)
			{
				Temp.BackColor = System.Drawing.Color.LightSalmon;
			}
			else if (I.IsCorp && I.Amount < 0)
			{
				Temp.BackColor = System.Drawing.Color.Lavender;
			}

			// The row keeps a reference to its item so that selection handlers can get back to it.
			Temp.Tag = I;

			return Temp;
		}

		/// <summary>
		/// Maps the flag number to the label shown in the row; any number not listed gives an empty
		/// label.
		/// </summary>
		private static string GetFlag(int flag)
		{
			switch (flag)
			{
				case 0:
					return "None";
				case 1:
					return "Wallet";
				case 4:
					return "Hangar Division 1";
                case 5:
                    return "Ship Cargo";
				case 6:
					return "Briefcase";
				case 7:
					return "Skill";
				case 8:
					return "Reward";
				case 11:
					return "Low Slot 1";
				case 12:
					return "Low Slot 2";
				case 13:
					return "Low Slot 3";
				case 14:
					return "Low Slot 4";
				case 15:
					return "Low Slot 5";
				case 16:
					return "Low Slot 6";
				case 17:
					return "Low Slot 7";
				case 18:
					return "Low Slot 8";
				case 19:
					return "Mid Slot 1";
				case 20:
					return "Mid Slot 2";
				case 21:
					return "Mid Slot 3";
				case 22:
					return "Mid Slot 4";
				case 23:
					return "Mid Slot 5";
				case 24:
					return "Mid Slot 6";
				case 25:
					return "Mid Slot 7";
				case 26:
					return "Mid Slot 8";
				case 27:
					return "High Slot 1";
				case 28:
					return "High Slot 2";
				case 29:
					return "High Slot 3";
				case 30:
					return "High Slot 4";
				case 31:
					return "High Slot 5";
				case 32:
					return "High Slot 6";
				case 33:
					return "High Slot 7";
				case 34:
					return "High Slot 8";
				case 35:
					return "Fixed Slot";
				case 56:
					return "Capsule";
				case 57:
					return "Pilot";
				case 61:
					return "Skill In Training";
				case 62:
					return "Corp Market";
				case 63:
					return "Locked";
				case 64:
					return "Unlocked";
				case 86:
					return "Bonus";
				case 87:
					return "Drone Bay";
				case 88:
					return "Booster";
				case 89:
					return "Implant";
				case 90:
					return "Ship Hangar";
				case 91:
					return "Ship Offline";
				case 92:
					return "Rig Slot 1";
				case 93:
					return "Rig Slot 2";
				case 94:
					return "Rig Slot 3";
				case 95:
					return "Rig Slot 4";
				case 96:
					return "Rig Slot 5";
				case 97:
					return "Rig Slot 6";
				case 98:
					return "Rig Slot 7";
				case 99:
					return "Rig Slot 8";
				case 100:
					return "Factory Operation";
				case 116:
					return "Hangar Division 2";
				case 117:
					return "Hangar Division 3";
				case 118:
					return "Hangar Division 4";
				case 119:
					return "Hangar Division 5";
				case 120:
					return "Hangar Division 6";
				case 121:
					return "Hangar Division 7";
				case 122:
					return "Tower Strontium Bay";
				default:
					return "";
			}
		}

		#endregion
	}

	/// <summary>
	/// Adds blueprint data to Item: efficiency values, runs, tech level and the current job and its
	/// end time. Its own ListView conversion is used when the static type is BluePrint.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="BluePrint")]
	public class BluePrint : Item
	{
		#region Variables
		[XmlIgnore]
		private int m_me;
		[XmlIgnore]
		private int m_pe;
		/// <summary>
		/// -1 marks a blueprint without limited runs; Copy is derived from this value.
		/// </summary>
		[XmlIgnore]
		private int m_runs = -1;
		[XmlIgnore]
		private int m_produced;
		/// <summary>
		/// Stays 1 unless the constructor finds the blueprint in MainForm.Blueprints.
		/// </summary>
		[XmlIgnore]
		private int m_tech = 1;
		[XmlIgnore]
		private int m_action;
		[XmlIgnore]
		private DateTime m_completion;
		#endregion

		#region Properties

		[XmlAttribute(AttributeName="ME",DataType="int")]
		public int ME
		{
			get
			{
				return this.m_me;
			}
			set
			{
				this.m_me = value;
			}
		}

		[XmlAttribute(AttributeName="PE",DataType="int")]
		public int PE
		{
			get
			{
				return this.m_pe;
			}
			set
			{
				this.m_pe = value;
			}
		}

		[XmlAttribute(AttributeName="Runs",DataType="int")]
		public int Runs
		{
			get
			{
				return this.m_runs;
			}
			set
			{
				this.m_runs = value;
			}
		}

        [XmlAttribute(AttributeName = "Tech", DataType = "int")]
        public int Tech
        {
            get
            {
                return this.m_tech;
            }
        }

		[XmlAttribute(AttributeName="Copy",DataType="boolean")]
		public bool Copy
		{
			get
			{
				// Any value other than -1, 0 included, counts as a copy.
				return (this.Runs == -1 ?  false : true);
			}
		}

		//The amount of Items produced by the current blueprint
		[XmlAttribute(AttributeName="Produced",DataType="int")]
		public int Produced
		{
			get
			{
				return this.m_produced;
			}
			set
			{
				this.m_produced = value;
			}
		}

		//If the item is being used in production have current activity flag
		[XmlAttribute(AttributeName="Action",DataType="int")]
		public int Action
		{
			get
			{
				// A job whose completion time has passed reads back as 0. Since CompletionTime
				// defaults to MinValue, a non-zero Action only sticks if a future CompletionTime
				// is set as well.
				if (this.m_completion < DateTime.Now.ToUniversalTime())
				{
					this.m_action = 0;
				}
				return this.m_action;
			}
			set
			{
				this.m_action = value;
				// Clearing the action also clears the completion time, so the two stay consistent.
				if (this.m_action == 0)
				{
					this.CompletionTime = DateTime.MinValue;
				}
			}
		}

		//If the item is being used in production or invention have completion time
		[XmlAttribute(AttributeName="CompletionTime",DataType="dateTime")]
		public DateTime CompletionTime
		{
			get
			{
				return this.m_completion;
			}
			set
			{
				this.m_completion = value;
			}
		}
		#endregion Properties

		#region Constructors
		public BluePrint() : this(0)
		{
		}

		/// <summary>
		/// The base constructor sets a name from MainForm.Items, which is then replaced by the
		/// blueprint name, or by "Error Blueprint" when the id is not in MainForm.Blueprints.
		/// </summary>
		public BluePrint(int id) : base(id)
		{
			if (MainForm.Blueprints.ContainsKey(id))
			{
				this.m_tech = ((BPInfo)MainForm.Blueprints[id]).TechLevel;
				this.TypeName = ((BPInfo)MainForm.Blueprints[id]).BPName;
			}
			else
			{
				this.TypeName = "Error Blueprint";
			}
			// Each blueprint is a single item.
			base.Amount = 1;
		}
		#endregion

		#region Explicit interface implementations
		public static explicit operator ListViewItem(BluePrint B)
		{
			// When the lookup gives null, the stored TypeName is shown instead.
			BPInfo Temp = (BPInfo)MainForm.Blueprints[B.TypeID];
			ListViewItem L = new ListViewItem(Temp == null ? B.TypeName : Temp.BPName);
			L.SubItems.Add(B.Copy.ToString());
			L.SubItems.Add(B.Runs.ToString());
			L.SubItems.Add(B.ME.ToString());
			L.SubItems.Add(B.PE.ToString());

			// Known action codes get a label and the completion time. Other codes show their
			// number, and 0 leaves the time column empty.
			switch (B.Action)
			{
				case 0:
					L.SubItems.Add("None");
					L.SubItems.Add("");
					break;
				case 1:
					L.SubItems.Add("Production");
					L.SubItems.Add(B.CompletionTime.ToString());
					break;
				case 3:
					L.SubItems.Add("PE");
					L.SubItems.Add(B.CompletionTime.ToString());
					break;
				case 4:
					L.SubItems.Add("ME");
					L.SubItems.Add(B.CompletionTime.ToString());
					break;
				case 5:
					L.SubItems.Add("Copying");
					L.SubItems.Add(B.CompletionTime.ToString());
					break;
				case 8:
					L.SubItems.Add("Invention");
					L.SubItems.Add(B.CompletionTime.ToString());
					break;
				default:
					L.SubItems.Add(B.Action.ToString());
					L.SubItems.Add(B.CompletionTime.ToString());
					break;
			}


			L.SubItems.Add(B.Tech.ToString());
			L.SubItems.Add(B.LocationName);
			L.SubItems.Add(B.IsCorp.ToString());

			// Only corp blueprints are coloured; the amount is not considered here.
			if (B.IsCorp)
			{
				L.BackColor = System.Drawing.Color.LightBlue;
			}
			L.Tag = B;

			return L;
		}
		#endregion
	}

	#region ListView Settings
	/// <summary>
	/// Captures the header, width and display order of each column so they can be serialised and
	/// applied again later.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="ListViewSettings", IsNullable=false)]
	public class ListViewSettings
	{
		#region Variables
		[XmlElement(Type = typeof(ListViewColumn), ElementName = "ListViewColumns", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public List<ListViewColumn> listViewCols = new List<ListViewColumn>();
		#endregion Variables

		public ListViewSettings(ListView listView)
		{
			try
			{
				foreach (ColumnHeader c in listView.Columns)
				{
					// Any exception while reading the columns is swallowed and leaves a partial
					// list.
					listViewCols.Add(new ListViewColumn(c.Text, c.Width, c.DisplayIndex));
				}
			}
			catch
			{
			}
		}

		public ListViewSettings(DataGridView dgView)
		{
			try
			{
				foreach (DataGridViewColumn c in dgView.Columns)
				{
					if (c.Visible)
					{
						listViewCols.Add(new ListViewColumn(c.HeaderText, c.Width, c.DisplayIndex));
					}
					else
					{
						// A hidden grid column is stored with width 0, and RestoreFormat uses that
						// value to hide it again.
						listViewCols.Add(new ListViewColumn(c.HeaderText, 0, c.DisplayIndex));
					}						
				}
			}
			catch
			{
			}
		}

		public void RestoreFormat(ListView listView)
		{
			try
			{
				listView.BeginUpdate();
				// Saved entries are matched to columns by header text, and the first match wins.
				// Entries with no matching column are ignored, and columns not in the list are
				// left as they are.
				for (int c = 0; c < listViewCols.Count; c++)
				{
					foreach (ColumnHeader col in listView.Columns)
					{
						if (col.Text == listViewCols[c].Header)
						{
							col.DisplayIndex = listViewCols[c].DisplayIndex;
							col.Width = listViewCols[c].Width;
							break;
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				listView.EndUpdate();
			}
		}

		public void RestoreFormat(DataGridView dgView)
		{
			try
			{
				dgView.SuspendLayout();
				for (int c = 0; c < listViewCols.Count; c++)
				{
					foreach (DataGridViewColumn col in dgView.Columns)
					{
						if (col.HeaderText == listViewCols[c].Header)
						{
							col.DisplayIndex = listViewCols[c].DisplayIndex;
							col.Width = listViewCols[c].Width;
							// A saved width of 0 hides the column again after its index and width
							// are applied.
							if (listViewCols[c].Width != 0)
							{
								break;
							}
							else
							{
								col.Visible = false;
								break;
							}
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				// Runs in finally so the layout resumes even when applying a column throws.
				dgView.ResumeLayout();
			}
		}
	}

	[Serializable]
	[XmlType(TypeName="ListViewColumn")]
	public class ListViewColumn
	{
		[XmlAttribute(AttributeName="Header",DataType="string")]
		public string Header;
		[XmlAttribute(AttributeName="Width",DataType="int")]
		public int Width;
		[XmlAttribute(AttributeName="DisplayIndex",DataType="int")]
		public int DisplayIndex;

		/// <summary>
		/// One saved column: its header text, width and display position.
		/// </summary>
		public ListViewColumn(string colHeader, int colWidth, int dispOrder)
		{
			this.Header = colHeader;
			this.Width = colWidth;
			this.DisplayIndex = dispOrder;
		}

	}
	#endregion ListView Settings

	/// <summary>
	/// Loads, updates and saves each character's wallet journal table.
	/// </summary>
	public static class Journal
	{
		/// <summary>
		/// Lets UpdateJournal run on a worker through BeginInvoke, with EndUpdateJournal collecting
		/// the result.
		/// </summary>
		private delegate List<WalletJournalRow> UpdateJournalDelegate(Character Char);
		private static System.Threading.Timer m_reloadTimer;

		#region Journal Methods

		/// <summary>
		/// Reads the saved Journal.xml into the character's table when it exists; read errors are
		/// logged at Info level and leave the table as it is.
		/// </summary>
		public static void InitialJournalLoad(Character Char)
		{
			FileInfo fi = new FileInfo(Path.Combine(Char.FolderPath, "Journal.xml"));
			try
			{
				if (fi.Exists)
				{
					Char.JournalTable.ReadXml(fi.FullName);
					// Marks the loaded rows unchanged so they do not count as new additions.
					Char.JournalTable.AcceptChanges();
				}
			}
			catch (Exception e)
			{
				Global.Log(Global.LogLevels.Info, "Journal", "InitialJournalLoad", e.Message + e.StackTrace);
			}
		}

		public static void BeginUpdateJournal(Character Char)
		{
			if (Char == null)
			{
				return;
			}

			UpdateJournalDelegate update = new UpdateJournalDelegate(UpdateJournal);
			// The character is passed as the async state, and EndUpdateJournal reads it back from
			// there.
			update.BeginInvoke(Char, new AsyncCallback(EndUpdateJournal), Char);
		}

		/// <summary>
		/// Runs on a worker thread and returns new rows, newest first, without touching the table.
		/// Any exception it throws surfaces in EndUpdateJournal at EndInvoke.
		/// </summary>
		private static List<WalletJournalRow> UpdateJournal(Character Char)
		{
			if (Char == null)
			{
				return null;
			}
			
			bool gotAllEntries = false;
			string FromRefID = String.Empty;

			WalletJournalDataTable WalletJournalTable = Char.JournalTable;
			List<WalletJournalRow> NewEntries = new List<WalletJournalRow>();
			WalletJournalRow cur = null;
			// Both values start at their maximum, so the first row parsed always replaces them.
			long lastRefID = long.MaxValue;
			DateTime EarliestEntry = DateTime.MaxValue;

			while (!gotAllEntries)
			{
				XmlDocument journalDoc = new XmlDocument();

				// FromRefID is empty on the first request and is then set to the lowest refID seen
				// so far.
				string data = WebInterface.GetMarketJournal("1000", Char.CharacterID.ToString(), FromRefID, false); //Gets order from present to past

				if (data != string.Empty)
				{
					journalDoc.LoadXml(data);
				}
				else
				{
					// An empty response ends the loop and returns whatever rows were collected
					// before it.
					try
					{
						MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, new object[] { String.Format("Error getting Journal data for {0}, No response from server. ", Char.CharacterName) });
					}
					catch
					{
					}
					break;
				}

				DateTime CacheUntil = Char.JournalCache;
				// On an API error, the cache time it reports is stored and the rows gathered so
				// far are returned.
				if (XMLHandler.CheckForErrors(journalDoc, ref CacheUntil))
				{
					Char.JournalCache = CacheUntil;
					return NewEntries;
				}

				//parse doc and create new journal entries if they don't exist.
				XmlNodeList nl = journalDoc.SelectNodes("//row");

				foreach (XmlNode current in nl)
				{
					cur = WalletJournalTable.NewWalletJournalRow();
					foreach (XmlAttribute v in current.Attributes)
					{
						// Attributes with no matching column are skipped, so unknown fields do no
						// harm.
						if (!WalletJournalTable.Columns.Contains(v.Name))
						{
							continue;
						}
						DataColumn t = WalletJournalTable.Columns[v.Name];
						// Bool columns are true only for "1"; every other value gives false.
						if (t.DataType == typeof(bool))
						{
							if (v.Value == "1")
							{
								cur[t] = true;
							}
							else
							{
								cur[t] = false;
							}
							continue;
						}
						// Converting with the en-US culture parses numbers and dates the same way
						// whatever the user's locale is.
						cur[t] = Convert.ChangeType(v.Value, t.DataType, new System.Globalization.CultureInfo("en-US"));
					}
					//update last refid
					if (lastRefID > cur.refID)
					{
						lastRefID = cur.refID;
					}

					//keep track of earliest entry overall so if <1000 pulled it doesn't ignore last few days.
					if (EarliestEntry > cur.date)
					{
						EarliestEntry = cur.date;
					}

					if (!NewEntries.Contains(cur))
					{
						NewEntries.Add(cur);
					}
				}
				// A missing cachedUntil node throws here, and the error reaches the status bar
				// through EndInvoke.
				XmlNode cachedUntil = journalDoc.SelectSingleNode("//cachedUntil");
				Char.JournalCache = DateTime.Parse(cachedUntil.InnerText);

				// Paging stops on an empty response, on a total that is not an exact multiple of
				// 1000 (the figure sent as the first argument), or once entries are older than
				// seven days. For example, 1000 rows reaching back two days fetch again from the
				// lowest refID, while a further 437 rows make 1437 and stop.
				if (nl.Count == 0 || NewEntries.Count % 1000 != 0 || DateTime.Now - EarliestEntry > new TimeSpan(7, 0, 0, 0))
				{
					gotAllEntries = true;
				}
				else if (lastRefID != long.MaxValue)
				{
					FromRefID = lastRefID.ToString();
				}
			}
			return NewEntries;
		}

		/// <summary>
		/// Completes the update on the main window's thread, because the wallet grid is bound to
		/// the table.
		/// </summary>
		private static void EndUpdateJournal(IAsyncResult iar)
		{
			// the wallet grid shows the table: change it on the window's thread
			if (MainForm.MainWindow.InvokeRequired)
			{
				try
				{
					// Posts the same result to the window's thread and returns; the second call
					// does the work there.
					MainForm.MainWindow.BeginInvoke(new AsyncCallback(EndUpdateJournal), iar);
				}
				catch
				{
				}
				return;
			}

			Character Char = (Character)iar.AsyncState;
			if (Char == null) //character got removed while updating
			{
				return;
			}
			WalletJournalDataTable WalletJournalTable = Char.JournalTable;

			AsyncResult result = (AsyncResult)iar;
			UpdateJournalDelegate update = (UpdateJournalDelegate)result.AsyncDelegate;
			List<WalletJournalRow> NewEntries;
			try
			{
				// Rethrows any exception from UpdateJournal, which is shown on the status bar.
				NewEntries = update.EndInvoke(iar);
			}
			catch (Exception e)
			{
				MainForm.MainWindow.SetStatus(String.Format("Error getting Journal data for {0}: {1}", Char.CharacterName, e.Message));
				return;
			}

			if (NewEntries == null || NewEntries.Count == 0)
			{
				try
				{
					MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, new object[] { "No new journal data for " + Char.CharacterName });
				}
				catch
				{
				}
				return;
			}
			//load entries backwards so oldest are saved first. (should help with refreshing if it crashes
			for (int i = NewEntries.Count; i > 0; i--)
			{
				// The list runs newest first, so walking it backwards adds the oldest rows first.
				// Rows with refID 0 or -1 are skipped.
				if (NewEntries[i - 1].refID == 0 || NewEntries[i - 1].refID == -1)
				{
					try
					{
						MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, new object[] { String.Format("Journal Entry had bad RefrenceID for {0}; Skipping entry.", Char.CharacterName) });
					}
					catch
					{
					}
					continue;
				}
				// Looks the refID up by the table's primary key, so rows already stored are not
				// added twice.
				if (WalletJournalTable.Rows.Contains(NewEntries[i - 1].refID))
				{
					continue;
				}
				WalletJournalTable.AddWalletJournalRow(NewEntries[i - 1]);
			}

			// The event is raised before AcceptChanges, so handlers still see the new rows in the
			// Added state.
			Global.RaiseJournalChanged(Char);
			WalletJournalTable.AcceptChanges();
			try
			{
				MainForm.MainWindow.Invoke(MainForm.MainWindow.SetStatusStrip, new object[] { "Journal update finished successfully for " + Char.CharacterName });
			}
			catch
			{
			}
			// The schema is written too, so InitialJournalLoad can read the typed columns back.
			WalletJournalTable.WriteXml(Path.Combine(Char.FolderPath, "Journal.xml"), XmlWriteMode.WriteSchema, true);
		}
		#endregion
	}
}
