namespace MultiComponentCalc
{
    partial class UserControl1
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
            EVEMEEPv2.Global.PricesChanged -= new System.EventHandler(PricesDoc_Changed);
            EVEMEEPv2.Global.CharacterChanged -= new System.EventHandler(Char_Changed);
            EVEMEEPv2.Global.InventoryChanged -= new EVEMEEPv2.Global.InventoryChangeEventHandler(Global_InventoryChanged);
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl1));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sellpriceCheckBox = new System.Windows.Forms.CheckBox();
            this.AmountBox = new System.Windows.Forms.NumericUpDown();
            this.Adjusted = new System.Windows.Forms.RadioButton();
            this.Perfect = new System.Windows.Forms.RadioButton();
            this.estsellprice = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.BPCost = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.stationRadio = new System.Windows.Forms.RadioButton();
            this.POSRadio = new System.Windows.Forms.RadioButton();
            this.gooddiscountUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.standingUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.prohourcost = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new MultiComponentCalc.BlueprintComboBox();
            this.DetailsDescription = new System.Windows.Forms.RichTextBox();
            this.DetailsName = new System.Windows.Forms.RichTextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.BlueprintPicture = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.GraphButton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.resmatlevel = new System.Windows.Forms.NumericUpDown();
            this.resprolevel = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label150 = new System.Windows.Forms.Label();
            this.skillacclevel = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.skillproefflevel = new System.Windows.Forms.NumericUpDown();
            this.skillindlevel = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.totalProfPercLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.minMELevel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.productiontime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Taxes = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.TotalAmount = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.RunsTillProfit = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.totalprofit = new System.Windows.Forms.Label();
            this.bpcostprice = new System.Windows.Forms.Label();
            this.profit = new System.Windows.Forms.Label();
            this.EstTotalSales = new System.Windows.Forms.Label();
            this.procost = new System.Windows.Forms.Label();
            this.TotalMatCost = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.pictureBox96 = new System.Windows.Forms.PictureBox();
            this.pictureBox100 = new System.Windows.Forms.PictureBox();
            this.CompPanel = new System.Windows.Forms.Panel();
            this.CompTable = new System.Windows.Forms.TableLayoutPanel();
            this.costGroupBox = new System.Windows.Forms.GroupBox();
            this.priceGroupBox = new System.Windows.Forms.GroupBox();
            this.matGroupBox = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.saveButton = new System.Windows.Forms.Button();
            this.jobButton = new System.Windows.Forms.Button();
            this.billButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gooddiscountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standingUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueprintPicture)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resmatlevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resprolevel)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skillacclevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skillproefflevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skillindlevel)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox100)).BeginInit();
            this.CompPanel.SuspendLayout();
            this.CompTable.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 742F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CompPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(787, 516);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.sellpriceCheckBox);
            this.panel1.Controls.Add(this.AmountBox);
            this.panel1.Controls.Add(this.Adjusted);
            this.panel1.Controls.Add(this.Perfect);
            this.panel1.Controls.Add(this.estsellprice);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.BPCost);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 220);
            this.panel1.TabIndex = 0;
            // 
            // sellpriceCheckBox
            // 
            this.sellpriceCheckBox.AutoSize = true;
            this.sellpriceCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sellpriceCheckBox.Location = new System.Drawing.Point(477, 192);
            this.sellpriceCheckBox.Name = "sellpriceCheckBox";
            this.sellpriceCheckBox.Size = new System.Drawing.Size(103, 19);
            this.sellpriceCheckBox.TabIndex = 64;
            this.sellpriceCheckBox.Text = "Use Sell Price";
            this.sellpriceCheckBox.UseVisualStyleBackColor = true;
            this.sellpriceCheckBox.CheckedChanged += new System.EventHandler(this.sellpriceCheckBox_CheckedChanged);
            // 
            // AmountBox
            // 
            this.AmountBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmountBox.Location = new System.Drawing.Point(480, 140);
            this.AmountBox.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.AmountBox.Name = "AmountBox";
            this.AmountBox.Size = new System.Drawing.Size(100, 21);
            this.AmountBox.TabIndex = 62;
            this.AmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AmountBox.ValueChanged += new System.EventHandler(this.AmountBox_TextChanged);
            // 
            // Adjusted
            // 
            this.Adjusted.AutoSize = true;
            this.Adjusted.Checked = true;
            this.Adjusted.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Adjusted.Location = new System.Drawing.Point(119, 196);
            this.Adjusted.Name = "Adjusted";
            this.Adjusted.Size = new System.Drawing.Size(81, 21);
            this.Adjusted.TabIndex = 60;
            this.Adjusted.TabStop = true;
            this.Adjusted.Text = "Adjusted";
            this.toolTip1.SetToolTip(this.Adjusted, "Adjust the Resources depending on skills");
            this.Adjusted.UseVisualStyleBackColor = true;
            this.Adjusted.CheckedChanged += new System.EventHandler(this.Adjusted_CheckedChanged);
            // 
            // Perfect
            // 
            this.Perfect.AutoSize = true;
            this.Perfect.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Perfect.Location = new System.Drawing.Point(42, 196);
            this.Perfect.Name = "Perfect";
            this.Perfect.Size = new System.Drawing.Size(71, 21);
            this.Perfect.TabIndex = 59;
            this.Perfect.Text = "Perfect";
            this.toolTip1.SetToolTip(this.Perfect, "Absolute perfect requirements for production");
            this.Perfect.UseVisualStyleBackColor = true;
            this.Perfect.CheckedChanged += new System.EventHandler(this.Perfect_CheckedChanged);
            // 
            // estsellprice
            // 
            this.estsellprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.estsellprice.Location = new System.Drawing.Point(480, 166);
            this.estsellprice.Name = "estsellprice";
            this.estsellprice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.estsellprice.Size = new System.Drawing.Size(100, 21);
            this.estsellprice.TabIndex = 50;
            this.estsellprice.Text = "1.00";
            this.toolTip1.SetToolTip(this.estsellprice, "Estimated selling price of item.\r\nEnter either a number or a percentage.");
            this.estsellprice.TextChanged += new System.EventHandler(this.estsellprice_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(358, 167);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 15);
            this.label26.TabIndex = 49;
            this.label26.Text = "Estimated Sell Price:";
            // 
            // BPCost
            // 
            this.BPCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BPCost.Location = new System.Drawing.Point(480, 114);
            this.BPCost.Name = "BPCost";
            this.BPCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BPCost.Size = new System.Drawing.Size(100, 21);
            this.BPCost.TabIndex = 48;
            this.BPCost.Text = "0.00";
            this.toolTip1.SetToolTip(this.BPCost, "Cost of Blueprint");
            this.BPCost.TextChanged += new System.EventHandler(this.BPCost_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(392, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 15);
            this.label17.TabIndex = 47;
            this.label17.Text = "Blueprint Cost:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(381, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 15);
            this.label14.TabIndex = 45;
            this.label14.Text = "Amount of Runs:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.stationRadio);
            this.groupBox1.Controls.Add(this.POSRadio);
            this.groupBox1.Controls.Add(this.gooddiscountUpDown);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.standingUpDown);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.prohourcost);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(584, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 119);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Station Details";
            // 
            // stationRadio
            // 
            this.stationRadio.AutoSize = true;
            this.stationRadio.Checked = true;
            this.stationRadio.Location = new System.Drawing.Point(100, 16);
            this.stationRadio.Name = "stationRadio";
            this.stationRadio.Size = new System.Drawing.Size(63, 19);
            this.stationRadio.TabIndex = 12;
            this.stationRadio.TabStop = true;
            this.stationRadio.Text = "Station";
            this.stationRadio.UseVisualStyleBackColor = true;
            this.stationRadio.CheckedChanged += new System.EventHandler(this.stationRadio_CheckedChanged);
            // 
            // POSRadio
            // 
            this.POSRadio.AutoSize = true;
            this.POSRadio.Location = new System.Drawing.Point(39, 16);
            this.POSRadio.Name = "POSRadio";
            this.POSRadio.Size = new System.Drawing.Size(50, 19);
            this.POSRadio.TabIndex = 11;
            this.POSRadio.Text = "POS";
            this.POSRadio.UseVisualStyleBackColor = true;
            this.POSRadio.CheckedChanged += new System.EventHandler(this.stationRadio_CheckedChanged);
            // 
            // gooddiscountUpDown
            // 
            this.gooddiscountUpDown.DecimalPlaces = 2;
            this.gooddiscountUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.gooddiscountUpDown.Location = new System.Drawing.Point(134, 65);
            this.gooddiscountUpDown.Name = "gooddiscountUpDown";
            this.gooddiscountUpDown.Size = new System.Drawing.Size(59, 21);
            this.gooddiscountUpDown.TabIndex = 10;
            this.toolTip1.SetToolTip(this.gooddiscountUpDown, "Number given from the quote window when manufacturing");
            this.gooddiscountUpDown.ValueChanged += new System.EventHandler(this.gooddiscountUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "Good Discount:";
            // 
            // standingUpDown
            // 
            this.standingUpDown.DecimalPlaces = 2;
            this.standingUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.standingUpDown.Location = new System.Drawing.Point(134, 40);
            this.standingUpDown.Name = "standingUpDown";
            this.standingUpDown.Size = new System.Drawing.Size(59, 21);
            this.standingUpDown.TabIndex = 8;
            this.toolTip1.SetToolTip(this.standingUpDown, "Your personal standing with the corperation where you are producing");
            this.standingUpDown.ValueChanged += new System.EventHandler(this.standingUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Personal Standing:";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 94);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(86, 15);
            this.label87.TabIndex = 5;
            this.label87.Text = "Cost Per Hour:";
            // 
            // prohourcost
            // 
            this.prohourcost.Location = new System.Drawing.Point(134, 91);
            this.prohourcost.Name = "prohourcost";
            this.prohourcost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prohourcost.Size = new System.Drawing.Size(58, 21);
            this.prohourcost.TabIndex = 6;
            this.prohourcost.Text = "333";
            this.prohourcost.TextChanged += new System.EventHandler(this.prohourcost_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.DetailsDescription);
            this.groupBox2.Controls.Add(this.DetailsName);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.BlueprintPicture);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(6, -4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 194);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Blueprint Selection";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IColl = null;
            this.comboBox2.Location = new System.Drawing.Point(6, 47);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(340, 23);
            this.comboBox2.TabIndex = 43;
            this.comboBox2.AfterSelectEvent += new MultiComponentCalc.AfterSelectEventHandler(this.comboBox2_AfterSelectEvent);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // DetailsDescription
            // 
            this.DetailsDescription.BackColor = System.Drawing.SystemColors.Window;
            this.DetailsDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DetailsDescription.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DetailsDescription.Location = new System.Drawing.Point(76, 121);
            this.DetailsDescription.Name = "DetailsDescription";
            this.DetailsDescription.ReadOnly = true;
            this.DetailsDescription.Size = new System.Drawing.Size(270, 62);
            this.DetailsDescription.TabIndex = 8;
            this.DetailsDescription.Text = "";
            // 
            // DetailsName
            // 
            this.DetailsName.BackColor = System.Drawing.SystemColors.Window;
            this.DetailsName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DetailsName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DetailsName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DetailsName.Location = new System.Drawing.Point(76, 78);
            this.DetailsName.Name = "DetailsName";
            this.DetailsName.ReadOnly = true;
            this.DetailsName.Size = new System.Drawing.Size(270, 37);
            this.DetailsName.TabIndex = 7;
            this.DetailsName.Text = "";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownHeight = 256;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(6, 18);
            this.comboBox1.MaxDropDownItems = 12;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(340, 23);
            this.comboBox1.TabIndex = 42;
            this.comboBox1.Text = "Select Source of Blueprints";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // BlueprintPicture
            // 
            this.BlueprintPicture.BackColor = System.Drawing.Color.Black;
            this.BlueprintPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BlueprintPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BlueprintPicture.ErrorImage = ((System.Drawing.Image)(resources.GetObject("BlueprintPicture.ErrorImage")));
            this.BlueprintPicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("BlueprintPicture.InitialImage")));
            this.BlueprintPicture.Location = new System.Drawing.Point(6, 76);
            this.BlueprintPicture.Name = "BlueprintPicture";
            this.BlueprintPicture.Size = new System.Drawing.Size(64, 64);
            this.BlueprintPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BlueprintPicture.TabIndex = 41;
            this.BlueprintPicture.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.GraphButton);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.resmatlevel);
            this.groupBox5.Controls.Add(this.resprolevel);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(364, -4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(214, 102);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Blueprint Research";
            // 
            // GraphButton
            // 
            this.GraphButton.Location = new System.Drawing.Point(63, 72);
            this.GraphButton.Name = "GraphButton";
            this.GraphButton.Size = new System.Drawing.Size(75, 25);
            this.GraphButton.TabIndex = 40;
            this.GraphButton.Text = "Graph";
            this.toolTip1.SetToolTip(this.GraphButton, "Graph the results of ME research over cost");
            this.GraphButton.UseVisualStyleBackColor = true;
            this.GraphButton.Click += new System.EventHandler(this.GraphButton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(61, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 15);
            this.label16.TabIndex = 3;
            this.label16.Text = "Materials Efficiency";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(61, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 15);
            this.label15.TabIndex = 2;
            this.label15.Text = "Production Efficiency";
            // 
            // resmatlevel
            // 
            this.resmatlevel.Location = new System.Drawing.Point(7, 20);
            this.resmatlevel.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.resmatlevel.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.resmatlevel.Name = "resmatlevel";
            this.resmatlevel.Size = new System.Drawing.Size(51, 21);
            this.resmatlevel.TabIndex = 1;
            this.resmatlevel.ValueChanged += new System.EventHandler(this.resmatlevel_ValueChanged);
            // 
            // resprolevel
            // 
            this.resprolevel.Location = new System.Drawing.Point(7, 49);
            this.resprolevel.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.resprolevel.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.resprolevel.Name = "resprolevel";
            this.resprolevel.Size = new System.Drawing.Size(51, 21);
            this.resprolevel.TabIndex = 0;
            this.resprolevel.ValueChanged += new System.EventHandler(this.resprolevel_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label150);
            this.groupBox4.Controls.Add(this.skillacclevel);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.skillproefflevel);
            this.groupBox4.Controls.Add(this.skillindlevel);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(584, -4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(199, 102);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Relevant Skills";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(54, 73);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(67, 15);
            this.label150.TabIndex = 9;
            this.label150.Text = "Accounting";
            this.label150.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // skillacclevel
            // 
            this.skillacclevel.Location = new System.Drawing.Point(11, 71);
            this.skillacclevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.skillacclevel.Name = "skillacclevel";
            this.skillacclevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skillacclevel.Size = new System.Drawing.Size(37, 21);
            this.skillacclevel.TabIndex = 8;
            this.toolTip1.SetToolTip(this.skillacclevel, "Your Accounting Skill");
            this.skillacclevel.ValueChanged += new System.EventHandler(this.skillacclevel_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(54, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 15);
            this.label13.TabIndex = 7;
            this.label13.Text = "Production Efficiency";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(54, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 15);
            this.label10.TabIndex = 4;
            this.label10.Text = "Industry";
            // 
            // skillproefflevel
            // 
            this.skillproefflevel.Location = new System.Drawing.Point(11, 46);
            this.skillproefflevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.skillproefflevel.Name = "skillproefflevel";
            this.skillproefflevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skillproefflevel.Size = new System.Drawing.Size(37, 21);
            this.skillproefflevel.TabIndex = 3;
            this.toolTip1.SetToolTip(this.skillproefflevel, "Your Production Efficiency Skill");
            this.skillproefflevel.ValueChanged += new System.EventHandler(this.skillproefflevel_ValueChanged);
            // 
            // skillindlevel
            // 
            this.skillindlevel.Location = new System.Drawing.Point(11, 21);
            this.skillindlevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.skillindlevel.Name = "skillindlevel";
            this.skillindlevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.skillindlevel.Size = new System.Drawing.Size(37, 21);
            this.skillindlevel.TabIndex = 0;
            this.toolTip1.SetToolTip(this.skillindlevel, "Your Industry Skill");
            this.skillindlevel.ValueChanged += new System.EventHandler(this.skillindlevel_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.totalProfPercLabel);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.minMELevel);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.productiontime);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Taxes);
            this.panel2.Controls.Add(this.label151);
            this.panel2.Controls.Add(this.TotalAmount);
            this.panel2.Controls.Add(this.label110);
            this.panel2.Controls.Add(this.RunsTillProfit);
            this.panel2.Controls.Add(this.label78);
            this.panel2.Controls.Add(this.totalprofit);
            this.panel2.Controls.Add(this.bpcostprice);
            this.panel2.Controls.Add(this.profit);
            this.panel2.Controls.Add(this.EstTotalSales);
            this.panel2.Controls.Add(this.procost);
            this.panel2.Controls.Add(this.TotalMatCost);
            this.panel2.Controls.Add(this.label89);
            this.panel2.Controls.Add(this.label90);
            this.panel2.Controls.Add(this.label91);
            this.panel2.Controls.Add(this.label92);
            this.panel2.Controls.Add(this.label93);
            this.panel2.Controls.Add(this.label94);
            this.panel2.Controls.Add(this.pictureBox96);
            this.panel2.Controls.Add(this.pictureBox100);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(48, 226);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 253);
            this.panel2.TabIndex = 1;
            // 
            // totalProfPercLabel
            // 
            this.totalProfPercLabel.AutoSize = true;
            this.totalProfPercLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalProfPercLabel.Location = new System.Drawing.Point(168, 202);
            this.totalProfPercLabel.Name = "totalProfPercLabel";
            this.totalProfPercLabel.Size = new System.Drawing.Size(14, 15);
            this.totalProfPercLabel.TabIndex = 92;
            this.totalProfPercLabel.Text = "0";
            this.toolTip1.SetToolTip(this.totalProfPercLabel, "Runs untill Blueprint is turning a profit");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(69, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 15);
            this.label6.TabIndex = 91;
            this.label6.Text = "Profit Percent:";
            // 
            // minMELevel
            // 
            this.minMELevel.AutoSize = true;
            this.minMELevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minMELevel.Location = new System.Drawing.Point(168, 238);
            this.minMELevel.Name = "minMELevel";
            this.minMELevel.Size = new System.Drawing.Size(14, 15);
            this.minMELevel.TabIndex = 90;
            this.minMELevel.Text = "0";
            this.toolTip1.SetToolTip(this.minMELevel, "The lowest ME value this blueprint can have at the current price for minerals\r\nin" +
        " order to produce a profit margin.");
            this.minMELevel.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 15);
            this.label3.TabIndex = 89;
            this.label3.Text = "Minimum Competitive ME:";
            this.label3.Visible = false;
            // 
            // productiontime
            // 
            this.productiontime.AutoSize = true;
            this.productiontime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productiontime.ForeColor = System.Drawing.Color.Black;
            this.productiontime.Location = new System.Drawing.Point(168, 43);
            this.productiontime.Name = "productiontime";
            this.productiontime.Size = new System.Drawing.Size(14, 15);
            this.productiontime.TabIndex = 85;
            this.productiontime.Text = "0";
            this.toolTip1.SetToolTip(this.productiontime, "Base length of time for the job to finish");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(52, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 15);
            this.label4.TabIndex = 84;
            this.label4.Text = "Production Time:";
            // 
            // Taxes
            // 
            this.Taxes.AutoSize = true;
            this.Taxes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Taxes.ForeColor = System.Drawing.Color.Red;
            this.Taxes.Location = new System.Drawing.Point(168, 130);
            this.Taxes.Name = "Taxes";
            this.Taxes.Size = new System.Drawing.Size(14, 15);
            this.Taxes.TabIndex = 83;
            this.Taxes.Text = "0";
            this.toolTip1.SetToolTip(this.Taxes, "Tax on the sell price");
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.Location = new System.Drawing.Point(109, 130);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(43, 15);
            this.label151.TabIndex = 82;
            this.label151.Text = "Taxes:";
            // 
            // TotalAmount
            // 
            this.TotalAmount.AutoSize = true;
            this.TotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalAmount.Location = new System.Drawing.Point(168, 9);
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.Size = new System.Drawing.Size(14, 15);
            this.TotalAmount.TabIndex = 81;
            this.TotalAmount.Text = "0";
            this.toolTip1.SetToolTip(this.TotalAmount, "Total amount of individual items produced");
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(14, 9);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(138, 15);
            this.label110.TabIndex = 80;
            this.label110.Text = "Total Amount Produced:";
            // 
            // RunsTillProfit
            // 
            this.RunsTillProfit.AutoSize = true;
            this.RunsTillProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RunsTillProfit.Location = new System.Drawing.Point(168, 220);
            this.RunsTillProfit.Name = "RunsTillProfit";
            this.RunsTillProfit.Size = new System.Drawing.Size(14, 15);
            this.RunsTillProfit.TabIndex = 79;
            this.RunsTillProfit.Text = "0";
            this.toolTip1.SetToolTip(this.RunsTillProfit, "Runs untill Blueprint is turning a profit");
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(54, 220);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(98, 15);
            this.label78.TabIndex = 78;
            this.label78.Text = "Runs Until Profit:";
            // 
            // totalprofit
            // 
            this.totalprofit.AutoSize = true;
            this.totalprofit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalprofit.Location = new System.Drawing.Point(168, 184);
            this.totalprofit.Name = "totalprofit";
            this.totalprofit.Size = new System.Drawing.Size(14, 15);
            this.totalprofit.TabIndex = 77;
            this.totalprofit.Text = "0";
            this.toolTip1.SetToolTip(this.totalprofit, "Total profit with everything considered");
            // 
            // bpcostprice
            // 
            this.bpcostprice.AutoSize = true;
            this.bpcostprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bpcostprice.ForeColor = System.Drawing.Color.Red;
            this.bpcostprice.Location = new System.Drawing.Point(168, 147);
            this.bpcostprice.Name = "bpcostprice";
            this.bpcostprice.Size = new System.Drawing.Size(14, 15);
            this.bpcostprice.TabIndex = 76;
            this.bpcostprice.Text = "0";
            this.toolTip1.SetToolTip(this.bpcostprice, "Cost for the Blueprint");
            // 
            // profit
            // 
            this.profit.AutoSize = true;
            this.profit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profit.Location = new System.Drawing.Point(168, 113);
            this.profit.Name = "profit";
            this.profit.Size = new System.Drawing.Size(14, 15);
            this.profit.TabIndex = 75;
            this.profit.Text = "0";
            this.toolTip1.SetToolTip(this.profit, "Profit from manufacturing and direct selling");
            // 
            // EstTotalSales
            // 
            this.EstTotalSales.AutoSize = true;
            this.EstTotalSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EstTotalSales.Location = new System.Drawing.Point(168, 77);
            this.EstTotalSales.Name = "EstTotalSales";
            this.EstTotalSales.Size = new System.Drawing.Size(14, 15);
            this.EstTotalSales.TabIndex = 74;
            this.EstTotalSales.Text = "0";
            this.toolTip1.SetToolTip(this.EstTotalSales, "Single item sell price times amount of runs");
            // 
            // procost
            // 
            this.procost.AutoSize = true;
            this.procost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.procost.ForeColor = System.Drawing.Color.Red;
            this.procost.Location = new System.Drawing.Point(168, 60);
            this.procost.Name = "procost";
            this.procost.Size = new System.Drawing.Size(14, 15);
            this.procost.TabIndex = 73;
            this.procost.Text = "0";
            this.toolTip1.SetToolTip(this.procost, "Cost to run the production");
            // 
            // TotalMatCost
            // 
            this.TotalMatCost.AutoSize = true;
            this.TotalMatCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalMatCost.ForeColor = System.Drawing.Color.Red;
            this.TotalMatCost.Location = new System.Drawing.Point(168, 26);
            this.TotalMatCost.Name = "TotalMatCost";
            this.TotalMatCost.Size = new System.Drawing.Size(14, 15);
            this.TotalMatCost.TabIndex = 72;
            this.TotalMatCost.Text = "0";
            this.toolTip1.SetToolTip(this.TotalMatCost, "Total cost of materials if bought at given price");
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(12, 184);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(140, 15);
            this.label89.TabIndex = 69;
            this.label89.Text = "Total Manufacture Profit:";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(66, 147);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(86, 15);
            this.label90.TabIndex = 68;
            this.label90.Text = "Blueprint Cost:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(114, 115);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(38, 15);
            this.label91.TabIndex = 67;
            this.label91.Text = "Profit:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(23, 77);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(129, 15);
            this.label92.TabIndex = 66;
            this.label92.Text = "Estimated Total Sales:";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(50, 60);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(102, 15);
            this.label93.TabIndex = 65;
            this.label93.Text = "Production Costs:";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(34, 26);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(118, 15);
            this.label94.TabIndex = 64;
            this.label94.Text = "Total Materials Cost:";
            // 
            // pictureBox96
            // 
            this.pictureBox96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox96.Location = new System.Drawing.Point(23, 174);
            this.pictureBox96.Name = "pictureBox96";
            this.pictureBox96.Size = new System.Drawing.Size(250, 1);
            this.pictureBox96.TabIndex = 71;
            this.pictureBox96.TabStop = false;
            // 
            // pictureBox100
            // 
            this.pictureBox100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox100.Location = new System.Drawing.Point(23, 104);
            this.pictureBox100.Name = "pictureBox100";
            this.pictureBox100.Size = new System.Drawing.Size(250, 1);
            this.pictureBox100.TabIndex = 70;
            this.pictureBox100.TabStop = false;
            // 
            // CompPanel
            // 
            this.CompPanel.AutoScroll = true;
            this.CompPanel.AutoSize = true;
            this.CompPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CompPanel.Controls.Add(this.CompTable);
            this.CompPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CompPanel.Location = new System.Drawing.Point(3, 226);
            this.CompPanel.Name = "CompPanel";
            this.tableLayoutPanel1.SetRowSpan(this.CompPanel, 2);
            this.CompPanel.Size = new System.Drawing.Size(39, 287);
            this.CompPanel.TabIndex = 2;
            // 
            // CompTable
            // 
            this.CompTable.AutoScroll = true;
            this.CompTable.AutoSize = true;
            this.CompTable.ColumnCount = 3;
            this.CompTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CompTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CompTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CompTable.Controls.Add(this.costGroupBox, 2, 0);
            this.CompTable.Controls.Add(this.priceGroupBox, 1, 0);
            this.CompTable.Controls.Add(this.matGroupBox, 0, 0);
            this.CompTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.CompTable.Location = new System.Drawing.Point(0, 0);
            this.CompTable.Name = "CompTable";
            this.CompTable.RowCount = 1;
            this.CompTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CompTable.Size = new System.Drawing.Size(36, 284);
            this.CompTable.TabIndex = 3;
            // 
            // costGroupBox
            // 
            this.costGroupBox.AutoSize = true;
            this.costGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.costGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costGroupBox.Location = new System.Drawing.Point(27, 3);
            this.costGroupBox.Name = "costGroupBox";
            this.costGroupBox.Size = new System.Drawing.Size(6, 278);
            this.costGroupBox.TabIndex = 0;
            this.costGroupBox.TabStop = false;
            this.costGroupBox.Text = "Total Cost";
            // 
            // priceGroupBox
            // 
            this.priceGroupBox.AutoSize = true;
            this.priceGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.priceGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priceGroupBox.Location = new System.Drawing.Point(15, 3);
            this.priceGroupBox.Name = "priceGroupBox";
            this.priceGroupBox.Size = new System.Drawing.Size(6, 278);
            this.priceGroupBox.TabIndex = 1;
            this.priceGroupBox.TabStop = false;
            this.priceGroupBox.Text = "Buy Price";
            this.toolTip1.SetToolTip(this.priceGroupBox, "Price of components if bought on market");
            // 
            // matGroupBox
            // 
            this.matGroupBox.AutoSize = true;
            this.matGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.matGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matGroupBox.Location = new System.Drawing.Point(3, 3);
            this.matGroupBox.Name = "matGroupBox";
            this.matGroupBox.Size = new System.Drawing.Size(6, 278);
            this.matGroupBox.TabIndex = 2;
            this.matGroupBox.TabStop = false;
            this.matGroupBox.Text = "Needed Materials";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.saveButton);
            this.panel3.Controls.Add(this.jobButton);
            this.panel3.Controls.Add(this.billButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(48, 485);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(736, 28);
            this.panel3.TabIndex = 3;
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Location = new System.Drawing.Point(3, 0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 88;
            this.saveButton.Text = "Set Cost";
            this.toolTip1.SetToolTip(this.saveButton, "Saves the cost to produce as the items price");
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // jobButton
            // 
            this.jobButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jobButton.Location = new System.Drawing.Point(91, 0);
            this.jobButton.Name = "jobButton";
            this.jobButton.Size = new System.Drawing.Size(75, 25);
            this.jobButton.TabIndex = 87;
            this.jobButton.Text = "Create Job";
            this.jobButton.UseVisualStyleBackColor = true;
            this.jobButton.Click += new System.EventHandler(this.jobButton_Click);
            // 
            // billButton
            // 
            this.billButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.billButton.Location = new System.Drawing.Point(179, 0);
            this.billButton.Name = "billButton";
            this.billButton.Size = new System.Drawing.Size(75, 25);
            this.billButton.TabIndex = 86;
            this.billButton.Text = "Add To Bill";
            this.billButton.UseVisualStyleBackColor = true;
            this.billButton.Click += new System.EventHandler(this.billButton_Click);
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(871, 519);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gooddiscountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standingUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BlueprintPicture)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resmatlevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resprolevel)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skillacclevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skillproefflevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skillindlevel)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox100)).EndInit();
            this.CompPanel.ResumeLayout(false);
            this.CompPanel.PerformLayout();
            this.CompTable.ResumeLayout(false);
            this.CompTable.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public PluginInterface.IPluginHost PluginHost
        {
            get
            {
                return myHost;
            }
            set
            {
                myHost = value;
            }
        }

        public PluginInterface.IPlugin Plugin
        {
            get
            {
                return myPlugin;
            }
            set
            {
                myPlugin = value;
            }
        }

        private PluginInterface.IPluginHost myHost = null;
        private PluginInterface.IPlugin myPlugin = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel CompPanel;
        private System.Windows.Forms.TableLayoutPanel CompTable;
        private System.Windows.Forms.GroupBox costGroupBox;
        private System.Windows.Forms.GroupBox priceGroupBox;
        private System.Windows.Forms.GroupBox matGroupBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button jobButton;
        private System.Windows.Forms.Button billButton;
        private System.Windows.Forms.Label productiontime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Taxes;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label TotalAmount;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label RunsTillProfit;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label totalprofit;
        private System.Windows.Forms.Label bpcostprice;
        private System.Windows.Forms.Label profit;
        private System.Windows.Forms.Label EstTotalSales;
        private System.Windows.Forms.Label procost;
        private System.Windows.Forms.Label TotalMatCost;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.PictureBox pictureBox96;
        private System.Windows.Forms.PictureBox pictureBox100;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label minMELevel;
        private System.Windows.Forms.Label totalProfPercLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox sellpriceCheckBox;
        private System.Windows.Forms.NumericUpDown AmountBox;
        private System.Windows.Forms.RadioButton Adjusted;
        private System.Windows.Forms.RadioButton Perfect;
        private System.Windows.Forms.TextBox estsellprice;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox BPCost;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton stationRadio;
        private System.Windows.Forms.RadioButton POSRadio;
        private System.Windows.Forms.NumericUpDown gooddiscountUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown standingUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox prohourcost;
        private System.Windows.Forms.GroupBox groupBox2;
        private MultiComponentCalc.BlueprintComboBox comboBox2;
        private System.Windows.Forms.RichTextBox DetailsDescription;
        private System.Windows.Forms.RichTextBox DetailsName;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.PictureBox BlueprintPicture;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button GraphButton;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown resmatlevel;
        private System.Windows.Forms.NumericUpDown resprolevel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.NumericUpDown skillacclevel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown skillproefflevel;
        private System.Windows.Forms.NumericUpDown skillindlevel;
    }
}
