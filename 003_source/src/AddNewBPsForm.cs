/*
 * Lists the Tech1 and Tech2 blueprint names together in sorted order, and loads the chosen
 * blueprint's BPInfo into two grids: browsable properties with their values, and materials by item
 * name. Save first converts both grids into temporary collections, and writes them into the BPInfo
 * only when every row converts. It then rewrites the data files. m_bp carries the selection from
 * the combo box over to Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Add/Edit Blueprint Data: edits a blueprint's values and production materials and keeps them
    /// in the data files (LoadDatas.SaveToFiles(true)).
    /// </summary>
    public class AddNewBPsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView valuesGrid;
        private System.Windows.Forms.DataGridView materialsGrid;
        private System.Windows.Forms.Button savebutton;
        private System.Windows.Forms.Button closebutton;

        /// <summary>
        /// Set on every selection; Save writes the edited values back into it.
        /// </summary>
        private BPInfo m_bp;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.valuesGrid = new System.Windows.Forms.DataGridView();
            this.materialsGrid = new System.Windows.Forms.DataGridView();
            this.savebutton = new System.Windows.Forms.Button();
            this.closebutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.valuesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(12, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(520, 23);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // valuesGrid
            // 
            this.valuesGrid.AllowUserToAddRows = false;
            this.valuesGrid.AllowUserToDeleteRows = false;
            this.valuesGrid.ColumnCount = 2;
            this.valuesGrid.Columns[0].HeaderText = "Property";
            this.valuesGrid.Columns[0].ReadOnly = true;
            this.valuesGrid.Columns[0].Width = 130;
            this.valuesGrid.Columns[1].HeaderText = "Value";
            this.valuesGrid.Location = new System.Drawing.Point(12, 44);
            this.valuesGrid.Name = "valuesGrid";
            this.valuesGrid.RowHeadersVisible = false;
            this.valuesGrid.Size = new System.Drawing.Size(255, 330);
            this.valuesGrid.TabIndex = 1;
            // 
            // materialsGrid
            // 
            this.materialsGrid.ColumnCount = 2;
            this.materialsGrid.Columns[0].HeaderText = "Material";
            this.materialsGrid.Columns[0].Width = 150;
            this.materialsGrid.Columns[1].HeaderText = "Quantity";
            this.materialsGrid.Location = new System.Drawing.Point(277, 44);
            this.materialsGrid.Name = "materialsGrid";
            this.materialsGrid.RowHeadersVisible = false;
            this.materialsGrid.Size = new System.Drawing.Size(255, 330);
            this.materialsGrid.TabIndex = 2;
            // 
            // savebutton
            // 
            this.savebutton.Location = new System.Drawing.Point(376, 384);
            this.savebutton.Name = "savebutton";
            this.savebutton.Size = new System.Drawing.Size(75, 25);
            this.savebutton.TabIndex = 3;
            this.savebutton.Text = "Save";
            this.savebutton.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(457, 384);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 25);
            this.closebutton.TabIndex = 4;
            this.closebutton.Text = "Close";
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // AddNewBPsForm
            // 
            this.ClientSize = new System.Drawing.Size(544, 420);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.valuesGrid);
            this.Controls.Add(this.materialsGrid);
            this.Controls.Add(this.savebutton);
            this.Controls.Add(this.closebutton);
            this.MaximizeBox = false;
            this.Name = "AddNewBPsForm";
            this.Text = "Blueprint Data";
            ((System.ComponentModel.ISupportInitialize)(this.valuesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public AddNewBPsForm()
        {
            InitializeComponent();
            List<string> names = new List<string>(MainForm.Tech1BlueprintNames.Keys);
            // A name that is in both lists appears twice.
            names.AddRange(MainForm.Tech2BlueprintNames.Keys);
            names.Sort();
            comboBox1.DataSource = names;
        }

        /// <summary>
        /// Shows the chosen blueprint's values (the BPInfo properties a property grid would show,
        /// with their descriptions as tool tips) and its materials by name.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int typeID;
            // Tech1 is searched first; a name in neither list throws here from the Tech2 lookup.
            if (!MainForm.Tech1BlueprintNames.TryGetValue(comboBox1.Text, out typeID))
                typeID = MainForm.Tech2BlueprintNames[comboBox1.Text];
            m_bp = (BPInfo)MainForm.Blueprints[typeID];

            valuesGrid.Rows.Clear();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(m_bp))
            {
                // BPName is left out, so Save never changes it.
                if (property.IsBrowsable && property.Name != "BPName")
                {
                    int row = valuesGrid.Rows.Add(property.Name, property.GetValue(m_bp));
                    valuesGrid.Rows[row].Cells[0].ToolTipText = property.Description;
                }
            }

            materialsGrid.Rows.Clear();
            foreach (KeyValuePair<int, long> res in m_bp.ProductionResources)
            {
                // The displayed name is mapped back through MainForm.ItemNames on save, so it must
                // match a key there or the save fails.
                materialsGrid.Rows.Add(new Item(res.Key).ToString(), res.Value);
            }
        }

        private void savebutton_Click(object sender, EventArgs e)
        {
            // Keyed by typeID, so a material entered twice keeps the last quantity.
            SortedList<int, long> materials = new SortedList<int, long>();
            Dictionary<PropertyInfo, object> values = new Dictionary<PropertyInfo, object>();
            try
            {
                foreach (DataGridViewRow row in materialsGrid.Rows)
                {
                    // materialsGrid lets the user add rows, so the empty placeholder row is
                    // skipped.
                    if (!row.IsNewRow)
                        materials[MainForm.ItemNames[Convert.ToString(row.Cells[0].Value)]] = Convert.ToInt64(row.Cells[1].Value);
                }
                foreach (DataGridViewRow row in valuesGrid.Rows)
                {
                    // The read-only name column leads back to the BPInfo property of the same
                    // name.
                    PropertyInfo property = typeof(BPInfo).GetProperty((string)row.Cells[0].Value);
                    // Converts the cell to the property's type, for example the text "12" to the
                    // int 12 for an int property.
                    values[property] = Convert.ChangeType(row.Cells[1].Value, property.PropertyType);
                }
            }
            catch (Exception ex)
            {
                // An unknown material name or a value that is not a number
                MessageBox.Show(ex.Message, "Blueprint Data");
                // Nothing has been written yet, so the blueprint stays as it was.
                return;
            }
            // Applied only after every row has converted.
            foreach (KeyValuePair<PropertyInfo, object> value in values)
                value.Key.SetValue(m_bp, value.Value, null);
            m_bp.ProductionResources = materials;
            LoadDatas.SaveToFiles(true);
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
