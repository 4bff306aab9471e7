/*
 * Lets the user reorder, show and hide the columns of a given ListView. The constructor lists the
 * columns in display order, checked when their width is above 0. Up and Down move the selected
 * entry and keep its check mark. OK writes the list order back as DisplayIndex and applies the
 * check marks to the widths. Cancel closes without touching the list view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Shows, hides and orders the columns of a list view. A hidden column has width 0.
    /// </summary>
    public class ListViewEditor : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckedListBox columnsList;
        private System.Windows.Forms.Button upbutton;
        private System.Windows.Forms.Button downbutton;
        private System.Windows.Forms.Button okbutton;
        private System.Windows.Forms.Button cancelbutton;

        private ListView m_listView;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.columnsList = new System.Windows.Forms.CheckedListBox();
            this.upbutton = new System.Windows.Forms.Button();
            this.downbutton = new System.Windows.Forms.Button();
            this.okbutton = new System.Windows.Forms.Button();
            this.cancelbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // columnsList
            // 
            this.columnsList.DisplayMember = "Text";
            this.columnsList.Location = new System.Drawing.Point(12, 12);
            this.columnsList.Name = "columnsList";
            this.columnsList.Size = new System.Drawing.Size(180, 214);
            this.columnsList.TabIndex = 0;
            // 
            // upbutton
            // 
            this.upbutton.Location = new System.Drawing.Point(200, 12);
            this.upbutton.Name = "upbutton";
            this.upbutton.Size = new System.Drawing.Size(70, 25);
            this.upbutton.TabIndex = 1;
            this.upbutton.Text = "Up";
            this.upbutton.Click += new System.EventHandler(this.upbutton_Click);
            // 
            // downbutton
            // 
            this.downbutton.Location = new System.Drawing.Point(200, 43);
            this.downbutton.Name = "downbutton";
            this.downbutton.Size = new System.Drawing.Size(70, 25);
            this.downbutton.TabIndex = 2;
            this.downbutton.Text = "Down";
            this.downbutton.Click += new System.EventHandler(this.downbutton_Click);
            // 
            // okbutton
            // 
            this.okbutton.Location = new System.Drawing.Point(200, 170);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(70, 25);
            this.okbutton.TabIndex = 3;
            this.okbutton.Text = "OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // cancelbutton
            // 
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbutton.Location = new System.Drawing.Point(200, 201);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(70, 25);
            this.cancelbutton.TabIndex = 4;
            this.cancelbutton.Text = "Cancel";
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // ListViewEditor
            // 
            this.AcceptButton = this.okbutton;
            this.CancelButton = this.cancelbutton;
            this.ClientSize = new System.Drawing.Size(282, 238);
            this.Controls.Add(this.columnsList);
            this.Controls.Add(this.upbutton);
            this.Controls.Add(this.downbutton);
            this.Controls.Add(this.okbutton);
            this.Controls.Add(this.cancelbutton);
            this.MaximizeBox = false;
            this.Name = "ListViewEditor";
            this.Text = "Edit Columns";
            this.ResumeLayout(false);
        }
        #endregion

        public ListViewEditor(ListView listView)
        {
            InitializeComponent();
            m_listView = listView;

            // The columns in their displayed order, checked when shown.
            ColumnHeader[] columns = new ColumnHeader[listView.Columns.Count];
            // Indexing by DisplayIndex puts each column at its on-screen position. This needs the
            // display indexes to be 0 to Count-1, each used once.
            foreach (ColumnHeader column in listView.Columns)
            {
                columns[column.DisplayIndex] = column;
            }
            foreach (ColumnHeader column in columns)
            {
                columnsList.Items.Add(column, column.Width > 0);
            }
        }

        /// <summary>
        /// A step of -1 moves up and +1 moves down. Nothing happens with no selection or at an
        /// edge, e.g. index 0 with step -1.
        /// </summary>
        private void MoveSelected(int step)
        {
            int index = columnsList.SelectedIndex;
            if (index < 0 || index + step < 0 || index + step >= columnsList.Items.Count)
                return;

            object column = columnsList.Items[index];
            // Removing and reinserting the entry drops its check mark, so it is saved here and set
            // again after the insert.
            bool shown = columnsList.GetItemChecked(index);
            columnsList.Items.RemoveAt(index);
            columnsList.Items.Insert(index + step, column);
            columnsList.SetItemChecked(index + step, shown);
            columnsList.SelectedIndex = index + step;
        }

        private void upbutton_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void downbutton_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            // Redrawing waits until every column has its new index and width.
            m_listView.BeginUpdate();
            for (int i = 0; i < columnsList.Items.Count; i++)
            {
                ColumnHeader column = (ColumnHeader)columnsList.Items[i];
                column.DisplayIndex = i;
                // An unchecked column gets width 0. A checked column that was hidden gets 100, and
                // any other checked column keeps its width.
                if (!columnsList.GetItemChecked(i))
                    column.Width = 0;
                else if (column.Width == 0)
                    column.Width = 100;
            }
            m_listView.EndUpdate();
            Close();
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
