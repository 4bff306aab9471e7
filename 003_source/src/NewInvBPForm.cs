/*
 * Lets the user choose or edit a blueprint, enter its efficiency levels and runs, and hands it
 * back through Blueprint with an OK result. The parameterless constructor fills the name list for
 * a free choice. The BluePrint constructor prefills the fields from an existing blueprint and
 * locks the name. The ID constructor locks the name to a known blueprint. Choosing a name shows
 * its tech level and base price, the Original and Copy buttons switch the Runs box between -1 and
 * a count, and both add buttons write the fields into the blueprint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace EVEMEEPv2
{
	public class NewInvBPForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sorted names shared by every instance, built on first use and reused so later forms skip
		/// the copy and sort.
		/// </summary>
		private static string[] slist = new string[0];
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Tchlvl;
		private System.Windows.Forms.RadioButton original;
		private System.Windows.Forms.RadioButton copy;
		private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.NumericUpDown PELevel;
        public System.Windows.Forms.NumericUpDown MELevel;
        public System.Windows.Forms.TextBox Price;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown Runs;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button addbutton;
		private System.Windows.Forms.Button cancelbutton;
		

		/// <summary>
		/// Null until a blueprint is passed in or an add button builds one from the chosen name;
		/// callers read it through Blueprint.
		/// </summary>
		BluePrint Bp;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
        private Button addCorpButton;



		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewInvBPForm));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Tchlvl = new System.Windows.Forms.Label();
            this.original = new System.Windows.Forms.RadioButton();
            this.copy = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Runs = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PELevel = new System.Windows.Forms.NumericUpDown();
            this.MELevel = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.addbutton = new System.Windows.Forms.Button();
            this.cancelbutton = new System.Windows.Forms.Button();
            this.addCorpButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Runs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PELevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MELevel)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownHeight = 300;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(21, 28);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox1.MaxDropDownItems = 12;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(303, 23);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Blueprint:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tech Level:";
            // 
            // Tchlvl
            // 
            this.Tchlvl.AutoSize = true;
            this.Tchlvl.Location = new System.Drawing.Point(135, 19);
            this.Tchlvl.Name = "Tchlvl";
            this.Tchlvl.Size = new System.Drawing.Size(14, 15);
            this.Tchlvl.TabIndex = 1;
            this.Tchlvl.Text = "3";
            // 
            // original
            // 
            this.original.AutoSize = true;
            this.original.Checked = true;
            this.original.Location = new System.Drawing.Point(48, 38);
            this.original.Name = "original";
            this.original.Size = new System.Drawing.Size(68, 19);
            this.original.TabIndex = 2;
            this.original.TabStop = true;
            this.original.Text = "Original";
            this.original.UseVisualStyleBackColor = true;
            this.original.CheckedChanged += new System.EventHandler(this.original_CheckedChanged);
            // 
            // copy
            // 
            this.copy.AutoSize = true;
            this.copy.Location = new System.Drawing.Point(48, 63);
            this.copy.Name = "copy";
            this.copy.Size = new System.Drawing.Size(52, 19);
            this.copy.TabIndex = 3;
            this.copy.Text = "Copy";
            this.copy.UseVisualStyleBackColor = true;
            this.copy.CheckedChanged += new System.EventHandler(this.copy_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.Runs);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.PELevel);
            this.groupBox1.Controls.Add(this.MELevel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Price);
            this.groupBox1.Controls.Add(this.copy);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.original);
            this.groupBox1.Controls.Add(this.Tchlvl);
            this.groupBox1.Location = new System.Drawing.Point(21, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(303, 190);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Details";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(45, 90);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(175, 1);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(45, 151);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(175, 1);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // Runs
            // 
            this.Runs.Enabled = false;
            this.Runs.Location = new System.Drawing.Point(158, 63);
            this.Runs.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.Runs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.Runs.Name = "Runs";
            this.Runs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Runs.Size = new System.Drawing.Size(64, 21);
            this.Runs.TabIndex = 5;
            this.Runs.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(113, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Runs:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "Production Efficiency:";
            // 
            // PELevel
            // 
            this.PELevel.Location = new System.Drawing.Point(158, 123);
            this.PELevel.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.PELevel.Name = "PELevel";
            this.PELevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PELevel.Size = new System.Drawing.Size(64, 21);
            this.PELevel.TabIndex = 9;
            // 
            // MELevel
            // 
            this.MELevel.Location = new System.Drawing.Point(158, 96);
            this.MELevel.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.MELevel.Name = "MELevel";
            this.MELevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MELevel.Size = new System.Drawing.Size(64, 21);
            this.MELevel.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Material Efficiency:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Price:";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(89, 157);
            this.Price.Name = "Price";
            this.Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Price.Size = new System.Drawing.Size(131, 21);
            this.Price.TabIndex = 11;
            this.Price.Text = "0";
            // 
            // addbutton
            // 
            this.addbutton.AutoSize = true;
            this.addbutton.Location = new System.Drawing.Point(131, 256);
            this.addbutton.Name = "addbutton";
            this.addbutton.Size = new System.Drawing.Size(90, 25);
            this.addbutton.TabIndex = 3;
            this.addbutton.Text = "Add Personal";
            this.addbutton.UseVisualStyleBackColor = true;
            this.addbutton.Click += new System.EventHandler(this.addbutton_Click);
            // 
            // cancelbutton
            // 
            this.cancelbutton.AutoSize = true;
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbutton.Location = new System.Drawing.Point(227, 256);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(66, 25);
            this.cancelbutton.TabIndex = 4;
            this.cancelbutton.Text = "Cancel";
            this.cancelbutton.UseVisualStyleBackColor = true;
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // addCorpButton
            // 
            this.addCorpButton.AutoSize = true;
            this.addCorpButton.Location = new System.Drawing.Point(55, 256);
            this.addCorpButton.Name = "addCorpButton";
            this.addCorpButton.Size = new System.Drawing.Size(70, 25);
            this.addCorpButton.TabIndex = 5;
            this.addCorpButton.Text = "Add Corp";
            this.addCorpButton.UseVisualStyleBackColor = true;
            this.addCorpButton.Click += new System.EventHandler(this.addCorpButton_Click);
            // 
            // NewInvBPForm
            // 
            this.AcceptButton = this.addbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbutton;
            this.ClientSize = new System.Drawing.Size(346, 302);
            this.Controls.Add(this.addCorpButton);
            this.Controls.Add(this.cancelbutton);
            this.Controls.Add(this.addbutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "NewInvBPForm";
            this.Text = "NewBPForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Runs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PELevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MELevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public BluePrint Blueprint
		{
			get{return Bp;}
			set{Bp = value;}
		}
		
		public NewInvBPForm()
		{
			InitializeComponent();
			LoadCombo();
		}
		
		public NewInvBPForm(BluePrint blueprint)
		{
			Bp = blueprint;
			InitializeComponent();
			comboBox1.Text = ((BPInfo)MainForm.Blueprints[Bp.TypeID]).BPName;
			comboBox1.Enabled = false;
			// Checking Copy fires copy_CheckedChanged, which sets Runs to 1, so the stored run
			// count has to be assigned after it or it would be overwritten.
			if(Bp.Copy)
			{
				copy.Checked = true;
				Runs.Value = Bp.Runs;
			}
			Tchlvl.Text = Bp.Tech.ToString();
			MELevel.Value = Bp.ME;
			PELevel.Value = Bp.PE;
			// The n format shows the total with group separators and two decimals, for example
			// 1234.5 as 1,234.50 under an English culture.
			Price.Text = string.Format( "{0:n}" ,Bp.TotalCostToBuy );
		}
		
		/// <summary>
		/// Bp stays null, so an add button later builds a new blueprint from the locked name
		/// through ItemNames.
		/// </summary>
		public NewInvBPForm(int ID)
		{
			InitializeComponent();
			comboBox1.Text = ((BPInfo)MainForm.Blueprints[ID]).BPName;
			Tchlvl.Text = ((BPInfo)MainForm.Blueprints[ID]).TechLevel.ToString();
			comboBox1.Enabled = false;

		}
		
		private void LoadCombo()
		{
			comboBox1.BeginUpdate();
			{
				// Sort the bpNames keys for alphabetical display
				// Caching this step made initial form load much faster
				if (slist.Length == 0)
				{
					// Tech 1 names fill the front of the array and Tech 2 names start at the Tech
					// 1 count, then one sort covers both. If both lists are empty the array stays
					// empty and is built again next time.
					slist = new string[MainForm.Tech1BlueprintNames.Keys.Count + MainForm.Tech2BlueprintNames.Keys.Count];
					MainForm.Tech1BlueprintNames.Keys.CopyTo(slist, 0);
					MainForm.Tech2BlueprintNames.Keys.CopyTo(slist, MainForm.Tech1BlueprintNames.Keys.Count);
					Array.Sort(slist);
				}

				comboBox1.DataSource = slist;
			}
			comboBox1.EndUpdate();
			
		}
		
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            try
            {
				// A name missing from the Tech 1 list throws, which moves the lookup to the Tech 2
				// list in the catch; if that fails too, the tech level and price keep their old
				// text.
				ItemInfo info = (ItemInfo)MainForm.Items[
						MainForm.Tech1BlueprintNames[comboBox1.Text]];
				BPInfo bp = (BPInfo)MainForm.Blueprints[info.TypeID];
				Tchlvl.Text = bp.TechLevel.ToString();
				Price.Text = info.BasePrice.ToString();
			}
			catch
			{
				try
				{
					ItemInfo info = (ItemInfo)MainForm.Items[
						MainForm.Tech2BlueprintNames[comboBox1.Text]];
					BPInfo bp = (BPInfo)MainForm.Blueprints[info.TypeID];
					Tchlvl.Text = bp.TechLevel.ToString();
					Price.Text = info.BasePrice.ToString();
				}
				catch {}
			}
		}
		
		private void copy_CheckedChanged(object sender, System.EventArgs e)
		{
			if(copy.Checked)
			{
				label6.Enabled = true;
				Runs.Enabled = true;
				// Copies start at 1 run and may go down to 0; originals get -1 from
				// original_CheckedChanged, and that is what the add buttons store as Runs.
				Runs.Minimum = 0;
				Runs.Value = 1;
			}
		}

		private void original_CheckedChanged(object sender, System.EventArgs e)
		{
			if(original.Checked)
			{
				label6.Enabled = false;
				Runs.Enabled = false;
				Runs.Minimum = -1;
				Runs.Value = -1;
			}
		}
		
		private void addbutton_Click(object sender, System.EventArgs e)
		{
			if(Bp == null && !MainForm.ItemNames.ContainsKey(comboBox1.Text))
				return;	// an unknown name adds nothing: the dialog stays open
			// The new blueprint takes the type ID of the item whose name is in the box; a
			// blueprint passed to the constructor is changed in place instead.
			if(Bp == null)
				Bp = new BluePrint(((ItemInfo)MainForm.Items[MainForm.ItemNames[comboBox1.Text]]).TypeID);

			Bp.ME = (int)MELevel.Value;
			Bp.PE = (int)PELevel.Value;
			
			Bp.Runs = (int)Runs.Value;
			
			Close();
			DialogResult = DialogResult.OK;
		}

        private void addCorpButton_Click(object sender, EventArgs e)
        {
            if (Bp == null && !MainForm.ItemNames.ContainsKey(comboBox1.Text))
                return;     // an unknown name adds nothing: the dialog stays open
            if (Bp == null)
                Bp = new BluePrint(((ItemInfo)MainForm.Items[MainForm.ItemNames[comboBox1.Text]]).TypeID);

            Bp.ME = (int)MELevel.Value;
            Bp.PE = (int)PELevel.Value;

            Bp.Runs = (int)Runs.Value;
            // The one difference from addbutton_Click is that the blueprint is marked as
            // corporate.
            Bp.IsCorp = true;

            Close();
            DialogResult = DialogResult.OK;
        }


		private void cancelbutton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
