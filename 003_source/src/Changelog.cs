/*
 * Shows a window listing the main program, plugins, resources and other DLLs with their current
 * versions, plus a changelog tab, and updates them from a web server. The constructor fills the
 * list from local sources. CheckForUpdates runs a static BackgroundWorker that fetches an XML
 * manifest. Its completion handler stores the manifest in the shared latestver and either
 * refreshes the open window through ShowUpdates or calls AlertUpdate, which opens the window when
 * the host version differs. Downloads move the old file to a backup, fetch each checked row
 * asynchronously, write it or restore the backup, and exit the app once all have finished with at
 * least one success.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using EVEMEEPv2.Types;

namespace EVEMEEPv2
{
	/// <summary>
	/// Summary description for Changelog.
	/// </summary>
	public class Changelog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Full version string of the running assembly, used as the current version of both main
		/// rows and compared as plain text against the manifest.
		/// </summary>
		public static string MeepVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		/// <summary>
		/// Raised before each async download starts and lowered in its completion handler, on
		/// success, failure or exception; reaching zero means every started download has ended.
		/// </summary>
		private static int concurrentDownloads = 0;
		/// <summary>
		/// Counts files written to disk; a non-zero value when the last download ends triggers the
		/// restart prompt and exit.
		/// </summary>
		private static int successfulDownloads = 0;
        /// <summary>
        /// Set by checkElementVersion when any row's versions differ; ShowUpdates reads it to
        /// enable the download button and show the warning.
        /// </summary>
        private static bool m_outdated = false;
        /// <summary>
        /// True while any download is pending; closeButton_Click refuses to close the window while
        /// it is set.
        /// </summary>
        private static bool m_downloading = false;

		/// <summary>
		/// The manifest URL is urlMeep + "/updates/" + "LatestVersion2.xml"; item downloads without
		/// their own Url use urlMeep + "/updates/" + group name + "/" + versioned file name.
		/// </summary>
		private static string urlMeep = Properties.Settings.Default.UpdateAddress;
		private static string urlMeepUpdates = "/updates/";
		private static string urlMeepUpdateFile = "LatestVersion2.xml";

        /// <summary>
        /// The row colours double as state: doDownload compares BackColor against
        /// statusColorOutdated.
        /// </summary>
        private static System.Drawing.Color statusColorOutdated = System.Drawing.Color.Red;
        private static System.Drawing.Color statusColorOk = System.Drawing.Color.LightGreen;
        /// <summary>
        /// Used to re-run ShowUpdates on the form's UI thread when called from another thread.
        /// </summary>
        private delegate void ShowUpdatesDelegate();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage pageVersions;
        private System.Windows.Forms.ListView pluginView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TabPage pageChangeLog;
        private System.Windows.Forms.RichTextBox changelogTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button webButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button buttonDownload;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.ImageList imageList1;

        public static bool OutDated
        {
            get { return m_outdated; }
        }

        public static bool Downloading
        {
            get { return m_downloading; }
        }

        /// <summary>
        /// This creates a singleton, so it doesnt allow several instances of the changelog.
        /// </summary>
		public static void ShowChangelog() {
			// Reuses the one open window if there is one, so repeated calls never stack several
			// changelog forms.
			if (m_clog != null) {
				m_clog.Show();
			} else {
				ShowForm();
			}
		}

        /// <summary>
        /// When a manifest was fetched before the window existed, its results are applied at once;
        /// any failure is only logged at Info level.
        /// </summary>
        private static void ShowForm() {
			m_clog = new Changelog();
			m_clog.Show();
			try {
				if (latestver != null) {
                    m_clog.ShowUpdates();
				}
			} catch (Exception err) {
				Global.Log(Global.LogLevels.Info, "ChangeLog", "ShowForm", err.InnerException + err.StackTrace);
			}
		}

        /// <summary>
        /// The single open window, or null when none is open; set in ShowForm and cleared in
        /// Changelog_FormClosed.
        /// </summary>
        private static Changelog m_clog;
        /// <summary>
        /// Last parsed manifest, kept static so a window opened later still shows results without
        /// fetching again.
        /// </summary>
        private static XmlDocument latestver;
        /// <summary>
        /// Replaced by a new worker on every CheckForUpdates call.
        /// </summary>
        private static BackgroundWorker m_BackgroundWorker;

        #region Constructor

		/// <summary>
		/// InitializeComponent must run first because every loader looks up list groups by name;
		/// the load order fixes the row order: main, plugins, resources, other files.
		/// </summary>
		public Changelog()
		{ 
			// Required for Windows Form Designer support
			InitializeComponent();
			
            //Load the changelog
			LoadChangelog();

            //Build the Tables for the versions
			LoadMeepTable();
			LoadPluginTable();
			LoadResourceTable();
			LoadOtherTable();
		}

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The group names set here (mainGroup, pluginGroup, resourceGroup, otherGroup) are used by
        /// the loaders to place rows and by UpdateItem as the server folder and backup folder name;
        /// image index 0 marks a running download and 1 a finished one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Main Program Components", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Plugins", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Required Resources", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Other Files", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Changelog));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pageVersions = new System.Windows.Forms.TabPage();
            this.pluginView = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pageChangeLog = new System.Windows.Forms.TabPage();
            this.changelogTextBox = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.webButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.warningLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.pageVersions.SuspendLayout();
            this.pageChangeLog.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pageVersions);
            this.tabControl1.Controls.Add(this.pageChangeLog);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tableLayoutPanel1.SetRowSpan(this.tabControl1, 5);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(630, 344);
            this.tabControl1.TabIndex = 14;
            // 
            // pageVersions
            // 
            this.pageVersions.Controls.Add(this.pluginView);
            this.pageVersions.Location = new System.Drawing.Point(4, 24);
            this.pageVersions.Name = "pageVersions";
            this.pageVersions.Padding = new System.Windows.Forms.Padding(3);
            this.pageVersions.Size = new System.Drawing.Size(622, 316);
            this.pageVersions.TabIndex = 0;
            this.pageVersions.Text = "Versions";
            this.pageVersions.UseVisualStyleBackColor = true;
            // 
            // pluginView
            // 
            this.pluginView.CheckBoxes = true;
            this.pluginView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader5});
            this.pluginView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pluginView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pluginView.FullRowSelect = true;
            listViewGroup1.Header = "Main Program Components";
            listViewGroup1.Name = "mainGroup";
            listViewGroup2.Header = "Plugins";
            listViewGroup2.Name = "pluginGroup";
            listViewGroup3.Header = "Required Resources";
            listViewGroup3.Name = "resourceGroup";
            listViewGroup4.Header = "Other Files";
            listViewGroup4.Name = "otherGroup";
            this.pluginView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4});
            this.pluginView.Location = new System.Drawing.Point(3, 3);
            this.pluginView.Margin = new System.Windows.Forms.Padding(4);
            this.pluginView.Name = "pluginView";
            this.pluginView.Size = new System.Drawing.Size(616, 310);
            this.pluginView.SmallImageList = this.imageList1;
            this.pluginView.TabIndex = 1;
            this.pluginView.UseCompatibleStateImageBehavior = false;
            this.pluginView.View = System.Windows.Forms.View.Details;
            this.pluginView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.pluginView_ItemChecked);
            this.pluginView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pluginView_MouseClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Name";
            this.columnHeader4.Width = 238;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Current Version";
            this.columnHeader2.Width = 135;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Latest Version";
            this.columnHeader3.Width = 135;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Status";
            this.columnHeader5.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "dl_16_16.png");
            this.imageList1.Images.SetKeyName(1, "check_16_16.png");
            // 
            // pageChangeLog
            // 
            this.pageChangeLog.Controls.Add(this.changelogTextBox);
            this.pageChangeLog.Location = new System.Drawing.Point(4, 24);
            this.pageChangeLog.Name = "pageChangeLog";
            this.pageChangeLog.Padding = new System.Windows.Forms.Padding(3);
            this.pageChangeLog.Size = new System.Drawing.Size(622, 316);
            this.pageChangeLog.TabIndex = 1;
            this.pageChangeLog.Text = "ChangeLog";
            this.pageChangeLog.UseVisualStyleBackColor = true;
            // 
            // changelogTextBox
            // 
            this.changelogTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.changelogTextBox.Location = new System.Drawing.Point(3, 3);
            this.changelogTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.changelogTextBox.Name = "changelogTextBox";
            this.changelogTextBox.Size = new System.Drawing.Size(616, 310);
            this.changelogTextBox.TabIndex = 4;
            this.changelogTextBox.Text = "Click 'Check for Updates' to get latest versions of everything! Click the outdated versions to see their changelog here.";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(3, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(239, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "*Items in Red have new versions available!";
            // 
            // webButton
            // 
            this.webButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.webButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.webButton.Location = new System.Drawing.Point(646, 214);
            this.webButton.Margin = new System.Windows.Forms.Padding(4);
            this.webButton.Name = "webButton";
            this.webButton.Size = new System.Drawing.Size(130, 27);
            this.webButton.TabIndex = 7;
            this.webButton.Text = "&Open Homepage";
            this.webButton.UseVisualStyleBackColor = true;
            this.webButton.Click += new System.EventHandler(this.webButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.closeButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(646, 319);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(130, 27);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.updateButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.updateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateButton.Location = new System.Drawing.Point(646, 249);
            this.updateButton.Margin = new System.Windows.Forms.Padding(4);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(130, 27);
            this.updateButton.TabIndex = 2;
            this.updateButton.Text = "Check for &Updates";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // buttonDownload
            // 
            this.buttonDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonDownload.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonDownload.Enabled = false;
            this.buttonDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDownload.Location = new System.Drawing.Point(646, 284);
            this.buttonDownload.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(130, 27);
            this.buttonDownload.TabIndex = 15;
            this.buttonDownload.Text = "&Download Updates";
            this.buttonDownload.UseVisualStyleBackColor = true;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.closeButton, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.buttonDownload, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.updateButton, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.warningLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.webButton, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(787, 365);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // warningLabel
            // 
            this.warningLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.warningLabel.AutoSize = true;
            this.warningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningLabel.ForeColor = System.Drawing.Color.Red;
            this.warningLabel.Location = new System.Drawing.Point(639, 60);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(145, 90);
            this.warningLabel.TabIndex = 16;
            this.warningLabel.Text = "New items are available\r\nfor download. Use the \r\nbutton below to update \r\neverything, or individually \r\ndownload items by\r\nright-clicking on them!";
            this.warningLabel.Visible = false;
            // 
            // Changelog
            // 
            this.AcceptButton = this.updateButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(787, 365);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Changelog";
            this.Text = "Changes and Version Info";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Changelog_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.pageVersions.ResumeLayout(false);
            this.pageChangeLog.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Data Loaders

		/// <summary>
		/// Replaces the designer's hint text with changelog.txt from the resource folder when that
		/// file exists; otherwise the hint stays.
		/// </summary>
		private void LoadChangelog() {
			//Set the Text of the Changelog and Download information
			string cfilepath = System.IO.Path.Combine(Global.Paths.getResourcePath(), "changelog.txt");
			if (File.Exists(cfilepath)) {
				System.IO.FileInfo readme = new System.IO.FileInfo(cfilepath);
				TextReader txtreader = readme.OpenText();
				changelogTextBox.Text = txtreader.ReadToEnd();
				txtreader.Close();
			}
		}

		/// <summary>
		/// Both fixed rows take MeepVersion as current version; their Tags are the file names
		/// ShowUpdates matches against the manifest.
		/// </summary>
		private void LoadMeepTable() {
			//Current Version
            ListViewItem dloader = new ListViewItem("EveMeep");
            dloader.Name = "EveMeep";
            dloader.Tag = "EVEMEEPv2.exe";
            dloader.Group = pluginView.Groups["mainGroup"];
			dloader = AddSubItems(dloader, MeepVersion);
			pluginView.Items.Add(dloader);

            ListViewItem loader = new ListViewItem("PluginInterface");
            loader.Name = "PluginInterface";
            loader.Tag = "PluginInterface.dll";
            loader.Group = pluginView.Groups["mainGroup"];
			loader = AddSubItems(loader, MeepVersion);
			pluginView.Items.Add(loader);
		}

		/// <summary>
		/// Load the information for plugins. This creates a ListViewItem for each plugin, and sets
		/// their name, their current version, etc.
		/// </summary>
		private void LoadPluginTable() {
			//Current Version
			foreach (AvailablePlugin ap in Global.Plugins.AvailablePlugins) {
                if(ap != null) {
				    // Keeps only the part after the last backslash, e.g. "C:\app\plugins\Foo.dll"
				    // gives "Foo.dll"; forward slashes are not split.
				    string[] parts = ap.AssemblyPath.Split('\\');
				    string sAsm = parts[parts.Length - 1];
				    ListViewItem loader = new ListViewItem(ap.Instance.Name);
                    loader.Name = ap.Instance.Name;
                    loader.Tag = sAsm;
                    loader.Group = pluginView.Groups["pluginGroup"];
				    loader = AddSubItems(loader, ap.Instance.Version);
				    pluginView.Items.Add(loader);
                }
			}
		}

		/// <summary>
		/// Both ItemLoader tables are read by the same key, so each resource row gets its display
		/// key, its file name as Tag and its version.
		/// </summary>
		private void LoadResourceTable() {
			//get hashtable of filenames
			Hashtable fileNameTable = ItemLoader.fileNameTable;
			Hashtable fileVersionTable = ItemLoader.fileVersionTable;
			foreach (string filekey in fileNameTable.Keys) {
				string filename = (string)fileNameTable[filekey];
				string fileVersion = (string)fileVersionTable[filekey];

                ListViewItem litem = new ListViewItem(filekey);
                litem.Name = filekey;
                litem.Tag = filename;
                litem.Group = pluginView.Groups["resourceGroup"];
                litem = AddSubItems(litem, fileVersion);
				pluginView.Items.Add(litem); 
			}
		}

		/// <summary>
		/// Lists every file in the application folder whose extension is exactly ".dll", skipping
		/// PluginInterface.dll, which already has a fixed row.
		/// </summary>
		private void LoadOtherTable() {
			DirectoryInfo di = new DirectoryInfo(Path.Combine(Global.Paths.getAppPath(), "."));
			FileInfo[] files = di.GetFiles();
			foreach (FileInfo fi in files) {
				if (fi.Extension == ".dll" && fi.Name != "PluginInterface.dll") {
                    ListViewItem litem = new ListViewItem(fi.Name);
                    litem.Name = fi.Name;
                    litem.Tag = fi.Name;
                    litem.Group = pluginView.Groups["otherGroup"];
                    // "---" never equals a manifest version, so a matched row here is always
                    // marked outdated and checked by checkElementVersion.
                    litem = AddSubItems(litem, "---");
					pluginView.Items.Add(litem); 
				}
			}
		}

		/// <summary>
		/// Adds the subitems to the listbox. @see Column headers created in the InvitializeComponents function.
		/// </summary>
		private ListViewItem AddSubItems(ListViewItem lvi, string vers) {
            ListViewItem.ListViewSubItem subit = new ListViewItem.ListViewSubItem(lvi, vers);
            subit.Name = "CurrentVersion";
			lvi.SubItems.Add(subit);

            ListViewItem.ListViewSubItem subit2 = new ListViewItem.ListViewSubItem(lvi, "Not checked");
            subit2.Name = "LatestVersion";
			lvi.SubItems.Add(subit2);

            ListViewItem.ListViewSubItem subit3 = new ListViewItem.ListViewSubItem(lvi, "");
            subit3.Name = "Status";
			lvi.SubItems.Add(subit3);

            ListViewItem.ListViewSubItem subit4 = new ListViewItem.ListViewSubItem(lvi, "");
            subit4.Name = "URL";
            lvi.SubItems.Add(subit4);

			return lvi;
		}

        #endregion

        #region Form event handlers

		/// <summary>
		/// All network actions on this form do nothing while the UseInternet setting is off.
		/// </summary>
		private void updateButton_Click(object sender, System.EventArgs e) {
			if (Properties.Settings.Default.UseInternet) {
				//Check for new versions
				CheckForUpdates();
			}
		}

		/// <summary>
		/// Close is ignored while downloads run; as the form's CancelButton this also covers the
		/// Escape key.
		/// </summary>
		private void closeButton_Click(object sender, System.EventArgs e) {
			if (!m_downloading) {
				Close();
			}
		}

		/// <summary>
		/// Clearing the instance lets the next ShowChangelog build a fresh window.
		/// </summary>
		private void Changelog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			m_clog = null;
		}

		private void webButton_Click(object sender, System.EventArgs e) {
			if (Properties.Settings.Default.UseInternet) {
				Process.Start(urlMeep);
			}
		}

        private void buttonDownload_Click(object sender, System.EventArgs e) {
            if (Properties.Settings.Default.UseInternet) {
				doDownload();
			}
        }

		private void pluginView_SelectedIndexChanged(object sender, System.EventArgs e) {
			ListViewItem item = pluginView.SelectedItems[0];
			if (item == null) {
				return;
			}
			if (item.Tag == null) {
				return;
			}
			XmlElement el = (XmlElement) item.Tag;
			if (el.ChildNodes.Count > 0) {
				changelogTextBox.Text = el.ChildNodes[0].Value;
			}
		}

		private void label6_Click(object sender, System.EventArgs e) {
			LoadChangelog();
		}

		/// <summary>
		/// Shows the Host changelog text from the fetched manifest, if one was loaded.
		/// </summary>
		private void latestLabel_Click(object sender, System.EventArgs e) {
			if (latestver == null) {
				return;
			}

			XmlNode node = latestver.SelectSingleNode("LatestVersions/Host/Changelog");
			if (node != null) {
				changelogTextBox.Text = node.InnerText;
			}
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e) {
			Properties.Settings.Default.Save();
		}

        #endregion

        #region Background Downloading

		/// <summary>
		/// Start the background thread to check for new versions
		/// </summary>
		public static void CheckForUpdates() {
			// Static, so it can run with no window open; the result then reaches the user only
			// through AlertUpdate.
			m_BackgroundWorker = new BackgroundWorker();
			m_BackgroundWorker.DoWork += new DoWorkEventHandler(bw_DoWork);
			m_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
			m_BackgroundWorker.RunWorkerAsync();
		}

		/// <summary>
		/// A WebException in bw_DoWork is caught there and leaves Result null, so a failed fetch
		/// ends here with no change.
		/// </summary>
		private static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if (e.Cancelled == true || e.Error != null || e.UserState != null) {
				//Do nothing
			} else if (e.Result != null) {
				//Showing the window or alerting the window must be in this function, because
				//the XmlDoc reference is passed here.
				try {
					latestver = new XmlDocument();
					// With no resolver, parsing does not fetch external DTDs or entities
					// referenced by the manifest.
					latestver.XmlResolver = null;
					latestver.LoadXml((string) e.Result);
					if (m_clog != null) {
						m_clog.ShowUpdates();
					} else {
						AlertUpdate();
					}
				} catch (Exception err) {
					Global.Log(Global.LogLevels.Info, "ChangeLog", "bw_RunWorkerCompleted", err.InnerException + err.StackTrace);
				}
			}
		}

		private static void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
			Uri uri = new Uri(urlMeep + urlMeepUpdates + urlMeepUpdateFile);
			WebClient client = new WebClient();
			try {
				e.Result = client.DownloadString(uri);
			} catch (WebException err) {
				Global.Log(Global.LogLevels.Error, "Changelog", "bw_DoWork", err.ToString());
				Global.Log(Global.LogLevels.Error, "Changelog", "bw_DoWork", err.StackTrace);
			}
		}

        /// <summary>
        /// Display the given versions, from the received XML doc, and
        /// mark the ones that need updating with red
        /// </summary>
        public void ShowUpdates() {
            // Nothing to show until a manifest with at least one node has been loaded.
            if (latestver == null || latestver.ChildNodes.Count == 0) {
                return;
            }

			ShowUpdatesDelegate m;

			// Called from a worker thread, it queues itself on the UI thread through BeginInvoke
			// and returns; the queued call does the work.
			if (m_clog.InvokeRequired) {
				m = new ShowUpdatesDelegate(ShowUpdates);
				BeginInvoke(m);
				return;
			}

            buttonDownload.Enabled = false;

            //Host update availability check
			XmlElement cel = (XmlElement) latestver.SelectSingleNode("LatestVersions/Host");
			// The Host and Interface manifest entries always map to the two fixed rows by their
			// file name tags.
			int index = getLineForTag("EVEMEEPv2.exe");
            checkElementVersion(index, cel);

			//Interface update availability check
			XmlElement iel = (XmlElement) latestver.SelectSingleNode("LatestVersions/Interface");
			int iindex = getLineForTag("PluginInterface.dll");
            checkElementVersion(iindex, iel);

			//Plugin update availability check
			foreach(XmlElement el in	latestver.SelectNodes("LatestVersions/Plugins/Plugin")) {
				// Plugins are matched by their File attribute against row Tags; an unknown file
				// gets a new row with an empty current version, which never equals a manifest
				// version, so it is marked outdated and checked, and UpdateItem later skips its
				// backup.
				int pindex = getLineForTag(el.Attributes["File"].Value);
				if (pindex < 0) {
					ListViewItem lvi = new ListViewItem(el.Attributes["Name"].Value);
					lvi.Name = el.Attributes["Name"].Value;
					lvi.Tag = el.Attributes["File"].Value;
                    lvi.Group = pluginView.Groups["pluginGroup"];
                    lvi = AddSubItems(lvi, "");
					pluginView.Items.Add(lvi); 

					pindex = getLineForTag(el.Attributes["File"].Value);
				}
				checkElementVersion(pindex, el);
			}

			//Resource update availability check
			foreach(XmlElement el in	latestver.SelectNodes("LatestVersions/Resources/Resource")) {
				// Same match-or-add step as for plugins, placing new rows in the resources group.
				int rindex = getLineForTag(el.Attributes["File"].Value);
				if (rindex < 0) {
                    ListViewItem litem = new ListViewItem(el.Attributes["Name"].Value);
                    litem.Name = el.Attributes["Name"].Value;
                    litem.Tag = el.Attributes["File"].Value;
                    litem.Group = pluginView.Groups["resourceGroup"];
                    litem = AddSubItems(litem, "");
					pluginView.Items.Add(litem); 

					rindex = getLineForTag(el.Attributes["File"].Value);
				}
				checkElementVersion(rindex, el);
			}

			//Other files update availability check
			foreach(XmlElement el in	latestver.SelectNodes("LatestVersions/Other/Other")) {
				// Same match-or-add step, placing new rows in the other-files group.
				int oindex = getLineForTag(el.Attributes["File"].Value);
				if (oindex < 0) {
                    ListViewItem litem = new ListViewItem(el.Attributes["Name"].Value);
                    litem.Name = el.Attributes["Name"].Value;
                    litem.Tag = el.Attributes["File"].Value;
                    litem.Group = pluginView.Groups["otherGroup"];
                    litem = AddSubItems(litem, "");
					pluginView.Items.Add(litem); 

					oindex = getLineForTag(el.Attributes["File"].Value);
				}
				checkElementVersion(oindex, el);
			}

			//If we're outdated, enable the buttonDownload
			if (m_outdated) {
				buttonDownload.Enabled = true;
                warningLabel.Visible = true;
			}
		}

        /// <summary>
        /// Check for new versions, and set any needed values and text
        /// </summary>
        /// <param name="index"></param>
        /// <param name="element"></param>
        private void checkElementVersion(int index, XmlElement element) {
            // A negative index means no row matched the manifest entry, so it is skipped.
            if (index < 0) return;
            string currentVers = pluginView.Items[index].SubItems["CurrentVersion"].Text;
            string latestVers = element.Attributes["Version"].Value;
            pluginView.Items[index].SubItems["LatestVersion"].Text = latestVers;
            // A Url child in the manifest replaces the default server path built in UpdateItem.
            XmlNode updateURL = element.SelectSingleNode("Url");
            if (updateURL != null) {
                pluginView.Items[index].SubItems["URL"].Text = updateURL.InnerText;
            }
            if (currentVers.CompareTo(latestVers) != 0) {
                pluginView.Items[index].BackColor = statusColorOutdated;
                pluginView.Items[index].Checked = true;
                m_outdated = true;
            } else {
                pluginView.Items[index].BackColor = statusColorOk;
            }
        }

		/// <summary>
		/// Alert the user that there are updates
		/// </summary>
		private static void AlertUpdate() {
			// Opens the window only when the manifest host version differs from the running
			// four-part assembly version; otherwise the user is not disturbed.
			if (latestver == null) {
				return;
			}

			XmlElement cel = (XmlElement) latestver.SelectSingleNode("LatestVersions/Host");
			//Set the Text of the Latest info update box
			if (String.Compare(cel.Attributes["Version"].Value, Assembly.GetExecutingAssembly().GetName().Version.ToString(4)) != 0) {
				ShowChangelog();
				return;
			}
		}

		/// <summary>
		/// Download and install all updates marked in red in the view to disk.
		/// </summary>
		private void doDownload() {
			//check to make sure what plugins are outdated.
			updateButton.Enabled = false;
			// Both branches below call UpdateItem, so any checked row is downloaded regardless of
			// its colour.
			buttonDownload.Enabled = false;

			//Then loop through them and download items
			foreach (ListViewItem item in pluginView.Items) {
				if (item.BackColor == statusColorOutdated && item.Checked) {
					UpdateItem(item);
				} else if (item.Checked) {
                    UpdateItem(item);
                }
			}
		}

		/// <summary>
		/// We only want to allow downloading/updating if the user checked the box.
		/// </summary>
		private void pluginView_MouseClick(object sender, MouseEventArgs e) {
			// A right-click shows a one-entry menu whose action works on the selected rows, not on
			// the row under the cursor.
			if (!Properties.Settings.Default.UseInternet) {
				return;
			}

			//Do the downloading stuff
			if (e.Button == MouseButtons.Right) {
				MenuItem[] items = new MenuItem[1];
				items[0] = new MenuItem("Download", new EventHandler(this.DownloadSelected));
				ContextMenu menu = new ContextMenu(items);
				menu.Show(pluginView, e.Location);
			}
		}

		/// <summary>
		/// Once an item is checked, activate the download button for the
		/// user to be able to click it once finished.
		/// </summary>
		private void pluginView_ItemChecked(object sender, ItemCheckedEventArgs e) {
			// Fires on checking and unchecking alike, so the button is enabled after any change.
			buttonDownload.Enabled = true;
		}

		private void DownloadSelected(Object sender, EventArgs e) {
			// Only rows that are both selected and checked are downloaded.
			if (pluginView.SelectedItems.Count > 0) {
				foreach (ListViewItem item in pluginView.SelectedItems) {
						if (item.Checked) {
							UpdateItem(item);
						}
				}
			}
		}

		/// <summary>
		/// Update the given item
		/// </summary>
		/// <param name="item"></param>
		private void UpdateItem(ListViewItem item) {
            //Get the necessary information from UpdateItem
		    string utype = item.Group.Name;
		    // The row's group name chooses the target folder: plugin and resource rows go to their
		    // own folders, main and other rows use an empty path, which resolves against the
		    // current working directory.
		    string uname = item.Name;
            string currVers = item.SubItems["CurrentVersion"].Text;
            string latestVers = item.SubItems["LatestVersion"].Text;
            string currName = Path.GetFileName((string) item.Tag);
            string currPath = "";

		    if (utype.CompareTo("mainGroup") == 0) {
				//Main program
                currPath = "";
		    } else if (utype.CompareTo("pluginGroup") == 0) {
				//Plugins
                currPath = Global.Paths.getPluginPath();
		    } else if (utype.CompareTo("resourceGroup") == 0) {
				//Resources
                currPath = Global.Paths.getResourcePath();
		    } else if (utype.CompareTo("otherGroup") == 0) {
				//Other files
                currPath = "";
			}

			//Back up files
            if (currVers.Length > 0) {
                doBackup(utype, uname, currPath, currName, currVers);
            }

			// The server file name carries the latest version, e.g. "Foo.dll" at "1.2" becomes
			// "Foo-V1.2.dll".
			string szVersioned = getVersionedName(currName, latestVers);

			string szFullUrl;
			if (item.SubItems.ContainsKey("URL") && item.SubItems["URL"].Text != string.Empty) {
				szFullUrl = item.SubItems["URL"].Text;
			} else {
				szFullUrl = urlMeep + urlMeepUpdates + utype + "/" + szVersioned;
			}

			//Update our subitems
			item.SubItems["Status"].Text = "Downloading";
			item.ImageIndex = 0;

            //Start download
            updatesStartDownload(item, szFullUrl, currPath, currName, currVers);
		}

        /// <summary>
        /// The row, folder, file name and old version travel as an object array in the download's
        /// user token and are unpacked in the same order in updatesDownloadCompleted; the counter
        /// is raised before the async call so the count cannot reach zero early.
        /// </summary>
        private void updatesStartDownload(ListViewItem item, string from, string directory, string fileToLoad, string version) {
            //Set the flag so we now not to let the user close the dialog
            m_downloading = true;

            //Add the download to our list
            object[] dInfo = new object[4];
            dInfo[0] = item;
            dInfo[1] = directory;
            dInfo[2] = fileToLoad;
            dInfo[3] = version;
            WebClient client = new WebClient();
            concurrentDownloads++;
            client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(updatesDownloadCompleted);
            client.DownloadDataAsync(new Uri(from), dInfo);
        }

        /// <summary>
		/// Once we have the download (or not), update the list to reflect the
		/// results.
		/// </summary>
        private void updatesDownloadCompleted(object sender, DownloadDataCompletedEventArgs e) {
			ListViewItem item = null;
			try {
                object[] dInfo = (object[]) e.UserState;
                item = (ListViewItem) dInfo[0];
                string newdir = (string) dInfo[1];
                string newname = (string) dInfo[2];
                string version = (string) dInfo[3];
                
				if (e.Error == null) {
					//Get our remote data and save it locally
					string szDir = "";
					// A non-empty folder is placed under the save path; an empty one leaves the
					// bare file name, relative to the working directory.
					if (newdir.Length > 0) {
						szDir = System.IO.Path.Combine(Global.Paths.getSavePath(), newdir);
					}
					string filepath = System.IO.Path.Combine(szDir, newname);
					// FileMode.CreateNew fails if the file exists, so any old copy is deleted
					// first.
					if (File.Exists(filepath)) {
						File.Delete(filepath);
					}
					FileStream fs = File.Open(filepath, FileMode.CreateNew);
					fs.Write(e.Result, 0, e.Result.Length);
					fs.Close();

					//Change Status Text
					item.SubItems["Status"].Text = "Downloaded";
					//Change icon
					item.ImageIndex = 1;

					//Add to our successful downloads
					successfulDownloads++;
				} else {
					//Restore the backed up file
					if (version.Length > 0) {
						string utype = item.Group.Name;
						string uname = item.Name;
						unBackup(utype, uname, newdir, newname, version);
					}
					Global.Log(Global.LogLevels.Info, "ChangeLog", "updatesDownloadCompleted", e.Error.ToString() + e.Error.InnerException + e.Error.StackTrace);
					//Set status text
					item.SubItems["Status"].Text = "Error!";
				}

				//Decrement our running threads
				concurrentDownloads--;
				//If we're finished with our downloading, we should go ahead and reload
				//the new plugins to memory.
				if (concurrentDownloads == 0) {
					//Set the flag so we now know it's ok for them to close the dialog
					m_downloading = false;
				}

				//Ask the user to close the app so that we can do the proper install of the items.
				if (concurrentDownloads == 0 && successfulDownloads > 0) {
					// Exits the whole process so the replaced files are loaded on the next manual
					// start.
					MessageBox.Show("Download is complete.\nClick ok to close the app. You need to start it again manually then.", "Download finished", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					MainForm.MainWindow.Close();
					System.Environment.Exit(0);
				}
			} catch (Exception err) {
                //If we have an error, it's permanent, so set the download text to Error!
                if (item != null) {
				    item.SubItems["Status"].Text = "Error!";
                }
				//The download has ended too, so let the dialog close once none is running
				concurrentDownloads--;
				// The count is recomputed after the decrement so the window can close once no
				// download is left.
				m_downloading = concurrentDownloads > 0;
			    Global.Log(Global.LogLevels.Error, "Changelog", "updatesDownloadCompleted", err.ToString());
				Global.Log(Global.LogLevels.Error, "Changelog", "updatesDownloadCompleted", err.StackTrace);

				if (Debugger.IsAttached) {
					Debugger.Break();
				}
			}
		}

		/// <summary>
		/// Move the plugin to the Backups/p directory with Name-Vversion
		/// </summary>
		private void doBackup(string updateType, string updateName, string curPath, string curName, string curVersion) {
			//Check if the backup directory exists, and if not, create it.
			string save = Global.Paths.getBackupPath();
			if (!Directory.Exists(System.IO.Path.Combine(save, updateType))) {
				Directory.CreateDirectory(System.IO.Path.Combine(save, updateType));
			}

			//Get versioned string name
			string szVersioned = getVersionedName(curName, curVersion);

			//Build our data elements
			string szFile = System.IO.Path.Combine(curPath, curName);
			string szBackupPath = System.IO.Path.Combine(System.IO.Path.Combine("Backups", updateType), szVersioned);

			//If the old backup already exists, delete it (if we dont, move will fail).
			if (File.Exists(szBackupPath)) {
				File.Delete(szBackupPath);
			}

			//Move the file
            if (File.Exists(szFile)) {
			    File.Move(szFile, szBackupPath);
            }
		}

		/// <summary>
		/// Reverses doBackup after a failed download: removes whatever now sits at the target and
		/// moves the versioned backup back.
		/// </summary>
		private void unBackup(string updateType, string updateName, string curPath, string curName, string curVersion) {
			//Get versioned string name
			string szVersioned = getVersionedName(curName, curVersion);

			//Build our data elements
			string szBackupPath = System.IO.Path.Combine(System.IO.Path.Combine("Backups", updateType), szVersioned);
			string szFile = System.IO.Path.Combine(curPath, curName);

			//If the current file already exists, delete it (if we dont, move will fail).
			if (File.Exists(szFile)) {
				File.Delete(szFile);
			}

			//Move the item back to it's original place
            if (File.Exists(szBackupPath)) {
			    File.Move(szBackupPath, szFile);
            }
		}

		/// <summary>
		/// Inserts "-V" plus the version before the last extension: "Foo.dll", "1.2" gives
		/// "Foo-V1.2.dll" and "a.b.dll" gives "a.b-V1.2.dll"; a name without a dot comes back
		/// unchanged with no version added.
		/// </summary>
		private string getVersionedName(string name, string version) {
			string[] fparts = name.Split('.');
			string result = "";
			for (int l = 0; l < fparts.Length; l++) {
				result += fparts[l];
				if (l == (fparts.Length - 2)) {
					result += "-V" + version;
				}
				if (l != (fparts.Length - 1)) {
					result += ".";
				}
			}
			return result;
		}
		

        #endregion

        #region Utility Functions

		/// <summary>
		/// Scans all rows and, since it never stops early, returns the index of the last row whose
		/// string Tag equals fileName by case-sensitive comparison, or -1 when none does.
		/// </summary>
		private int getLineForTag(string fileName) {
			int result = -1;
			foreach (ListViewItem item in pluginView.Items) {
				if (item.Tag != null) {
					if (item.Tag.GetType() == typeof(string)) {
						if (((string)item.Tag).CompareTo(fileName) == 0) {
							result = item.Index;
						}
					}
				}
			}
			return result;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
