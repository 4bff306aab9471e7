namespace EVEMEEPv2
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadCharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pricesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pOSFuelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compilePricesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editpricesToolStipMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addBlueprintDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editBlueprintDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newBPInvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newItemInvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changelogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.charhideButton = new System.Windows.Forms.Button();
            this.charInfoUserControl1 = new EVEMEEPv2.CharInfoUserControl();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.characterTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.skilltree = new System.Windows.Forms.TreeView();
            this.walletTabPage = new System.Windows.Forms.TabPage();
            this.walletPanel = new System.Windows.Forms.Panel();
            this.sprofitstatsDateTime = new System.Windows.Forms.DateTimePicker();
            this.ForceDownload = new System.Windows.Forms.Button();
            this.walletSplitContainer = new System.Windows.Forms.SplitContainer();
            this.walletTransactionsDataGrid = new System.Windows.Forms.DataGridView();
            this.walletJournalDataGrid = new System.Windows.Forms.DataGridView();
            this.ordersTabPage = new System.Windows.Forms.TabPage();
            this.ordersSplitContainer = new System.Windows.Forms.SplitContainer();
            this.sellDataGridView = new System.Windows.Forms.DataGridView();
            this.buyDataGridView = new System.Windows.Forms.DataGridView();
            this.industryTabPage = new System.Windows.Forms.TabPage();
            this.industryTimeline = new EVEMEEPv2.Timeline();
            this.assetsTabPage = new System.Windows.Forms.TabPage();
            this.assetsTreeView = new System.Windows.Forms.TreeView();
            this.pluginsTabPage = new System.Windows.Forms.TabPage();
            this.LVPlugins = new System.Windows.Forms.ListView();
            this.pluginColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pluginPanel = new System.Windows.Forms.Panel();
            this.pluginNameLabel = new System.Windows.Forms.Label();
            this.pluginVersionLabel = new System.Windows.Forms.Label();
            this.pluginAuthorLabel = new System.Windows.Forms.Label();
            this.pluginTextBox = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.updateButton});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.LoadCharToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.SaveAllToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.pricesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "&New Profile...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "&Open Old Character XML...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // LoadCharToolStripMenuItem
            // 
            this.LoadCharToolStripMenuItem.Name = "LoadCharToolStripMenuItem";
            this.LoadCharToolStripMenuItem.Text = "&Load Profile";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // SaveAllToolStripMenuItem
            // 
            this.SaveAllToolStripMenuItem.Name = "SaveAllToolStripMenuItem";
            this.SaveAllToolStripMenuItem.Text = "Save A&ll";
            this.SaveAllToolStripMenuItem.Click += new System.EventHandler(this.SaveAllToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "&Export Inventory...";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // pricesToolStripMenuItem
            // 
            this.pricesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importFromXMLToolStripMenuItem,
            this.exportToXMLToolStripMenuItem});
            this.pricesToolStripMenuItem.Name = "pricesToolStripMenuItem";
            this.pricesToolStripMenuItem.Text = "&Prices";
            // 
            // importFromXMLToolStripMenuItem
            // 
            this.importFromXMLToolStripMenuItem.Name = "importFromXMLToolStripMenuItem";
            this.importFromXMLToolStripMenuItem.Text = "&Import from XML...";
            this.importFromXMLToolStripMenuItem.Click += new System.EventHandler(this.importFromXMLToolStripMenuItem_Click);
            // 
            // exportToXMLToolStripMenuItem
            // 
            this.exportToXMLToolStripMenuItem.Name = "exportToXMLToolStripMenuItem";
            this.exportToXMLToolStripMenuItem.Text = "E&xport to XML";
            this.exportToXMLToolStripMenuItem.Click += new System.EventHandler(this.exportToXMLToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferencesToolStripMenuItem,
            this.miningToolStripMenuItem,
            this.pOSFuelsToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.compilePricesToolStripMenuItem,
            this.editpricesToolStipMenu,
            this.addBlueprintDataToolStripMenuItem,
            this.editBlueprintDataToolStripMenuItem,
            this.newBPInvToolStripMenuItem,
            this.newItemInvToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "&Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // miningToolStripMenuItem
            // 
            this.miningToolStripMenuItem.Name = "miningToolStripMenuItem";
            this.miningToolStripMenuItem.Text = "&Mining Prices...";
            this.miningToolStripMenuItem.Click += new System.EventHandler(this.miningToolStripMenuItem_Click);
            // 
            // pOSFuelsToolStripMenuItem
            // 
            this.pOSFuelsToolStripMenuItem.Name = "pOSFuelsToolStripMenuItem";
            this.pOSFuelsToolStripMenuItem.Text = "P&OS Fuels...";
            this.pOSFuelsToolStripMenuItem.Click += new System.EventHandler(this.pOSFuelsToolStripMenuItem_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Text = "&Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // compilePricesToolStripMenuItem
            // 
            this.compilePricesToolStripMenuItem.Name = "compilePricesToolStripMenuItem";
            this.compilePricesToolStripMenuItem.Text = "Co&mpile Prices...";
            this.compilePricesToolStripMenuItem.Click += new System.EventHandler(this.compilePricesToolStripMenuItem_Click);
            // 
            // editpricesToolStipMenu
            // 
            this.editpricesToolStipMenu.Name = "editpricesToolStipMenu";
            this.editpricesToolStipMenu.Text = "&Edit Prices...";
            this.editpricesToolStipMenu.Click += new System.EventHandler(this.editpricesToolStipMenu_Click);
            // 
            // addBlueprintDataToolStripMenuItem
            // 
            this.addBlueprintDataToolStripMenuItem.Name = "addBlueprintDataToolStripMenuItem";
            this.addBlueprintDataToolStripMenuItem.Text = "&Add Blueprint Data...";
            this.addBlueprintDataToolStripMenuItem.Click += new System.EventHandler(this.addBlueprintDataToolStripMenuItem_Click);
            // 
            // editBlueprintDataToolStripMenuItem
            // 
            this.editBlueprintDataToolStripMenuItem.Name = "editBlueprintDataToolStripMenuItem";
            this.editBlueprintDataToolStripMenuItem.Text = "E&dit Blueprint Data...";
            this.editBlueprintDataToolStripMenuItem.Click += new System.EventHandler(this.editBlueprintDataToolStripMenuItem_Click);
            // 
            // newBPInvToolStripMenuItem
            // 
            this.newBPInvToolStripMenuItem.Name = "newBPInvToolStripMenuItem";
            this.newBPInvToolStripMenuItem.Text = "Add &Blueprint to Inventory...";
            this.newBPInvToolStripMenuItem.Click += new System.EventHandler(this.newBPInvToolStripMenuItem_Click);
            // 
            // newItemInvToolStripMenuItem
            // 
            this.newItemInvToolStripMenuItem.Name = "newItemInvToolStripMenuItem";
            this.newItemInvToolStripMenuItem.Text = "Add &Item to Inventory...";
            this.newItemInvToolStripMenuItem.Click += new System.EventHandler(this.newItemInvToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.changelogToolStripMenuItem,
            this.pluginAboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // changelogToolStripMenuItem
            // 
            this.changelogToolStripMenuItem.Name = "changelogToolStripMenuItem";
            this.changelogToolStripMenuItem.Text = "&Changelog";
            this.changelogToolStripMenuItem.Click += new System.EventHandler(this.changelogToolStripMenuItem_Click);
            // 
            // pluginAboutToolStripMenuItem
            // 
            this.pluginAboutToolStripMenuItem.Name = "pluginAboutToolStripMenuItem";
            this.pluginAboutToolStripMenuItem.Text = "&Plug-ins";
            // 
            // updateButton
            // 
            this.updateButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.updateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.updateButton.Name = "updateButton";
            this.updateButton.Text = "Check for Updates";
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Ready";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.ToolTipText = "Click to see the status history";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.charhideButton, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.charInfoUserControl1, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Characters";
            // 
            // charhideButton
            // 
            this.charhideButton.AutoSize = true;
            this.charhideButton.Name = "charhideButton";
            this.charhideButton.Text = "<<<";
            this.charhideButton.Click += new System.EventHandler(this.charhideButton_Click);
            // 
            // charInfoUserControl1
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.charInfoUserControl1, 2);
            this.charInfoUserControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.charInfoUserControl1.Name = "charInfoUserControl1";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.characterTabPage);
            this.mainTabControl.Controls.Add(this.walletTabPage);
            this.mainTabControl.Controls.Add(this.ordersTabPage);
            this.mainTabControl.Controls.Add(this.industryTabPage);
            this.mainTabControl.Controls.Add(this.assetsTabPage);
            this.mainTabControl.Controls.Add(this.pluginsTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.TabIndex = 2;
            // 
            // characterTabPage
            // 
            this.characterTabPage.Controls.Add(this.skilltree);
            this.characterTabPage.Controls.Add(this.label1);
            this.characterTabPage.Name = "characterTabPage";
            this.characterTabPage.Text = "Character";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Text = "No Character Loaded";
            // 
            // skilltree
            // 
            this.skilltree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skilltree.Name = "skilltree";
            // 
            // walletTabPage
            // 
            this.walletTabPage.Controls.Add(this.walletSplitContainer);
            this.walletTabPage.Controls.Add(this.walletPanel);
            this.walletTabPage.Name = "walletTabPage";
            this.walletTabPage.Text = "Wallet";
            // 
            // walletPanel
            // 
            this.walletPanel.Controls.Add(this.ForceDownload);
            this.walletPanel.Controls.Add(this.sprofitstatsDateTime);
            this.walletPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.walletPanel.Height = 30;
            this.walletPanel.Name = "walletPanel";
            // 
            // sprofitstatsDateTime
            // 
            this.sprofitstatsDateTime.Location = new System.Drawing.Point(3, 4);
            this.sprofitstatsDateTime.Name = "sprofitstatsDateTime";
            // 
            // ForceDownload
            // 
            this.ForceDownload.AutoSize = true;
            this.ForceDownload.Location = new System.Drawing.Point(220, 3);
            this.ForceDownload.Name = "ForceDownload";
            this.ForceDownload.Text = "Force Download";
            this.ForceDownload.Click += new System.EventHandler(this.ForceDownload_Click);
            // 
            // walletSplitContainer
            // 
            this.walletSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.walletSplitContainer.Name = "walletSplitContainer";
            this.walletSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.walletSplitContainer.Panel1.Controls.Add(this.walletTransactionsDataGrid);
            this.walletSplitContainer.Panel2.Controls.Add(this.walletJournalDataGrid);
            // 
            // walletTransactionsDataGrid
            // 
            this.walletTransactionsDataGrid.AllowUserToAddRows = false;
            this.walletTransactionsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.walletTransactionsDataGrid.Name = "walletTransactionsDataGrid";
            this.walletTransactionsDataGrid.ReadOnly = true;
            // 
            // walletJournalDataGrid
            // 
            this.walletJournalDataGrid.AllowUserToAddRows = false;
            this.walletJournalDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.walletJournalDataGrid.Name = "walletJournalDataGrid";
            this.walletJournalDataGrid.ReadOnly = true;
            // 
            // ordersTabPage
            // 
            this.ordersTabPage.Controls.Add(this.ordersSplitContainer);
            this.ordersTabPage.Name = "ordersTabPage";
            this.ordersTabPage.Text = "Market Orders";
            // 
            // ordersSplitContainer
            // 
            this.ordersSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ordersSplitContainer.Name = "ordersSplitContainer";
            this.ordersSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ordersSplitContainer.Panel1.Controls.Add(this.sellDataGridView);
            this.ordersSplitContainer.Panel2.Controls.Add(this.buyDataGridView);
            // 
            // sellDataGridView
            // 
            this.sellDataGridView.AllowUserToAddRows = false;
            this.sellDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sellDataGridView.Name = "sellDataGridView";
            this.sellDataGridView.ReadOnly = true;
            // 
            // buyDataGridView
            // 
            this.buyDataGridView.AllowUserToAddRows = false;
            this.buyDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyDataGridView.Name = "buyDataGridView";
            this.buyDataGridView.ReadOnly = true;
            // 
            // industryTabPage
            // 
            this.industryTabPage.Controls.Add(this.industryTimeline);
            this.industryTabPage.Name = "industryTabPage";
            this.industryTabPage.Text = "Industry";
            // 
            // industryTimeline
            // 
            this.industryTimeline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.industryTimeline.Name = "industryTimeline";
            // 
            // assetsTabPage
            // 
            this.assetsTabPage.Controls.Add(this.assetsTreeView);
            this.assetsTabPage.Name = "assetsTabPage";
            this.assetsTabPage.Text = "Assets";
            // 
            // assetsTreeView
            // 
            this.assetsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assetsTreeView.Name = "assetsTreeView";
            this.assetsTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.assetsTreeView_NodeMouseDoubleClick);
            // 
            // pluginsTabPage
            // 
            this.pluginsTabPage.Controls.Add(this.pluginPanel);
            this.pluginsTabPage.Controls.Add(this.LVPlugins);
            this.pluginsTabPage.Name = "pluginsTabPage";
            this.pluginsTabPage.Text = "Plug-ins";
            // 
            // LVPlugins
            // 
            this.LVPlugins.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pluginColumnHeader});
            this.LVPlugins.Dock = System.Windows.Forms.DockStyle.Left;
            this.LVPlugins.FullRowSelect = true;
            this.LVPlugins.MultiSelect = false;
            this.LVPlugins.Name = "LVPlugins";
            this.LVPlugins.Size = new System.Drawing.Size(200, 300);
            this.LVPlugins.View = System.Windows.Forms.View.Details;
            this.LVPlugins.SelectedIndexChanged += new System.EventHandler(this.LVPlugins_SelectedIndexChanged);
            // 
            // pluginColumnHeader
            // 
            this.pluginColumnHeader.Text = "Plug-in";
            this.pluginColumnHeader.Width = 190;
            // 
            // pluginPanel
            // 
            this.pluginPanel.Controls.Add(this.pluginTextBox);
            this.pluginPanel.Controls.Add(this.pluginAuthorLabel);
            this.pluginPanel.Controls.Add(this.pluginVersionLabel);
            this.pluginPanel.Controls.Add(this.pluginNameLabel);
            this.pluginPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pluginPanel.Name = "pluginPanel";
            // 
            // pluginNameLabel
            // 
            this.pluginNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pluginNameLabel.Name = "pluginNameLabel";
            // 
            // pluginVersionLabel
            // 
            this.pluginVersionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pluginVersionLabel.Name = "pluginVersionLabel";
            // 
            // pluginAuthorLabel
            // 
            this.pluginAuthorLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pluginAuthorLabel.Name = "pluginAuthorLabel";
            // 
            // pluginTextBox
            // 
            this.pluginTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pluginTextBox.Multiline = true;
            this.pluginTextBox.Name = "pluginTextBox";
            this.pluginTextBox.ReadOnly = true;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "EVE-MEEP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoadCharToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pricesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importFromXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pOSFuelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compilePricesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editpricesToolStipMenu;
        private System.Windows.Forms.ToolStripMenuItem addBlueprintDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editBlueprintDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newBPInvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newItemInvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changelogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pluginAboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton updateButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button charhideButton;
        private EVEMEEPv2.CharInfoUserControl charInfoUserControl1;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage characterTabPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView skilltree;
        private System.Windows.Forms.TabPage walletTabPage;
        private System.Windows.Forms.Panel walletPanel;
        private System.Windows.Forms.DateTimePicker sprofitstatsDateTime;
        private System.Windows.Forms.Button ForceDownload;
        private System.Windows.Forms.SplitContainer walletSplitContainer;
        private System.Windows.Forms.DataGridView walletTransactionsDataGrid;
        private System.Windows.Forms.DataGridView walletJournalDataGrid;
        private System.Windows.Forms.TabPage ordersTabPage;
        private System.Windows.Forms.SplitContainer ordersSplitContainer;
        private System.Windows.Forms.DataGridView sellDataGridView;
        private System.Windows.Forms.DataGridView buyDataGridView;
        private System.Windows.Forms.TabPage industryTabPage;
        private EVEMEEPv2.Timeline industryTimeline;
        private System.Windows.Forms.TabPage assetsTabPage;
        private System.Windows.Forms.TreeView assetsTreeView;
        private System.Windows.Forms.TabPage pluginsTabPage;
        private System.Windows.Forms.ListView LVPlugins;
        private System.Windows.Forms.ColumnHeader pluginColumnHeader;
        private System.Windows.Forms.Panel pluginPanel;
        private System.Windows.Forms.Label pluginNameLabel;
        private System.Windows.Forms.Label pluginVersionLabel;
        private System.Windows.Forms.Label pluginAuthorLabel;
        private System.Windows.Forms.TextBox pluginTextBox;
    }
}
