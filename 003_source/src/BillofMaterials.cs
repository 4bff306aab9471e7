/*
 * A single modeless window gathers blueprints sent through SendToBill, each carrying a dictionary
 * of type ID to quantity in the BluePrint's Tag. Checking, unchecking or removing blueprints
 * rebuilds the lower materials list from scratch. The rebuild sums quantities per type across the
 * checked blueprints, prices each type through MainForm, and compares it with the asset totals.
 * Accept pushes each total into MainForm.Assets with its amount negated, while Cancel changes
 * nothing. Every way of closing clears the static instance, and column layouts are kept in
 * MainForm.MainWindow.ListViewPersist keyed by each list view's Name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public partial class BillofMaterials : Form
    {
        #region Fields

        static private Boolean onTop = true;
        /// <summary>
        /// The one open bill window; null means none exists, and it is reset on accept, cancel and
        /// closing so the next SendToBill builds a new window.
        /// </summary>
        static private BillofMaterials bill = null;

        /// <summary>
        /// Sorter for the materials list only; the blueprint list gets its own instance, read back
        /// from its ListViewItemSorter when a column is clicked, so the two sort states stay
        /// independent.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        #endregion 

        #region Constructor / Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BillofMaterials()
        {
            // Must run first: the sorters and the persisted settings below attach to controls that
            // exist only after this call.
            InitializeComponent();

            lvwColumnSorter = new ListViewColumnSorter();

            // Set the ListViewItemSorter property to a new ListViewItemComparer
            // object.
            this.BillRequiredListView.ListViewItemSorter = lvwColumnSorter;
            this.BillBlueprintListView.ListViewItemSorter = new ListViewColumnSorter();

            // Lookup goes by the list views' designer Names, so a layout saved by an earlier bill
            // window is reapplied to this new one.
            this.RestoreColumnData();
        }
        #endregion 

        #region Persistence

        /// <summary>
        /// Overwrites any earlier entry for each list; called on FormClosing so the widths and
        /// order survive into the next bill window.
        /// </summary>
        public void SaveColumnData()
        {
            ListViewSettings blueprintListSettings = new ListViewSettings(BillBlueprintListView);
            MainForm.MainWindow.ListViewPersist[BillBlueprintListView.Name] = blueprintListSettings;

            ListViewSettings requiredListSettings = new ListViewSettings(BillRequiredListView);
            MainForm.MainWindow.ListViewPersist[BillRequiredListView.Name] = requiredListSettings;
        }

        public void RestoreColumnData()
        {
            // With no saved entry the designer layout stays, including the zero-width columns that
            // keep Action, Time, Tech and Corp hidden.
            if (MainForm.MainWindow.ListViewPersist.ContainsKey(BillBlueprintListView.Name))
            {
                ListViewSettings blueprintListSettings = MainForm.MainWindow.ListViewPersist[BillBlueprintListView.Name];
                blueprintListSettings.RestoreFormat(BillBlueprintListView);
            }

            if (MainForm.MainWindow.ListViewPersist.ContainsKey(BillRequiredListView.Name))
            {
                ListViewSettings requiredListSettings = MainForm.MainWindow.ListViewPersist[BillRequiredListView.Name];
                requiredListSettings.RestoreFormat(BillRequiredListView);
            }
        }
        #endregion

        #region Send Item/Blueprint to Bill

        /// <summary>
        /// Public function to send a blueprint with materials list to the bill (if allowed.)
        /// </summary>
        /// <param name="proitem"></param>
        /// <param name="resources"></param>
        /// <param name="runs"></param>
        public static void SendToBill(BluePrint proitem, Dictionary<int, Int64> resources, int runs)
        {
            // Created lazily and shown without an owner; later calls append to the same open
            // window.
            if (bill == null)
            {
                bill = new BillofMaterials();
                bill.Show();            // its modeless
            }
            bill.AddToBill(proitem, resources, runs);
        }

        /// <summary>
        /// puts an item on the bill to be researched
        /// </summary>
        /// <param name="proitem"></param>
        /// <param name="resources"></param>
        /// <param name="runs"></param>
        private void AddToBill(BluePrint proitem, Dictionary<int, Int64> resources, int runs)
        {
            this.BillBlueprintListView.BeginUpdate();
            try
            {
                // The resources go on the BluePrint before conversion because the ItemChecked
                // handler reads them back as the Tag of the BluePrint found in the row's Tag.
                proitem.Tag = resources;
                ListViewItem item = (ListViewItem)proitem;
                // Sub-item 2 is the Runs column in designer order (Blueprint, Copy, Runs), so the
                // requested run count replaces whatever the conversion put there.
                item.SubItems[2].Text = runs.ToString();
                this.BillBlueprintListView.Items.Add(item);
                // Checking happens after Add so ItemChecked fires for a row already in the list,
                // and the rebuild then includes this blueprint's materials.
                item.Checked = true;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, and EndUpdate below still runs either way.
                Global.Log(Global.LogLevels.Error, "BillofMaterials", "AddToBill", (ex.InnerException ?? ex).ToString());
            }
            this.BillBlueprintListView.EndUpdate();
        }
        #endregion

        #region Sort Of Products and Materials

        /// <summary>
        /// User checked a blueprint; we need to add (or remove) the materials to (from) the 
        /// materials needed list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Rebuilds from nothing on every call and never reads e, which lets RemoveBlueprint
            // pass null; an unchecked blueprint drops out simply by being skipped.
            this.BillRequiredListView.BeginUpdate();
            this.BillRequiredListView.Items.Clear();

            BluePrint proitem;

            foreach (ListViewItem item in this.BillBlueprintListView.CheckedItems)
            {

                if (item.Tag != null)
                {
                    proitem = (BluePrint)item.Tag;
                    if (proitem.Tag != null)
                    {
                        foreach (KeyValuePair<int, Int64> itemtomanage in (Dictionary<int, Int64>)proitem.Tag)
                        {
                            // Rows are keyed by the type ID string in Name, so a material needed
                            // by two blueprints merges into one row, e.g. 100 from one and 50 from
                            // another give a single row.
                            if (this.BillRequiredListView.Items.ContainsKey(itemtomanage.Key.ToString()))
                            {
                                ListViewItem existingitem = this.BillRequiredListView.Items[itemtomanage.Key.ToString()];
                                if (existingitem.Tag != null)
                                {
                                    Item existingItemTag = (Item)existingitem.Tag;
                                    existingItemTag.IncreaseQuantity(itemtomanage.Value);

                                    // Sub-item indexes follow the designer columns: 1 Amount, 2
                                    // Total Value, 5 Total Remaining, 6 Total Available.
                                    existingitem.SubItems[1].Text = String.Format("{0:n}", existingItemTag.Amount);
                                    existingitem.SubItems[2].Text = String.Format("{0:n}", existingItemTag.TotalCostToBuy);
                                    existingitem.Tag = existingItemTag;
                                    Int64 totalOnHand = CheckInventorySupply(existingitem);
                                    // Remaining is on-hand minus needed, so a shortfall shows
                                    // negative: 120 on hand against 150 needed shows -30.
                                    existingitem.SubItems[5].Text = String.Format("{0:n}", totalOnHand - existingItemTag.Amount);
                                    existingitem.SubItems[6].Text = String.Format("{0:n}", totalOnHand);
                                }
                            }
                            else
                            {
                                // Type IDs missing from MainForm.Items are skipped without notice
                                // and never appear on the bill.
                                if (MainForm.Items.ContainsKey(itemtomanage.Key))
                                {
                                    // Build a new Item
                                    Item newItem = new Item(itemtomanage.Key);
                                    newItem.Amount = itemtomanage.Value;
                                    double basePrice = MainForm.MainWindow.GetItemPrice(itemtomanage.Key);
                                    // Cost is computed in double, then converted: 150 units at 4.5
                                    // give 675.
                                    newItem.TotalCostToBuy = (Decimal)(newItem.Amount * basePrice);
                                    ListViewItem newListItem = (ListViewItem)newItem;
                                    // Name is the key that ContainsKey matches on later entries,
                                    // so without it every blueprint would add a duplicate row.
                                    newListItem.Name = itemtomanage.Key.ToString();
                                    this.BillRequiredListView.Items.Add(newListItem);
                                    // Called after Add; besides returning the asset total, it
                                    // colors the row.
                                    Int64 totalOnHand = CheckInventorySupply(newListItem);
                                    newListItem.SubItems[5].Text = String.Format("{0:n}", totalOnHand - newItem.Amount);
                                    newListItem.SubItems[6].Text = String.Format("{0:n}", totalOnHand);
                                }
                            }
                        }
                    }
                }
            }
            this.BillRequiredListView.EndUpdate();
        }

        /// <summary>
        /// determines is we have enough of this item on hand to supply the
        /// request
        /// </summary>
        /// <param name="lvi"></param>
        /// <returns></returns>
        private Int64 CheckInventorySupply(ListViewItem lvi)
        {
            Item it = (Item)lvi.Tag;
            // A row without an Item yields 0 and keeps its current color.
            if (it == null)
            {
                return 0;
            }
            // Indexes Assets by TypeID with no presence check.
            Int64 totalAmount = MainForm.Assets[it.TypeID].TotalAmount;

            // Red marks a shortfall. Color.Empty is needed because a merged row can cross the line
            // either way as quantities are added.
            if (totalAmount < it.Amount)
            {
                lvi.BackColor = Color.Red;
            }
            else
            {
                lvi.BackColor = Color.Empty;
            }

            return totalAmount;
        }
        #endregion 

        #region Events / Buttons

        #region Button Events
        /// <summary>
        /// TopMost follows the checkbox; the designer starts both checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            this.TopMost = cb.Checked;
        }

        
        /// <summary>
        /// Only rows currently in the materials list are written, and that list reflects just the
        /// checked blueprints.
        /// </summary>
        private void Accept_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in this.BillRequiredListView.Items)
            {
                if (lvi.Tag != null)
                {
                    Item it = (Item)lvi.Tag;
                    // Negates the row's own Item in place before adding it to the type's asset
                    // collection; the form closes right after, so the rows are not shown again.
                    it.Amount = -it.Amount;
                    ItemCollection itcol = MainForm.Assets[it.TypeID];
                    itcol.AddItem(it);
                }
            }
            // FormClosing clears this too and also saves the column layout.
            bill = null;    // clear the bill since it has been accepted and saved
            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the assets on cancel.
            bill = null;
            this.Close();
        }
        #endregion 

        #region Drop Down Menus / List view

        /// <summary>
        /// Clicking the same column flips the direction; a new column starts ascending.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine whether the column is the same as the last column clicked.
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
            this.BillRequiredListView.Sort();
        }

        /// <summary>
        /// This local variable shadows the field on purpose so the blueprint list sorts with its
        /// own sorter.
        /// </summary>
        private void ProductListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // the blueprint list has its own sorter
            ListViewColumnSorter lvwColumnSorter = (ListViewColumnSorter)this.BillBlueprintListView.ListViewItemSorter;

            // Determine whether the column is the same as the last column clicked.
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
            this.BillBlueprintListView.Sort();
        }

        private void RemoveBlueprint(object sender, EventArgs e)
        {
            if (this.BillBlueprintListView.SelectedItems.Count > 0)
            {
                // Walks backwards because each Remove shrinks SelectedItems; going forward would
                // skip every other selected row.
                for (int i = this.BillBlueprintListView.SelectedItems.Count - 1; i >= 0; i--)
                {
                    this.BillBlueprintListView.SelectedItems[i].Remove();
                }

                // the materials of the blueprints still checked
                ProductListView_ItemChecked(sender, null);
            }
        }

        /// <summary>
        /// show the Details window for the selected blueprint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewDetailsBP(object sender, EventArgs e)
        {
            // Only the first selected blueprint opens a details window.
            if (this.BillBlueprintListView.SelectedItems.Count > 0)
            {
                BluePrint bp = (BluePrint)this.BillBlueprintListView.SelectedItems[0].Tag;

                DetailsForm bpDetails = new DetailsForm(bp.TypeID);
                bpDetails.Show();
            }
        }

        private void editColsMenuItem_Click(object sender, EventArgs e)
        {
            // The column editor is offered for the blueprint list only.
            ListViewEditor lved = new ListViewEditor(this.BillBlueprintListView);
            lved.Show();
        }

        #endregion

        private void saveButton_Click(object sender, EventArgs e)
        {
            // AppendText adds to any existing Bill.txt, so each save appends another block instead
            // of replacing the file.
            string saveFile = Path.Combine(Global.Paths.getResourcePath(), "Bill.txt");
            FileInfo fi = new FileInfo(saveFile);
            using (StreamWriter sw = fi.AppendText())
            {
                for (int i = 0; i < this.BillBlueprintListView.Items.Count; i++)
                {
                    // Unchecked blueprints are left out, matching the totals, which come from the
                    // checked blueprints only.
                    if (this.BillBlueprintListView.Items[i].Checked)
                    {
                        sw.WriteLine(this.BillBlueprintListView.Items[i].Text + " ME: " + this.BillBlueprintListView.Items[i].SubItems[3].Text + " RUNS: " + this.BillBlueprintListView.Items[i].SubItems[2].Text);
                        Dictionary<int, long> itemsNeeded = (Dictionary<int, long>)((BluePrint)this.BillBlueprintListView.Items[i].Tag).Tag;
                        foreach (KeyValuePair<int, long> item in itemsNeeded)
                        {
                            ItemInfo itemInfo = (ItemInfo)MainForm.Items[item.Key];
                            sw.WriteLine(String.Format("      {0}:  {1:n}", itemInfo.TypeName, item.Value));
                        }
                    }
                }

                sw.WriteLine();
                sw.WriteLine();

                sw.WriteLine("Totals:");
                decimal totprice = 0m;
                for (int i = 0; i < this.BillRequiredListView.Items.Count; i++)
                {
                    ListViewItem lvi = this.BillRequiredListView.Items[i];
                    // Prints amount @ unit price (sub-item 4) = total value (sub-item 2).
                    if (lvi.SubItems.Count > 3)
                    {
                        sw.WriteLine(lvi.Text + ": " + lvi.SubItems[1].Text + " @ " + lvi.SubItems[4].Text + " = " + lvi.SubItems[2].Text);
                        try
                        {
                            // Parses the formatted total text back with the current culture; any
                            // row that fails to parse is left out of the grand total without
                            // notice.
                            totprice += Convert.ToDecimal(lvi.SubItems[2].Text);
                        }
                        catch
                        {
                        }
                    }
                }

                sw.WriteLine();
                sw.WriteLine("Total Price: " + String.Format("{0:n}", totprice));

                sw.Flush();
                sw.Close();
            }
            
        }

        #endregion


        #region Closing Event / Destructor

        private void BillofMaterials_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route saves the column layout and drops the static reference.
            SaveColumnData();
            bill = null;    // if its closing, then we dont need it anymore
        }
        #endregion
    }
}
