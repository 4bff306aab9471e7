using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;

namespace MiningCalc
{
	partial class UserControl1
	{
		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label Taxes2;
		private System.Windows.Forms.Label label140;
		private System.Windows.Forms.Label TMinVolume;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label TPricePerMinute;
		private System.Windows.Forms.Label TPricePerHour;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label TMinSellPrice;
		private System.Windows.Forms.TextBox JustRefineAmount;
		private System.Windows.Forms.RadioButton PerAmount;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.RadioButton PerCargo;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Label RoidMinTP;
		private System.Windows.Forms.PictureBox pictureBox93;
		private System.Windows.Forms.Label MorMinTP;
		private System.Windows.Forms.Label MegMinTP;
		private System.Windows.Forms.Label ZydMinTP;
		private System.Windows.Forms.Label NocMinTP;
		private System.Windows.Forms.Label IsoMinTP;
		private System.Windows.Forms.Label MexMinTP;
		private System.Windows.Forms.Label PyeMinTP;
		private System.Windows.Forms.Label TriMinTP;
		private System.Windows.Forms.PictureBox pictureBox83;
		private System.Windows.Forms.PictureBox pictureBox84;
		private System.Windows.Forms.PictureBox pictureBox85;
		private System.Windows.Forms.PictureBox pictureBox86;
		private System.Windows.Forms.PictureBox pictureBox87;
		private System.Windows.Forms.PictureBox pictureBox88;
		private System.Windows.Forms.PictureBox pictureBox89;
		private System.Windows.Forms.PictureBox pictureBox90;
		private System.Windows.Forms.RadioButton PerHour;
		private System.Windows.Forms.RadioButton PerBatch;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.TextBox roidsellprice;
		private System.Windows.Forms.PictureBox pictureBox92;
		private System.Windows.Forms.TextBox morsellprice2;
		private System.Windows.Forms.TextBox megsellprice2;
		private System.Windows.Forms.TextBox zydsellprice2;
		private System.Windows.Forms.TextBox nocsellprice2;
		private System.Windows.Forms.TextBox isosellprice2;
		private System.Windows.Forms.TextBox mexsellprice2;
		private System.Windows.Forms.TextBox pyesellprice2;
		private System.Windows.Forms.TextBox trisellprice2;
		private System.Windows.Forms.PictureBox pictureBox75;
		private System.Windows.Forms.PictureBox pictureBox76;
		private System.Windows.Forms.PictureBox pictureBox77;
		private System.Windows.Forms.PictureBox pictureBox78;
		private System.Windows.Forms.PictureBox pictureBox79;
		private System.Windows.Forms.PictureBox pictureBox80;
		private System.Windows.Forms.PictureBox pictureBox81;
		private System.Windows.Forms.PictureBox pictureBox82;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Label RoidAmount;
		private System.Windows.Forms.Label RoidLabel;
		private System.Windows.Forms.PictureBox pictureBox91;
		private System.Windows.Forms.Label Morminamount;
		private System.Windows.Forms.Label Megminamount;
		private System.Windows.Forms.Label Zydminamount;
		private System.Windows.Forms.Label Nocminamount;
		private System.Windows.Forms.Label Isominamount;
		private System.Windows.Forms.Label Mexminamount;
		private System.Windows.Forms.Label Pyeminamount;
		private System.Windows.Forms.Label Triminamount;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.PictureBox pictureBox67;
		private System.Windows.Forms.PictureBox pictureBox68;
		private System.Windows.Forms.PictureBox pictureBox69;
		private System.Windows.Forms.PictureBox pictureBox70;
		private System.Windows.Forms.PictureBox pictureBox71;
		private System.Windows.Forms.PictureBox pictureBox72;
		private System.Windows.Forms.PictureBox pictureBox73;
		private System.Windows.Forms.PictureBox pictureBox74;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.RadioButton sevfivestation;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox SStanding;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label OreSkillName;
		private System.Windows.Forms.NumericUpDown skillorelevel;
		private System.Windows.Forms.RadioButton thirtyfivestation;
		private System.Windows.Forms.RadioButton fiftystation;
		private System.Windows.Forms.RadioButton thirtystation;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label141;
		private System.Windows.Forms.NumericUpDown skillacclevel;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.NumericUpDown skillrefefflevel;
		private System.Windows.Forms.NumericUpDown skillreflevel;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.NumericUpDown skillminforlevel;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.NumericUpDown skillastlevel;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown skillminlevel;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.RadioButton TenYield;
		private System.Windows.Forms.RadioButton FiveYield;
		private System.Windows.Forms.RadioButton NormalYield;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.PictureBox pictureBox94;
		private System.Windows.Forms.Label AdjustedMin;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label totalbonus;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.NumericUpDown skillflylevel;
		private System.Windows.Forms.Label skillflytext;
		private System.Windows.Forms.TextBox specabilitybonus;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox BaseMinAmount;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.TextBox AdjCargoRoom;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.NumericUpDown MinUpAmount;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button remButton;
		private System.Windows.Forms.ToolTip toolTip1;
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			EVEMEEPv2.Global.PricesChanged -= new EventHandler(PricesDoc_Changed);
			EVEMEEPv2.Global.CharacterChanged -= new EventHandler(Char_Changed);
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			global::EVEMEEPv2.Properties.Settings settings = global::EVEMEEPv2.Properties.Settings.Default;
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Basic Miner");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Mining Laser I");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Mining Laser II");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Dual Diode Mining Laser");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("EP-S Gaussian I Excavation Pulse");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Rubin Basic Particle Bore Stream");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("EP-R Argon Ion Basic Excavation Pulse");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Cu Vapor Particle Bore Stream I");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Single Diode Basic Mining Laser");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("XeCl Drilling Beam I");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Xenon Basic Drilling Beam");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Mining Lasers", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Strip Miner I");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Strip Miner II/no crystal");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Strip Miner II/Tech 1 Crystal");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Strip Miner II/Tech 2 Crystal");
			System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Strip Mining Lasers", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16});
			this.Taxes2 = new System.Windows.Forms.Label();
			this.label140 = new System.Windows.Forms.Label();
			this.TMinVolume = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.TPricePerMinute = new System.Windows.Forms.Label();
			this.TPricePerHour = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.TMinSellPrice = new System.Windows.Forms.Label();
			this.JustRefineAmount = new System.Windows.Forms.TextBox();
			this.PerAmount = new System.Windows.Forms.RadioButton();
			this.label56 = new System.Windows.Forms.Label();
			this.PerCargo = new System.Windows.Forms.RadioButton();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.RoidMinTP = new System.Windows.Forms.Label();
			this.pictureBox93 = new System.Windows.Forms.PictureBox();
			this.MorMinTP = new System.Windows.Forms.Label();
			this.MegMinTP = new System.Windows.Forms.Label();
			this.ZydMinTP = new System.Windows.Forms.Label();
			this.NocMinTP = new System.Windows.Forms.Label();
			this.IsoMinTP = new System.Windows.Forms.Label();
			this.MexMinTP = new System.Windows.Forms.Label();
			this.PyeMinTP = new System.Windows.Forms.Label();
			this.TriMinTP = new System.Windows.Forms.Label();
			this.pictureBox83 = new System.Windows.Forms.PictureBox();
			this.pictureBox84 = new System.Windows.Forms.PictureBox();
			this.pictureBox85 = new System.Windows.Forms.PictureBox();
			this.pictureBox86 = new System.Windows.Forms.PictureBox();
			this.pictureBox87 = new System.Windows.Forms.PictureBox();
			this.pictureBox88 = new System.Windows.Forms.PictureBox();
			this.pictureBox89 = new System.Windows.Forms.PictureBox();
			this.pictureBox90 = new System.Windows.Forms.PictureBox();
			this.PerHour = new System.Windows.Forms.RadioButton();
			this.PerBatch = new System.Windows.Forms.RadioButton();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.roidsellprice = new System.Windows.Forms.TextBox();
			this.pictureBox92 = new System.Windows.Forms.PictureBox();
			this.morsellprice2 = new System.Windows.Forms.TextBox();
			this.megsellprice2 = new System.Windows.Forms.TextBox();
			this.zydsellprice2 = new System.Windows.Forms.TextBox();
			this.nocsellprice2 = new System.Windows.Forms.TextBox();
			this.isosellprice2 = new System.Windows.Forms.TextBox();
			this.mexsellprice2 = new System.Windows.Forms.TextBox();
			this.pyesellprice2 = new System.Windows.Forms.TextBox();
			this.trisellprice2 = new System.Windows.Forms.TextBox();
			this.pictureBox75 = new System.Windows.Forms.PictureBox();
			this.pictureBox76 = new System.Windows.Forms.PictureBox();
			this.pictureBox77 = new System.Windows.Forms.PictureBox();
			this.pictureBox78 = new System.Windows.Forms.PictureBox();
			this.pictureBox79 = new System.Windows.Forms.PictureBox();
			this.pictureBox80 = new System.Windows.Forms.PictureBox();
			this.pictureBox81 = new System.Windows.Forms.PictureBox();
			this.pictureBox82 = new System.Windows.Forms.PictureBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.RoidAmount = new System.Windows.Forms.Label();
			this.RoidLabel = new System.Windows.Forms.Label();
			this.pictureBox91 = new System.Windows.Forms.PictureBox();
			this.Morminamount = new System.Windows.Forms.Label();
			this.Megminamount = new System.Windows.Forms.Label();
			this.Zydminamount = new System.Windows.Forms.Label();
			this.Nocminamount = new System.Windows.Forms.Label();
			this.Isominamount = new System.Windows.Forms.Label();
			this.Mexminamount = new System.Windows.Forms.Label();
			this.Pyeminamount = new System.Windows.Forms.Label();
			this.Triminamount = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.pictureBox67 = new System.Windows.Forms.PictureBox();
			this.pictureBox68 = new System.Windows.Forms.PictureBox();
			this.pictureBox69 = new System.Windows.Forms.PictureBox();
			this.pictureBox70 = new System.Windows.Forms.PictureBox();
			this.pictureBox71 = new System.Windows.Forms.PictureBox();
			this.pictureBox72 = new System.Windows.Forms.PictureBox();
			this.pictureBox73 = new System.Windows.Forms.PictureBox();
			this.pictureBox74 = new System.Windows.Forms.PictureBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.sevfivestation = new System.Windows.Forms.RadioButton();
			this.label54 = new System.Windows.Forms.Label();
			this.SStanding = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.OreSkillName = new System.Windows.Forms.Label();
			this.skillorelevel = new System.Windows.Forms.NumericUpDown();
			this.thirtyfivestation = new System.Windows.Forms.RadioButton();
			this.fiftystation = new System.Windows.Forms.RadioButton();
			this.thirtystation = new System.Windows.Forms.RadioButton();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label141 = new System.Windows.Forms.Label();
			this.skillacclevel = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.skillrefefflevel = new System.Windows.Forms.NumericUpDown();
			this.skillreflevel = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.skillminforlevel = new System.Windows.Forms.NumericUpDown();
			this.label38 = new System.Windows.Forms.Label();
			this.skillastlevel = new System.Windows.Forms.NumericUpDown();
			this.label37 = new System.Windows.Forms.Label();
			this.skillminlevel = new System.Windows.Forms.NumericUpDown();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.TenYield = new System.Windows.Forms.RadioButton();
			this.FiveYield = new System.Windows.Forms.RadioButton();
			this.NormalYield = new System.Windows.Forms.RadioButton();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.remButton = new System.Windows.Forms.Button();
			this.addButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.label1 = new System.Windows.Forms.Label();
			this.MinUpAmount = new System.Windows.Forms.NumericUpDown();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label66 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.pictureBox94 = new System.Windows.Forms.PictureBox();
			this.AdjustedMin = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.totalbonus = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.skillflylevel = new System.Windows.Forms.NumericUpDown();
			this.skillflytext = new System.Windows.Forms.Label();
			this.specabilitybonus = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.BaseMinAmount = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.AdjCargoRoom = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox86)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox88)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox90)).BeginInit();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox92)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).BeginInit();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).BeginInit();
			this.groupBox13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skillorelevel)).BeginInit();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skillacclevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skillrefefflevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skillreflevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skillminforlevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skillastlevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skillminlevel)).BeginInit();
			this.groupBox11.SuspendLayout();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MinUpAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skillflylevel)).BeginInit();
			this.SuspendLayout();
			// 
			// Taxes2
			// 
			this.Taxes2.AutoSize = true;
			this.Taxes2.ForeColor = System.Drawing.Color.Red;
			this.Taxes2.Location = new System.Drawing.Point(593, 307);
			this.Taxes2.Name = "Taxes2";
			this.Taxes2.Size = new System.Drawing.Size(41, 17);
			this.Taxes2.TabIndex = 46;
			this.Taxes2.Text = "taxes";
			// 
			// label140
			// 
			this.label140.AutoSize = true;
			this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label140.Location = new System.Drawing.Point(579, 289);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(50, 17);
			this.label140.TabIndex = 45;
			this.label140.Text = "Taxes:";
			// 
			// TMinVolume
			// 
			this.TMinVolume.AutoSize = true;
			this.TMinVolume.Location = new System.Drawing.Point(585, 261);
			this.TMinVolume.Name = "TMinVolume";
			this.TMinVolume.Size = new System.Drawing.Size(86, 17);
			this.TMinVolume.TabIndex = 44;
			this.TMinVolume.Text = "TMinVolume";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label59.Location = new System.Drawing.Point(571, 238);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(123, 17);
			this.label59.TabIndex = 43;
			this.label59.Text = "Total Ore Volume:";
			// 
			// TPricePerMinute
			// 
			this.TPricePerMinute.AutoSize = true;
			this.TPricePerMinute.Location = new System.Drawing.Point(585, 432);
			this.TPricePerMinute.Name = "TPricePerMinute";
			this.TPricePerMinute.Size = new System.Drawing.Size(113, 17);
			this.TPricePerMinute.TabIndex = 42;
			this.TPricePerMinute.Text = "TPricePerMinute";
			// 
			// TPricePerHour
			// 
			this.TPricePerHour.AutoSize = true;
			this.TPricePerHour.Location = new System.Drawing.Point(585, 389);
			this.TPricePerHour.Name = "TPricePerHour";
			this.TPricePerHour.Size = new System.Drawing.Size(102, 17);
			this.TPricePerHour.TabIndex = 41;
			this.TPricePerHour.Text = "TPricePerHour";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label41.Location = new System.Drawing.Point(571, 411);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(153, 17);
			this.label41.TabIndex = 40;
			this.label41.Text = "Total Profit Per Minute:";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label40.Location = new System.Drawing.Point(571, 369);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(142, 17);
			this.label40.TabIndex = 39;
			this.label40.Text = "Total Profit Per Hour:";
			// 
			// TMinSellPrice
			// 
			this.TMinSellPrice.AutoSize = true;
			this.TMinSellPrice.Location = new System.Drawing.Point(585, 348);
			this.TMinSellPrice.Name = "TMinSellPrice";
			this.TMinSellPrice.Size = new System.Drawing.Size(94, 17);
			this.TMinSellPrice.TabIndex = 38;
			this.TMinSellPrice.Text = "TMinSellPrice";
			// 
			// JustRefineAmount
			// 
			this.JustRefineAmount.Location = new System.Drawing.Point(686, 195);
			this.JustRefineAmount.Name = "JustRefineAmount";
			this.JustRefineAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.JustRefineAmount.Size = new System.Drawing.Size(77, 23);
			this.JustRefineAmount.TabIndex = 37;
			this.JustRefineAmount.Text = "0";
			this.JustRefineAmount.TextChanged += new System.EventHandler(this.JustRefineAmount_TextChanged);
			// 
			// PerAmount
			// 
			this.PerAmount.AutoSize = true;
			this.PerAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.PerAmount.Location = new System.Drawing.Point(536, 196);
			this.PerAmount.Name = "PerAmount";
			this.PerAmount.Size = new System.Drawing.Size(153, 21);
			this.PerAmount.TabIndex = 36;
			this.PerAmount.TabStop = true;
			this.PerAmount.Text = "Just Refine Amount:";
			this.toolTip1.SetToolTip(this.PerAmount, "Ignore mining calculations and just compute refine numbers from amount of selecte" +
        "d type of ore");
			this.PerAmount.UseVisualStyleBackColor = true;
			this.PerAmount.CheckedChanged += new System.EventHandler(this.PerAmount_CheckedChanged);
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label56.Location = new System.Drawing.Point(571, 329);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(107, 17);
			this.label56.TabIndex = 35;
			this.label56.Text = "Total Sell Price:";
			// 
			// PerCargo
			// 
			this.PerCargo.AutoSize = true;
			this.PerCargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.PerCargo.Location = new System.Drawing.Point(409, 196);
			this.PerCargo.Name = "PerCargo";
			this.PerCargo.Size = new System.Drawing.Size(123, 21);
			this.PerCargo.TabIndex = 34;
			this.PerCargo.TabStop = true;
			this.PerCargo.Text = "Per Cargo Hold";
			this.PerCargo.UseVisualStyleBackColor = true;
			this.PerCargo.CheckedChanged += new System.EventHandler(this.PerCargo_CheckedChanged);
			// 
			// groupBox16
			// 
			this.groupBox16.AutoSize = true;
			this.groupBox16.Controls.Add(this.RoidMinTP);
			this.groupBox16.Controls.Add(this.pictureBox93);
			this.groupBox16.Controls.Add(this.MorMinTP);
			this.groupBox16.Controls.Add(this.MegMinTP);
			this.groupBox16.Controls.Add(this.ZydMinTP);
			this.groupBox16.Controls.Add(this.NocMinTP);
			this.groupBox16.Controls.Add(this.IsoMinTP);
			this.groupBox16.Controls.Add(this.MexMinTP);
			this.groupBox16.Controls.Add(this.PyeMinTP);
			this.groupBox16.Controls.Add(this.TriMinTP);
			this.groupBox16.Controls.Add(this.pictureBox83);
			this.groupBox16.Controls.Add(this.pictureBox84);
			this.groupBox16.Controls.Add(this.pictureBox85);
			this.groupBox16.Controls.Add(this.pictureBox86);
			this.groupBox16.Controls.Add(this.pictureBox87);
			this.groupBox16.Controls.Add(this.pictureBox88);
			this.groupBox16.Controls.Add(this.pictureBox89);
			this.groupBox16.Controls.Add(this.pictureBox90);
			this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox16.Location = new System.Drawing.Point(475, 216);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(93, 272);
			this.groupBox16.TabIndex = 33;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Total Price";
			// 
			// RoidMinTP
			// 
			this.RoidMinTP.AutoSize = true;
			this.RoidMinTP.BackColor = System.Drawing.Color.LightGray;
			this.RoidMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.RoidMinTP.Location = new System.Drawing.Point(12, 26);
			this.RoidMinTP.Name = "RoidMinTP";
			this.RoidMinTP.Size = new System.Drawing.Size(28, 13);
			this.RoidMinTP.TabIndex = 50;
			this.RoidMinTP.Text = "0.00";
			// 
			// pictureBox93
			// 
			this.pictureBox93.BackColor = System.Drawing.Color.LightGray;
			this.pictureBox93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox93.Location = new System.Drawing.Point(6, 17);
			this.pictureBox93.Name = "pictureBox93";
			this.pictureBox93.Size = new System.Drawing.Size(81, 27);
			this.pictureBox93.TabIndex = 49;
			this.pictureBox93.TabStop = false;
			// 
			// MorMinTP
			// 
			this.MorMinTP.AutoSize = true;
			this.MorMinTP.BackColor = System.Drawing.Color.Red;
			this.MorMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MorphiteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.MorMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.MorMinTP.Location = new System.Drawing.Point(12, 232);
			this.MorMinTP.Name = "MorMinTP";
			this.MorMinTP.Size = new System.Drawing.Size(28, 13);
			this.MorMinTP.TabIndex = 23;
			this.MorMinTP.Text = "0.00";
			// 
			// MegMinTP
			// 
			this.MegMinTP.AutoSize = true;
			this.MegMinTP.BackColor = System.Drawing.Color.Gold;
			this.MegMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MegacyteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.MegMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.MegMinTP.Location = new System.Drawing.Point(12, 206);
			this.MegMinTP.Name = "MegMinTP";
			this.MegMinTP.Size = new System.Drawing.Size(28, 13);
			this.MegMinTP.TabIndex = 22;
			this.MegMinTP.Text = "0.00";
			// 
			// ZydMinTP
			// 
			this.ZydMinTP.AutoSize = true;
			this.ZydMinTP.BackColor = System.Drawing.Color.Green;
			this.ZydMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "ZydrineBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ZydMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ZydMinTP.Location = new System.Drawing.Point(12, 181);
			this.ZydMinTP.Name = "ZydMinTP";
			this.ZydMinTP.Size = new System.Drawing.Size(28, 13);
			this.ZydMinTP.TabIndex = 21;
			this.ZydMinTP.Text = "0.00";
			// 
			// NocMinTP
			// 
			this.NocMinTP.AutoSize = true;
			this.NocMinTP.BackColor = System.Drawing.Color.Silver;
			this.NocMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "NocxiumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NocMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.NocMinTP.Location = new System.Drawing.Point(12, 155);
			this.NocMinTP.Name = "NocMinTP";
			this.NocMinTP.Size = new System.Drawing.Size(28, 13);
			this.NocMinTP.TabIndex = 20;
			this.NocMinTP.Text = "0.00";
			// 
			// IsoMinTP
			// 
			this.IsoMinTP.AutoSize = true;
			this.IsoMinTP.BackColor = System.Drawing.Color.Cyan;
			this.IsoMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "IsogenBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.IsoMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.IsoMinTP.Location = new System.Drawing.Point(12, 129);
			this.IsoMinTP.Name = "IsoMinTP";
			this.IsoMinTP.Size = new System.Drawing.Size(28, 13);
			this.IsoMinTP.TabIndex = 19;
			this.IsoMinTP.Text = "0.00";
			// 
			// MexMinTP
			// 
			this.MexMinTP.AutoSize = true;
			this.MexMinTP.BackColor = System.Drawing.Color.LawnGreen;
			this.MexMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MexallonBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.MexMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.MexMinTP.Location = new System.Drawing.Point(12, 103);
			this.MexMinTP.Name = "MexMinTP";
			this.MexMinTP.Size = new System.Drawing.Size(28, 13);
			this.MexMinTP.TabIndex = 18;
			this.MexMinTP.Text = "0.00";
			// 
			// PyeMinTP
			// 
			this.PyeMinTP.AutoSize = true;
			this.PyeMinTP.BackColor = System.Drawing.Color.Orange;
			this.PyeMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "PyeriteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.PyeMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.PyeMinTP.Location = new System.Drawing.Point(12, 77);
			this.PyeMinTP.Name = "PyeMinTP";
			this.PyeMinTP.Size = new System.Drawing.Size(28, 13);
			this.PyeMinTP.TabIndex = 17;
			this.PyeMinTP.Text = "0.00";
			// 
			// TriMinTP
			// 
			this.TriMinTP.AutoSize = true;
			this.TriMinTP.BackColor = System.Drawing.Color.Khaki;
			this.TriMinTP.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "TritaniumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.TriMinTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TriMinTP.Location = new System.Drawing.Point(12, 50);
			this.TriMinTP.Name = "TriMinTP";
			this.TriMinTP.Size = new System.Drawing.Size(28, 13);
			this.TriMinTP.TabIndex = 16;
			this.TriMinTP.Text = "0.00";
			// 
			// pictureBox83
			// 
			this.pictureBox83.BackColor = System.Drawing.Color.Silver;
			this.pictureBox83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox83.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "NocxiumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox83.Location = new System.Drawing.Point(6, 147);
			this.pictureBox83.Name = "pictureBox83";
			this.pictureBox83.Size = new System.Drawing.Size(81, 27);
			this.pictureBox83.TabIndex = 15;
			this.pictureBox83.TabStop = false;
			// 
			// pictureBox84
			// 
			this.pictureBox84.BackColor = System.Drawing.Color.Green;
			this.pictureBox84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox84.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "ZydrineBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox84.Location = new System.Drawing.Point(6, 173);
			this.pictureBox84.Name = "pictureBox84";
			this.pictureBox84.Size = new System.Drawing.Size(81, 27);
			this.pictureBox84.TabIndex = 14;
			this.pictureBox84.TabStop = false;
			// 
			// pictureBox85
			// 
			this.pictureBox85.BackColor = System.Drawing.Color.Cyan;
			this.pictureBox85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox85.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "IsogenBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox85.Location = new System.Drawing.Point(6, 121);
			this.pictureBox85.Name = "pictureBox85";
			this.pictureBox85.Size = new System.Drawing.Size(81, 27);
			this.pictureBox85.TabIndex = 13;
			this.pictureBox85.TabStop = false;
			// 
			// pictureBox86
			// 
			this.pictureBox86.BackColor = System.Drawing.Color.Gold;
			this.pictureBox86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox86.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MegacyteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox86.Location = new System.Drawing.Point(6, 199);
			this.pictureBox86.Name = "pictureBox86";
			this.pictureBox86.Size = new System.Drawing.Size(81, 27);
			this.pictureBox86.TabIndex = 12;
			this.pictureBox86.TabStop = false;
			// 
			// pictureBox87
			// 
			this.pictureBox87.BackColor = System.Drawing.Color.LawnGreen;
			this.pictureBox87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox87.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MexallonBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox87.Location = new System.Drawing.Point(6, 95);
			this.pictureBox87.Name = "pictureBox87";
			this.pictureBox87.Size = new System.Drawing.Size(81, 27);
			this.pictureBox87.TabIndex = 11;
			this.pictureBox87.TabStop = false;
			// 
			// pictureBox88
			// 
			this.pictureBox88.BackColor = System.Drawing.Color.Red;
			this.pictureBox88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox88.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MorphiteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox88.Location = new System.Drawing.Point(6, 223);
			this.pictureBox88.Name = "pictureBox88";
			this.pictureBox88.Size = new System.Drawing.Size(81, 27);
			this.pictureBox88.TabIndex = 10;
			this.pictureBox88.TabStop = false;
			// 
			// pictureBox89
			// 
			this.pictureBox89.BackColor = System.Drawing.Color.Orange;
			this.pictureBox89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox89.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "PyeriteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox89.Location = new System.Drawing.Point(6, 69);
			this.pictureBox89.Name = "pictureBox89";
			this.pictureBox89.Size = new System.Drawing.Size(81, 27);
			this.pictureBox89.TabIndex = 9;
			this.pictureBox89.TabStop = false;
			// 
			// pictureBox90
			// 
			this.pictureBox90.BackColor = System.Drawing.Color.Khaki;
			this.pictureBox90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox90.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "TritaniumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox90.Location = new System.Drawing.Point(6, 43);
			this.pictureBox90.Name = "pictureBox90";
			this.pictureBox90.Size = new System.Drawing.Size(81, 27);
			this.pictureBox90.TabIndex = 8;
			this.pictureBox90.TabStop = false;
			// 
			// PerHour
			// 
			this.PerHour.AutoSize = true;
			this.PerHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.PerHour.Location = new System.Drawing.Point(320, 196);
			this.PerHour.Name = "PerHour";
			this.PerHour.Size = new System.Drawing.Size(83, 21);
			this.PerHour.TabIndex = 32;
			this.PerHour.Text = "Per Hour";
			this.PerHour.UseVisualStyleBackColor = true;
			this.PerHour.CheckedChanged += new System.EventHandler(this.PerHour_CheckedChanged);
			// 
			// PerBatch
			// 
			this.PerBatch.AutoSize = true;
			this.PerBatch.Checked = true;
			this.PerBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.PerBatch.Location = new System.Drawing.Point(227, 196);
			this.PerBatch.Name = "PerBatch";
			this.PerBatch.Size = new System.Drawing.Size(86, 21);
			this.PerBatch.TabIndex = 31;
			this.PerBatch.TabStop = true;
			this.PerBatch.Text = "Per Cycle";
			this.PerBatch.UseVisualStyleBackColor = true;
			this.PerBatch.CheckedChanged += new System.EventHandler(this.PerBatch_CheckedChanged);
			// 
			// groupBox15
			// 
			this.groupBox15.AutoSize = true;
			this.groupBox15.Controls.Add(this.roidsellprice);
			this.groupBox15.Controls.Add(this.pictureBox92);
			this.groupBox15.Controls.Add(this.morsellprice2);
			this.groupBox15.Controls.Add(this.megsellprice2);
			this.groupBox15.Controls.Add(this.zydsellprice2);
			this.groupBox15.Controls.Add(this.nocsellprice2);
			this.groupBox15.Controls.Add(this.isosellprice2);
			this.groupBox15.Controls.Add(this.mexsellprice2);
			this.groupBox15.Controls.Add(this.pyesellprice2);
			this.groupBox15.Controls.Add(this.trisellprice2);
			this.groupBox15.Controls.Add(this.pictureBox75);
			this.groupBox15.Controls.Add(this.pictureBox76);
			this.groupBox15.Controls.Add(this.pictureBox77);
			this.groupBox15.Controls.Add(this.pictureBox78);
			this.groupBox15.Controls.Add(this.pictureBox79);
			this.groupBox15.Controls.Add(this.pictureBox80);
			this.groupBox15.Controls.Add(this.pictureBox81);
			this.groupBox15.Controls.Add(this.pictureBox82);
			this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox15.Location = new System.Drawing.Point(386, 216);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(85, 272);
			this.groupBox15.TabIndex = 30;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Sell Price";
			// 
			// roidsellprice
			// 
			this.roidsellprice.AcceptsTab = true;
			this.roidsellprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.roidsellprice.Location = new System.Drawing.Point(11, 20);
			this.roidsellprice.Name = "roidsellprice";
			this.roidsellprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.roidsellprice.Size = new System.Drawing.Size(64, 23);
			this.roidsellprice.TabIndex = 49;
			this.roidsellprice.Text = "0";
			// 
			// pictureBox92
			// 
			this.pictureBox92.BackColor = System.Drawing.Color.LightGray;
			this.pictureBox92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox92.Location = new System.Drawing.Point(7, 18);
			this.pictureBox92.Name = "pictureBox92";
			this.pictureBox92.Size = new System.Drawing.Size(72, 27);
			this.pictureBox92.TabIndex = 48;
			this.pictureBox92.TabStop = false;
			// 
			// morsellprice2
			// 
			this.morsellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.morsellprice2.Location = new System.Drawing.Point(11, 226);
			this.morsellprice2.Name = "morsellprice2";
			this.morsellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.morsellprice2.Size = new System.Drawing.Size(64, 23);
			this.morsellprice2.TabIndex = 47;
			this.morsellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// megsellprice2
			// 
			this.megsellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.megsellprice2.Location = new System.Drawing.Point(11, 201);
			this.megsellprice2.Name = "megsellprice2";
			this.megsellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.megsellprice2.Size = new System.Drawing.Size(64, 23);
			this.megsellprice2.TabIndex = 46;
			this.megsellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// zydsellprice2
			// 
			this.zydsellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.zydsellprice2.Location = new System.Drawing.Point(11, 175);
			this.zydsellprice2.Name = "zydsellprice2";
			this.zydsellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.zydsellprice2.Size = new System.Drawing.Size(64, 23);
			this.zydsellprice2.TabIndex = 45;
			this.zydsellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// nocsellprice2
			// 
			this.nocsellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.nocsellprice2.Location = new System.Drawing.Point(11, 149);
			this.nocsellprice2.Name = "nocsellprice2";
			this.nocsellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.nocsellprice2.Size = new System.Drawing.Size(64, 23);
			this.nocsellprice2.TabIndex = 44;
			this.nocsellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// isosellprice2
			// 
			this.isosellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.isosellprice2.Location = new System.Drawing.Point(11, 123);
			this.isosellprice2.Name = "isosellprice2";
			this.isosellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.isosellprice2.Size = new System.Drawing.Size(64, 23);
			this.isosellprice2.TabIndex = 43;
			this.isosellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// mexsellprice2
			// 
			this.mexsellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.mexsellprice2.Location = new System.Drawing.Point(11, 97);
			this.mexsellprice2.Name = "mexsellprice2";
			this.mexsellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mexsellprice2.Size = new System.Drawing.Size(64, 23);
			this.mexsellprice2.TabIndex = 42;
			this.mexsellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// pyesellprice2
			// 
			this.pyesellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.pyesellprice2.Location = new System.Drawing.Point(11, 71);
			this.pyesellprice2.Name = "pyesellprice2";
			this.pyesellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.pyesellprice2.Size = new System.Drawing.Size(64, 23);
			this.pyesellprice2.TabIndex = 41;
			this.pyesellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// trisellprice2
			// 
			this.trisellprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.trisellprice2.Location = new System.Drawing.Point(11, 45);
			this.trisellprice2.Name = "trisellprice2";
			this.trisellprice2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.trisellprice2.Size = new System.Drawing.Size(64, 23);
			this.trisellprice2.TabIndex = 40;
			this.trisellprice2.TextChanged += new System.EventHandler(this.sellprice_TextChanged);
			// 
			// pictureBox75
			// 
			this.pictureBox75.BackColor = System.Drawing.Color.Silver;
			this.pictureBox75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox75.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "NocxiumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox75.Location = new System.Drawing.Point(7, 147);
			this.pictureBox75.Name = "pictureBox75";
			this.pictureBox75.Size = new System.Drawing.Size(72, 27);
			this.pictureBox75.TabIndex = 39;
			this.pictureBox75.TabStop = false;
			// 
			// pictureBox76
			// 
			this.pictureBox76.BackColor = System.Drawing.Color.Green;
			this.pictureBox76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox76.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "ZydrineBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox76.Location = new System.Drawing.Point(7, 173);
			this.pictureBox76.Name = "pictureBox76";
			this.pictureBox76.Size = new System.Drawing.Size(72, 27);
			this.pictureBox76.TabIndex = 38;
			this.pictureBox76.TabStop = false;
			// 
			// pictureBox77
			// 
			this.pictureBox77.BackColor = System.Drawing.Color.Cyan;
			this.pictureBox77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox77.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "IsogenBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox77.Location = new System.Drawing.Point(7, 121);
			this.pictureBox77.Name = "pictureBox77";
			this.pictureBox77.Size = new System.Drawing.Size(72, 27);
			this.pictureBox77.TabIndex = 37;
			this.pictureBox77.TabStop = false;
			// 
			// pictureBox78
			// 
			this.pictureBox78.BackColor = System.Drawing.Color.Gold;
			this.pictureBox78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox78.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MegacyteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox78.Location = new System.Drawing.Point(7, 199);
			this.pictureBox78.Name = "pictureBox78";
			this.pictureBox78.Size = new System.Drawing.Size(72, 27);
			this.pictureBox78.TabIndex = 36;
			this.pictureBox78.TabStop = false;
			// 
			// pictureBox79
			// 
			this.pictureBox79.BackColor = System.Drawing.Color.LawnGreen;
			this.pictureBox79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox79.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MexallonBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox79.Location = new System.Drawing.Point(7, 95);
			this.pictureBox79.Name = "pictureBox79";
			this.pictureBox79.Size = new System.Drawing.Size(72, 27);
			this.pictureBox79.TabIndex = 35;
			this.pictureBox79.TabStop = false;
			// 
			// pictureBox80
			// 
			this.pictureBox80.BackColor = System.Drawing.Color.Red;
			this.pictureBox80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox80.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MorphiteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox80.Location = new System.Drawing.Point(7, 223);
			this.pictureBox80.Name = "pictureBox80";
			this.pictureBox80.Size = new System.Drawing.Size(72, 27);
			this.pictureBox80.TabIndex = 34;
			this.pictureBox80.TabStop = false;
			// 
			// pictureBox81
			// 
			this.pictureBox81.BackColor = System.Drawing.Color.Orange;
			this.pictureBox81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox81.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "PyeriteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox81.Location = new System.Drawing.Point(7, 69);
			this.pictureBox81.Name = "pictureBox81";
			this.pictureBox81.Size = new System.Drawing.Size(72, 27);
			this.pictureBox81.TabIndex = 33;
			this.pictureBox81.TabStop = false;
			// 
			// pictureBox82
			// 
			this.pictureBox82.BackColor = System.Drawing.Color.Khaki;
			this.pictureBox82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox82.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "TritaniumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox82.Location = new System.Drawing.Point(7, 43);
			this.pictureBox82.Name = "pictureBox82";
			this.pictureBox82.Size = new System.Drawing.Size(72, 27);
			this.pictureBox82.TabIndex = 32;
			this.pictureBox82.TabStop = false;
			// 
			// groupBox14
			// 
			this.groupBox14.AutoSize = true;
			this.groupBox14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox14.Controls.Add(this.RoidAmount);
			this.groupBox14.Controls.Add(this.RoidLabel);
			this.groupBox14.Controls.Add(this.pictureBox91);
			this.groupBox14.Controls.Add(this.Morminamount);
			this.groupBox14.Controls.Add(this.Megminamount);
			this.groupBox14.Controls.Add(this.Zydminamount);
			this.groupBox14.Controls.Add(this.Nocminamount);
			this.groupBox14.Controls.Add(this.Isominamount);
			this.groupBox14.Controls.Add(this.Mexminamount);
			this.groupBox14.Controls.Add(this.Pyeminamount);
			this.groupBox14.Controls.Add(this.Triminamount);
			this.groupBox14.Controls.Add(this.label39);
			this.groupBox14.Controls.Add(this.label47);
			this.groupBox14.Controls.Add(this.label48);
			this.groupBox14.Controls.Add(this.label49);
			this.groupBox14.Controls.Add(this.label50);
			this.groupBox14.Controls.Add(this.label51);
			this.groupBox14.Controls.Add(this.label52);
			this.groupBox14.Controls.Add(this.label53);
			this.groupBox14.Controls.Add(this.pictureBox67);
			this.groupBox14.Controls.Add(this.pictureBox68);
			this.groupBox14.Controls.Add(this.pictureBox69);
			this.groupBox14.Controls.Add(this.pictureBox70);
			this.groupBox14.Controls.Add(this.pictureBox71);
			this.groupBox14.Controls.Add(this.pictureBox72);
			this.groupBox14.Controls.Add(this.pictureBox73);
			this.groupBox14.Controls.Add(this.pictureBox74);
			this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox14.Location = new System.Drawing.Point(217, 216);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(165, 272);
			this.groupBox14.TabIndex = 29;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Materials:";
			// 
			// RoidAmount
			// 
			this.RoidAmount.AutoSize = true;
			this.RoidAmount.BackColor = System.Drawing.Color.LightGray;
			this.RoidAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.RoidAmount.Location = new System.Drawing.Point(97, 26);
			this.RoidAmount.Name = "RoidAmount";
			this.RoidAmount.Size = new System.Drawing.Size(13, 13);
			this.RoidAmount.TabIndex = 26;
			this.RoidAmount.Text = "0";
			// 
			// RoidLabel
			// 
			this.RoidLabel.AutoSize = true;
			this.RoidLabel.BackColor = System.Drawing.Color.LightGray;
			this.RoidLabel.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold);
			this.RoidLabel.Location = new System.Drawing.Point(14, 23);
			this.RoidLabel.Name = "RoidLabel";
			this.RoidLabel.Size = new System.Drawing.Size(77, 17);
			this.RoidLabel.TabIndex = 25;
			this.RoidLabel.Text = "Roid Type:";
			// 
			// pictureBox91
			// 
			this.pictureBox91.BackColor = System.Drawing.Color.LightGray;
			this.pictureBox91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox91.Location = new System.Drawing.Point(6, 18);
			this.pictureBox91.Name = "pictureBox91";
			this.pictureBox91.Size = new System.Drawing.Size(153, 27);
			this.pictureBox91.TabIndex = 24;
			this.pictureBox91.TabStop = false;
			// 
			// Morminamount
			// 
			this.Morminamount.AutoSize = true;
			this.Morminamount.BackColor = System.Drawing.Color.Red;
			this.Morminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MorphiteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Morminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Morminamount.Location = new System.Drawing.Point(96, 231);
			this.Morminamount.Name = "Morminamount";
			this.Morminamount.Size = new System.Drawing.Size(13, 13);
			this.Morminamount.TabIndex = 23;
			this.Morminamount.Text = "0";
			// 
			// Megminamount
			// 
			this.Megminamount.AutoSize = true;
			this.Megminamount.BackColor = System.Drawing.Color.Gold;
			this.Megminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MegacyteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Megminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Megminamount.Location = new System.Drawing.Point(97, 206);
			this.Megminamount.Name = "Megminamount";
			this.Megminamount.Size = new System.Drawing.Size(13, 13);
			this.Megminamount.TabIndex = 22;
			this.Megminamount.Text = "0";
			// 
			// Zydminamount
			// 
			this.Zydminamount.AutoSize = true;
			this.Zydminamount.BackColor = System.Drawing.Color.Green;
			this.Zydminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "ZydrineBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Zydminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Zydminamount.Location = new System.Drawing.Point(97, 180);
			this.Zydminamount.Name = "Zydminamount";
			this.Zydminamount.Size = new System.Drawing.Size(13, 13);
			this.Zydminamount.TabIndex = 21;
			this.Zydminamount.Text = "0";
			// 
			// Nocminamount
			// 
			this.Nocminamount.AutoSize = true;
			this.Nocminamount.BackColor = System.Drawing.Color.Silver;
			this.Nocminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "NocxiumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Nocminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Nocminamount.Location = new System.Drawing.Point(97, 154);
			this.Nocminamount.Name = "Nocminamount";
			this.Nocminamount.Size = new System.Drawing.Size(13, 13);
			this.Nocminamount.TabIndex = 20;
			this.Nocminamount.Text = "0";
			// 
			// Isominamount
			// 
			this.Isominamount.AutoSize = true;
			this.Isominamount.BackColor = System.Drawing.Color.Cyan;
			this.Isominamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "IsogenBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Isominamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Isominamount.Location = new System.Drawing.Point(97, 129);
			this.Isominamount.Name = "Isominamount";
			this.Isominamount.Size = new System.Drawing.Size(13, 13);
			this.Isominamount.TabIndex = 19;
			this.Isominamount.Text = "0";
			// 
			// Mexminamount
			// 
			this.Mexminamount.AutoSize = true;
			this.Mexminamount.BackColor = System.Drawing.Color.LawnGreen;
			this.Mexminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MexallonBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Mexminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Mexminamount.Location = new System.Drawing.Point(97, 102);
			this.Mexminamount.Name = "Mexminamount";
			this.Mexminamount.Size = new System.Drawing.Size(13, 13);
			this.Mexminamount.TabIndex = 18;
			this.Mexminamount.Text = "0";
			// 
			// Pyeminamount
			// 
			this.Pyeminamount.AutoSize = true;
			this.Pyeminamount.BackColor = System.Drawing.Color.Orange;
			this.Pyeminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "PyeriteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Pyeminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Pyeminamount.Location = new System.Drawing.Point(97, 77);
			this.Pyeminamount.Name = "Pyeminamount";
			this.Pyeminamount.Size = new System.Drawing.Size(13, 13);
			this.Pyeminamount.TabIndex = 17;
			this.Pyeminamount.Text = "0";
			// 
			// Triminamount
			// 
			this.Triminamount.AutoSize = true;
			this.Triminamount.BackColor = System.Drawing.Color.Khaki;
			this.Triminamount.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "TritaniumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Triminamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Triminamount.Location = new System.Drawing.Point(97, 50);
			this.Triminamount.Name = "Triminamount";
			this.Triminamount.Size = new System.Drawing.Size(13, 13);
			this.Triminamount.TabIndex = 16;
			this.Triminamount.Text = "0";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.BackColor = System.Drawing.Color.Red;
			this.label39.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MorphiteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label39.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label39.Location = new System.Drawing.Point(14, 228);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(76, 17);
			this.label39.TabIndex = 15;
			this.label39.Text = "Morphite:";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.BackColor = System.Drawing.Color.Gold;
			this.label47.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MegacyteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label47.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.Location = new System.Drawing.Point(14, 203);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(78, 17);
			this.label47.TabIndex = 14;
			this.label47.Text = "Megacyte:";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.BackColor = System.Drawing.Color.Green;
			this.label48.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "ZydrineBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label48.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label48.Location = new System.Drawing.Point(14, 177);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(62, 17);
			this.label48.TabIndex = 13;
			this.label48.Text = "Zydrine:";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.BackColor = System.Drawing.Color.Silver;
			this.label49.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "NocxiumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label49.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.Location = new System.Drawing.Point(14, 151);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(71, 17);
			this.label49.TabIndex = 12;
			this.label49.Text = "Nocxium:";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.BackColor = System.Drawing.Color.Cyan;
			this.label50.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "IsogenBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label50.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label50.Location = new System.Drawing.Point(14, 126);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(55, 17);
			this.label50.TabIndex = 11;
			this.label50.Text = "Isogen:";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.BackColor = System.Drawing.Color.LawnGreen;
			this.label51.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MexallonBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label51.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label51.Location = new System.Drawing.Point(14, 99);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(72, 17);
			this.label51.TabIndex = 10;
			this.label51.Text = "Mexallon:";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.BackColor = System.Drawing.Color.Orange;
			this.label52.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "PyeriteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label52.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label52.Location = new System.Drawing.Point(14, 73);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(61, 17);
			this.label52.TabIndex = 9;
			this.label52.Text = "Pyerite:";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.BackColor = System.Drawing.Color.Khaki;
			this.label53.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "TritaniumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label53.Font = new System.Drawing.Font("Eurostile", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label53.Location = new System.Drawing.Point(14, 47);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(77, 17);
			this.label53.TabIndex = 8;
			this.label53.Text = "Tritanium:";
			// 
			// pictureBox67
			// 
			this.pictureBox67.BackColor = System.Drawing.Color.Silver;
			this.pictureBox67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox67.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "NocxiumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox67.Location = new System.Drawing.Point(6, 147);
			this.pictureBox67.Name = "pictureBox67";
			this.pictureBox67.Size = new System.Drawing.Size(153, 27);
			this.pictureBox67.TabIndex = 7;
			this.pictureBox67.TabStop = false;
			// 
			// pictureBox68
			// 
			this.pictureBox68.BackColor = System.Drawing.Color.Green;
			this.pictureBox68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox68.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "ZydrineBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox68.Location = new System.Drawing.Point(6, 173);
			this.pictureBox68.Name = "pictureBox68";
			this.pictureBox68.Size = new System.Drawing.Size(153, 27);
			this.pictureBox68.TabIndex = 6;
			this.pictureBox68.TabStop = false;
			// 
			// pictureBox69
			// 
			this.pictureBox69.BackColor = System.Drawing.Color.Cyan;
			this.pictureBox69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox69.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "IsogenBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox69.Location = new System.Drawing.Point(6, 121);
			this.pictureBox69.Name = "pictureBox69";
			this.pictureBox69.Size = new System.Drawing.Size(153, 27);
			this.pictureBox69.TabIndex = 5;
			this.pictureBox69.TabStop = false;
			// 
			// pictureBox70
			// 
			this.pictureBox70.BackColor = System.Drawing.Color.Gold;
			this.pictureBox70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox70.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MegacyteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox70.Location = new System.Drawing.Point(6, 199);
			this.pictureBox70.Name = "pictureBox70";
			this.pictureBox70.Size = new System.Drawing.Size(153, 27);
			this.pictureBox70.TabIndex = 4;
			this.pictureBox70.TabStop = false;
			// 
			// pictureBox71
			// 
			this.pictureBox71.BackColor = System.Drawing.Color.LawnGreen;
			this.pictureBox71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox71.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MexallonBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox71.Location = new System.Drawing.Point(6, 95);
			this.pictureBox71.Name = "pictureBox71";
			this.pictureBox71.Size = new System.Drawing.Size(153, 27);
			this.pictureBox71.TabIndex = 3;
			this.pictureBox71.TabStop = false;
			// 
			// pictureBox72
			// 
			this.pictureBox72.BackColor = System.Drawing.Color.Red;
			this.pictureBox72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox72.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "MorphiteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox72.Location = new System.Drawing.Point(6, 223);
			this.pictureBox72.Name = "pictureBox72";
			this.pictureBox72.Size = new System.Drawing.Size(153, 27);
			this.pictureBox72.TabIndex = 2;
			this.pictureBox72.TabStop = false;
			// 
			// pictureBox73
			// 
			this.pictureBox73.BackColor = System.Drawing.Color.Orange;
			this.pictureBox73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox73.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "PyeriteBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox73.Location = new System.Drawing.Point(6, 69);
			this.pictureBox73.Name = "pictureBox73";
			this.pictureBox73.Size = new System.Drawing.Size(153, 27);
			this.pictureBox73.TabIndex = 1;
			this.pictureBox73.TabStop = false;
			// 
			// pictureBox74
			// 
			this.pictureBox74.BackColor = System.Drawing.Color.Khaki;
			this.pictureBox74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox74.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", settings, "TritaniumBGC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.pictureBox74.Location = new System.Drawing.Point(6, 43);
			this.pictureBox74.Name = "pictureBox74";
			this.pictureBox74.Size = new System.Drawing.Size(153, 27);
			this.pictureBox74.TabIndex = 0;
			this.pictureBox74.TabStop = false;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.sevfivestation);
			this.groupBox13.Controls.Add(this.label54);
			this.groupBox13.Controls.Add(this.SStanding);
			this.groupBox13.Controls.Add(this.label45);
			this.groupBox13.Controls.Add(this.label44);
			this.groupBox13.Controls.Add(this.OreSkillName);
			this.groupBox13.Controls.Add(this.skillorelevel);
			this.groupBox13.Controls.Add(this.thirtyfivestation);
			this.groupBox13.Controls.Add(this.fiftystation);
			this.groupBox13.Controls.Add(this.thirtystation);
			this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox13.Location = new System.Drawing.Point(3, 329);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(210, 143);
			this.groupBox13.TabIndex = 28;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Step 3: Refine Rate";
			// 
			// sevfivestation
			// 
			this.sevfivestation.AutoSize = true;
			this.sevfivestation.Location = new System.Drawing.Point(155, 85);
			this.sevfivestation.Name = "sevfivestation";
			this.sevfivestation.Size = new System.Drawing.Size(54, 21);
			this.sevfivestation.TabIndex = 9;
			this.sevfivestation.Text = "75%";
			this.toolTip1.SetToolTip(this.sevfivestation, "POS Refining Structure");
			this.sevfivestation.UseVisualStyleBackColor = true;
			this.sevfivestation.CheckedChanged += new System.EventHandler(this.sevfivestation_CheckedChanged);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label54.Location = new System.Drawing.Point(7, 115);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(108, 16);
			this.label54.TabIndex = 8;
			this.label54.Text = "Station Standing:";
			// 
			// SStanding
			// 
			this.SStanding.Location = new System.Drawing.Point(126, 112);
			this.SStanding.Name = "SStanding";
			this.SStanding.Size = new System.Drawing.Size(36, 23);
			this.SStanding.TabIndex = 7;
			this.SStanding.Text = "0";
			this.toolTip1.SetToolTip(this.SStanding, "Only applies to station refine rates");
			this.SStanding.TextChanged += new System.EventHandler(this.SStanding_TextChanged);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label45.Location = new System.Drawing.Point(3, 19);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(162, 16);
			this.label45.TabIndex = 6;
			this.label45.Text = "Specialized Refining Skill:";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label44.Location = new System.Drawing.Point(3, 65);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(153, 16);
			this.label44.TabIndex = 5;
			this.label44.Text = "Station Equipment Yield:";
			// 
			// OreSkillName
			// 
			this.OreSkillName.AutoSize = true;
			this.OreSkillName.Location = new System.Drawing.Point(48, 41);
			this.OreSkillName.Name = "OreSkillName";
			this.OreSkillName.Size = new System.Drawing.Size(114, 17);
			this.OreSkillName.TabIndex = 4;
			this.OreSkillName.Text = "Ore Specific Skill";
			// 
			// skillorelevel
			// 
			this.skillorelevel.Location = new System.Drawing.Point(6, 39);
			this.skillorelevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillorelevel.Name = "skillorelevel";
			this.skillorelevel.Size = new System.Drawing.Size(36, 23);
			this.skillorelevel.TabIndex = 3;
			this.skillorelevel.ValueChanged += new System.EventHandler(this.skillorelevel_ValueChanged);
			// 
			// thirtyfivestation
			// 
			this.thirtyfivestation.AutoSize = true;
			this.thirtyfivestation.Location = new System.Drawing.Point(53, 85);
			this.thirtyfivestation.Name = "thirtyfivestation";
			this.thirtyfivestation.Size = new System.Drawing.Size(54, 21);
			this.thirtyfivestation.TabIndex = 2;
			this.thirtyfivestation.Text = "35%";
			this.toolTip1.SetToolTip(this.thirtyfivestation, "POS reining Structure");
			this.thirtyfivestation.UseVisualStyleBackColor = true;
			this.thirtyfivestation.CheckedChanged += new System.EventHandler(this.thirtyfivestation_CheckedChanged);
			// 
			// fiftystation
			// 
			this.fiftystation.AutoSize = true;
			this.fiftystation.Checked = true;
			this.fiftystation.Location = new System.Drawing.Point(107, 85);
			this.fiftystation.Name = "fiftystation";
			this.fiftystation.Size = new System.Drawing.Size(54, 21);
			this.fiftystation.TabIndex = 1;
			this.fiftystation.TabStop = true;
			this.fiftystation.Text = "50%";
			this.toolTip1.SetToolTip(this.fiftystation, "50% refine rate Station");
			this.fiftystation.UseVisualStyleBackColor = true;
			this.fiftystation.CheckedChanged += new System.EventHandler(this.fiftystation_CheckedChanged);
			// 
			// thirtystation
			// 
			this.thirtystation.AutoSize = true;
			this.thirtystation.Location = new System.Drawing.Point(4, 85);
			this.thirtystation.Name = "thirtystation";
			this.thirtystation.Size = new System.Drawing.Size(54, 21);
			this.thirtystation.TabIndex = 0;
			this.thirtystation.Text = "30%";
			this.toolTip1.SetToolTip(this.thirtystation, "30% refine rate Station");
			this.thirtystation.UseVisualStyleBackColor = true;
			this.thirtystation.CheckedChanged += new System.EventHandler(this.thirtystation_CheckedChanged);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label141);
			this.groupBox12.Controls.Add(this.skillacclevel);
			this.groupBox12.Controls.Add(this.label43);
			this.groupBox12.Controls.Add(this.label46);
			this.groupBox12.Controls.Add(this.skillrefefflevel);
			this.groupBox12.Controls.Add(this.skillreflevel);
			this.groupBox12.Controls.Add(this.label42);
			this.groupBox12.Controls.Add(this.skillminforlevel);
			this.groupBox12.Controls.Add(this.label38);
			this.groupBox12.Controls.Add(this.skillastlevel);
			this.groupBox12.Controls.Add(this.label37);
			this.groupBox12.Controls.Add(this.skillminlevel);
			this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox12.Location = new System.Drawing.Point(606, 3);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(175, 187);
			this.groupBox12.TabIndex = 27;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Your Skills";
			// 
			// label141
			// 
			this.label141.AutoSize = true;
			this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.label141.Location = new System.Drawing.Point(45, 154);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(78, 17);
			this.label141.TabIndex = 28;
			this.label141.Text = "Accounting";
			// 
			// skillacclevel
			// 
			this.skillacclevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.skillacclevel.Location = new System.Drawing.Point(6, 152);
			this.skillacclevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillacclevel.Name = "skillacclevel";
			this.skillacclevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.skillacclevel.Size = new System.Drawing.Size(37, 23);
			this.skillacclevel.TabIndex = 27;
			this.skillacclevel.ValueChanged += new System.EventHandler(this.skilllevel_ValueChanged);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(45, 128);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(125, 17);
			this.label43.TabIndex = 15;
			this.label43.Text = "Refinery Efficiency";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(45, 102);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(60, 17);
			this.label46.TabIndex = 14;
			this.label46.Text = "Refining";
			// 
			// skillrefefflevel
			// 
			this.skillrefefflevel.Location = new System.Drawing.Point(6, 126);
			this.skillrefefflevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillrefefflevel.Name = "skillrefefflevel";
			this.skillrefefflevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.skillrefefflevel.Size = new System.Drawing.Size(36, 23);
			this.skillrefefflevel.TabIndex = 13;
			this.skillrefefflevel.ValueChanged += new System.EventHandler(this.skilllevel_ValueChanged);
			// 
			// skillreflevel
			// 
			this.skillreflevel.Location = new System.Drawing.Point(6, 100);
			this.skillreflevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillreflevel.Name = "skillreflevel";
			this.skillreflevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.skillreflevel.Size = new System.Drawing.Size(36, 23);
			this.skillreflevel.TabIndex = 12;
			this.skillreflevel.ValueChanged += new System.EventHandler(this.skilllevel_ValueChanged);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(45, 78);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(109, 17);
			this.label42.TabIndex = 11;
			this.label42.Text = "Mining Foreman";
			// 
			// skillminforlevel
			// 
			this.skillminforlevel.InterceptArrowKeys = false;
			this.skillminforlevel.Location = new System.Drawing.Point(6, 74);
			this.skillminforlevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillminforlevel.Name = "skillminforlevel";
			this.skillminforlevel.Size = new System.Drawing.Size(36, 23);
			this.skillminforlevel.TabIndex = 10;
			this.skillminforlevel.ValueChanged += new System.EventHandler(this.skilllevel_ValueChanged);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(45, 50);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(91, 17);
			this.label38.TabIndex = 5;
			this.label38.Text = "Astrogeology";
			// 
			// skillastlevel
			// 
			this.skillastlevel.Location = new System.Drawing.Point(6, 48);
			this.skillastlevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillastlevel.Name = "skillastlevel";
			this.skillastlevel.Size = new System.Drawing.Size(36, 23);
			this.skillastlevel.TabIndex = 2;
			this.skillastlevel.ValueChanged += new System.EventHandler(this.skilllevel_ValueChanged);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(45, 24);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(49, 17);
			this.label37.TabIndex = 1;
			this.label37.Text = "Mining";
			// 
			// skillminlevel
			// 
			this.skillminlevel.Location = new System.Drawing.Point(6, 22);
			this.skillminlevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillminlevel.Name = "skillminlevel";
			this.skillminlevel.Size = new System.Drawing.Size(36, 23);
			this.skillminlevel.TabIndex = 0;
			this.skillminlevel.ValueChanged += new System.EventHandler(this.skilllevel_ValueChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.TenYield);
			this.groupBox11.Controls.Add(this.FiveYield);
			this.groupBox11.Controls.Add(this.NormalYield);
			this.groupBox11.Controls.Add(this.comboBox3);
			this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox11.Location = new System.Drawing.Point(3, 196);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(208, 129);
			this.groupBox11.TabIndex = 26;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Step 2: Select Asteroid";
			// 
			// TenYield
			// 
			this.TenYield.AutoSize = true;
			this.TenYield.Location = new System.Drawing.Point(8, 98);
			this.TenYield.Name = "TenYield";
			this.TenYield.Size = new System.Drawing.Size(107, 21);
			this.TenYield.TabIndex = 3;
			this.TenYield.Text = "radioButton5";
			this.TenYield.UseVisualStyleBackColor = true;
			this.TenYield.CheckedChanged += new System.EventHandler(this.TenYield_CheckedChanged);
			// 
			// FiveYield
			// 
			this.FiveYield.AutoSize = true;
			this.FiveYield.Location = new System.Drawing.Point(8, 76);
			this.FiveYield.Name = "FiveYield";
			this.FiveYield.Size = new System.Drawing.Size(107, 21);
			this.FiveYield.TabIndex = 2;
			this.FiveYield.Text = "radioButton4";
			this.FiveYield.UseVisualStyleBackColor = true;
			this.FiveYield.CheckedChanged += new System.EventHandler(this.FiveYield_CheckedChanged);
			// 
			// NormalYield
			// 
			this.NormalYield.AutoSize = true;
			this.NormalYield.Checked = true;
			this.NormalYield.Location = new System.Drawing.Point(8, 54);
			this.NormalYield.Name = "NormalYield";
			this.NormalYield.Size = new System.Drawing.Size(71, 21);
			this.NormalYield.TabIndex = 1;
			this.NormalYield.TabStop = true;
			this.NormalYield.Text = "Normal";
			this.NormalYield.UseVisualStyleBackColor = true;
			this.NormalYield.CheckedChanged += new System.EventHandler(this.NormalYield_CheckedChanged);
			// 
			// comboBox3
			// 
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(8, 24);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(178, 24);
			this.comboBox3.TabIndex = 0;
			this.comboBox3.Text = "Asteroid";
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.remButton);
			this.groupBox10.Controls.Add(this.addButton);
			this.groupBox10.Controls.Add(this.label2);
			this.groupBox10.Controls.Add(this.treeView1);
			this.groupBox10.Controls.Add(this.label1);
			this.groupBox10.Controls.Add(this.MinUpAmount);
			this.groupBox10.Controls.Add(this.listBox1);
			this.groupBox10.Controls.Add(this.label66);
			this.groupBox10.Controls.Add(this.label36);
			this.groupBox10.Controls.Add(this.pictureBox94);
			this.groupBox10.Controls.Add(this.AdjustedMin);
			this.groupBox10.Controls.Add(this.label58);
			this.groupBox10.Controls.Add(this.totalbonus);
			this.groupBox10.Controls.Add(this.label55);
			this.groupBox10.Controls.Add(this.skillflylevel);
			this.groupBox10.Controls.Add(this.skillflytext);
			this.groupBox10.Controls.Add(this.specabilitybonus);
			this.groupBox10.Controls.Add(this.label35);
			this.groupBox10.Controls.Add(this.label61);
			this.groupBox10.Controls.Add(this.BaseMinAmount);
			this.groupBox10.Controls.Add(this.label60);
			this.groupBox10.Controls.Add(this.AdjCargoRoom);
			this.groupBox10.Controls.Add(this.label34);
			this.groupBox10.Controls.Add(this.comboBox2);
			this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.groupBox10.Location = new System.Drawing.Point(3, 3);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(597, 187);
			this.groupBox10.TabIndex = 25;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Step 1: Calculate Mining";
			// 
			// remButton
			// 
			this.remButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.remButton.Location = new System.Drawing.Point(382, 87);
			this.remButton.Name = "remButton";
			this.remButton.Size = new System.Drawing.Size(23, 23);
			this.remButton.TabIndex = 35;
			this.remButton.Text = "<<";
			this.toolTip1.SetToolTip(this.remButton, "Remove from equiped list");
			this.remButton.UseVisualStyleBackColor = true;
			this.remButton.Click += new System.EventHandler(this.remButton_Click);
			// 
			// addButton
			// 
			this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addButton.Location = new System.Drawing.Point(382, 59);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(23, 23);
			this.addButton.TabIndex = 34;
			this.addButton.Text = ">>";
			this.toolTip1.SetToolTip(this.addButton, "Add to equiped list");
			this.addButton.UseVisualStyleBackColor = true;
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(413, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(111, 17);
			this.label2.TabIndex = 33;
			this.label2.Text = "Equiped Lasers:";
			// 
			// treeView1
			// 
			this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.treeView1.Location = new System.Drawing.Point(203, 31);
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "Basic Miner";
			treeNode1.Tag = "30";
			treeNode1.Text = "Basic Miner";
			treeNode2.Name = "Mining Laser I";
			treeNode2.Tag = "40";
			treeNode2.Text = "Mining Laser I";
			treeNode3.Name = "Mining Laser II";
			treeNode3.Tag = "60";
			treeNode3.Text = "Mining Laser II";
			treeNode4.Name = "Dual Diode Mining Laser";
			treeNode4.Tag = "44";
			treeNode4.Text = "Dual Diode Mining Laser";
			treeNode5.Name = "EP-S Gaussian I Excavation Pulse";
			treeNode5.Tag = "42";
			treeNode5.Text = "EP-S Gaussian I Excavation Pulse";
			treeNode6.Name = "Rubin Basic Particle Bore Stream";
			treeNode6.Tag = "24";
			treeNode6.Text = "Rubin Basic Particle Bore Stream";
			treeNode7.Name = "EP-R Argon Ion Basic Excavation Pulse";
			treeNode7.Tag = "21";
			treeNode7.Text = "EP-R Argon Ion Basic Excavation Pulse";
			treeNode8.Name = "Cu Vapor Particle Bore Stream I";
			treeNode8.Tag = "49";
			treeNode8.Text = "Cu Vapor Particle Bore Stream I";
			treeNode9.Name = "Single Diode Basic Mining Laser";
			treeNode9.Tag = "22";
			treeNode9.Text = "Single Diode Basic Mining Laser";
			treeNode10.Name = "XeCl Drilling Beam I";
			treeNode10.Tag = "47";
			treeNode10.Text = "XeCl Drilling Beam I";
			treeNode11.Name = "Xenon Basic Drilling Beam";
			treeNode11.Tag = "23";
			treeNode11.Text = "Xenon Basic Drilling Beam";
			treeNode12.Name = "Mining Lasers";
			treeNode12.Text = "Mining Lasers";
			treeNode13.Name = "Node2";
			treeNode13.Tag = "180";
			treeNode13.Text = "Strip Miner I";
			treeNode14.Name = "Node3";
			treeNode14.Tag = "120";
			treeNode14.Text = "Strip Miner II/no crystal";
			treeNode15.Name = "Node4";
			treeNode15.Tag = "195";
			treeNode15.Text = "Strip Miner II/Tech 1 Crystal";
			treeNode16.Name = "Node5";
			treeNode16.Tag = "210";
			treeNode16.Text = "Strip Miner II/Tech 2 Crystal";
			treeNode17.Name = "Node1";
			treeNode17.Text = "Strip Mining Lasers";
			treeNode17.ToolTipText = "Strip Mining Lasers can only be equiped on Barges and Exhumers";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode17});
			this.treeView1.Size = new System.Drawing.Size(173, 95);
			this.treeView1.TabIndex = 32;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(200, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 17);
			this.label1.TabIndex = 31;
			this.label1.Text = "Select Lasers:";
			// 
			// MinUpAmount
			// 
			this.MinUpAmount.Location = new System.Drawing.Point(146, 159);
			this.MinUpAmount.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.MinUpAmount.Name = "MinUpAmount";
			this.MinUpAmount.Size = new System.Drawing.Size(40, 23);
			this.MinUpAmount.TabIndex = 29;
			this.MinUpAmount.ValueChanged += new System.EventHandler(this.MinUpAmount_ValueChanged);
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(411, 31);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(177, 95);
			this.listBox1.TabIndex = 28;
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(3, 161);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(119, 17);
			this.label66.TabIndex = 27;
			this.label66.Text = "Mining Upgrades:";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(166, 92);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(20, 17);
			this.label36.TabIndex = 25;
			this.label36.Text = "%";
			// 
			// pictureBox94
			// 
			this.pictureBox94.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox94.Location = new System.Drawing.Point(247, 157);
			this.pictureBox94.Name = "pictureBox94";
			this.pictureBox94.Size = new System.Drawing.Size(300, 1);
			this.pictureBox94.TabIndex = 24;
			this.pictureBox94.TabStop = false;
			// 
			// AdjustedMin
			// 
			this.AdjustedMin.AutoSize = true;
			this.AdjustedMin.Location = new System.Drawing.Point(458, 163);
			this.AdjustedMin.Name = "AdjustedMin";
			this.AdjustedMin.Size = new System.Drawing.Size(44, 17);
			this.AdjustedMin.TabIndex = 23;
			this.AdjustedMin.Text = "0.000";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(268, 163);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(184, 17);
			this.label58.TabIndex = 22;
			this.label58.Text = "Adjusted Mining Per Minute:";
			// 
			// totalbonus
			// 
			this.totalbonus.AutoSize = true;
			this.totalbonus.Location = new System.Drawing.Point(145, 114);
			this.totalbonus.Name = "totalbonus";
			this.totalbonus.Size = new System.Drawing.Size(28, 17);
			this.totalbonus.TabIndex = 19;
			this.totalbonus.Text = "0.0";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(3, 115);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(88, 17);
			this.label55.TabIndex = 18;
			this.label55.Text = "Total Bonus:";
			// 
			// skillflylevel
			// 
			this.skillflylevel.Location = new System.Drawing.Point(146, 65);
			this.skillflylevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skillflylevel.Name = "skillflylevel";
			this.skillflylevel.Size = new System.Drawing.Size(40, 23);
			this.skillflylevel.TabIndex = 17;
			this.skillflylevel.ValueChanged += new System.EventHandler(this.skillflylevel_ValueChanged);
			// 
			// skillflytext
			// 
			this.skillflytext.AutoSize = true;
			this.skillflytext.Location = new System.Drawing.Point(3, 67);
			this.skillflytext.Name = "skillflytext";
			this.skillflytext.Size = new System.Drawing.Size(78, 17);
			this.skillflytext.TabIndex = 16;
			this.skillflytext.Text = "Flying Skill:";
			// 
			// specabilitybonus
			// 
			this.specabilitybonus.Location = new System.Drawing.Point(132, 89);
			this.specabilitybonus.Name = "specabilitybonus";
			this.specabilitybonus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.specabilitybonus.Size = new System.Drawing.Size(34, 23);
			this.specabilitybonus.TabIndex = 15;
			this.specabilitybonus.Text = "0";
			this.specabilitybonus.TextChanged += new System.EventHandler(this.specabilitybonus_TextChanged);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(3, 92);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(116, 17);
			this.label35.TabIndex = 14;
			this.label35.Text = "Bonus Per Level:";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(270, 133);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(160, 17);
			this.label61.TabIndex = 11;
			this.label61.Text = "Base Mining per Minute:";
			// 
			// BaseMinAmount
			// 
			this.BaseMinAmount.Location = new System.Drawing.Point(436, 130);
			this.BaseMinAmount.Name = "BaseMinAmount";
			this.BaseMinAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BaseMinAmount.Size = new System.Drawing.Size(72, 23);
			this.BaseMinAmount.TabIndex = 10;
			this.BaseMinAmount.Text = "0";
			this.BaseMinAmount.TextChanged += new System.EventHandler(this.BaseMinAmount_TextChanged);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(3, 138);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(91, 17);
			this.label60.TabIndex = 9;
			this.label60.Text = "Cargo Room:";
			// 
			// AdjCargoRoom
			// 
			this.AdjCargoRoom.Location = new System.Drawing.Point(114, 135);
			this.AdjCargoRoom.Name = "AdjCargoRoom";
			this.AdjCargoRoom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.AdjCargoRoom.Size = new System.Drawing.Size(72, 23);
			this.AdjCargoRoom.TabIndex = 8;
			this.AdjCargoRoom.Text = "0";
			this.toolTip1.SetToolTip(this.AdjCargoRoom, "Can be cargo room on ship, Jet cans, or Cargo containers");
			this.AdjCargoRoom.TextChanged += new System.EventHandler(this.AdjCargoRoom_TextChanged);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(6, 18);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(119, 17);
			this.label34.TabIndex = 1;
			this.label34.Text = "Select Ship Type:";
			// 
			// comboBox2
			// 
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
            "Procurer",
            "Retriever",
            "Covetor",
            "Skiff",
            "Mackinaw",
            "Hulk",
            "Tormentor",
            "Bantam",
            "Navitas",
            "Burst",
            "Osprey",
            "Scythe",
            "Other",
            "Load Quickfit Data..."});
			this.comboBox2.Location = new System.Drawing.Point(6, 38);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(180, 24);
			this.comboBox2.TabIndex = 0;
			this.comboBox2.Text = "Ship";
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// UserControl1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.Taxes2);
			this.Controls.Add(this.label140);
			this.Controls.Add(this.TMinVolume);
			this.Controls.Add(this.label59);
			this.Controls.Add(this.TPricePerMinute);
			this.Controls.Add(this.TPricePerHour);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.TMinSellPrice);
			this.Controls.Add(this.JustRefineAmount);
			this.Controls.Add(this.PerAmount);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.PerCargo);
			this.Controls.Add(this.groupBox16);
			this.Controls.Add(this.PerHour);
			this.Controls.Add(this.PerBatch);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox14);
			this.Controls.Add(this.groupBox13);
			this.Controls.Add(this.groupBox12);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.groupBox10);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(784, 475);
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox88)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox90)).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).EndInit();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).EndInit();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skillorelevel)).EndInit();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skillacclevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skillrefefflevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skillreflevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skillminforlevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skillastlevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skillminlevel)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MinUpAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skillflylevel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
