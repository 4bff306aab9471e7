/*
 * Shows the contents of one container item as a ship fitting. Slot pictures are laid out in rows
 * for high, mid and low slots, plus rig slots, with a drone list, a cargo list and summary totals.
 * The constructor and ChangeItem both end in LoadItems. LoadItems reads the item's children from
 * MainForm.Assets, routes each one by its Flag to a named slot box or to one of the two lists, and
 * sums quantity, value and volume for ComputeTotals. A filled slot box keeps its type ID in Tag,
 * which the context menu handlers and the EFT export read back. Navigation buttons hand off to
 * MainForm.MainWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace EVEMEEPv2
{
public class ShipUserControl : UserControl
{
    #region Item Containers
    /// <summary>
    /// The item whose contents are shown; set by LoadItems and read by the totals, the parent,
    /// container and EFT handlers.
    /// </summary>
    Item m_item;
    /// <summary>
    /// Sorter for droneTable only; cargoTable has its own so each table keeps an independent sort
    /// column and direction.
    /// </summary>
    ListViewColumnSorter lvwColumnSorter;
    ListViewColumnSorter lvwColumnSorter2;
    /// <summary>
    /// Running sums over every child of m_item, including fitted modules and drones, not just
    /// cargo; reset at the start of each LoadItems.
    /// </summary>
    long m_totalquant;
    decimal m_totalval;
    decimal m_totalvol;
    #endregion

    public ShipUserControl(Item I)
    {
        lvwColumnSorter = new ListViewColumnSorter();
        lvwColumnSorter2 = new ListViewColumnSorter();
        InitializeComponent();
        // Fill the host so the control resizes with whatever page it is placed on.
        this.Dock = DockStyle.Fill;
        // set the sorter
        droneTable.ListViewItemSorter = lvwColumnSorter;
        // Sorters are attached before LoadItems adds any rows.
        cargoTable.ListViewItemSorter = lvwColumnSorter2;

        // load the item data
        LoadItems(I);
    }

    /// <summary>
    /// Reloads this control with another item in place instead of opening a new page. LoadItems
    /// only fills slots and adds rows, so every slot box and both lists are reset first. Without
    /// the reset, a module fitted on the previous ship would stay visible when the new ship has
    /// that slot empty. Returns true in every path shown.
    /// </summary>
    public bool ChangeItem(Item I)
    {
        PictureBox slotBox = null;
        // reset the fittings
        for (int i = 1; i < 9; i++)
        {
            string boxName = "lowbox" + i.ToString();
            // Boxes are found by their designer Name in fittingLayoutPanel, so renaming a box in
            // InitializeComponent breaks this lookup.
            slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
            slotBox.Image = null;
            // A null Tag is what marks a slot as empty for the context menu handlers and the EFT
            // export.
            slotBox.Tag = null;
            toolTip1.SetToolTip(slotBox, "Empty Low Slot");

            boxName = "midbox" + i.ToString();
            slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
            slotBox.Image = null;
            slotBox.Tag = null;
            toolTip1.SetToolTip(slotBox, "Empty Mid Slot");

            boxName = "highbox" + i.ToString();
            slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
            slotBox.Image = null;
            slotBox.Tag = null;
            toolTip1.SetToolTip(slotBox, "Empty High Slot");
        }
        // Only three rig boxes exist, so this loop stops at suffix 3.
        for (int i = 1; i < 4; i++)
        {
            string boxName = "rigbox" + i.ToString();
            slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
            slotBox.Image = null;
            slotBox.Tag = null;
            toolTip1.SetToolTip(slotBox, "Empty Rig Slot");

        }

        // Both lists are cleared because LoadItems appends to them.
        droneTable.Items.Clear();
        cargoTable.Items.Clear();

        LoadItems(I);
        return true;
    }

    private void LoadItems(Item I)
    {
        // Stored before anything else because the rest of the method and later handlers read
        // m_item.
        m_item = I;

        // Update the labels
        itemNameLabel.Text = m_item.TypeName;
        locationNameLabel.Text = m_item.LocationName;
        Name = "ItemControl";

        // Update the main image
        ItemInfo info = (ItemInfo)MainForm.Items[I.TypeID];
        Global.displayPicture(info, shipPict);

        // disable if orphan or asset safety
        if (I.LocationID == 0 || I.LocationTypeID == 0 || I.LocationTypeID == 5)
        {
            // parentButton_Click re-checks the zero IDs itself but not LocationTypeID 5, so
            // disabling the button is the only thing blocking that case.
            parentButton.Enabled = false;
        }
        else
        {
            parentButton.Enabled = true;
        }


        // Redraw is suspended while rows are added; each BeginUpdate must be matched by the
        // EndUpdate calls after the loop.
        droneTable.BeginUpdate();
        cargoTable.BeginUpdate();

        // load each item that contains me
        m_totalquant = 0;
        m_totalval = 0;
        m_totalvol = 0;
        // Each entry in ChildrenTypes selects an ItemCollection in MainForm.Assets, and
        // GetChildrenOf returns the children of m_item held in that collection.
        foreach (int t in m_item.ChildrenTypes)
        {
            ItemCollection c = MainForm.Assets[t];
            foreach (Item i in c.GetChildrenOf(m_item))
            {
                m_totalquant += i.Amount;
                m_totalval += i.TotalCostToBuy;
                m_totalvol += i.TotalVolume;
                // get real name
                ItemInfo iteminf = (ItemInfo)MainForm.Items[i.TypeID];

                // Flags 11 to 18 map to low boxes 1 to 8: Flag 11 gives num 1 and "lowbox1", Flag
                // 18 gives "lowbox8". A later child with the same flag overwrites the earlier
                // one's picture and Tag.
                if (i.Flag > 10 && i.Flag < 19)
                {
                    // low slots
                    int num = (i.Flag - 10);
                    string boxName = "lowbox" + num.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    Global.displayPicture(iteminf, slotBox);
                    // The type ID stored here is read back with an (int) cast by
                    // viewDetails_Click, viewType_Click and EFTButton_Click.
                    slotBox.Tag = iteminf.TypeID;
                    toolTip1.SetToolTip(slotBox, iteminf.TypeName);
                }
                else if (i.Flag > 18 && i.Flag < 27)
                {
                    // mid slots
                    int num = (i.Flag - 18);
                    string boxName = "midbox" + num.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    Global.displayPicture(iteminf, slotBox);
                    slotBox.Tag = iteminf.TypeID;
                    toolTip1.SetToolTip(slotBox, iteminf.TypeName);
                }
                else if (i.Flag > 26 && i.Flag < 35)
                {
                    // high slots
                    int num = (i.Flag - 26);
                    string boxName = "highbox" + num.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    Global.displayPicture(iteminf, slotBox);
                    slotBox.Tag = iteminf.TypeID;
                    toolTip1.SetToolTip(slotBox, iteminf.TypeName);
                }
                else if (i.Flag > 91 && i.Flag < 95)
                {
                    // rig slots
                    int num = (i.Flag - 91);
                    string boxName = "rigbox" + num.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    Global.displayPicture(iteminf, slotBox);
                    slotBox.Tag = iteminf.TypeID;
                    toolTip1.SetToolTip(slotBox, iteminf.TypeName);
                }
                else if (i.Flag == 87)
                {
                    // drone bay
                    droneTable.Items.Add((ListViewItem)i);
                }
                else
                {
                    // cargo
                    cargoTable.Items.Add((ListViewItem)i);
                }
            }
        }

        droneTable.EndUpdate();
        cargoTable.EndUpdate();
        // Called after the loop so the labels show the final sums.
        ComputeTotals();
    }

    /// <summary>
    /// N0 formats with group separators and no decimals in the current culture; for example
    /// 1234567.6 shows as 1,234,568 in an en-US culture. The last label counts the entries in
    /// ChildrenTypes, not the child items summed in LoadItems.
    /// </summary>
    private void ComputeTotals()
    {
        totalQuantLabel.Text = String.Format("{0:N0}", m_totalquant);
        totalValLabel.Text = String.Format("{0:N0}", m_totalval);
        totalVolLabel.Text = String.Format("{0:N0}", m_totalvol);
        totalNumLabel.Text = String.Format("{0:N0}", m_item.ChildrenTypes.Count);
    }

    /// <summary>
    /// Handles droneTable headers. Clicking the same column flips between ascending and descending;
    /// clicking a different column switches to it and restarts at ascending. For example, clicking
    /// column 1 twice gives ascending, then descending.
    /// </summary>
    private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Determine if clicked column is already the column that is being sorted.
        if (e.Column == lvwColumnSorter.SortColumn)
        {
            // Reverse the current sort direction for this column.
            if (lvwColumnSorter.Order == SortOrder.Ascending)
            {
                lvwColumnSorter.Order = SortOrder.Descending;
            }
            else
            {
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
        }
        else
        {
            // Set the column number that is to be sorted; default to ascending.
            lvwColumnSorter.SortColumn = e.Column;
            lvwColumnSorter.Order = SortOrder.Ascending;
        }

        // Perform the sort with these new sort options.
        droneTable.Sort();
    }

    /// <summary>
    /// Same toggle logic as listView_ColumnClick, but for cargoTable and its own sorter
    /// lvwColumnSorter2.
    /// </summary>
    private void listView2_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // Determine if clicked column is already the column that is being sorted.
        if (e.Column == lvwColumnSorter2.SortColumn)
        {
            // Reverse the current sort direction for this column.
            if (lvwColumnSorter2.Order == SortOrder.Ascending)
            {
                lvwColumnSorter2.Order = SortOrder.Descending;
            }
            else
            {
                lvwColumnSorter2.Order = SortOrder.Ascending;
            }
        }
        else
        {
            // Set the column number that is to be sorted; default to ascending.
            lvwColumnSorter2.SortColumn = e.Column;
            lvwColumnSorter2.Order = SortOrder.Ascending;
        }

        // Perform the sort with these new sort options.
        cargoTable.Sort();
    }

    /// <summary>
    /// Buttons follow the first selected cargo row. typeButton needs any selection; lookButton also
    /// needs the row's Item to have child types, meaning it holds something to look inside. The
    /// cast expects each row's Tag to be its Item.
    /// </summary>
    private void cargoTable_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cargoTable.SelectedItems.Count > 0)
        {
            typeButton.Enabled = true;
            if (((Item)cargoTable.SelectedItems[0].Tag).ChildrenTypes.Count > 0)
            {
                lookButton.Enabled = true;
            }
            else
            {
                lookButton.Enabled = false;
            }
        }
        else
        {
            typeButton.Enabled = false;
            lookButton.Enabled = false;
        }
    }

    public void SaveColumnData()
    {
    }

    /// <summary>
    /// Repeats the lookButton enabling condition, then reloads this same control with the selected
    /// cargo item through ChangeItem.
    /// </summary>
    private void lookButton_Click(object sender, EventArgs e)
    {
        if (cargoTable.SelectedItems.Count > 0 && ((Item)cargoTable.SelectedItems[0].Tag).ChildrenTypes.Count > 0)
        {
            ChangeItem((Item)cargoTable.SelectedItems[0].Tag);
        }
    }

    /// <summary>
    /// Resolves the parent by looking up LocationID in the asset collection for LocationTypeID. If
    /// no item is found, the click does nothing.
    /// </summary>
    private void parentButton_Click(object sender, EventArgs e)
    {
        if (m_item.LocationTypeID != 0 && m_item.LocationID != 0)
        {
            ItemCollection c = MainForm.Assets[m_item.LocationTypeID];

            Item i = c.GetItem(m_item.LocationID);

            if (i != null)
            {
                MainForm.MainWindow.AddContainerControlToPage(i);
            }
        }
    }

    /// <summary>
    /// Opens a type page for the first selected cargo row; a row whose Tag is null is ignored.
    /// </summary>
    private void typeButton_Click(object sender, EventArgs e)
    {
        if (cargoTable.SelectedItems.Count > 0)
        {
            Item i = (Item)cargoTable.SelectedItems[0].Tag;
            if (i == null)
            {
                return;
            }

            MainForm.MainWindow.AddItemControlToPage(i.TypeID);
        }
    }

    /// <summary>
    /// Passes m_item itself, so the container view shows this same item.
    /// </summary>
    private void containerButton_Click(object sender, EventArgs e)
    {
        // return to the container 
        MainForm.MainWindow.AddContainerControlToPage(m_item);
    }

    /// <summary>
    /// Both tables and every slot box share contextMenuStrip1, so the menu's SourceControl tells
    /// which one was right-clicked. For a slot box, the Tag must hold an int type ID that is
    /// present in MainForm.Items. Empty slots have a null Tag and do nothing; a Tag that fails the
    /// cast returns quietly. For a table, the first selected row's Item supplies the type. The
    /// exact GetType comparison matches only plain PictureBox and ListView controls.
    /// </summary>
    private void viewDetails_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        ContextMenuStrip sourceMenu = (ContextMenuStrip)item.Owner;
        if (sourceMenu.SourceControl.GetType() == typeof(PictureBox))
        {
            PictureBox source = (PictureBox)sourceMenu.SourceControl;
            if (source.Tag != null)
            {
                int typeid = 0;
                try
                {
                    typeid = (int)source.Tag;
                }
                catch
                {
                    return;
                }

                if (MainForm.Items.ContainsKey(typeid) == false)
                {
                    return;
                }

                DetailsForm detform = new DetailsForm(typeid);
                detform.Show();
            }
        }
        else if (sourceMenu.SourceControl.GetType() == typeof(ListView))
        {
            ListView source = (ListView)sourceMenu.SourceControl;
            if (source.SelectedItems.Count > 0)
            {
                Item i = (Item)source.SelectedItems[0].Tag;
                if (i == null)
                {
                    return;
                }

                DetailsForm detform = new DetailsForm(i.TypeID);
                detform.Show();
            }
        }
    }

    /// <summary>
    /// Follows the same source-control dispatch and checks as viewDetails_Click, but opens a type
    /// page in the main window instead of a details form.
    /// </summary>
    private void viewType_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        ContextMenuStrip sourceMenu = (ContextMenuStrip)item.Owner;
        if (sourceMenu.SourceControl.GetType() == typeof(PictureBox))
        {
            PictureBox source = (PictureBox)sourceMenu.SourceControl;
            if (source.Tag != null)
            {
                int typeid = 0;
                try
                {
                    typeid = (int)source.Tag;
                }
                catch
                {
                    return;
                }

                if (MainForm.Items.ContainsKey(typeid) == false)
                {
                    return;
                }

                MainForm.MainWindow.AddItemControlToPage(typeid);
            }
        }
        else if (sourceMenu.SourceControl.GetType() == typeof(ListView))
        {
            ListView source = (ListView)sourceMenu.SourceControl;
            if (source.SelectedItems.Count > 0)
            {
                Item i = (Item)source.SelectedItems[0].Tag;
                if (i == null)
                {
                    return;
                }

                MainForm.MainWindow.AddItemControlToPage(i.TypeID);
            }
        }
    }

    /// <summary>
    /// Writes a "[EVE-MEEP Asset Layout]" text file with one line per slot, in the order low, mid,
    /// high, rigs. Each section's line count comes from the ship's attributes, read into numlow,
    /// nummid, numhigh and numrig. A fitted slot writes the module's type name and an empty slot
    /// writes a blank line, so line positions follow slot positions. For example, numlow = 3 with
    /// only lowbox2 empty writes a name, a blank line, then a name.
    /// </summary>
    private void EFTButton_Click(object sender, EventArgs e)
    {
        // open eft
        SaveFileDialog files = new SaveFileDialog();
        // The save dialog suggests the ship's type name with a .cfg extension.
        files.FileName = m_item.TypeName + ".cfg";
        files.Filter = "EFT files (*.cfg)|*.cfg|All files (*.*)|*.*";
        files.RestoreDirectory = true;
        if (files.ShowDialog() == DialogResult.OK)
        {
            Stream stream;
            if ((stream = files.OpenFile()) != null)
            {
                ItemInfo shipInfo = (ItemInfo)MainForm.Items[m_item.TypeID];
                double numhigh;
                // When a key is absent, TryGetValue leaves the count at 0, so that section writes
                // no lines at all.
                shipInfo.Attributes.TryGetValue(14, out numhigh);
                double nummid;
                shipInfo.Attributes.TryGetValue(13, out nummid);
                double numlow;
                shipInfo.Attributes.TryGetValue(12, out numlow);
                double numrig;
                shipInfo.Attributes.TryGetValue(1137, out numrig);
                StreamWriter writer = new StreamWriter(stream);
                writer.WriteLine("[EVE-MEEP Asset Layout]");
                // low slots
                for (int i = 1; i <= numlow; i++)
                {
                    string boxName = "lowbox" + i.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    if (slotBox.Tag != null)
                    {
                        ItemInfo info = (ItemInfo)MainForm.Items[(int)slotBox.Tag];
                        writer.WriteLine(info.TypeName);
                    }
                    else
                    {
                        writer.WriteLine();
                    }
                }
                // mid slots
                for (int i = 1; i <= nummid; i++)
                {
                    string boxName = "midbox" + i.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    if (slotBox.Tag != null)
                    {
                        ItemInfo info = (ItemInfo)MainForm.Items[(int)slotBox.Tag];
                        writer.WriteLine(info.TypeName);
                    }
                    else
                    {
                        writer.WriteLine();
                    }
                }
                // high slots
                for (int i = 1; i <= numhigh; i++)
                {
                    string boxName = "highbox" + i.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    if (slotBox.Tag != null)
                    {
                        ItemInfo info = (ItemInfo)MainForm.Items[(int)slotBox.Tag];
                        writer.WriteLine(info.TypeName);
                    }
                    else
                    {
                        writer.WriteLine();
                    }
                }
                // rigs
                for (int i = 1; i <= numrig; i++)
                {
                    string boxName = "rigbox" + i.ToString();
                    PictureBox slotBox = (PictureBox)fittingLayoutPanel.Controls[boxName];
                    if (slotBox.Tag != null)
                    {
                        ItemInfo info = (ItemInfo)MainForm.Items[(int)slotBox.Tag];
                        writer.WriteLine(info.TypeName);
                    }
                    else
                    {
                        writer.WriteLine();
                    }
                }
                // Closing the writer flushes its buffered text into the stream before the stream
                // itself is closed.
                writer.Close();
                stream.Close();
            }
        }
    }

    #region Designer Junk
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components holds the ToolTip and ContextMenuStrip created with it in
        // InitializeComponent, so disposing it releases them too.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private Label itemNameLabel;
    private Label locationNameLabel;
    private Label label2;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TableLayoutPanel tableLayoutPanel2;
    private Label label3;
    private Label label4;
    private Label totalVolLabel;
    private Label totalQuantLabel;
    private Label label6;
    private Label label5;
    private Label totalValLabel;
    private Label totalNumLabel;
    private ToolStrip toolStrip1;
    private ToolStripButton lookButton;
    private ToolStripButton parentButton;
    private ToolStripButton typeButton;
    /// <summary>
    /// Parent of every slot box. ChangeItem, LoadItems and EFTButton_Click index its Controls by
    /// the box names set in InitializeComponent.
    /// </summary>
    private TableLayoutPanel fittingLayoutPanel;
    private PictureBox highbox1;
    private PictureBox lowbox8;
    private PictureBox lowbox7;
    private PictureBox lowbox6;
    private PictureBox lowbox5;
    private PictureBox lowbox4;
    private PictureBox lowbox3;
    private PictureBox lowbox2;
    private PictureBox midbox8;
    private PictureBox midbox7;
    private PictureBox midbox6;
    private PictureBox midbox5;
    private PictureBox midbox4;
    private PictureBox midbox3;
    private PictureBox midbox2;
    private PictureBox midbox1;
    private PictureBox highbox8;
    private PictureBox highbox7;
    private PictureBox highbox6;
    private PictureBox highbox5;
    private PictureBox highbox4;
    private PictureBox highbox3;
    private PictureBox highbox2;
    private PictureBox lowbox1;
    /// <summary>
    /// Holds each slot's tooltip, either the fitted module's type name or the matching "Empty ...
    /// Slot" text.
    /// </summary>
    private ToolTip toolTip1;
    private PictureBox shipPict;
    private PictureBox rigbox3;
    private PictureBox rigbox2;
    private PictureBox rigbox1;
    /// <summary>
    /// Rows added here are the Flag 87 children; columns are sorted with lvwColumnSorter.
    /// </summary>
    private ListView droneTable;
    private ColumnHeader dronesHeader;
    private ColumnHeader columnHeader2;
    /// <summary>
    /// Rows are every child not placed in a slot or the drone list; its selection drives typeButton
    /// and lookButton.
    /// </summary>
    private ListView cargoTable;
    private ColumnHeader cargoHeader;
    private ColumnHeader columnHeader4;
    private SplitContainer splitContainer1;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton containerButton;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem viewDetails;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem viewType;
    private ToolStripButton EFTButton;
    private SplitContainer MainSplitContainer;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipUserControl));
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.totalVolLabel = new System.Windows.Forms.Label();
        this.totalQuantLabel = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.totalValLabel = new System.Windows.Forms.Label();
        this.totalNumLabel = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.itemNameLabel = new System.Windows.Forms.Label();
        this.locationNameLabel = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.lookButton = new System.Windows.Forms.ToolStripButton();
        this.parentButton = new System.Windows.Forms.ToolStripButton();
        this.typeButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.containerButton = new System.Windows.Forms.ToolStripButton();
        this.EFTButton = new System.Windows.Forms.ToolStripButton();
        this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
        this.fittingLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.rigbox1 = new System.Windows.Forms.PictureBox();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.viewDetails = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.viewType = new System.Windows.Forms.ToolStripMenuItem();
        this.rigbox2 = new System.Windows.Forms.PictureBox();
        this.rigbox3 = new System.Windows.Forms.PictureBox();
        this.lowbox8 = new System.Windows.Forms.PictureBox();
        this.lowbox7 = new System.Windows.Forms.PictureBox();
        this.lowbox6 = new System.Windows.Forms.PictureBox();
        this.shipPict = new System.Windows.Forms.PictureBox();
        this.lowbox5 = new System.Windows.Forms.PictureBox();
        this.lowbox4 = new System.Windows.Forms.PictureBox();
        this.lowbox3 = new System.Windows.Forms.PictureBox();
        this.lowbox2 = new System.Windows.Forms.PictureBox();
        this.midbox8 = new System.Windows.Forms.PictureBox();
        this.midbox7 = new System.Windows.Forms.PictureBox();
        this.midbox6 = new System.Windows.Forms.PictureBox();
        this.midbox5 = new System.Windows.Forms.PictureBox();
        this.midbox4 = new System.Windows.Forms.PictureBox();
        this.midbox3 = new System.Windows.Forms.PictureBox();
        this.midbox2 = new System.Windows.Forms.PictureBox();
        this.midbox1 = new System.Windows.Forms.PictureBox();
        this.highbox8 = new System.Windows.Forms.PictureBox();
        this.highbox7 = new System.Windows.Forms.PictureBox();
        this.highbox6 = new System.Windows.Forms.PictureBox();
        this.highbox5 = new System.Windows.Forms.PictureBox();
        this.highbox4 = new System.Windows.Forms.PictureBox();
        this.highbox3 = new System.Windows.Forms.PictureBox();
        this.highbox2 = new System.Windows.Forms.PictureBox();
        this.highbox1 = new System.Windows.Forms.PictureBox();
        this.lowbox1 = new System.Windows.Forms.PictureBox();
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.droneTable = new System.Windows.Forms.ListView();
        this.dronesHeader = new System.Windows.Forms.ColumnHeader();
        this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.cargoTable = new System.Windows.Forms.ListView();
        this.cargoHeader = new System.Windows.Forms.ColumnHeader();
        this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.tableLayoutPanel1.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.MainSplitContainer.Panel1.SuspendLayout();
        this.MainSplitContainer.Panel2.SuspendLayout();
        this.MainSplitContainer.SuspendLayout();
        this.fittingLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rigbox1)).BeginInit();
        this.contextMenuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rigbox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rigbox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.shipPict)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 3;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
        this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.itemNameLabel, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.locationNameLabel, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.MainSplitContainer, 0, 3);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 5;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(550, 460);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // tabControl1
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 3);
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControl1.Location = new System.Drawing.Point(3, 326);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(544, 131);
        this.tabControl1.TabIndex = 11;
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.tableLayoutPanel2);
        this.tabPage1.Location = new System.Drawing.Point(4, 24);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(536, 103);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "Statistics";
        this.tabPage1.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.label4, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.totalVolLabel, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.totalQuantLabel, 1, 1);
        this.tableLayoutPanel2.Controls.Add(this.label6, 0, 2);
        this.tableLayoutPanel2.Controls.Add(this.label5, 0, 3);
        this.tableLayoutPanel2.Controls.Add(this.totalValLabel, 1, 2);
        this.tableLayoutPanel2.Controls.Add(this.totalNumLabel, 1, 3);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 6;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(530, 97);
        this.tableLayoutPanel2.TabIndex = 0;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.Location = new System.Drawing.Point(3, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(141, 15);
        this.label3.TabIndex = 0;
        this.label3.Text = "Total Contained Volume:";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.Location = new System.Drawing.Point(3, 15);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(143, 15);
        this.label4.TabIndex = 1;
        this.label4.Text = "Total Contained Quantity:";
        // 
        // totalVolLabel
        // 
        this.totalVolLabel.AutoSize = true;
        this.totalVolLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalVolLabel.Location = new System.Drawing.Point(159, 0);
        this.totalVolLabel.Name = "totalVolLabel";
        this.totalVolLabel.Size = new System.Drawing.Size(14, 15);
        this.totalVolLabel.TabIndex = 4;
        this.totalVolLabel.Text = "0";
        // 
        // totalQuantLabel
        // 
        this.totalQuantLabel.AutoSize = true;
        this.totalQuantLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalQuantLabel.Location = new System.Drawing.Point(159, 15);
        this.totalQuantLabel.Name = "totalQuantLabel";
        this.totalQuantLabel.Size = new System.Drawing.Size(14, 15);
        this.totalQuantLabel.TabIndex = 5;
        this.totalQuantLabel.Text = "0";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.Location = new System.Drawing.Point(3, 30);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(130, 15);
        this.label6.TabIndex = 3;
        this.label6.Text = "Total Contained Value:";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label5.Location = new System.Drawing.Point(3, 45);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(150, 15);
        this.label5.TabIndex = 2;
        this.label5.Text = "Number of Different Items:";
        // 
        // totalValLabel
        // 
        this.totalValLabel.AutoSize = true;
        this.totalValLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalValLabel.Location = new System.Drawing.Point(159, 30);
        this.totalValLabel.Name = "totalValLabel";
        this.totalValLabel.Size = new System.Drawing.Size(14, 15);
        this.totalValLabel.TabIndex = 7;
        this.totalValLabel.Text = "0";
        // 
        // totalNumLabel
        // 
        this.totalNumLabel.AutoSize = true;
        this.totalNumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalNumLabel.Location = new System.Drawing.Point(159, 45);
        this.totalNumLabel.Name = "totalNumLabel";
        this.totalNumLabel.Size = new System.Drawing.Size(14, 15);
        this.totalNumLabel.TabIndex = 6;
        this.totalNumLabel.Text = "0";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(4, 0);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(105, 15);
        this.label1.TabIndex = 7;
        this.label1.Text = "Looking Inside:";
        // 
        // itemNameLabel
        // 
        this.itemNameLabel.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.itemNameLabel, 2);
        this.itemNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemNameLabel.Location = new System.Drawing.Point(116, 0);
        this.itemNameLabel.Name = "itemNameLabel";
        this.itemNameLabel.Size = new System.Drawing.Size(31, 15);
        this.itemNameLabel.TabIndex = 8;
        this.itemNameLabel.Text = "Item";
        // 
        // locationNameLabel
        // 
        this.locationNameLabel.AutoSize = true;
        this.tableLayoutPanel1.SetColumnSpan(this.locationNameLabel, 2);
        this.locationNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.locationNameLabel.Location = new System.Drawing.Point(116, 15);
        this.locationNameLabel.Name = "locationNameLabel";
        this.locationNameLabel.Size = new System.Drawing.Size(54, 15);
        this.locationNameLabel.TabIndex = 10;
        this.locationNameLabel.Text = "Location";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(3, 15);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(78, 15);
        this.label2.TabIndex = 9;
        this.label2.Text = "Located At:";
        // 
        // toolStrip1
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.toolStrip1, 3);
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lookButton,
            this.parentButton,
            this.typeButton,
            this.toolStripSeparator1,
            this.containerButton,
            this.EFTButton});
        this.toolStrip1.Location = new System.Drawing.Point(0, 30);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(550, 25);
        this.toolStrip1.TabIndex = 12;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // lookButton
        // 
        this.lookButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.lookButton.Enabled = false;
        this.lookButton.Image = ((System.Drawing.Image)(resources.GetObject("lookButton.Image")));
        this.lookButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.lookButton.Name = "lookButton";
        this.lookButton.Size = new System.Drawing.Size(65, 22);
        this.lookButton.Text = "Look Inside";
        this.lookButton.Click += new System.EventHandler(this.lookButton_Click);
        // 
        // parentButton
        // 
        this.parentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.parentButton.Image = ((System.Drawing.Image)(resources.GetObject("parentButton.Image")));
        this.parentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.parentButton.Name = "parentButton";
        this.parentButton.Size = new System.Drawing.Size(81, 22);
        this.parentButton.Text = "Look at Parent";
        this.parentButton.Click += new System.EventHandler(this.parentButton_Click);
        // 
        // typeButton
        // 
        this.typeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.typeButton.Enabled = false;
        this.typeButton.Image = ((System.Drawing.Image)(resources.GetObject("typeButton.Image")));
        this.typeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.typeButton.Name = "typeButton";
        this.typeButton.Size = new System.Drawing.Size(73, 22);
        this.typeButton.Text = "Look at Type";
        this.typeButton.Click += new System.EventHandler(this.typeButton_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        // 
        // containerButton
        // 
        this.containerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.containerButton.Image = ((System.Drawing.Image)(resources.GetObject("containerButton.Image")));
        this.containerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.containerButton.Name = "containerButton";
        this.containerButton.Size = new System.Drawing.Size(83, 22);
        this.containerButton.Text = "Container View";
        this.containerButton.ToolTipText = "Switch control back to container view";
        this.containerButton.Click += new System.EventHandler(this.containerButton_Click);
        // 
        // EFTButton
        // 
        this.EFTButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.EFTButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.EFTButton.Image = ((System.Drawing.Image)(resources.GetObject("EFTButton.Image")));
        this.EFTButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.EFTButton.Name = "EFTButton";
        this.EFTButton.Size = new System.Drawing.Size(92, 22);
        this.EFTButton.Text = "Save EFT Layout";
        this.EFTButton.ToolTipText = "Save Layout to an EFT file";
        this.EFTButton.Click += new System.EventHandler(this.EFTButton_Click);
        // 
        // MainSplitContainer
        // 
        this.tableLayoutPanel1.SetColumnSpan(this.MainSplitContainer, 3);
        this.MainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MainSplitContainer.Location = new System.Drawing.Point(0, 55);
        this.MainSplitContainer.Margin = new System.Windows.Forms.Padding(0);
        this.MainSplitContainer.Name = "MainSplitContainer";
        this.MainSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // MainSplitContainer.Panel1
        // 
        this.MainSplitContainer.Panel1.Controls.Add(this.fittingLayoutPanel);
        // 
        // MainSplitContainer.Panel2
        // 
        this.MainSplitContainer.Panel2.Controls.Add(this.splitContainer1);
        this.MainSplitContainer.Size = new System.Drawing.Size(550, 268);
        this.MainSplitContainer.SplitterDistance = 149;
        this.MainSplitContainer.TabIndex = 17;
        // 
        // fittingLayoutPanel
        // 
        this.fittingLayoutPanel.AutoSize = true;
        this.fittingLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.fittingLayoutPanel.ColumnCount = 11;
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
        this.fittingLayoutPanel.Controls.Add(this.rigbox1, 0, 2);
        this.fittingLayoutPanel.Controls.Add(this.rigbox2, 1, 2);
        this.fittingLayoutPanel.Controls.Add(this.rigbox3, 2, 2);
        this.fittingLayoutPanel.Controls.Add(this.lowbox8, 10, 2);
        this.fittingLayoutPanel.Controls.Add(this.lowbox7, 9, 2);
        this.fittingLayoutPanel.Controls.Add(this.lowbox6, 8, 2);
        this.fittingLayoutPanel.Controls.Add(this.shipPict, 0, 0);
        this.fittingLayoutPanel.Controls.Add(this.lowbox5, 7, 2);
        this.fittingLayoutPanel.Controls.Add(this.lowbox4, 6, 2);
        this.fittingLayoutPanel.Controls.Add(this.lowbox3, 5, 2);
        this.fittingLayoutPanel.Controls.Add(this.lowbox2, 4, 2);
        this.fittingLayoutPanel.Controls.Add(this.midbox8, 10, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox7, 9, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox6, 8, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox5, 7, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox4, 6, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox3, 5, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox2, 4, 1);
        this.fittingLayoutPanel.Controls.Add(this.midbox1, 3, 1);
        this.fittingLayoutPanel.Controls.Add(this.highbox8, 10, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox7, 9, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox6, 8, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox5, 7, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox4, 6, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox3, 5, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox2, 4, 0);
        this.fittingLayoutPanel.Controls.Add(this.highbox1, 3, 0);
        this.fittingLayoutPanel.Controls.Add(this.lowbox1, 3, 2);
        this.fittingLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fittingLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
        this.fittingLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.fittingLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
        this.fittingLayoutPanel.Name = "fittingLayoutPanel";
        this.fittingLayoutPanel.RowCount = 3;
        this.fittingLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.fittingLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
        this.fittingLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
        this.fittingLayoutPanel.Size = new System.Drawing.Size(550, 149);
        this.fittingLayoutPanel.TabIndex = 13;
        // 
        // rigbox1
        // 
        this.rigbox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rigbox1.BackgroundImage")));
        this.rigbox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.rigbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.rigbox1.ContextMenuStrip = this.contextMenuStrip1;
        this.rigbox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rigbox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("rigbox1.InitialImage")));
        this.rigbox1.Location = new System.Drawing.Point(1, 99);
        this.rigbox1.Margin = new System.Windows.Forms.Padding(1);
        this.rigbox1.Name = "rigbox1";
        this.rigbox1.Size = new System.Drawing.Size(47, 49);
        this.rigbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.rigbox1.TabIndex = 10;
        this.rigbox1.TabStop = false;
        this.toolTip1.SetToolTip(this.rigbox1, "Empty Rig Slot");
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDetails,
            this.toolStripSeparator2,
            this.viewType});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.ShowImageMargin = false;
        this.contextMenuStrip1.Size = new System.Drawing.Size(118, 54);
        // 
        // viewDetails
        // 
        this.viewDetails.Name = "viewDetails";
        this.viewDetails.Size = new System.Drawing.Size(117, 22);
        this.viewDetails.Text = "View Details";
        this.viewDetails.Click += new System.EventHandler(this.viewDetails_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
        // 
        // viewType
        // 
        this.viewType.Name = "viewType";
        this.viewType.Size = new System.Drawing.Size(117, 22);
        this.viewType.Text = "View Type";
        this.viewType.Click += new System.EventHandler(this.viewType_Click);
        // 
        // rigbox2
        // 
        this.rigbox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rigbox2.BackgroundImage")));
        this.rigbox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.rigbox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.rigbox2.ContextMenuStrip = this.contextMenuStrip1;
        this.rigbox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rigbox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("rigbox2.InitialImage")));
        this.rigbox2.Location = new System.Drawing.Point(50, 99);
        this.rigbox2.Margin = new System.Windows.Forms.Padding(1);
        this.rigbox2.Name = "rigbox2";
        this.rigbox2.Size = new System.Drawing.Size(47, 49);
        this.rigbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.rigbox2.TabIndex = 11;
        this.rigbox2.TabStop = false;
        this.toolTip1.SetToolTip(this.rigbox2, "Empty Rig Slot");
        // 
        // rigbox3
        // 
        this.rigbox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rigbox3.BackgroundImage")));
        this.rigbox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.rigbox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.rigbox3.ContextMenuStrip = this.contextMenuStrip1;
        this.rigbox3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rigbox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("rigbox3.InitialImage")));
        this.rigbox3.Location = new System.Drawing.Point(99, 99);
        this.rigbox3.Margin = new System.Windows.Forms.Padding(1);
        this.rigbox3.Name = "rigbox3";
        this.rigbox3.Size = new System.Drawing.Size(47, 49);
        this.rigbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.rigbox3.TabIndex = 12;
        this.rigbox3.TabStop = false;
        this.toolTip1.SetToolTip(this.rigbox3, "Empty Rig Slot");
        // 
        // lowbox8
        // 
        this.lowbox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox8.BackgroundImage")));
        this.lowbox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox8.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox8.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox8.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox8.InitialImage")));
        this.lowbox8.Location = new System.Drawing.Point(491, 99);
        this.lowbox8.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox8.Name = "lowbox8";
        this.lowbox8.Size = new System.Drawing.Size(58, 49);
        this.lowbox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox8.TabIndex = 23;
        this.lowbox8.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox8, "Empty Low Slot");
        // 
        // lowbox7
        // 
        this.lowbox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox7.BackgroundImage")));
        this.lowbox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox7.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox7.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox7.InitialImage")));
        this.lowbox7.Location = new System.Drawing.Point(442, 99);
        this.lowbox7.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox7.Name = "lowbox7";
        this.lowbox7.Size = new System.Drawing.Size(47, 49);
        this.lowbox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox7.TabIndex = 22;
        this.lowbox7.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox7, "Empty Low Slot");
        // 
        // lowbox6
        // 
        this.lowbox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox6.BackgroundImage")));
        this.lowbox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox6.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox6.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox6.InitialImage")));
        this.lowbox6.Location = new System.Drawing.Point(393, 99);
        this.lowbox6.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox6.Name = "lowbox6";
        this.lowbox6.Size = new System.Drawing.Size(47, 49);
        this.lowbox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox6.TabIndex = 21;
        this.lowbox6.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox6, "Empty Low Slot");
        // 
        // shipPict
        // 
        this.shipPict.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.shipPict.BackgroundImage = global::EVEMEEPv2.Properties.Resources.NotFound;
        this.shipPict.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.fittingLayoutPanel.SetColumnSpan(this.shipPict, 3);
        this.shipPict.InitialImage = global::EVEMEEPv2.Properties.Resources.NotFound;
        this.shipPict.Location = new System.Drawing.Point(27, 3);
        this.shipPict.Margin = new System.Windows.Forms.Padding(0);
        this.shipPict.Name = "shipPict";
        this.fittingLayoutPanel.SetRowSpan(this.shipPict, 2);
        this.shipPict.Size = new System.Drawing.Size(92, 92);
        this.shipPict.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.shipPict.TabIndex = 14;
        this.shipPict.TabStop = false;
        // 
        // lowbox5
        // 
        this.lowbox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox5.BackgroundImage")));
        this.lowbox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox5.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox5.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox5.InitialImage")));
        this.lowbox5.Location = new System.Drawing.Point(344, 99);
        this.lowbox5.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox5.Name = "lowbox5";
        this.lowbox5.Size = new System.Drawing.Size(47, 49);
        this.lowbox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox5.TabIndex = 20;
        this.lowbox5.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox5, "Empty Low Slot");
        // 
        // lowbox4
        // 
        this.lowbox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox4.BackgroundImage")));
        this.lowbox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox4.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox4.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox4.InitialImage")));
        this.lowbox4.Location = new System.Drawing.Point(295, 99);
        this.lowbox4.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox4.Name = "lowbox4";
        this.lowbox4.Size = new System.Drawing.Size(47, 49);
        this.lowbox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox4.TabIndex = 19;
        this.lowbox4.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox4, "Empty Low Slot");
        // 
        // lowbox3
        // 
        this.lowbox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox3.BackgroundImage")));
        this.lowbox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox3.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox3.InitialImage")));
        this.lowbox3.Location = new System.Drawing.Point(246, 99);
        this.lowbox3.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox3.Name = "lowbox3";
        this.lowbox3.Size = new System.Drawing.Size(47, 49);
        this.lowbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox3.TabIndex = 18;
        this.lowbox3.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox3, "Empty Low Slot");
        // 
        // lowbox2
        // 
        this.lowbox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox2.BackgroundImage")));
        this.lowbox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox2.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox2.InitialImage")));
        this.lowbox2.Location = new System.Drawing.Point(197, 99);
        this.lowbox2.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox2.Name = "lowbox2";
        this.lowbox2.Size = new System.Drawing.Size(47, 49);
        this.lowbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox2.TabIndex = 17;
        this.lowbox2.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox2, "Empty Low Slot");
        // 
        // midbox8
        // 
        this.midbox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox8.BackgroundImage")));
        this.midbox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox8.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox8.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox8.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox8.InitialImage")));
        this.midbox8.Location = new System.Drawing.Point(491, 50);
        this.midbox8.Margin = new System.Windows.Forms.Padding(1);
        this.midbox8.Name = "midbox8";
        this.midbox8.Size = new System.Drawing.Size(58, 47);
        this.midbox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox8.TabIndex = 16;
        this.midbox8.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox8, "Empty Mid Slot");
        // 
        // midbox7
        // 
        this.midbox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox7.BackgroundImage")));
        this.midbox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox7.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox7.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox7.InitialImage")));
        this.midbox7.Location = new System.Drawing.Point(442, 50);
        this.midbox7.Margin = new System.Windows.Forms.Padding(1);
        this.midbox7.Name = "midbox7";
        this.midbox7.Size = new System.Drawing.Size(47, 47);
        this.midbox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox7.TabIndex = 15;
        this.midbox7.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox7, "Empty Mid Slot");
        // 
        // midbox6
        // 
        this.midbox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox6.BackgroundImage")));
        this.midbox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox6.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox6.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox6.InitialImage")));
        this.midbox6.Location = new System.Drawing.Point(393, 50);
        this.midbox6.Margin = new System.Windows.Forms.Padding(1);
        this.midbox6.Name = "midbox6";
        this.midbox6.Size = new System.Drawing.Size(47, 47);
        this.midbox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox6.TabIndex = 14;
        this.midbox6.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox6, "Empty Mid Slot");
        // 
        // midbox5
        // 
        this.midbox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox5.BackgroundImage")));
        this.midbox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox5.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox5.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox5.InitialImage")));
        this.midbox5.Location = new System.Drawing.Point(344, 50);
        this.midbox5.Margin = new System.Windows.Forms.Padding(1);
        this.midbox5.Name = "midbox5";
        this.midbox5.Size = new System.Drawing.Size(47, 47);
        this.midbox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox5.TabIndex = 13;
        this.midbox5.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox5, "Empty Mid Slot");
        // 
        // midbox4
        // 
        this.midbox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox4.BackgroundImage")));
        this.midbox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox4.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox4.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox4.InitialImage")));
        this.midbox4.Location = new System.Drawing.Point(295, 50);
        this.midbox4.Margin = new System.Windows.Forms.Padding(1);
        this.midbox4.Name = "midbox4";
        this.midbox4.Size = new System.Drawing.Size(47, 47);
        this.midbox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox4.TabIndex = 12;
        this.midbox4.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox4, "Empty Mid Slot");
        // 
        // midbox3
        // 
        this.midbox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox3.BackgroundImage")));
        this.midbox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox3.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox3.InitialImage")));
        this.midbox3.Location = new System.Drawing.Point(246, 50);
        this.midbox3.Margin = new System.Windows.Forms.Padding(1);
        this.midbox3.Name = "midbox3";
        this.midbox3.Size = new System.Drawing.Size(47, 47);
        this.midbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox3.TabIndex = 11;
        this.midbox3.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox3, "Empty Mid Slot");
        // 
        // midbox2
        // 
        this.midbox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox2.BackgroundImage")));
        this.midbox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox2.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox2.InitialImage")));
        this.midbox2.Location = new System.Drawing.Point(197, 50);
        this.midbox2.Margin = new System.Windows.Forms.Padding(1);
        this.midbox2.Name = "midbox2";
        this.midbox2.Size = new System.Drawing.Size(47, 47);
        this.midbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox2.TabIndex = 10;
        this.midbox2.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox2, "Empty Mid Slot");
        // 
        // midbox1
        // 
        this.midbox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("midbox1.BackgroundImage")));
        this.midbox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.midbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.midbox1.ContextMenuStrip = this.contextMenuStrip1;
        this.midbox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.midbox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("midbox1.InitialImage")));
        this.midbox1.Location = new System.Drawing.Point(148, 50);
        this.midbox1.Margin = new System.Windows.Forms.Padding(1);
        this.midbox1.Name = "midbox1";
        this.midbox1.Size = new System.Drawing.Size(47, 47);
        this.midbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.midbox1.TabIndex = 8;
        this.midbox1.TabStop = false;
        this.toolTip1.SetToolTip(this.midbox1, "Empty Mid Slot");
        // 
        // highbox8
        // 
        this.highbox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox8.BackgroundImage")));
        this.highbox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox8.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox8.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox8.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox8.InitialImage")));
        this.highbox8.Location = new System.Drawing.Point(491, 1);
        this.highbox8.Margin = new System.Windows.Forms.Padding(1);
        this.highbox8.Name = "highbox8";
        this.highbox8.Size = new System.Drawing.Size(58, 47);
        this.highbox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox8.TabIndex = 7;
        this.highbox8.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox8, "Empty High Slot");
        // 
        // highbox7
        // 
        this.highbox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox7.BackgroundImage")));
        this.highbox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox7.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox7.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox7.InitialImage")));
        this.highbox7.Location = new System.Drawing.Point(442, 1);
        this.highbox7.Margin = new System.Windows.Forms.Padding(1);
        this.highbox7.Name = "highbox7";
        this.highbox7.Size = new System.Drawing.Size(47, 47);
        this.highbox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox7.TabIndex = 6;
        this.highbox7.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox7, "Empty High Slot");
        // 
        // highbox6
        // 
        this.highbox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox6.BackgroundImage")));
        this.highbox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox6.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox6.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox6.InitialImage")));
        this.highbox6.Location = new System.Drawing.Point(393, 1);
        this.highbox6.Margin = new System.Windows.Forms.Padding(1);
        this.highbox6.Name = "highbox6";
        this.highbox6.Size = new System.Drawing.Size(47, 47);
        this.highbox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox6.TabIndex = 5;
        this.highbox6.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox6, "Empty High Slot");
        // 
        // highbox5
        // 
        this.highbox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox5.BackgroundImage")));
        this.highbox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox5.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox5.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox5.InitialImage")));
        this.highbox5.Location = new System.Drawing.Point(344, 1);
        this.highbox5.Margin = new System.Windows.Forms.Padding(1);
        this.highbox5.Name = "highbox5";
        this.highbox5.Size = new System.Drawing.Size(47, 47);
        this.highbox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox5.TabIndex = 4;
        this.highbox5.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox5, "Empty High Slot");
        // 
        // highbox4
        // 
        this.highbox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox4.BackgroundImage")));
        this.highbox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox4.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox4.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox4.InitialImage")));
        this.highbox4.Location = new System.Drawing.Point(295, 1);
        this.highbox4.Margin = new System.Windows.Forms.Padding(1);
        this.highbox4.Name = "highbox4";
        this.highbox4.Size = new System.Drawing.Size(47, 47);
        this.highbox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox4.TabIndex = 3;
        this.highbox4.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox4, "Empty High Slot");
        // 
        // highbox3
        // 
        this.highbox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox3.BackgroundImage")));
        this.highbox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox3.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox3.InitialImage")));
        this.highbox3.Location = new System.Drawing.Point(246, 1);
        this.highbox3.Margin = new System.Windows.Forms.Padding(1);
        this.highbox3.Name = "highbox3";
        this.highbox3.Size = new System.Drawing.Size(47, 47);
        this.highbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox3.TabIndex = 2;
        this.highbox3.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox3, "Empty High Slot");
        // 
        // highbox2
        // 
        this.highbox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox2.BackgroundImage")));
        this.highbox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox2.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox2.InitialImage")));
        this.highbox2.Location = new System.Drawing.Point(197, 1);
        this.highbox2.Margin = new System.Windows.Forms.Padding(1);
        this.highbox2.Name = "highbox2";
        this.highbox2.Size = new System.Drawing.Size(47, 47);
        this.highbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox2.TabIndex = 1;
        this.highbox2.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox2, "Empty High Slot");
        // 
        // highbox1
        // 
        this.highbox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("highbox1.BackgroundImage")));
        this.highbox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.highbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.highbox1.ContextMenuStrip = this.contextMenuStrip1;
        this.highbox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.highbox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("highbox1.InitialImage")));
        this.highbox1.Location = new System.Drawing.Point(148, 1);
        this.highbox1.Margin = new System.Windows.Forms.Padding(1);
        this.highbox1.Name = "highbox1";
        this.highbox1.Size = new System.Drawing.Size(47, 47);
        this.highbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.highbox1.TabIndex = 0;
        this.highbox1.TabStop = false;
        this.toolTip1.SetToolTip(this.highbox1, "Empty High Slot");
        // 
        // lowbox1
        // 
        this.lowbox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lowbox1.BackgroundImage")));
        this.lowbox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.lowbox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowbox1.ContextMenuStrip = this.contextMenuStrip1;
        this.lowbox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lowbox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("lowbox1.InitialImage")));
        this.lowbox1.Location = new System.Drawing.Point(148, 99);
        this.lowbox1.Margin = new System.Windows.Forms.Padding(1);
        this.lowbox1.Name = "lowbox1";
        this.lowbox1.Size = new System.Drawing.Size(47, 49);
        this.lowbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.lowbox1.TabIndex = 9;
        this.lowbox1.TabStop = false;
        this.toolTip1.SetToolTip(this.lowbox1, "Empty Low Slot");
        // 
        // splitContainer1
        // 
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.Location = new System.Drawing.Point(0, 0);
        this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.droneTable);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.cargoTable);
        this.splitContainer1.Size = new System.Drawing.Size(550, 115);
        this.splitContainer1.SplitterDistance = 260;
        this.splitContainer1.TabIndex = 16;
        // 
        // droneTable
        // 
        this.droneTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dronesHeader,
            this.columnHeader2});
        this.droneTable.ContextMenuStrip = this.contextMenuStrip1;
        this.droneTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.droneTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.droneTable.FullRowSelect = true;
        this.droneTable.GridLines = true;
        this.droneTable.HideSelection = false;
        this.droneTable.Location = new System.Drawing.Point(0, 0);
        this.droneTable.Name = "droneTable";
        this.droneTable.Size = new System.Drawing.Size(260, 115);
        this.droneTable.TabIndex = 14;
        this.droneTable.UseCompatibleStateImageBehavior = false;
        this.droneTable.View = System.Windows.Forms.View.Details;
        this.droneTable.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
        // 
        // dronesHeader
        // 
        this.dronesHeader.Text = "Drones";
        this.dronesHeader.Width = 183;
        // 
        // columnHeader2
        // 
        this.columnHeader2.Text = "Amount";
        this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.columnHeader2.Width = 72;
        // 
        // cargoTable
        // 
        this.cargoTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cargoHeader,
            this.columnHeader4});
        this.cargoTable.ContextMenuStrip = this.contextMenuStrip1;
        this.cargoTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cargoTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cargoTable.FullRowSelect = true;
        this.cargoTable.GridLines = true;
        this.cargoTable.HideSelection = false;
        this.cargoTable.Location = new System.Drawing.Point(0, 0);
        this.cargoTable.Name = "cargoTable";
        this.cargoTable.Size = new System.Drawing.Size(286, 115);
        this.cargoTable.TabIndex = 15;
        this.cargoTable.UseCompatibleStateImageBehavior = false;
        this.cargoTable.View = System.Windows.Forms.View.Details;
        this.cargoTable.SelectedIndexChanged += new System.EventHandler(this.cargoTable_SelectedIndexChanged);
        this.cargoTable.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView2_ColumnClick);
        // 
        // cargoHeader
        // 
        this.cargoHeader.Text = "Cargo Hold";
        this.cargoHeader.Width = 179;
        // 
        // columnHeader4
        // 
        this.columnHeader4.Text = "Amount";
        this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.columnHeader4.Width = 101;
        // 
        // ShipUserControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "ShipUserControl";
        this.Size = new System.Drawing.Size(550, 460);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.MainSplitContainer.Panel1.ResumeLayout(false);
        this.MainSplitContainer.Panel1.PerformLayout();
        this.MainSplitContainer.Panel2.ResumeLayout(false);
        this.MainSplitContainer.ResumeLayout(false);
        this.fittingLayoutPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rigbox1)).EndInit();
        this.contextMenuStrip1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rigbox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rigbox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.shipPict)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.midbox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.highbox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lowbox1)).EndInit();
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
}
}
