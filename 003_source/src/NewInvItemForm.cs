/*
 * A dialog that offers every known item name, checks the chosen name and amount on Add, and then
 * builds NewItem and closes with DialogResult.OK. NewItem is a BluePrint when the type ID is in
 * MainForm.Blueprints, otherwise a plain Item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// The "add an item to my inventory" dialog: an item by name and an amount.
    /// </summary>
    public class NewInvItemForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.NumericUpDown Amount;
        private System.Windows.Forms.Button addbutton;
        private System.Windows.Forms.Button cancelbutton;

        /// <summary>
        /// Stays null unless Add passed its checks.
        /// </summary>
        public Item NewItem;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.NumericUpDown();
            this.addbutton = new System.Windows.Forms.Button();
            this.cancelbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 8);
            this.label1.Name = "label1";
            this.label1.Text = "Item:";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.Location = new System.Drawing.Point(21, 28);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(303, 23);
            this.comboBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 64);
            this.label2.Name = "label2";
            this.label2.Text = "Amount:";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(89, 62);
            this.Amount.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(131, 21);
            this.Amount.TabIndex = 2;
            this.Amount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // addbutton
            // 
            this.addbutton.Location = new System.Drawing.Point(162, 100);
            this.addbutton.Name = "addbutton";
            this.addbutton.Size = new System.Drawing.Size(80, 25);
            this.addbutton.TabIndex = 3;
            this.addbutton.Text = "Add";
            this.addbutton.Click += new System.EventHandler(this.addbutton_Click);
            // 
            // cancelbutton
            // 
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbutton.Location = new System.Drawing.Point(248, 100);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(76, 25);
            this.cancelbutton.TabIndex = 4;
            this.cancelbutton.Text = "Cancel";
            // 
            // NewInvItemForm
            // 
            this.AcceptButton = this.addbutton;
            this.CancelButton = this.cancelbutton;
            this.ClientSize = new System.Drawing.Size(346, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.addbutton);
            this.Controls.Add(this.cancelbutton);
            this.MaximizeBox = false;
            this.Name = "NewInvItemForm";
            this.Text = "New Item";
            ((System.ComponentModel.ISupportInitialize)(this.Amount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public NewInvItemForm()
        {
            InitializeComponent();
            // The typed text must match one of these keys exactly, because addbutton_Click looks
            // it up with ContainsKey.
            comboBox1.DataSource = new List<string>(MainForm.ItemNames.Keys);
        }

        private void addbutton_Click(object sender, System.EventArgs e)
        {
            // An unknown or empty name, or no amount, adds nothing: the dialog stays open.
            if (!MainForm.ItemNames.ContainsKey(comboBox1.Text) || Amount.Value < 1)
                return;

            int typeID = MainForm.ItemNames[comboBox1.Text];
            NewItem = MainForm.Blueprints.ContainsKey(typeID) ? new BluePrint(typeID) : new Item(typeID);
            // Amount's Maximum is int.MaxValue, so this cast cannot overflow.
            NewItem.Amount = (long)Amount.Value;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
