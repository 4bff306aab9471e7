/*
 * Borderless, topmost pop-up that lists the blueprints of an ItemCollection in a details view.
 * Clicking a row stores that row's blueprint, hides the form and raises AfterRowSelectEvent.
 * Losing focus also hides it. Setting IColl rebuilds the rows and clears the selection.
 */
using System;
using System.Windows.Forms;
using EVEMEEPv2;

namespace MultiComponentCalc
{
    /// <summary>
    /// The drop-down list of BlueprintComboBox: the blueprints of an ItemCollection, one row each.
    /// </summary>
    public class BlueprintComboPopup : System.Windows.Forms.Form
    {
        public delegate void AfterRowSelectEventHandler(object sender, BluePrint bp);
        public event AfterRowSelectEventHandler AfterRowSelectEvent;

        private ItemCollection m_icoll = null;
        /// <summary>
        /// Null until a row is clicked, and reset to null each time IColl is set.
        /// </summary>
        private BluePrint m_selectedprint = null;
        private System.Windows.Forms.ListView printList;

        public BlueprintComboPopup(ItemCollection icoll)
        {
            InitializeComponent();
            this.IColl = icoll;
        }

        public ItemCollection IColl
        {
            get { return m_icoll; }
            set
            {
                m_icoll = value;
                // Cleared so that SelectedPrint never names a blueprint from the previous
                // collection.
                m_selectedprint = null;
                printList.Items.Clear();
                if (m_icoll == null)
                    return;
                foreach (Item item in m_icoll)
                {
                    // Non-blueprint items are skipped. The cast in printList_Click expects each
                    // row's Tag to hold its BluePrint.
                    if (item is BluePrint)
                        printList.Items.Add((ListViewItem)(BluePrint)item);
                }
            }
        }

        public BluePrint SelectedPrint
        {
            get { return m_selectedprint; }
        }

        private void InitializeComponent()
        {
            this.printList = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // printList
            // 
            this.printList.Columns.Add("Blueprint", 160);
            this.printList.Columns.Add("Copy", 45);
            this.printList.Columns.Add("Runs", 45);
            this.printList.Columns.Add("ME", 40);
            this.printList.Columns.Add("PE", 40);
            this.printList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printList.FullRowSelect = true;
            this.printList.MultiSelect = false;
            this.printList.Name = "printList";
            this.printList.View = System.Windows.Forms.View.Details;
            this.printList.Click += new System.EventHandler(this.printList_Click);
            // 
            // BlueprintComboPopup
            // 
            this.ClientSize = new System.Drawing.Size(340, 120);
            this.Controls.Add(this.printList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BlueprintComboPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.BlueprintComboPopup_Deactivate);
            this.ResumeLayout(false);
        }

        private void printList_Click(object sender, EventArgs e)
        {
            // A click that selects no row changes nothing.
            if (printList.SelectedItems.Count == 0)
                return;
            m_selectedprint = (BluePrint)printList.SelectedItems[0].Tag;
            // Hidden rather than closed, so the same pop-up can be shown again. SelectedPrint is
            // already set when handlers run.
            this.Hide();
            if (AfterRowSelectEvent != null)
                AfterRowSelectEvent(this, m_selectedprint);
        }

        private void BlueprintComboPopup_Deactivate(object sender, EventArgs e)
        {
            // Hides the pop-up when focus moves elsewhere, as a drop-down does; it is not
            // disposed.
            this.Hide();
        }
    }
}
