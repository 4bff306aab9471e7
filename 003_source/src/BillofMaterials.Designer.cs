namespace EVEMEEPv2
{
    partial class BillofMaterials
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillofMaterials));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.BillBlueprintListView = new System.Windows.Forms.ListView();
            this.bpname = new System.Windows.Forms.ColumnHeader();
            this.copy = new System.Windows.Forms.ColumnHeader();
            this.runs = new System.Windows.Forms.ColumnHeader();
            this.me = new System.Windows.Forms.ColumnHeader();
            this.pe = new System.Windows.Forms.ColumnHeader();
            this.action = new System.Windows.Forms.ColumnHeader();
            this.time = new System.Windows.Forms.ColumnHeader();
            this.tech = new System.Windows.Forms.ColumnHeader();
            this.location = new System.Windows.Forms.ColumnHeader();
            this.isCorp = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editColsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeBlueprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BillRequiredListView = new System.Windows.Forms.ListView();
            this.reqitems = new System.Windows.Forms.ColumnHeader();
            this.amount = new System.Windows.Forms.ColumnHeader();
            this.totalprice = new System.Windows.Forms.ColumnHeader();
            this.totalvolume = new System.Windows.Forms.ColumnHeader();
            this.price = new System.Windows.Forms.ColumnHeader();
            this.left = new System.Windows.Forms.ColumnHeader();
            this.onhand = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.saveButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.button1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(697, 552);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(3, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(106, 19);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Always On Top";
            this.toolTip1.SetToolTip(this.checkBox1, "Always display this form on top of all others");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.AutoSize = true;
            this.saveButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saveButton.Location = new System.Drawing.Point(612, 3);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(82, 25);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "Save as text";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(351, 522);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 27);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cancel";
            this.toolTip1.SetToolTip(this.button2, "Cancel");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // splitContainer1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.splitContainer1, 2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 34);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.BillBlueprintListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.BillRequiredListView);
            this.splitContainer1.Size = new System.Drawing.Size(691, 482);
            this.splitContainer1.SplitterDistance = 173;
            this.splitContainer1.SplitterWidth = 9;
            this.splitContainer1.TabIndex = 4;
            // 
            // BillBlueprintListView
            // 
            this.BillBlueprintListView.AllowColumnReorder = true;
            this.BillBlueprintListView.CheckBoxes = true;
            this.BillBlueprintListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.bpname,
            this.copy,
            this.runs,
            this.me,
            this.pe,
            this.action,
            this.time,
            this.tech,
            this.location,
            this.isCorp});
            this.BillBlueprintListView.ContextMenuStrip = this.contextMenuStrip1;
            this.BillBlueprintListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BillBlueprintListView.FullRowSelect = true;
            this.BillBlueprintListView.GridLines = true;
            this.BillBlueprintListView.Location = new System.Drawing.Point(0, 0);
            this.BillBlueprintListView.Name = "BillBlueprintListView";
            this.BillBlueprintListView.Size = new System.Drawing.Size(691, 173);
            this.BillBlueprintListView.TabIndex = 3;
            this.toolTip1.SetToolTip(this.BillBlueprintListView, "Blueprints being produced");
            this.BillBlueprintListView.UseCompatibleStateImageBehavior = false;
            this.BillBlueprintListView.View = System.Windows.Forms.View.Details;
            this.BillBlueprintListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ProductListView_ItemChecked);
            this.BillBlueprintListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ProductListView_ColumnClick);
            // 
            // bpname
            // 
            this.bpname.DisplayIndex = 1;
            this.bpname.Text = "Blueprint";
            this.bpname.Width = 180;
            // 
            // copy
            // 
            this.copy.DisplayIndex = 4;
            this.copy.Text = "Copy";
            // 
            // runs
            // 
            this.runs.DisplayIndex = 0;
            this.runs.Text = "Runs";
            this.runs.Width = 58;
            // 
            // me
            // 
            this.me.DisplayIndex = 2;
            this.me.Text = "ME";
            this.me.Width = 50;
            // 
            // pe
            // 
            this.pe.DisplayIndex = 3;
            this.pe.Text = "PE";
            this.pe.Width = 50;
            // 
            // action
            // 
            this.action.DisplayIndex = 7;
            this.action.Text = "Action";
            this.action.Width = 0;
            // 
            // time
            // 
            this.time.DisplayIndex = 8;
            this.time.Text = "Time";
            this.time.Width = 0;
            // 
            // tech
            // 
            this.tech.DisplayIndex = 9;
            this.tech.Text = "Tech";
            this.tech.Width = 0;
            // 
            // location
            // 
            this.location.DisplayIndex = 5;
            this.location.Text = "Location";
            this.location.Width = 150;
            // 
            // isCorp
            // 
            this.isCorp.DisplayIndex = 6;
            this.isCorp.Text = "Corp";
            this.isCorp.Width = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDetailsToolStripMenuItem,
            this.editColsMenuItem,
            this.toolStripSeparator1,
            this.removeBlueprintToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 76);
            // 
            // viewDetailsToolStripMenuItem
            // 
            this.viewDetailsToolStripMenuItem.Name = "viewDetailsToolStripMenuItem";
            this.viewDetailsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.viewDetailsToolStripMenuItem.Text = "View Details";
            this.viewDetailsToolStripMenuItem.Click += new System.EventHandler(this.ViewDetailsBP);
            // 
            // editColsMenuItem
            // 
            this.editColsMenuItem.Name = "editColsMenuItem";
            this.editColsMenuItem.Size = new System.Drawing.Size(136, 22);
            this.editColsMenuItem.Text = "Edit Columns";
            this.editColsMenuItem.Click += new System.EventHandler(this.editColsMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // removeBlueprintToolStripMenuItem
            // 
            this.removeBlueprintToolStripMenuItem.Name = "removeBlueprintToolStripMenuItem";
            this.removeBlueprintToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.removeBlueprintToolStripMenuItem.Text = "Remove Blueprint";
            this.removeBlueprintToolStripMenuItem.Click += new System.EventHandler(this.RemoveBlueprint);
            // 
            // BillRequiredListView
            // 
            this.BillRequiredListView.AllowColumnReorder = true;
            this.BillRequiredListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.reqitems,
            this.amount,
            this.totalprice,
            this.totalvolume,
            this.price,
            this.left,
            this.onhand});
            this.BillRequiredListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BillRequiredListView.GridLines = true;
            this.BillRequiredListView.Location = new System.Drawing.Point(0, 0);
            this.BillRequiredListView.Name = "BillRequiredListView";
            this.BillRequiredListView.Size = new System.Drawing.Size(691, 300);
            this.BillRequiredListView.TabIndex = 0;
            this.toolTip1.SetToolTip(this.BillRequiredListView, "Materials needed to produce all the blueprints listed above");
            this.BillRequiredListView.UseCompatibleStateImageBehavior = false;
            this.BillRequiredListView.View = System.Windows.Forms.View.Details;
            this.BillRequiredListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // reqitems
            // 
            this.reqitems.Text = "Required Items";
            this.reqitems.Width = 210;
            // 
            // amount
            // 
            this.amount.Text = "Amount";
            this.amount.Width = 104;
            // 
            // totalprice
            // 
            this.totalprice.DisplayIndex = 3;
            this.totalprice.Text = "Total Value";
            this.totalprice.Width = 84;
            // 
            // totalvolume
            // 
            this.totalvolume.DisplayIndex = 4;
            this.totalvolume.Text = "Total Volume";
            this.totalvolume.Width = 0;
            // 
            // price
            // 
            this.price.DisplayIndex = 2;
            this.price.Text = "Price";
            // 
            // left
            // 
            this.left.Text = "Total Remaining";
            this.left.Width = 114;
            // 
            // onhand
            // 
            this.onhand.Text = "Total Available";
            this.onhand.Width = 108;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(271, 522);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 27);
            this.button1.TabIndex = 0;
            this.button1.Text = "Accept";
            this.toolTip1.SetToolTip(this.button1, "Accept the bill and remove the materials from the selected inventory file");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Accept_Click);
            // 
            // BillofMaterials
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(697, 552);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BillofMaterials";
            this.Text = "Bill of Materials";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BillofMaterials_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListView BillRequiredListView;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ColumnHeader reqitems;
        private System.Windows.Forms.ColumnHeader amount;
        private System.Windows.Forms.ListView BillBlueprintListView;
        private System.Windows.Forms.ColumnHeader runs;
        private System.Windows.Forms.ColumnHeader bpname;
        private System.Windows.Forms.ColumnHeader me;
        private System.Windows.Forms.ColumnHeader pe;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.ColumnHeader price;
        private System.Windows.Forms.ColumnHeader totalprice;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ColumnHeader copy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeBlueprintToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader totalvolume;
        private System.Windows.Forms.ColumnHeader action;
        private System.Windows.Forms.ColumnHeader time;
        private System.Windows.Forms.ColumnHeader tech;
        private System.Windows.Forms.ColumnHeader location;
        private System.Windows.Forms.ColumnHeader isCorp;
        private System.Windows.Forms.ToolStripMenuItem editColsMenuItem;
        private System.Windows.Forms.ColumnHeader onhand;
        private System.Windows.Forms.ColumnHeader left;
    }
}
