using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EVEMEEPv2
{
	[Serializable]
	[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[ToolboxItem(true)]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[XmlRoot("EveAPI")]
	public class EveAPI : DataSet
	{
		private WalletJournalDataTable tableWalletJournal;
		private WalletTransactionsDataTable tableWalletTransactions;
		private PricesDataTable tablePrices;
		private OrdersDataTable tableOrders;
		private IndustryDataTable tableIndustry;
		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		[DebuggerNonUserCode]
		public EveAPI()
		{
			BeginInit();
			InitClass();
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			EndInit();
		}

		[DebuggerNonUserCode]
		protected EveAPI(SerializationInfo info, StreamingContext context) : base(info, context, false)
		{
			CollectionChangeEventHandler schemaChangedHandler;
			if (IsBinarySerialized(info, context))
			{
				InitVars(false);
				schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
				Tables.CollectionChanged += schemaChangedHandler;
				Relations.CollectionChanged += schemaChangedHandler;
				return;
			}
			string schemaText = (string)info.GetValue("XmlSchema", typeof(string));
			if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
			{
				DataSet source = new DataSet();
				source.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
				AdoptTables(source);
			}
			else
			{
				ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
			}
			GetSerializationData(info, context);
			schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			Relations.CollectionChanged += schemaChangedHandler;
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public WalletJournalDataTable WalletJournal
		{
			get { return tableWalletJournal; }
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public WalletTransactionsDataTable WalletTransactions
		{
			get { return tableWalletTransactions; }
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public PricesDataTable Prices
		{
			get { return tablePrices; }
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public OrdersDataTable Orders
		{
			get { return tableOrders; }
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public IndustryDataTable Industry
		{
			get { return tableIndustry; }
		}

		[DebuggerNonUserCode]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override SchemaSerializationMode SchemaSerializationMode
		{
			get { return _schemaSerializationMode; }
			set { _schemaSerializationMode = value; }
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables
		{
			get { return base.Tables; }
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations
		{
			get { return base.Relations; }
		}

		[DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet()
		{
			BeginInit();
			InitClass();
			EndInit();
		}

		[DebuggerNonUserCode]
		public override DataSet Clone()
		{
			EveAPI copy = (EveAPI)base.Clone();
			copy.InitVars();
			copy.SchemaSerializationMode = SchemaSerializationMode;
			return copy;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
			{
				Reset();
				DataSet source = new DataSet();
				source.ReadXml(reader);
				AdoptTables(source);
				return;
			}
			ReadXml(reader);
			InitVars();
		}

		[DebuggerNonUserCode]
		private void AdoptTables(DataSet source)
		{
			if (source.Tables["WalletJournal"] != null)
				base.Tables.Add(new WalletJournalDataTable(source.Tables["WalletJournal"]));
			if (source.Tables["WalletTransactions"] != null)
				base.Tables.Add(new WalletTransactionsDataTable(source.Tables["WalletTransactions"]));
			if (source.Tables["Prices"] != null)
				base.Tables.Add(new PricesDataTable(source.Tables["Prices"]));
			if (source.Tables["Orders"] != null)
				base.Tables.Add(new OrdersDataTable(source.Tables["Orders"]));
			if (source.Tables["Industry"] != null)
				base.Tables.Add(new IndustryDataTable(source.Tables["Industry"]));
			DataSetName = source.DataSetName;
			Prefix = source.Prefix;
			Namespace = source.Namespace;
			Locale = source.Locale;
			CaseSensitive = source.CaseSensitive;
			EnforceConstraints = source.EnforceConstraints;
			Merge(source, false, MissingSchemaAction.Add);
			InitVars();
		}

		[DebuggerNonUserCode]
		protected override XmlSchema GetSchemaSerializable()
		{
			MemoryStream stream = new MemoryStream();
			WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}

		[DebuggerNonUserCode]
		internal void InitVars()
		{
			InitVars(true);
		}

		[DebuggerNonUserCode]
		internal void InitVars(bool initTable)
		{
			tableWalletJournal = (WalletJournalDataTable)base.Tables["WalletJournal"];
			if (initTable && tableWalletJournal != null)
				tableWalletJournal.InitVars();
			tableWalletTransactions = (WalletTransactionsDataTable)base.Tables["WalletTransactions"];
			if (initTable && tableWalletTransactions != null)
				tableWalletTransactions.InitVars();
			tablePrices = (PricesDataTable)base.Tables["Prices"];
			if (initTable && tablePrices != null)
				tablePrices.InitVars();
			tableOrders = (OrdersDataTable)base.Tables["Orders"];
			if (initTable && tableOrders != null)
				tableOrders.InitVars();
			tableIndustry = (IndustryDataTable)base.Tables["Industry"];
			if (initTable && tableIndustry != null)
				tableIndustry.InitVars();
		}

		[DebuggerNonUserCode]
		private void InitClass()
		{
			DataSetName = "EveAPI";
			Prefix = "";
			Namespace = "http://tempuri.org/EveAPI.xsd";
			EnforceConstraints = true;
			SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			tableWalletJournal = new WalletJournalDataTable();
			base.Tables.Add(tableWalletJournal);
			tableWalletTransactions = new WalletTransactionsDataTable();
			base.Tables.Add(tableWalletTransactions);
			tablePrices = new PricesDataTable();
			base.Tables.Add(tablePrices);
			tableOrders = new OrdersDataTable();
			base.Tables.Add(tableOrders);
			tableIndustry = new IndustryDataTable();
			base.Tables.Add(tableIndustry);
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeWalletJournal()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeWalletTransactions()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializePrices()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeOrders()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeIndustry()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
				InitVars();
		}

		[DebuggerNonUserCode]
		internal static bool IsSchemaRegistered(XmlSchemaSet xs, XmlSchema dsSchema)
		{
			if (!xs.Contains(dsSchema.TargetNamespace))
				return false;
			MemoryStream ownStream = new MemoryStream();
			MemoryStream otherStream = new MemoryStream();
			try
			{
				dsSchema.Write(ownStream);
				foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
				{
					otherStream.SetLength(0);
					schema.Write(otherStream);
					if (ownStream.Length == otherStream.Length)
					{
						ownStream.Position = 0;
						otherStream.Position = 0;
						while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
						{
						}
						if (ownStream.Position == ownStream.Length)
							return true;
					}
				}
			}
			finally
			{
				ownStream.Close();
				otherStream.Close();
			}
			return false;
		}

		[DebuggerNonUserCode]
		internal static XmlSchemaComplexType GetTableSchema(XmlSchemaSet xs, string tableTypeName)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			EveAPI ds = new EveAPI();
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = 0;
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = 1;
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
			namespaceAttribute.Name = "namespace";
			namespaceAttribute.FixedValue = ds.Namespace;
			type.Attributes.Add(namespaceAttribute);
			XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
			tableTypeAttribute.Name = "tableTypeName";
			tableTypeAttribute.FixedValue = tableTypeName;
			type.Attributes.Add(tableTypeAttribute);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (!IsSchemaRegistered(xs, dsSchema))
				xs.Add(dsSchema);
			return type;
		}

		[DebuggerNonUserCode]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			EveAPI ds = new EveAPI();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (!IsSchemaRegistered(xs, dsSchema))
				xs.Add(dsSchema);
			return type;
		}

		public delegate void IndustryRowChangeEventHandler(object sender, IndustryRowChangeEvent e);

		public delegate void OrdersRowChangeEventHandler(object sender, OrdersRowChangeEvent e);

		public delegate void PricesRowChangeEventHandler(object sender, PricesRowChangeEvent e);

		public delegate void WalletJournalRowChangeEventHandler(object sender, WalletJournalRowChangeEvent e);

		public delegate void WalletTransactionsRowChangeEventHandler(object sender, WalletTransactionsRowChangeEvent e);

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class IndustryDataTable : DataTable, IEnumerable
		{
			private DataColumn columnjobID;
			private DataColumn columnassemblyLineID;
			private DataColumn columncontainerID;
			private DataColumn columninstalledItemID;
			private DataColumn columninstalledItemLocationID;
			private DataColumn columninstalledItemQuantity;
			private DataColumn columninstalledItemProductivityLevel;
			private DataColumn columninstalledItemMaterialLevel;
			private DataColumn columninstalledItemLicensedProductionRunsRemaining;
			private DataColumn columnoutputLocationID;
			private DataColumn columninstallerID;
			private DataColumn columnruns;
			private DataColumn columnlicensedProductionRuns;
			private DataColumn columninstalledInSolarSystemID;
			private DataColumn columncontainerLocationID;
			private DataColumn columnmaterialMultiplier;
			private DataColumn columncharMaterialMultiplier;
			private DataColumn columntimeMultiplier;
			private DataColumn columncharTimeMultiplier;
			private DataColumn columninstalledItemTypeID;
			private DataColumn columnoutputTypeID;
			private DataColumn columncontainerTypeID;
			private DataColumn columninstalledItemCopy;
			private DataColumn columncompleted;
			private DataColumn columncompletedSuccessfully;
			private DataColumn columninstalledItemFlag;
			private DataColumn columnoutputFlag;
			private DataColumn columnactivityID;
			private DataColumn columncompletedStatus;
			private DataColumn columninstallTime;
			private DataColumn columnbeginProductionTime;
			private DataColumn columnendProductionTime;
			private DataColumn columnpauseProductionTime;
			private DataColumn columnisCorp;

			[DebuggerNonUserCode]
			public IndustryDataTable()
			{
				TableName = "Industry";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal IndustryDataTable(DataTable table)
			{
				TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected IndustryDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public DataColumn jobIDColumn { get { return columnjobID; } }

			[DebuggerNonUserCode]
			public DataColumn assemblyLineIDColumn { get { return columnassemblyLineID; } }

			[DebuggerNonUserCode]
			public DataColumn containerIDColumn { get { return columncontainerID; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemIDColumn { get { return columninstalledItemID; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemLocationIDColumn { get { return columninstalledItemLocationID; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemQuantityColumn { get { return columninstalledItemQuantity; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemProductivityLevelColumn { get { return columninstalledItemProductivityLevel; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemMaterialLevelColumn { get { return columninstalledItemMaterialLevel; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemLicensedProductionRunsRemainingColumn { get { return columninstalledItemLicensedProductionRunsRemaining; } }

			[DebuggerNonUserCode]
			public DataColumn outputLocationIDColumn { get { return columnoutputLocationID; } }

			[DebuggerNonUserCode]
			public DataColumn installerIDColumn { get { return columninstallerID; } }

			[DebuggerNonUserCode]
			public DataColumn runsColumn { get { return columnruns; } }

			[DebuggerNonUserCode]
			public DataColumn licensedProductionRunsColumn { get { return columnlicensedProductionRuns; } }

			[DebuggerNonUserCode]
			public DataColumn installedInSolarSystemIDColumn { get { return columninstalledInSolarSystemID; } }

			[DebuggerNonUserCode]
			public DataColumn containerLocationIDColumn { get { return columncontainerLocationID; } }

			[DebuggerNonUserCode]
			public DataColumn materialMultiplierColumn { get { return columnmaterialMultiplier; } }

			[DebuggerNonUserCode]
			public DataColumn charMaterialMultiplierColumn { get { return columncharMaterialMultiplier; } }

			[DebuggerNonUserCode]
			public DataColumn timeMultiplierColumn { get { return columntimeMultiplier; } }

			[DebuggerNonUserCode]
			public DataColumn charTimeMultiplierColumn { get { return columncharTimeMultiplier; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemTypeIDColumn { get { return columninstalledItemTypeID; } }

			[DebuggerNonUserCode]
			public DataColumn outputTypeIDColumn { get { return columnoutputTypeID; } }

			[DebuggerNonUserCode]
			public DataColumn containerTypeIDColumn { get { return columncontainerTypeID; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemCopyColumn { get { return columninstalledItemCopy; } }

			[DebuggerNonUserCode]
			public DataColumn completedColumn { get { return columncompleted; } }

			[DebuggerNonUserCode]
			public DataColumn completedSuccessfullyColumn { get { return columncompletedSuccessfully; } }

			[DebuggerNonUserCode]
			public DataColumn installedItemFlagColumn { get { return columninstalledItemFlag; } }

			[DebuggerNonUserCode]
			public DataColumn outputFlagColumn { get { return columnoutputFlag; } }

			[DebuggerNonUserCode]
			public DataColumn activityIDColumn { get { return columnactivityID; } }

			[DebuggerNonUserCode]
			public DataColumn completedStatusColumn { get { return columncompletedStatus; } }

			[DebuggerNonUserCode]
			public DataColumn installTimeColumn { get { return columninstallTime; } }

			[DebuggerNonUserCode]
			public DataColumn beginProductionTimeColumn { get { return columnbeginProductionTime; } }

			[DebuggerNonUserCode]
			public DataColumn endProductionTimeColumn { get { return columnendProductionTime; } }

			[DebuggerNonUserCode]
			public DataColumn pauseProductionTimeColumn { get { return columnpauseProductionTime; } }

			[DebuggerNonUserCode]
			public DataColumn isCorpColumn { get { return columnisCorp; } }

			[Browsable(false)]
			[DebuggerNonUserCode]
			public int Count
			{
				get { return Rows.Count; }
			}

			[DebuggerNonUserCode]
			public IndustryRow this[int index]
			{
				get { return (IndustryRow)Rows[index]; }
			}

			public event IndustryRowChangeEventHandler IndustryRowChanging;

			public event IndustryRowChangeEventHandler IndustryRowChanged;

			public event IndustryRowChangeEventHandler IndustryRowDeleting;

			public event IndustryRowChangeEventHandler IndustryRowDeleted;

			[DebuggerNonUserCode]
			public void AddIndustryRow(IndustryRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public IndustryRow AddIndustryRow(int jobID, int assemblyLineID, int containerID, int installedItemID, int installedItemLocationID, int installedItemQuantity, int installedItemProductivityLevel, int installedItemMaterialLevel, int installedItemLicensedProductionRunsRemaining, int outputLocationID, int installerID, int runs, int licensedProductionRuns, int installedInSolarSystemID, int containerLocationID, double materialMultiplier, double charMaterialMultiplier, double timeMultiplier, double charTimeMultiplier, int installedItemTypeID, int outputTypeID, int containerTypeID, bool installedItemCopy, bool completed, bool completedSuccessfully, int installedItemFlag, int outputFlag, int activityID, int completedStatus, DateTime installTime, DateTime beginProductionTime, DateTime endProductionTime, DateTime pauseProductionTime, bool isCorp)
			{
				IndustryRow rowIndustry = (IndustryRow)NewRow();
				object[] columnValues = new object[] { jobID, assemblyLineID, containerID, installedItemID, installedItemLocationID, installedItemQuantity, installedItemProductivityLevel, installedItemMaterialLevel, installedItemLicensedProductionRunsRemaining, outputLocationID, installerID, runs, licensedProductionRuns, installedInSolarSystemID, containerLocationID, materialMultiplier, charMaterialMultiplier, timeMultiplier, charTimeMultiplier, installedItemTypeID, outputTypeID, containerTypeID, installedItemCopy, completed, completedSuccessfully, installedItemFlag, outputFlag, activityID, completedStatus, installTime, beginProductionTime, endProductionTime, pauseProductionTime, isCorp };
				rowIndustry.ItemArray = columnValues;
				Rows.Add(rowIndustry);
				return rowIndustry;
			}

			[DebuggerNonUserCode]
			public IndustryRow FindByjobID(int jobID)
			{
				return (IndustryRow)Rows.Find(new object[] { jobID });
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				IndustryDataTable copy = (IndustryDataTable)base.Clone();
				copy.InitVars();
				return copy;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new IndustryDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnjobID = Columns["jobID"];
				columnassemblyLineID = Columns["assemblyLineID"];
				columncontainerID = Columns["containerID"];
				columninstalledItemID = Columns["installedItemID"];
				columninstalledItemLocationID = Columns["installedItemLocationID"];
				columninstalledItemQuantity = Columns["installedItemQuantity"];
				columninstalledItemProductivityLevel = Columns["installedItemProductivityLevel"];
				columninstalledItemMaterialLevel = Columns["installedItemMaterialLevel"];
				columninstalledItemLicensedProductionRunsRemaining = Columns["installedItemLicensedProductionRunsRemaining"];
				columnoutputLocationID = Columns["outputLocationID"];
				columninstallerID = Columns["installerID"];
				columnruns = Columns["runs"];
				columnlicensedProductionRuns = Columns["licensedProductionRuns"];
				columninstalledInSolarSystemID = Columns["installedInSolarSystemID"];
				columncontainerLocationID = Columns["containerLocationID"];
				columnmaterialMultiplier = Columns["materialMultiplier"];
				columncharMaterialMultiplier = Columns["charMaterialMultiplier"];
				columntimeMultiplier = Columns["timeMultiplier"];
				columncharTimeMultiplier = Columns["charTimeMultiplier"];
				columninstalledItemTypeID = Columns["installedItemTypeID"];
				columnoutputTypeID = Columns["outputTypeID"];
				columncontainerTypeID = Columns["containerTypeID"];
				columninstalledItemCopy = Columns["installedItemCopy"];
				columncompleted = Columns["completed"];
				columncompletedSuccessfully = Columns["completedSuccessfully"];
				columninstalledItemFlag = Columns["installedItemFlag"];
				columnoutputFlag = Columns["outputFlag"];
				columnactivityID = Columns["activityID"];
				columncompletedStatus = Columns["completedStatus"];
				columninstallTime = Columns["installTime"];
				columnbeginProductionTime = Columns["beginProductionTime"];
				columnendProductionTime = Columns["endProductionTime"];
				columnpauseProductionTime = Columns["pauseProductionTime"];
				columnisCorp = Columns["isCorp"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnjobID = new DataColumn("jobID", typeof(int), null, MappingType.Element);
				Columns.Add(columnjobID);
				columnassemblyLineID = new DataColumn("assemblyLineID", typeof(int), null, MappingType.Element);
				Columns.Add(columnassemblyLineID);
				columncontainerID = new DataColumn("containerID", typeof(int), null, MappingType.Element);
				Columns.Add(columncontainerID);
				columninstalledItemID = new DataColumn("installedItemID", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemID);
				columninstalledItemLocationID = new DataColumn("installedItemLocationID", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemLocationID);
				columninstalledItemQuantity = new DataColumn("installedItemQuantity", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemQuantity);
				columninstalledItemProductivityLevel = new DataColumn("installedItemProductivityLevel", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemProductivityLevel);
				columninstalledItemMaterialLevel = new DataColumn("installedItemMaterialLevel", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemMaterialLevel);
				columninstalledItemLicensedProductionRunsRemaining = new DataColumn("installedItemLicensedProductionRunsRemaining", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemLicensedProductionRunsRemaining);
				columnoutputLocationID = new DataColumn("outputLocationID", typeof(int), null, MappingType.Element);
				Columns.Add(columnoutputLocationID);
				columninstallerID = new DataColumn("installerID", typeof(int), null, MappingType.Element);
				Columns.Add(columninstallerID);
				columnruns = new DataColumn("runs", typeof(int), null, MappingType.Element);
				Columns.Add(columnruns);
				columnlicensedProductionRuns = new DataColumn("licensedProductionRuns", typeof(int), null, MappingType.Element);
				Columns.Add(columnlicensedProductionRuns);
				columninstalledInSolarSystemID = new DataColumn("installedInSolarSystemID", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledInSolarSystemID);
				columncontainerLocationID = new DataColumn("containerLocationID", typeof(int), null, MappingType.Element);
				Columns.Add(columncontainerLocationID);
				columnmaterialMultiplier = new DataColumn("materialMultiplier", typeof(double), null, MappingType.Element);
				Columns.Add(columnmaterialMultiplier);
				columncharMaterialMultiplier = new DataColumn("charMaterialMultiplier", typeof(double), null, MappingType.Element);
				Columns.Add(columncharMaterialMultiplier);
				columntimeMultiplier = new DataColumn("timeMultiplier", typeof(double), null, MappingType.Element);
				Columns.Add(columntimeMultiplier);
				columncharTimeMultiplier = new DataColumn("charTimeMultiplier", typeof(double), null, MappingType.Element);
				Columns.Add(columncharTimeMultiplier);
				columninstalledItemTypeID = new DataColumn("installedItemTypeID", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemTypeID);
				columnoutputTypeID = new DataColumn("outputTypeID", typeof(int), null, MappingType.Element);
				Columns.Add(columnoutputTypeID);
				columncontainerTypeID = new DataColumn("containerTypeID", typeof(int), null, MappingType.Element);
				Columns.Add(columncontainerTypeID);
				columninstalledItemCopy = new DataColumn("installedItemCopy", typeof(bool), null, MappingType.Element);
				Columns.Add(columninstalledItemCopy);
				columncompleted = new DataColumn("completed", typeof(bool), null, MappingType.Element);
				Columns.Add(columncompleted);
				columncompletedSuccessfully = new DataColumn("completedSuccessfully", typeof(bool), null, MappingType.Element);
				Columns.Add(columncompletedSuccessfully);
				columninstalledItemFlag = new DataColumn("installedItemFlag", typeof(int), null, MappingType.Element);
				Columns.Add(columninstalledItemFlag);
				columnoutputFlag = new DataColumn("outputFlag", typeof(int), null, MappingType.Element);
				Columns.Add(columnoutputFlag);
				columnactivityID = new DataColumn("activityID", typeof(int), null, MappingType.Element);
				Columns.Add(columnactivityID);
				columncompletedStatus = new DataColumn("completedStatus", typeof(int), null, MappingType.Element);
				Columns.Add(columncompletedStatus);
				columninstallTime = new DataColumn("installTime", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columninstallTime);
				columnbeginProductionTime = new DataColumn("beginProductionTime", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnbeginProductionTime);
				columnendProductionTime = new DataColumn("endProductionTime", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnendProductionTime);
				columnpauseProductionTime = new DataColumn("pauseProductionTime", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnpauseProductionTime);
				columnisCorp = new DataColumn("isCorp", typeof(bool), null, MappingType.Element);
				Columns.Add(columnisCorp);
				Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnjobID }, true));
				columnjobID.AllowDBNull = false;
				columnjobID.Unique = true;
				columnjobID.Caption = "JobID";
				columnjobID.DefaultValue = -1;
				columnassemblyLineID.AllowDBNull = false;
				columnassemblyLineID.DefaultValue = 0;
				columncontainerID.AllowDBNull = false;
				columncontainerID.DefaultValue = 0;
				columninstalledItemID.AllowDBNull = false;
				columninstalledItemID.DefaultValue = 0;
				columninstalledItemLocationID.AllowDBNull = false;
				columninstalledItemLocationID.DefaultValue = 0;
				columninstalledItemQuantity.AllowDBNull = false;
				columninstalledItemQuantity.DefaultValue = 1;
				columninstalledItemProductivityLevel.AllowDBNull = false;
				columninstalledItemProductivityLevel.DefaultValue = 0;
				columninstalledItemMaterialLevel.AllowDBNull = false;
				columninstalledItemMaterialLevel.DefaultValue = 0;
				columninstalledItemLicensedProductionRunsRemaining.AllowDBNull = false;
				columninstalledItemLicensedProductionRunsRemaining.DefaultValue = 0;
				columnoutputLocationID.AllowDBNull = false;
				columnoutputLocationID.DefaultValue = 0;
				columninstallerID.AllowDBNull = false;
				columninstallerID.DefaultValue = 0;
				columnruns.AllowDBNull = false;
				columnruns.DefaultValue = 1;
				columnlicensedProductionRuns.AllowDBNull = false;
				columnlicensedProductionRuns.DefaultValue = 1;
				columninstalledInSolarSystemID.AllowDBNull = false;
				columninstalledInSolarSystemID.DefaultValue = 0;
				columncontainerLocationID.AllowDBNull = false;
				columncontainerLocationID.DefaultValue = 0;
				columnmaterialMultiplier.AllowDBNull = false;
				columnmaterialMultiplier.DefaultValue = 1d;
				columncharMaterialMultiplier.AllowDBNull = false;
				columncharMaterialMultiplier.DefaultValue = 1d;
				columntimeMultiplier.AllowDBNull = false;
				columntimeMultiplier.DefaultValue = 1d;
				columncharTimeMultiplier.AllowDBNull = false;
				columncharTimeMultiplier.DefaultValue = 1d;
				columninstalledItemTypeID.AllowDBNull = false;
				columninstalledItemTypeID.DefaultValue = 0;
				columnoutputTypeID.AllowDBNull = false;
				columnoutputTypeID.DefaultValue = 0;
				columncontainerTypeID.AllowDBNull = false;
				columncontainerTypeID.DefaultValue = 0;
				columninstalledItemCopy.AllowDBNull = false;
				columninstalledItemCopy.DefaultValue = false;
				columncompleted.AllowDBNull = false;
				columncompleted.DefaultValue = false;
				columncompletedSuccessfully.AllowDBNull = false;
				columncompletedSuccessfully.DefaultValue = false;
				columninstalledItemFlag.AllowDBNull = false;
				columninstalledItemFlag.DefaultValue = 0;
				columnoutputFlag.AllowDBNull = false;
				columnoutputFlag.DefaultValue = 0;
				columnactivityID.AllowDBNull = false;
				columnactivityID.DefaultValue = 0;
				columncompletedStatus.AllowDBNull = false;
				columncompletedStatus.DefaultValue = 0;
				columninstallTime.AllowDBNull = false;
				columninstallTime.DateTimeMode = DataSetDateTime.Utc;
				columnbeginProductionTime.AllowDBNull = false;
				columnbeginProductionTime.DateTimeMode = DataSetDateTime.Utc;
				columnendProductionTime.AllowDBNull = false;
				columnendProductionTime.DateTimeMode = DataSetDateTime.Utc;
				columnpauseProductionTime.AllowDBNull = false;
				columnpauseProductionTime.DateTimeMode = DataSetDateTime.Utc;
				columnisCorp.AllowDBNull = false;
				columnisCorp.DefaultValue = false;
			}

			[DebuggerNonUserCode]
			public IndustryRow NewIndustryRow()
			{
				return (IndustryRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new IndustryRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(IndustryRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (IndustryRowChanged != null)
					IndustryRowChanged(this, new IndustryRowChangeEvent((IndustryRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (IndustryRowChanging != null)
					IndustryRowChanging(this, new IndustryRowChangeEvent((IndustryRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (IndustryRowDeleted != null)
					IndustryRowDeleted(this, new IndustryRowChangeEvent((IndustryRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (IndustryRowDeleting != null)
					IndustryRowDeleting(this, new IndustryRowChangeEvent((IndustryRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			public void RemoveIndustryRow(IndustryRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				return GetTableSchema(xs, "IndustryDataTable");
			}
		}

		[Serializable]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public class WalletJournalDataTable : DataTable, IEnumerable
		{
			private DataColumn columnrefID;
			private DataColumn columnrefTypeID;
			private DataColumn columnReferenceText;
			private DataColumn columndate;
			private DataColumn columnownerName1;
			private DataColumn columnownerID1;
			private DataColumn columnownerName2;
			private DataColumn columnownerID2;
			private DataColumn columnargName1;
			private DataColumn columnargID1;
			private DataColumn columnamount;
			private DataColumn columnbalance;
			private DataColumn columnreason;

			[DebuggerNonUserCode]
			public WalletJournalDataTable()
			{
				TableName = "WalletJournal";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal WalletJournalDataTable(DataTable table)
			{
				TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected WalletJournalDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public DataColumn refIDColumn { get { return columnrefID; } }

			[DebuggerNonUserCode]
			public DataColumn refTypeIDColumn { get { return columnrefTypeID; } }

			[DebuggerNonUserCode]
			public DataColumn ReferenceTextColumn { get { return columnReferenceText; } }

			[DebuggerNonUserCode]
			public DataColumn dateColumn { get { return columndate; } }

			[DebuggerNonUserCode]
			public DataColumn ownerName1Column { get { return columnownerName1; } }

			[DebuggerNonUserCode]
			public DataColumn ownerID1Column { get { return columnownerID1; } }

			[DebuggerNonUserCode]
			public DataColumn ownerName2Column { get { return columnownerName2; } }

			[DebuggerNonUserCode]
			public DataColumn ownerID2Column { get { return columnownerID2; } }

			[DebuggerNonUserCode]
			public DataColumn argName1Column { get { return columnargName1; } }

			[DebuggerNonUserCode]
			public DataColumn argID1Column { get { return columnargID1; } }

			[DebuggerNonUserCode]
			public DataColumn amountColumn { get { return columnamount; } }

			[DebuggerNonUserCode]
			public DataColumn balanceColumn { get { return columnbalance; } }

			[DebuggerNonUserCode]
			public DataColumn reasonColumn { get { return columnreason; } }

			[Browsable(false)]
			[DebuggerNonUserCode]
			public int Count
			{
				get { return Rows.Count; }
			}

			[DebuggerNonUserCode]
			public WalletJournalRow this[int index]
			{
				get { return (WalletJournalRow)Rows[index]; }
			}

			public event WalletJournalRowChangeEventHandler WalletJournalRowChanging;

			public event WalletJournalRowChangeEventHandler WalletJournalRowChanged;

			public event WalletJournalRowChangeEventHandler WalletJournalRowDeleting;

			public event WalletJournalRowChangeEventHandler WalletJournalRowDeleted;

			[DebuggerNonUserCode]
			public void AddWalletJournalRow(WalletJournalRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public WalletJournalRow AddWalletJournalRow(long refID, int refTypeID, string ReferenceText, DateTime date, string ownerName1, int ownerID1, string ownerName2, int ownerID2, string argName1, int argID1, double amount, double balance, string reason)
			{
				WalletJournalRow rowWalletJournal = (WalletJournalRow)NewRow();
				object[] columnValues = new object[] { refID, refTypeID, ReferenceText, date, ownerName1, ownerID1, ownerName2, ownerID2, argName1, argID1, amount, balance, reason };
				rowWalletJournal.ItemArray = columnValues;
				Rows.Add(rowWalletJournal);
				return rowWalletJournal;
			}

			[DebuggerNonUserCode]
			public WalletJournalRow FindByrefID(long refID)
			{
				return (WalletJournalRow)Rows.Find(new object[] { refID });
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				WalletJournalDataTable copy = (WalletJournalDataTable)base.Clone();
				copy.InitVars();
				return copy;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new WalletJournalDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnrefID = Columns["refID"];
				columnrefTypeID = Columns["refTypeID"];
				columnReferenceText = Columns["ReferenceText"];
				columndate = Columns["date"];
				columnownerName1 = Columns["ownerName1"];
				columnownerID1 = Columns["ownerID1"];
				columnownerName2 = Columns["ownerName2"];
				columnownerID2 = Columns["ownerID2"];
				columnargName1 = Columns["argName1"];
				columnargID1 = Columns["argID1"];
				columnamount = Columns["amount"];
				columnbalance = Columns["balance"];
				columnreason = Columns["reason"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnrefID = new DataColumn("refID", typeof(long), null, MappingType.Element);
				Columns.Add(columnrefID);
				columnrefTypeID = new DataColumn("refTypeID", typeof(int), null, MappingType.Element);
				Columns.Add(columnrefTypeID);
				columnReferenceText = new DataColumn("ReferenceText", typeof(string), null, MappingType.Element);
				Columns.Add(columnReferenceText);
				columndate = new DataColumn("date", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columndate);
				columnownerName1 = new DataColumn("ownerName1", typeof(string), null, MappingType.Element);
				Columns.Add(columnownerName1);
				columnownerID1 = new DataColumn("ownerID1", typeof(int), null, MappingType.Element);
				Columns.Add(columnownerID1);
				columnownerName2 = new DataColumn("ownerName2", typeof(string), null, MappingType.Element);
				Columns.Add(columnownerName2);
				columnownerID2 = new DataColumn("ownerID2", typeof(int), null, MappingType.Element);
				Columns.Add(columnownerID2);
				columnargName1 = new DataColumn("argName1", typeof(string), null, MappingType.Element);
				Columns.Add(columnargName1);
				columnargID1 = new DataColumn("argID1", typeof(int), null, MappingType.Element);
				Columns.Add(columnargID1);
				columnamount = new DataColumn("amount", typeof(double), null, MappingType.Element);
				Columns.Add(columnamount);
				columnbalance = new DataColumn("balance", typeof(double), null, MappingType.Element);
				Columns.Add(columnbalance);
				columnreason = new DataColumn("reason", typeof(string), null, MappingType.Element);
				Columns.Add(columnreason);
				Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnrefID }, true));
				columnrefID.AllowDBNull = false;
				columnrefID.Unique = true;
				columnrefID.Caption = "ReferenceID";
				columnrefTypeID.Caption = "ReferenceTypeID";
				columndate.Caption = "TransactionDate";
				columndate.DateTimeMode = DataSetDateTime.Utc;
				columnreason.DefaultValue = "";
			}

			[DebuggerNonUserCode]
			public WalletJournalRow NewWalletJournalRow()
			{
				return (WalletJournalRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new WalletJournalRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(WalletJournalRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (WalletJournalRowChanged != null)
					WalletJournalRowChanged(this, new WalletJournalRowChangeEvent((WalletJournalRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (WalletJournalRowChanging != null)
					WalletJournalRowChanging(this, new WalletJournalRowChangeEvent((WalletJournalRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (WalletJournalRowDeleted != null)
					WalletJournalRowDeleted(this, new WalletJournalRowChangeEvent((WalletJournalRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (WalletJournalRowDeleting != null)
					WalletJournalRowDeleting(this, new WalletJournalRowChangeEvent((WalletJournalRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			public void RemoveWalletJournalRow(WalletJournalRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				return GetTableSchema(xs, "WalletJournalDataTable");
			}
		}

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class OrdersDataTable : DataTable, IEnumerable
		{
			private DataColumn columnorderID;
			private DataColumn columntypeID;
			private DataColumn columncharID;
			private DataColumn columncharName;
			private DataColumn columnregionID;
			private DataColumn columnregionName;
			private DataColumn columnstationID;
			private DataColumn columnstationName;
			private DataColumn columnrange;
			private DataColumn columnbid;
			private DataColumn columnprice;
			private DataColumn columnvolEntered;
			private DataColumn columnvolRemaining;
			private DataColumn columnissued;
			private DataColumn columnorderState;
			private DataColumn columnminVolume;
			private DataColumn columncontraband;
			private DataColumn columnaccountKey;
			private DataColumn columnduration;
			private DataColumn columnisCorp;
			private DataColumn columnsolarSystemID;
			private DataColumn columnsolarSystemName;
			private DataColumn columnescrow;
			private DataColumn columntypeName;
			private DataColumn columnexpired;
			private DataColumn columnlastUpdated;

			[DebuggerNonUserCode]
			public OrdersDataTable()
			{
				TableName = "Orders";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal OrdersDataTable(DataTable table)
			{
				TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected OrdersDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public DataColumn orderIDColumn { get { return columnorderID; } }

			[DebuggerNonUserCode]
			public DataColumn typeIDColumn { get { return columntypeID; } }

			[DebuggerNonUserCode]
			public DataColumn charIDColumn { get { return columncharID; } }

			[DebuggerNonUserCode]
			public DataColumn charNameColumn { get { return columncharName; } }

			[DebuggerNonUserCode]
			public DataColumn regionIDColumn { get { return columnregionID; } }

			[DebuggerNonUserCode]
			public DataColumn regionNameColumn { get { return columnregionName; } }

			[DebuggerNonUserCode]
			public DataColumn stationIDColumn { get { return columnstationID; } }

			[DebuggerNonUserCode]
			public DataColumn stationNameColumn { get { return columnstationName; } }

			[DebuggerNonUserCode]
			public DataColumn rangeColumn { get { return columnrange; } }

			[DebuggerNonUserCode]
			public DataColumn bidColumn { get { return columnbid; } }

			[DebuggerNonUserCode]
			public DataColumn priceColumn { get { return columnprice; } }

			[DebuggerNonUserCode]
			public DataColumn volEnteredColumn { get { return columnvolEntered; } }

			[DebuggerNonUserCode]
			public DataColumn volRemainingColumn { get { return columnvolRemaining; } }

			[DebuggerNonUserCode]
			public DataColumn issuedColumn { get { return columnissued; } }

			[DebuggerNonUserCode]
			public DataColumn orderStateColumn { get { return columnorderState; } }

			[DebuggerNonUserCode]
			public DataColumn minVolumeColumn { get { return columnminVolume; } }

			[DebuggerNonUserCode]
			public DataColumn contrabandColumn { get { return columncontraband; } }

			[DebuggerNonUserCode]
			public DataColumn accountKeyColumn { get { return columnaccountKey; } }

			[DebuggerNonUserCode]
			public DataColumn durationColumn { get { return columnduration; } }

			[DebuggerNonUserCode]
			public DataColumn isCorpColumn { get { return columnisCorp; } }

			[DebuggerNonUserCode]
			public DataColumn solarSystemIDColumn { get { return columnsolarSystemID; } }

			[DebuggerNonUserCode]
			public DataColumn solarSystemNameColumn { get { return columnsolarSystemName; } }

			[DebuggerNonUserCode]
			public DataColumn escrowColumn { get { return columnescrow; } }

			[DebuggerNonUserCode]
			public DataColumn typeNameColumn { get { return columntypeName; } }

			[DebuggerNonUserCode]
			public DataColumn expiredColumn { get { return columnexpired; } }

			[DebuggerNonUserCode]
			public DataColumn lastUpdatedColumn { get { return columnlastUpdated; } }

			[DebuggerNonUserCode]
			[Browsable(false)]
			public int Count
			{
				get { return Rows.Count; }
			}

			[DebuggerNonUserCode]
			public OrdersRow this[int index]
			{
				get { return (OrdersRow)Rows[index]; }
			}

			public event OrdersRowChangeEventHandler OrdersRowChanging;

			public event OrdersRowChangeEventHandler OrdersRowChanged;

			public event OrdersRowChangeEventHandler OrdersRowDeleting;

			public event OrdersRowChangeEventHandler OrdersRowDeleted;

			[DebuggerNonUserCode]
			public void AddOrdersRow(OrdersRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public OrdersRow AddOrdersRow(int orderID, int typeID, int charID, string charName, int regionID, string regionName, int stationID, string stationName, int range, int bid, decimal price, int volEntered, int volRemaining, DateTime issued, int orderState, int minVolume, bool contraband, int accountKey, int duration, bool isCorp, int solarSystemID, string solarSystemName, decimal escrow, string typeName, DateTime expired, DateTime lastUpdated)
			{
				OrdersRow rowOrders = (OrdersRow)NewRow();
				object[] columnValues = new object[] { orderID, typeID, charID, charName, regionID, regionName, stationID, stationName, range, bid, price, volEntered, volRemaining, issued, orderState, minVolume, contraband, accountKey, duration, isCorp, solarSystemID, solarSystemName, escrow, typeName, expired, lastUpdated };
				rowOrders.ItemArray = columnValues;
				Rows.Add(rowOrders);
				return rowOrders;
			}

			[DebuggerNonUserCode]
			public OrdersRow FindByorderID(int orderID)
			{
				return (OrdersRow)Rows.Find(new object[] { orderID });
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				OrdersDataTable copy = (OrdersDataTable)base.Clone();
				copy.InitVars();
				return copy;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new OrdersDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnorderID = Columns["orderID"];
				columntypeID = Columns["typeID"];
				columncharID = Columns["charID"];
				columncharName = Columns["charName"];
				columnregionID = Columns["regionID"];
				columnregionName = Columns["regionName"];
				columnstationID = Columns["stationID"];
				columnstationName = Columns["stationName"];
				columnrange = Columns["range"];
				columnbid = Columns["bid"];
				columnprice = Columns["price"];
				columnvolEntered = Columns["volEntered"];
				columnvolRemaining = Columns["volRemaining"];
				columnissued = Columns["issued"];
				columnorderState = Columns["orderState"];
				columnminVolume = Columns["minVolume"];
				columncontraband = Columns["contraband"];
				columnaccountKey = Columns["accountKey"];
				columnduration = Columns["duration"];
				columnisCorp = Columns["isCorp"];
				columnsolarSystemID = Columns["solarSystemID"];
				columnsolarSystemName = Columns["solarSystemName"];
				columnescrow = Columns["escrow"];
				columntypeName = Columns["typeName"];
				columnexpired = Columns["expired"];
				columnlastUpdated = Columns["lastUpdated"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnorderID = new DataColumn("orderID", typeof(int), null, MappingType.Element);
				Columns.Add(columnorderID);
				columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element);
				Columns.Add(columntypeID);
				columncharID = new DataColumn("charID", typeof(int), null, MappingType.Element);
				Columns.Add(columncharID);
				columncharName = new DataColumn("charName", typeof(string), null, MappingType.Element);
				Columns.Add(columncharName);
				columnregionID = new DataColumn("regionID", typeof(int), null, MappingType.Element);
				Columns.Add(columnregionID);
				columnregionName = new DataColumn("regionName", typeof(string), null, MappingType.Element);
				Columns.Add(columnregionName);
				columnstationID = new DataColumn("stationID", typeof(int), null, MappingType.Element);
				Columns.Add(columnstationID);
				columnstationName = new DataColumn("stationName", typeof(string), null, MappingType.Element);
				Columns.Add(columnstationName);
				columnrange = new DataColumn("range", typeof(int), null, MappingType.Element);
				Columns.Add(columnrange);
				columnbid = new DataColumn("bid", typeof(int), null, MappingType.Element);
				Columns.Add(columnbid);
				columnprice = new DataColumn("price", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnprice);
				columnvolEntered = new DataColumn("volEntered", typeof(int), null, MappingType.Element);
				Columns.Add(columnvolEntered);
				columnvolRemaining = new DataColumn("volRemaining", typeof(int), null, MappingType.Element);
				Columns.Add(columnvolRemaining);
				columnissued = new DataColumn("issued", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnissued);
				columnorderState = new DataColumn("orderState", typeof(int), null, MappingType.Element);
				Columns.Add(columnorderState);
				columnminVolume = new DataColumn("minVolume", typeof(int), null, MappingType.Element);
				Columns.Add(columnminVolume);
				columncontraband = new DataColumn("contraband", typeof(bool), null, MappingType.Element);
				Columns.Add(columncontraband);
				columnaccountKey = new DataColumn("accountKey", typeof(int), null, MappingType.Element);
				Columns.Add(columnaccountKey);
				columnduration = new DataColumn("duration", typeof(int), null, MappingType.Element);
				Columns.Add(columnduration);
				columnisCorp = new DataColumn("isCorp", typeof(bool), null, MappingType.Element);
				Columns.Add(columnisCorp);
				columnsolarSystemID = new DataColumn("solarSystemID", typeof(int), null, MappingType.Element);
				Columns.Add(columnsolarSystemID);
				columnsolarSystemName = new DataColumn("solarSystemName", typeof(string), null, MappingType.Element);
				Columns.Add(columnsolarSystemName);
				columnescrow = new DataColumn("escrow", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnescrow);
				columntypeName = new DataColumn("typeName", typeof(string), null, MappingType.Element);
				Columns.Add(columntypeName);
				columnexpired = new DataColumn("expired", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnexpired);
				columnlastUpdated = new DataColumn("lastUpdated", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnlastUpdated);
				Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnorderID }, true));
				columnorderID.AllowDBNull = false;
				columnorderID.Unique = true;
				columntypeID.AllowDBNull = false;
				columntypeID.DefaultValue = 0;
				columncharID.AllowDBNull = false;
				columncharID.DefaultValue = 0;
				columncharName.AllowDBNull = false;
				columncharName.DefaultValue = "";
				columnregionID.AllowDBNull = false;
				columnregionID.DefaultValue = 0;
				columnregionName.AllowDBNull = false;
				columnregionName.DefaultValue = "";
				columnstationID.AllowDBNull = false;
				columnstationID.DefaultValue = 0;
				columnrange.AllowDBNull = false;
				columnrange.DefaultValue = -1;
				columnbid.AllowDBNull = false;
				columnbid.DefaultValue = 0;
				columnprice.AllowDBNull = false;
				columnprice.DefaultValue = 0m;
				columnvolEntered.AllowDBNull = false;
				columnvolEntered.DefaultValue = 0;
				columnvolRemaining.AllowDBNull = false;
				columnvolRemaining.DefaultValue = 0;
				columnminVolume.AllowDBNull = false;
				columnminVolume.DefaultValue = 1;
				columncontraband.AllowDBNull = false;
				columncontraband.DefaultValue = false;
				columnaccountKey.AllowDBNull = false;
				columnaccountKey.DefaultValue = 0;
				columnduration.AllowDBNull = false;
				columnduration.DefaultValue = 90;
				columnisCorp.AllowDBNull = false;
				columnisCorp.DefaultValue = false;
				columnsolarSystemID.AllowDBNull = false;
				columnsolarSystemID.DefaultValue = 0;
				columnsolarSystemName.DefaultValue = "";
				columnescrow.DefaultValue = 0m;
				columnexpired.DateTimeMode = DataSetDateTime.Utc;
				columnlastUpdated.DateTimeMode = DataSetDateTime.Utc;
			}

			[DebuggerNonUserCode]
			public OrdersRow NewOrdersRow()
			{
				return (OrdersRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new OrdersRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(OrdersRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (OrdersRowChanged != null)
					OrdersRowChanged(this, new OrdersRowChangeEvent((OrdersRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (OrdersRowChanging != null)
					OrdersRowChanging(this, new OrdersRowChangeEvent((OrdersRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (OrdersRowDeleted != null)
					OrdersRowDeleted(this, new OrdersRowChangeEvent((OrdersRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (OrdersRowDeleting != null)
					OrdersRowDeleting(this, new OrdersRowChangeEvent((OrdersRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			public void RemoveOrdersRow(OrdersRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				return GetTableSchema(xs, "OrdersDataTable");
			}
		}

		[Serializable]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public class PricesDataTable : DataTable, IEnumerable
		{
			private DataColumn columnTypeID;
			private DataColumn columnRegionName;
			private DataColumn columnTypeName;
			private DataColumn columnBuyMean;
			private DataColumn columnBuyMedian;
			private DataColumn columnBuyLow;
			private DataColumn columnBuyHigh;
			private DataColumn columnSellMean;
			private DataColumn columnSellMedian;
			private DataColumn columnSellLow;
			private DataColumn columnSellHigh;
			private DataColumn columnSellOptimal;
			private DataColumn columnBuildCost;
			private DataColumn columnLastUpdated;

			private static DateTime columnLastUpdated_defaultValue = DateTime.Parse("01/01/2000 00:00:00");

			[DebuggerNonUserCode]
			public PricesDataTable()
			{
				TableName = "Prices";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal PricesDataTable(DataTable table)
			{
				TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected PricesDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public DataColumn TypeIDColumn { get { return columnTypeID; } }

			[DebuggerNonUserCode]
			public DataColumn RegionNameColumn { get { return columnRegionName; } }

			[DebuggerNonUserCode]
			public DataColumn TypeNameColumn { get { return columnTypeName; } }

			[DebuggerNonUserCode]
			public DataColumn BuyMeanColumn { get { return columnBuyMean; } }

			[DebuggerNonUserCode]
			public DataColumn BuyMedianColumn { get { return columnBuyMedian; } }

			[DebuggerNonUserCode]
			public DataColumn BuyLowColumn { get { return columnBuyLow; } }

			[DebuggerNonUserCode]
			public DataColumn BuyHighColumn { get { return columnBuyHigh; } }

			[DebuggerNonUserCode]
			public DataColumn SellMeanColumn { get { return columnSellMean; } }

			[DebuggerNonUserCode]
			public DataColumn SellMedianColumn { get { return columnSellMedian; } }

			[DebuggerNonUserCode]
			public DataColumn SellLowColumn { get { return columnSellLow; } }

			[DebuggerNonUserCode]
			public DataColumn SellHighColumn { get { return columnSellHigh; } }

			[DebuggerNonUserCode]
			public DataColumn SellOptimalColumn { get { return columnSellOptimal; } }

			[DebuggerNonUserCode]
			public DataColumn BuildCostColumn { get { return columnBuildCost; } }

			[DebuggerNonUserCode]
			public DataColumn LastUpdatedColumn { get { return columnLastUpdated; } }

			[DebuggerNonUserCode]
			[Browsable(false)]
			public int Count
			{
				get { return Rows.Count; }
			}

			[DebuggerNonUserCode]
			public PricesRow this[int index]
			{
				get { return (PricesRow)Rows[index]; }
			}

			public event PricesRowChangeEventHandler PricesRowChanging;

			public event PricesRowChangeEventHandler PricesRowChanged;

			public event PricesRowChangeEventHandler PricesRowDeleting;

			public event PricesRowChangeEventHandler PricesRowDeleted;

			[DebuggerNonUserCode]
			public void AddPricesRow(PricesRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public PricesRow AddPricesRow(int TypeID, string RegionName, string TypeName, decimal BuyMean, decimal BuyMedian, decimal BuyLow, decimal BuyHigh, decimal SellMean, decimal SellMedian, decimal SellLow, decimal SellHigh, decimal SellOptimal, decimal BuildCost, DateTime LastUpdated)
			{
				PricesRow rowPrices = (PricesRow)NewRow();
				object[] columnValues = new object[] { TypeID, RegionName, TypeName, BuyMean, BuyMedian, BuyLow, BuyHigh, SellMean, SellMedian, SellLow, SellHigh, SellOptimal, BuildCost, LastUpdated };
				rowPrices.ItemArray = columnValues;
				Rows.Add(rowPrices);
				return rowPrices;
			}

			[DebuggerNonUserCode]
			public PricesRow FindByTypeIDRegionName(int TypeID, string RegionName)
			{
				return (PricesRow)Rows.Find(new object[] { TypeID, RegionName });
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				PricesDataTable copy = (PricesDataTable)base.Clone();
				copy.InitVars();
				return copy;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new PricesDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnTypeID = Columns["TypeID"];
				columnRegionName = Columns["RegionName"];
				columnTypeName = Columns["TypeName"];
				columnBuyMean = Columns["BuyMean"];
				columnBuyMedian = Columns["BuyMedian"];
				columnBuyLow = Columns["BuyLow"];
				columnBuyHigh = Columns["BuyHigh"];
				columnSellMean = Columns["SellMean"];
				columnSellMedian = Columns["SellMedian"];
				columnSellLow = Columns["SellLow"];
				columnSellHigh = Columns["SellHigh"];
				columnSellOptimal = Columns["SellOptimal"];
				columnBuildCost = Columns["BuildCost"];
				columnLastUpdated = Columns["LastUpdated"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnTypeID = new DataColumn("TypeID", typeof(int), null, MappingType.Element);
				Columns.Add(columnTypeID);
				columnRegionName = new DataColumn("RegionName", typeof(string), null, MappingType.Element);
				Columns.Add(columnRegionName);
				columnTypeName = new DataColumn("TypeName", typeof(string), null, MappingType.Element);
				Columns.Add(columnTypeName);
				columnBuyMean = new DataColumn("BuyMean", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnBuyMean);
				columnBuyMedian = new DataColumn("BuyMedian", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnBuyMedian);
				columnBuyLow = new DataColumn("BuyLow", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnBuyLow);
				columnBuyHigh = new DataColumn("BuyHigh", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnBuyHigh);
				columnSellMean = new DataColumn("SellMean", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnSellMean);
				columnSellMedian = new DataColumn("SellMedian", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnSellMedian);
				columnSellLow = new DataColumn("SellLow", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnSellLow);
				columnSellHigh = new DataColumn("SellHigh", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnSellHigh);
				columnSellOptimal = new DataColumn("SellOptimal", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnSellOptimal);
				columnBuildCost = new DataColumn("BuildCost", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnBuildCost);
				columnLastUpdated = new DataColumn("LastUpdated", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columnLastUpdated);
				Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnTypeID, columnRegionName }, true));
				columnTypeID.AllowDBNull = false;
				columnTypeID.DefaultValue = 0;
				columnRegionName.AllowDBNull = false;
				columnRegionName.DefaultValue = "The Forge";
				columnTypeName.AllowDBNull = false;
				columnBuyMean.AllowDBNull = false;
				columnBuyMean.DefaultValue = 0m;
				columnBuyMedian.AllowDBNull = false;
				columnBuyMedian.DefaultValue = 0m;
				columnBuyLow.AllowDBNull = false;
				columnBuyLow.DefaultValue = 0m;
				columnBuyHigh.AllowDBNull = false;
				columnBuyHigh.DefaultValue = 0m;
				columnSellMean.AllowDBNull = false;
				columnSellMean.DefaultValue = 0m;
				columnSellMedian.AllowDBNull = false;
				columnSellMedian.DefaultValue = 0m;
				columnSellLow.AllowDBNull = false;
				columnSellLow.DefaultValue = 0m;
				columnSellHigh.AllowDBNull = false;
				columnSellHigh.DefaultValue = 0m;
				columnSellOptimal.AllowDBNull = false;
				columnSellOptimal.DefaultValue = 0m;
				columnBuildCost.AllowDBNull = false;
				columnBuildCost.DefaultValue = 0m;
				columnLastUpdated.DefaultValue = columnLastUpdated_defaultValue;
				columnLastUpdated.DateTimeMode = DataSetDateTime.Utc;
			}

			[DebuggerNonUserCode]
			public PricesRow NewPricesRow()
			{
				return (PricesRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new PricesRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(PricesRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (PricesRowChanged != null)
					PricesRowChanged(this, new PricesRowChangeEvent((PricesRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (PricesRowChanging != null)
					PricesRowChanging(this, new PricesRowChangeEvent((PricesRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (PricesRowDeleted != null)
					PricesRowDeleted(this, new PricesRowChangeEvent((PricesRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (PricesRowDeleting != null)
					PricesRowDeleting(this, new PricesRowChangeEvent((PricesRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			public void RemovePricesRow(PricesRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				return GetTableSchema(xs, "PricesDataTable");
			}
		}

		[Serializable]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public class WalletTransactionsDataTable : DataTable, IEnumerable
		{
			private DataColumn columntransactionDateTime;
			private DataColumn columntransactionID;
			private DataColumn columnquantity;
			private DataColumn columntypeName;
			private DataColumn columntypeID;
			private DataColumn columnclientID;
			private DataColumn columnclientName;
			private DataColumn columnstationID;
			private DataColumn columnstationName;
			private DataColumn columntransactionType;
			private DataColumn columnprice;
			private DataColumn columntransactionFor;

			[DebuggerNonUserCode]
			public WalletTransactionsDataTable()
			{
				TableName = "WalletTransactions";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal WalletTransactionsDataTable(DataTable table)
			{
				TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected WalletTransactionsDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public DataColumn transactionDateTimeColumn { get { return columntransactionDateTime; } }

			[DebuggerNonUserCode]
			public DataColumn transactionIDColumn { get { return columntransactionID; } }

			[DebuggerNonUserCode]
			public DataColumn quantityColumn { get { return columnquantity; } }

			[DebuggerNonUserCode]
			public DataColumn typeNameColumn { get { return columntypeName; } }

			[DebuggerNonUserCode]
			public DataColumn typeIDColumn { get { return columntypeID; } }

			[DebuggerNonUserCode]
			public DataColumn clientIDColumn { get { return columnclientID; } }

			[DebuggerNonUserCode]
			public DataColumn clientNameColumn { get { return columnclientName; } }

			[DebuggerNonUserCode]
			public DataColumn stationIDColumn { get { return columnstationID; } }

			[DebuggerNonUserCode]
			public DataColumn stationNameColumn { get { return columnstationName; } }

			[DebuggerNonUserCode]
			public DataColumn transactionTypeColumn { get { return columntransactionType; } }

			[DebuggerNonUserCode]
			public DataColumn priceColumn { get { return columnprice; } }

			[DebuggerNonUserCode]
			public DataColumn transactionForColumn { get { return columntransactionFor; } }

			[DebuggerNonUserCode]
			[Browsable(false)]
			public int Count
			{
				get { return Rows.Count; }
			}

			[DebuggerNonUserCode]
			public WalletTransactionsRow this[int index]
			{
				get { return (WalletTransactionsRow)Rows[index]; }
			}

			public event WalletTransactionsRowChangeEventHandler WalletTransactionsRowChanging;

			public event WalletTransactionsRowChangeEventHandler WalletTransactionsRowChanged;

			public event WalletTransactionsRowChangeEventHandler WalletTransactionsRowDeleting;

			public event WalletTransactionsRowChangeEventHandler WalletTransactionsRowDeleted;

			[DebuggerNonUserCode]
			public void AddWalletTransactionsRow(WalletTransactionsRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public WalletTransactionsRow AddWalletTransactionsRow(DateTime transactionDateTime, int transactionID, int quantity, string typeName, int typeID, int clientID, string clientName, int stationID, string stationName, string transactionType, decimal price, string transactionFor)
			{
				WalletTransactionsRow rowWalletTransactions = (WalletTransactionsRow)NewRow();
				object[] columnValues = new object[] { transactionDateTime, transactionID, quantity, typeName, typeID, clientID, clientName, stationID, stationName, transactionType, price, transactionFor };
				rowWalletTransactions.ItemArray = columnValues;
				Rows.Add(rowWalletTransactions);
				return rowWalletTransactions;
			}

			[DebuggerNonUserCode]
			public WalletTransactionsRow FindBytransactionID(int transactionID)
			{
				return (WalletTransactionsRow)Rows.Find(new object[] { transactionID });
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				WalletTransactionsDataTable copy = (WalletTransactionsDataTable)base.Clone();
				copy.InitVars();
				return copy;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new WalletTransactionsDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columntransactionDateTime = Columns["transactionDateTime"];
				columntransactionID = Columns["transactionID"];
				columnquantity = Columns["quantity"];
				columntypeName = Columns["typeName"];
				columntypeID = Columns["typeID"];
				columnclientID = Columns["clientID"];
				columnclientName = Columns["clientName"];
				columnstationID = Columns["stationID"];
				columnstationName = Columns["stationName"];
				columntransactionType = Columns["transactionType"];
				columnprice = Columns["price"];
				columntransactionFor = Columns["transactionFor"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columntransactionDateTime = new DataColumn("transactionDateTime", typeof(DateTime), null, MappingType.Element);
				Columns.Add(columntransactionDateTime);
				columntransactionID = new DataColumn("transactionID", typeof(int), null, MappingType.Element);
				Columns.Add(columntransactionID);
				columnquantity = new DataColumn("quantity", typeof(int), null, MappingType.Element);
				Columns.Add(columnquantity);
				columntypeName = new DataColumn("typeName", typeof(string), null, MappingType.Element);
				Columns.Add(columntypeName);
				columntypeID = new DataColumn("typeID", typeof(int), null, MappingType.Element);
				Columns.Add(columntypeID);
				columnclientID = new DataColumn("clientID", typeof(int), null, MappingType.Element);
				Columns.Add(columnclientID);
				columnclientName = new DataColumn("clientName", typeof(string), null, MappingType.Element);
				Columns.Add(columnclientName);
				columnstationID = new DataColumn("stationID", typeof(int), null, MappingType.Element);
				Columns.Add(columnstationID);
				columnstationName = new DataColumn("stationName", typeof(string), null, MappingType.Element);
				Columns.Add(columnstationName);
				columntransactionType = new DataColumn("transactionType", typeof(string), null, MappingType.Element);
				Columns.Add(columntransactionType);
				columnprice = new DataColumn("price", typeof(decimal), null, MappingType.Element);
				Columns.Add(columnprice);
				columntransactionFor = new DataColumn("transactionFor", typeof(string), null, MappingType.Element);
				Columns.Add(columntransactionFor);
				Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columntransactionID }, true));
				columntransactionDateTime.DateTimeMode = DataSetDateTime.Utc;
				columntransactionID.AllowDBNull = false;
				columntransactionID.Unique = true;
			}

			[DebuggerNonUserCode]
			public WalletTransactionsRow NewWalletTransactionsRow()
			{
				return (WalletTransactionsRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new WalletTransactionsRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(WalletTransactionsRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (WalletTransactionsRowChanged != null)
					WalletTransactionsRowChanged(this, new WalletTransactionsRowChangeEvent((WalletTransactionsRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (WalletTransactionsRowChanging != null)
					WalletTransactionsRowChanging(this, new WalletTransactionsRowChangeEvent((WalletTransactionsRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (WalletTransactionsRowDeleted != null)
					WalletTransactionsRowDeleted(this, new WalletTransactionsRowChangeEvent((WalletTransactionsRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (WalletTransactionsRowDeleting != null)
					WalletTransactionsRowDeleting(this, new WalletTransactionsRowChangeEvent((WalletTransactionsRow)e.Row, e.Action));
			}

			[DebuggerNonUserCode]
			public void RemoveWalletTransactionsRow(WalletTransactionsRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				return GetTableSchema(xs, "WalletTransactionsDataTable");
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class WalletJournalRow : DataRow
		{
			private WalletJournalDataTable tableWalletJournal;

			[DebuggerNonUserCode]
			internal WalletJournalRow(DataRowBuilder rb) : base(rb)
			{
				tableWalletJournal = (WalletJournalDataTable)Table;
			}

			[DebuggerNonUserCode]
			public long refID
			{
				get { return (long)this[tableWalletJournal.refIDColumn]; }
				set { this[tableWalletJournal.refIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int refTypeID
			{
				get
				{
					try { return (int)this[tableWalletJournal.refTypeIDColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'refTypeID' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.refTypeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string ReferenceText
			{
				get
				{
					try { return (string)this[tableWalletJournal.ReferenceTextColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ReferenceText' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.ReferenceTextColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime date
			{
				get
				{
					try { return (DateTime)this[tableWalletJournal.dateColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'date' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.dateColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string ownerName1
			{
				get
				{
					try { return (string)this[tableWalletJournal.ownerName1Column]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ownerName1' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.ownerName1Column] = value; }
			}

			[DebuggerNonUserCode]
			public int ownerID1
			{
				get
				{
					try { return (int)this[tableWalletJournal.ownerID1Column]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ownerID1' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.ownerID1Column] = value; }
			}

			[DebuggerNonUserCode]
			public string ownerName2
			{
				get
				{
					try { return (string)this[tableWalletJournal.ownerName2Column]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ownerName2' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.ownerName2Column] = value; }
			}

			[DebuggerNonUserCode]
			public int ownerID2
			{
				get
				{
					try { return (int)this[tableWalletJournal.ownerID2Column]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ownerID2' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.ownerID2Column] = value; }
			}

			[DebuggerNonUserCode]
			public string argName1
			{
				get
				{
					try { return (string)this[tableWalletJournal.argName1Column]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'argName1' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.argName1Column] = value; }
			}

			[DebuggerNonUserCode]
			public int argID1
			{
				get
				{
					try { return (int)this[tableWalletJournal.argID1Column]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'argID1' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.argID1Column] = value; }
			}

			[DebuggerNonUserCode]
			public double amount
			{
				get
				{
					try { return (double)this[tableWalletJournal.amountColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'amount' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.amountColumn] = value; }
			}

			[DebuggerNonUserCode]
			public double balance
			{
				get
				{
					try { return (double)this[tableWalletJournal.balanceColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'balance' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.balanceColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string reason
			{
				get
				{
					try { return (string)this[tableWalletJournal.reasonColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'reason' in table 'WalletJournal' is DBNull.", e); }
				}
				set { this[tableWalletJournal.reasonColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool IsrefTypeIDNull() { return IsNull(tableWalletJournal.refTypeIDColumn); }

			[DebuggerNonUserCode]
			public void SetrefTypeIDNull() { this[tableWalletJournal.refTypeIDColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsReferenceTextNull() { return IsNull(tableWalletJournal.ReferenceTextColumn); }

			[DebuggerNonUserCode]
			public void SetReferenceTextNull() { this[tableWalletJournal.ReferenceTextColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsdateNull() { return IsNull(tableWalletJournal.dateColumn); }

			[DebuggerNonUserCode]
			public void SetdateNull() { this[tableWalletJournal.dateColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsownerName1Null() { return IsNull(tableWalletJournal.ownerName1Column); }

			[DebuggerNonUserCode]
			public void SetownerName1Null() { this[tableWalletJournal.ownerName1Column] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsownerID1Null() { return IsNull(tableWalletJournal.ownerID1Column); }

			[DebuggerNonUserCode]
			public void SetownerID1Null() { this[tableWalletJournal.ownerID1Column] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsownerName2Null() { return IsNull(tableWalletJournal.ownerName2Column); }

			[DebuggerNonUserCode]
			public void SetownerName2Null() { this[tableWalletJournal.ownerName2Column] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsownerID2Null() { return IsNull(tableWalletJournal.ownerID2Column); }

			[DebuggerNonUserCode]
			public void SetownerID2Null() { this[tableWalletJournal.ownerID2Column] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsargName1Null() { return IsNull(tableWalletJournal.argName1Column); }

			[DebuggerNonUserCode]
			public void SetargName1Null() { this[tableWalletJournal.argName1Column] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsargID1Null() { return IsNull(tableWalletJournal.argID1Column); }

			[DebuggerNonUserCode]
			public void SetargID1Null() { this[tableWalletJournal.argID1Column] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsamountNull() { return IsNull(tableWalletJournal.amountColumn); }

			[DebuggerNonUserCode]
			public void SetamountNull() { this[tableWalletJournal.amountColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsbalanceNull() { return IsNull(tableWalletJournal.balanceColumn); }

			[DebuggerNonUserCode]
			public void SetbalanceNull() { this[tableWalletJournal.balanceColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsreasonNull() { return IsNull(tableWalletJournal.reasonColumn); }

			[DebuggerNonUserCode]
			public void SetreasonNull() { this[tableWalletJournal.reasonColumn] = Convert.DBNull; }
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class WalletTransactionsRow : DataRow
		{
			private WalletTransactionsDataTable tableWalletTransactions;

			[DebuggerNonUserCode]
			internal WalletTransactionsRow(DataRowBuilder rb) : base(rb)
			{
				tableWalletTransactions = (WalletTransactionsDataTable)Table;
			}

			[DebuggerNonUserCode]
			public DateTime transactionDateTime
			{
				get
				{
					try { return (DateTime)this[tableWalletTransactions.transactionDateTimeColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'transactionDateTime' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.transactionDateTimeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int transactionID
			{
				get { return (int)this[tableWalletTransactions.transactionIDColumn]; }
				set { this[tableWalletTransactions.transactionIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int quantity
			{
				get
				{
					try { return (int)this[tableWalletTransactions.quantityColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'quantity' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.quantityColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string typeName
			{
				get
				{
					try { return (string)this[tableWalletTransactions.typeNameColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'typeName' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.typeNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int typeID
			{
				get
				{
					try { return (int)this[tableWalletTransactions.typeIDColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'typeID' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.typeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int clientID
			{
				get
				{
					try { return (int)this[tableWalletTransactions.clientIDColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'clientID' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.clientIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string clientName
			{
				get
				{
					try { return (string)this[tableWalletTransactions.clientNameColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'clientName' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.clientNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int stationID
			{
				get
				{
					try { return (int)this[tableWalletTransactions.stationIDColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'stationID' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.stationIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string stationName
			{
				get
				{
					try { return (string)this[tableWalletTransactions.stationNameColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'stationName' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.stationNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string transactionType
			{
				get
				{
					try { return (string)this[tableWalletTransactions.transactionTypeColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'transactionType' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.transactionTypeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal price
			{
				get
				{
					try { return (decimal)this[tableWalletTransactions.priceColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'price' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.priceColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string transactionFor
			{
				get
				{
					try { return (string)this[tableWalletTransactions.transactionForColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'transactionFor' in table 'WalletTransactions' is DBNull.", e); }
				}
				set { this[tableWalletTransactions.transactionForColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool IstransactionDateTimeNull() { return IsNull(tableWalletTransactions.transactionDateTimeColumn); }

			[DebuggerNonUserCode]
			public void SettransactionDateTimeNull() { this[tableWalletTransactions.transactionDateTimeColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsquantityNull() { return IsNull(tableWalletTransactions.quantityColumn); }

			[DebuggerNonUserCode]
			public void SetquantityNull() { this[tableWalletTransactions.quantityColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IstypeNameNull() { return IsNull(tableWalletTransactions.typeNameColumn); }

			[DebuggerNonUserCode]
			public void SettypeNameNull() { this[tableWalletTransactions.typeNameColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IstypeIDNull() { return IsNull(tableWalletTransactions.typeIDColumn); }

			[DebuggerNonUserCode]
			public void SettypeIDNull() { this[tableWalletTransactions.typeIDColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsclientIDNull() { return IsNull(tableWalletTransactions.clientIDColumn); }

			[DebuggerNonUserCode]
			public void SetclientIDNull() { this[tableWalletTransactions.clientIDColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsclientNameNull() { return IsNull(tableWalletTransactions.clientNameColumn); }

			[DebuggerNonUserCode]
			public void SetclientNameNull() { this[tableWalletTransactions.clientNameColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsstationIDNull() { return IsNull(tableWalletTransactions.stationIDColumn); }

			[DebuggerNonUserCode]
			public void SetstationIDNull() { this[tableWalletTransactions.stationIDColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsstationNameNull() { return IsNull(tableWalletTransactions.stationNameColumn); }

			[DebuggerNonUserCode]
			public void SetstationNameNull() { this[tableWalletTransactions.stationNameColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IstransactionTypeNull() { return IsNull(tableWalletTransactions.transactionTypeColumn); }

			[DebuggerNonUserCode]
			public void SettransactionTypeNull() { this[tableWalletTransactions.transactionTypeColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IspriceNull() { return IsNull(tableWalletTransactions.priceColumn); }

			[DebuggerNonUserCode]
			public void SetpriceNull() { this[tableWalletTransactions.priceColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IstransactionForNull() { return IsNull(tableWalletTransactions.transactionForColumn); }

			[DebuggerNonUserCode]
			public void SettransactionForNull() { this[tableWalletTransactions.transactionForColumn] = Convert.DBNull; }
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class PricesRow : DataRow
		{
			private PricesDataTable tablePrices;

			[DebuggerNonUserCode]
			internal PricesRow(DataRowBuilder rb) : base(rb)
			{
				tablePrices = (PricesDataTable)Table;
			}

			[DebuggerNonUserCode]
			public int TypeID
			{
				get { return (int)this[tablePrices.TypeIDColumn]; }
				set { this[tablePrices.TypeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string RegionName
			{
				get { return (string)this[tablePrices.RegionNameColumn]; }
				set { this[tablePrices.RegionNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string TypeName
			{
				get { return (string)this[tablePrices.TypeNameColumn]; }
				set { this[tablePrices.TypeNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal BuyMean
			{
				get { return (decimal)this[tablePrices.BuyMeanColumn]; }
				set { this[tablePrices.BuyMeanColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal BuyMedian
			{
				get { return (decimal)this[tablePrices.BuyMedianColumn]; }
				set { this[tablePrices.BuyMedianColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal BuyLow
			{
				get { return (decimal)this[tablePrices.BuyLowColumn]; }
				set { this[tablePrices.BuyLowColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal BuyHigh
			{
				get { return (decimal)this[tablePrices.BuyHighColumn]; }
				set { this[tablePrices.BuyHighColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal SellMean
			{
				get { return (decimal)this[tablePrices.SellMeanColumn]; }
				set { this[tablePrices.SellMeanColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal SellMedian
			{
				get { return (decimal)this[tablePrices.SellMedianColumn]; }
				set { this[tablePrices.SellMedianColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal SellLow
			{
				get { return (decimal)this[tablePrices.SellLowColumn]; }
				set { this[tablePrices.SellLowColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal SellHigh
			{
				get { return (decimal)this[tablePrices.SellHighColumn]; }
				set { this[tablePrices.SellHighColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal SellOptimal
			{
				get { return (decimal)this[tablePrices.SellOptimalColumn]; }
				set { this[tablePrices.SellOptimalColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal BuildCost
			{
				get { return (decimal)this[tablePrices.BuildCostColumn]; }
				set { this[tablePrices.BuildCostColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime LastUpdated
			{
				get
				{
					try { return (DateTime)this[tablePrices.LastUpdatedColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'LastUpdated' in table 'Prices' is DBNull.", e); }
				}
				set { this[tablePrices.LastUpdatedColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool IsLastUpdatedNull() { return IsNull(tablePrices.LastUpdatedColumn); }

			[DebuggerNonUserCode]
			public void SetLastUpdatedNull() { this[tablePrices.LastUpdatedColumn] = Convert.DBNull; }
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class OrdersRow : DataRow
		{
			private OrdersDataTable tableOrders;

			[DebuggerNonUserCode]
			internal OrdersRow(DataRowBuilder rb) : base(rb)
			{
				tableOrders = (OrdersDataTable)Table;
			}

			[DebuggerNonUserCode]
			public int orderID
			{
				get { return (int)this[tableOrders.orderIDColumn]; }
				set { this[tableOrders.orderIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int typeID
			{
				get { return (int)this[tableOrders.typeIDColumn]; }
				set { this[tableOrders.typeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int charID
			{
				get { return (int)this[tableOrders.charIDColumn]; }
				set { this[tableOrders.charIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string charName
			{
				get { return (string)this[tableOrders.charNameColumn]; }
				set { this[tableOrders.charNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int regionID
			{
				get { return (int)this[tableOrders.regionIDColumn]; }
				set { this[tableOrders.regionIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string regionName
			{
				get { return (string)this[tableOrders.regionNameColumn]; }
				set { this[tableOrders.regionNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int stationID
			{
				get { return (int)this[tableOrders.stationIDColumn]; }
				set { this[tableOrders.stationIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string stationName
			{
				get
				{
					try { return (string)this[tableOrders.stationNameColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'stationName' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.stationNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int range
			{
				get { return (int)this[tableOrders.rangeColumn]; }
				set { this[tableOrders.rangeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int bid
			{
				get { return (int)this[tableOrders.bidColumn]; }
				set { this[tableOrders.bidColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal price
			{
				get { return (decimal)this[tableOrders.priceColumn]; }
				set { this[tableOrders.priceColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int volEntered
			{
				get { return (int)this[tableOrders.volEnteredColumn]; }
				set { this[tableOrders.volEnteredColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int volRemaining
			{
				get { return (int)this[tableOrders.volRemainingColumn]; }
				set { this[tableOrders.volRemainingColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime issued
			{
				get
				{
					try { return (DateTime)this[tableOrders.issuedColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'issued' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.issuedColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int orderState
			{
				get
				{
					try { return (int)this[tableOrders.orderStateColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'orderState' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.orderStateColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int minVolume
			{
				get { return (int)this[tableOrders.minVolumeColumn]; }
				set { this[tableOrders.minVolumeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool contraband
			{
				get { return (bool)this[tableOrders.contrabandColumn]; }
				set { this[tableOrders.contrabandColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int accountKey
			{
				get { return (int)this[tableOrders.accountKeyColumn]; }
				set { this[tableOrders.accountKeyColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int duration
			{
				get { return (int)this[tableOrders.durationColumn]; }
				set { this[tableOrders.durationColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool isCorp
			{
				get { return (bool)this[tableOrders.isCorpColumn]; }
				set { this[tableOrders.isCorpColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int solarSystemID
			{
				get { return (int)this[tableOrders.solarSystemIDColumn]; }
				set { this[tableOrders.solarSystemIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string solarSystemName
			{
				get
				{
					try { return (string)this[tableOrders.solarSystemNameColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'solarSystemName' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.solarSystemNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public decimal escrow
			{
				get
				{
					try { return (decimal)this[tableOrders.escrowColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'escrow' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.escrowColumn] = value; }
			}

			[DebuggerNonUserCode]
			public string typeName
			{
				get
				{
					try { return (string)this[tableOrders.typeNameColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'typeName' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.typeNameColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime expired
			{
				get
				{
					try { return (DateTime)this[tableOrders.expiredColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'expired' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.expiredColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime lastUpdated
			{
				get
				{
					try { return (DateTime)this[tableOrders.lastUpdatedColumn]; }
					catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'lastUpdated' in table 'Orders' is DBNull.", e); }
				}
				set { this[tableOrders.lastUpdatedColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool IsstationNameNull() { return IsNull(tableOrders.stationNameColumn); }

			[DebuggerNonUserCode]
			public void SetstationNameNull() { this[tableOrders.stationNameColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsissuedNull() { return IsNull(tableOrders.issuedColumn); }

			[DebuggerNonUserCode]
			public void SetissuedNull() { this[tableOrders.issuedColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsorderStateNull() { return IsNull(tableOrders.orderStateColumn); }

			[DebuggerNonUserCode]
			public void SetorderStateNull() { this[tableOrders.orderStateColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IssolarSystemNameNull() { return IsNull(tableOrders.solarSystemNameColumn); }

			[DebuggerNonUserCode]
			public void SetsolarSystemNameNull() { this[tableOrders.solarSystemNameColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsescrowNull() { return IsNull(tableOrders.escrowColumn); }

			[DebuggerNonUserCode]
			public void SetescrowNull() { this[tableOrders.escrowColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IstypeNameNull() { return IsNull(tableOrders.typeNameColumn); }

			[DebuggerNonUserCode]
			public void SettypeNameNull() { this[tableOrders.typeNameColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IsexpiredNull() { return IsNull(tableOrders.expiredColumn); }

			[DebuggerNonUserCode]
			public void SetexpiredNull() { this[tableOrders.expiredColumn] = Convert.DBNull; }

			[DebuggerNonUserCode]
			public bool IslastUpdatedNull() { return IsNull(tableOrders.lastUpdatedColumn); }

			[DebuggerNonUserCode]
			public void SetlastUpdatedNull() { this[tableOrders.lastUpdatedColumn] = Convert.DBNull; }
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class IndustryRow : DataRow
		{
			private IndustryDataTable tableIndustry;

			[DebuggerNonUserCode]
			internal IndustryRow(DataRowBuilder rb) : base(rb)
			{
				tableIndustry = (IndustryDataTable)Table;
			}

			[DebuggerNonUserCode]
			public int jobID
			{
				get { return (int)this[tableIndustry.jobIDColumn]; }
				set { this[tableIndustry.jobIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int assemblyLineID
			{
				get { return (int)this[tableIndustry.assemblyLineIDColumn]; }
				set { this[tableIndustry.assemblyLineIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int containerID
			{
				get { return (int)this[tableIndustry.containerIDColumn]; }
				set { this[tableIndustry.containerIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemID
			{
				get { return (int)this[tableIndustry.installedItemIDColumn]; }
				set { this[tableIndustry.installedItemIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemLocationID
			{
				get { return (int)this[tableIndustry.installedItemLocationIDColumn]; }
				set { this[tableIndustry.installedItemLocationIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemQuantity
			{
				get { return (int)this[tableIndustry.installedItemQuantityColumn]; }
				set { this[tableIndustry.installedItemQuantityColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemProductivityLevel
			{
				get { return (int)this[tableIndustry.installedItemProductivityLevelColumn]; }
				set { this[tableIndustry.installedItemProductivityLevelColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemMaterialLevel
			{
				get { return (int)this[tableIndustry.installedItemMaterialLevelColumn]; }
				set { this[tableIndustry.installedItemMaterialLevelColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemLicensedProductionRunsRemaining
			{
				get { return (int)this[tableIndustry.installedItemLicensedProductionRunsRemainingColumn]; }
				set { this[tableIndustry.installedItemLicensedProductionRunsRemainingColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int outputLocationID
			{
				get { return (int)this[tableIndustry.outputLocationIDColumn]; }
				set { this[tableIndustry.outputLocationIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installerID
			{
				get { return (int)this[tableIndustry.installerIDColumn]; }
				set { this[tableIndustry.installerIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int runs
			{
				get { return (int)this[tableIndustry.runsColumn]; }
				set { this[tableIndustry.runsColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int licensedProductionRuns
			{
				get { return (int)this[tableIndustry.licensedProductionRunsColumn]; }
				set { this[tableIndustry.licensedProductionRunsColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedInSolarSystemID
			{
				get { return (int)this[tableIndustry.installedInSolarSystemIDColumn]; }
				set { this[tableIndustry.installedInSolarSystemIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int containerLocationID
			{
				get { return (int)this[tableIndustry.containerLocationIDColumn]; }
				set { this[tableIndustry.containerLocationIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public double materialMultiplier
			{
				get { return (double)this[tableIndustry.materialMultiplierColumn]; }
				set { this[tableIndustry.materialMultiplierColumn] = value; }
			}

			[DebuggerNonUserCode]
			public double charMaterialMultiplier
			{
				get { return (double)this[tableIndustry.charMaterialMultiplierColumn]; }
				set { this[tableIndustry.charMaterialMultiplierColumn] = value; }
			}

			[DebuggerNonUserCode]
			public double timeMultiplier
			{
				get { return (double)this[tableIndustry.timeMultiplierColumn]; }
				set { this[tableIndustry.timeMultiplierColumn] = value; }
			}

			[DebuggerNonUserCode]
			public double charTimeMultiplier
			{
				get { return (double)this[tableIndustry.charTimeMultiplierColumn]; }
				set { this[tableIndustry.charTimeMultiplierColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemTypeID
			{
				get { return (int)this[tableIndustry.installedItemTypeIDColumn]; }
				set { this[tableIndustry.installedItemTypeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int outputTypeID
			{
				get { return (int)this[tableIndustry.outputTypeIDColumn]; }
				set { this[tableIndustry.outputTypeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int containerTypeID
			{
				get { return (int)this[tableIndustry.containerTypeIDColumn]; }
				set { this[tableIndustry.containerTypeIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool installedItemCopy
			{
				get { return (bool)this[tableIndustry.installedItemCopyColumn]; }
				set { this[tableIndustry.installedItemCopyColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool completed
			{
				get { return (bool)this[tableIndustry.completedColumn]; }
				set { this[tableIndustry.completedColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool completedSuccessfully
			{
				get { return (bool)this[tableIndustry.completedSuccessfullyColumn]; }
				set { this[tableIndustry.completedSuccessfullyColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int installedItemFlag
			{
				get { return (int)this[tableIndustry.installedItemFlagColumn]; }
				set { this[tableIndustry.installedItemFlagColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int outputFlag
			{
				get { return (int)this[tableIndustry.outputFlagColumn]; }
				set { this[tableIndustry.outputFlagColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int activityID
			{
				get { return (int)this[tableIndustry.activityIDColumn]; }
				set { this[tableIndustry.activityIDColumn] = value; }
			}

			[DebuggerNonUserCode]
			public int completedStatus
			{
				get { return (int)this[tableIndustry.completedStatusColumn]; }
				set { this[tableIndustry.completedStatusColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime installTime
			{
				get { return (DateTime)this[tableIndustry.installTimeColumn]; }
				set { this[tableIndustry.installTimeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime beginProductionTime
			{
				get { return (DateTime)this[tableIndustry.beginProductionTimeColumn]; }
				set { this[tableIndustry.beginProductionTimeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime endProductionTime
			{
				get { return (DateTime)this[tableIndustry.endProductionTimeColumn]; }
				set { this[tableIndustry.endProductionTimeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public DateTime pauseProductionTime
			{
				get { return (DateTime)this[tableIndustry.pauseProductionTimeColumn]; }
				set { this[tableIndustry.pauseProductionTimeColumn] = value; }
			}

			[DebuggerNonUserCode]
			public bool isCorp
			{
				get { return (bool)this[tableIndustry.isCorpColumn]; }
				set { this[tableIndustry.isCorpColumn] = value; }
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class WalletJournalRowChangeEvent : EventArgs
		{
			private WalletJournalRow eventRow;
			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public WalletJournalRowChangeEvent(WalletJournalRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[DebuggerNonUserCode]
			public WalletJournalRow Row
			{
				get { return eventRow; }
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class WalletTransactionsRowChangeEvent : EventArgs
		{
			private WalletTransactionsRow eventRow;
			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public WalletTransactionsRowChangeEvent(WalletTransactionsRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[DebuggerNonUserCode]
			public WalletTransactionsRow Row
			{
				get { return eventRow; }
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class PricesRowChangeEvent : EventArgs
		{
			private PricesRow eventRow;
			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public PricesRowChangeEvent(PricesRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[DebuggerNonUserCode]
			public PricesRow Row
			{
				get { return eventRow; }
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class OrdersRowChangeEvent : EventArgs
		{
			private OrdersRow eventRow;
			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public OrdersRowChangeEvent(OrdersRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[DebuggerNonUserCode]
			public OrdersRow Row
			{
				get { return eventRow; }
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class IndustryRowChangeEvent : EventArgs
		{
			private IndustryRow eventRow;
			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public IndustryRowChangeEvent(IndustryRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			[DebuggerNonUserCode]
			public IndustryRow Row
			{
				get { return eventRow; }
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}
	}
}
