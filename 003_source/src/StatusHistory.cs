/*
 * Shows status messages and their times as rows of a two-column list, filled once from the
 * dictionary given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Lists the status messages of the program with their times.
    /// </summary>
    public class StatusHistory : Form
    {
        private ListView historyList;
        private ColumnHeader timeColumn;
        private ColumnHeader messageColumn;

        public StatusHistory(IDictionary<DateTime, string> history)
        {
            InitializeComponent();
            foreach (KeyValuePair<DateTime, string> status in history)
            {
                // The time uses the current culture's format, and rows follow the dictionary's
                // enumeration order.
                historyList.Items.Add(new ListViewItem(new string[] { status.Key.ToString(), status.Value }));
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.historyList = new System.Windows.Forms.ListView();
            this.timeColumn = new System.Windows.Forms.ColumnHeader();
            this.messageColumn = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // historyList
            // 
            this.historyList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.timeColumn,
            this.messageColumn});
            this.historyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyList.Name = "historyList";
            this.historyList.TabIndex = 0;
            this.historyList.View = System.Windows.Forms.View.Details;
            // 
            // timeColumn
            // 
            this.timeColumn.Text = "Time";
            this.timeColumn.Width = 140;
            // 
            // messageColumn
            // 
            this.messageColumn.Text = "Status";
            this.messageColumn.Width = 400;
            // 
            // StatusHistory
            // 
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.historyList);
            this.Name = "StatusHistory";
            this.Text = "Status History";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
