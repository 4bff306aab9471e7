/*
 * Collects the compile options on a small fixed dialog and hands the work to CompilePrices on a
 * background thread. ShowProgress opens the dialog only after a folder is picked. The Start button
 * then copies the four price-type boxes into static fields, sets CompilePrices.sourceDir and Prog,
 * and starts CompilePrices.LoadMarketDetails. The worker reaches back into the form through the
 * public delegates and the public option controls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Compiles the prices of a folder of EVE market export files (CompilePrices) and shows its progress.
    /// </summary>
    public class progress : Form
    {
        /// <summary>
        /// Each delegate touches a control directly, so code on the worker thread has to run it
        /// through the form's Invoke or BeginInvoke.
        /// </summary>
        public delegate void SetStringDelegate(string s);
        public delegate void UpdateProgressDelegate(int value);
        public delegate void CloseProgressDelegate();

        /// <summary>The price types to compile, read by CompilePrices.</summary>
        public static bool High, Low, Mean, Median;
        public SetStringDelegate SetString;
        public UpdateProgressDelegate UpdateProgress;
        public CloseProgressDelegate CloseProgress;
        public CheckBox delete;
        public CheckBox MinVolCheck;
        public CheckBox MaxVolCheck;
        public NumericUpDown minAmountbox;
        public NumericUpDown maxAmountbox;
        private TextBox folderBox;
        private CheckBox highCheck;
        private CheckBox lowCheck;
        private CheckBox meanCheck;
        private CheckBox medianCheck;
        private ProgressBar progressBar1;
        private Label statusLabel;
        private Button startButton;

        public progress()
        {
            InitializeComponent();
            // The delegates capture this instance's label, bar and Close, so they can only be
            // bound after InitializeComponent has created the controls.
            SetString = delegate(string s) { statusLabel.Text = s; };
            UpdateProgress = delegate(int value) { progressBar1.Value = value; };
            CloseProgress = Close;
        }

        /// <summary>
        /// Asks for the folder of the market export files and shows the compile options.
        /// </summary>
        public static void ShowProgress()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "The folder of the EVE market export files";
            if (folder.ShowDialog() == DialogResult.OK)
            {
                progress form = new progress();
                // The chosen path goes into an editable text box, so the user can still change it
                // before pressing Start.
                form.folderBox.Text = folder.SelectedPath;
                form.Show();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.folderBox = new System.Windows.Forms.TextBox();
            this.highCheck = new System.Windows.Forms.CheckBox();
            this.lowCheck = new System.Windows.Forms.CheckBox();
            this.meanCheck = new System.Windows.Forms.CheckBox();
            this.medianCheck = new System.Windows.Forms.CheckBox();
            this.MinVolCheck = new System.Windows.Forms.CheckBox();
            this.minAmountbox = new System.Windows.Forms.NumericUpDown();
            this.MaxVolCheck = new System.Windows.Forms.CheckBox();
            this.maxAmountbox = new System.Windows.Forms.NumericUpDown();
            this.delete = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.minAmountbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxAmountbox)).BeginInit();
            this.SuspendLayout();
            // 
            // folderBox
            // 
            this.folderBox.Location = new System.Drawing.Point(12, 12);
            this.folderBox.Name = "folderBox";
            this.folderBox.Size = new System.Drawing.Size(320, 20);
            this.folderBox.TabIndex = 0;
            // 
            // highCheck
            // 
            this.highCheck.Checked = true;
            this.highCheck.Location = new System.Drawing.Point(12, 40);
            this.highCheck.Name = "highCheck";
            this.highCheck.Size = new System.Drawing.Size(75, 20);
            this.highCheck.TabIndex = 1;
            this.highCheck.Text = "High";
            // 
            // lowCheck
            // 
            this.lowCheck.Checked = true;
            this.lowCheck.Location = new System.Drawing.Point(92, 40);
            this.lowCheck.Name = "lowCheck";
            this.lowCheck.Size = new System.Drawing.Size(75, 20);
            this.lowCheck.TabIndex = 2;
            this.lowCheck.Text = "Low";
            // 
            // meanCheck
            // 
            this.meanCheck.Checked = true;
            this.meanCheck.Location = new System.Drawing.Point(172, 40);
            this.meanCheck.Name = "meanCheck";
            this.meanCheck.Size = new System.Drawing.Size(75, 20);
            this.meanCheck.TabIndex = 3;
            this.meanCheck.Text = "Mean";
            // 
            // medianCheck
            // 
            this.medianCheck.Checked = true;
            this.medianCheck.Location = new System.Drawing.Point(252, 40);
            this.medianCheck.Name = "medianCheck";
            this.medianCheck.Size = new System.Drawing.Size(75, 20);
            this.medianCheck.TabIndex = 4;
            this.medianCheck.Text = "Median";
            // 
            // MinVolCheck
            // 
            this.MinVolCheck.Location = new System.Drawing.Point(12, 66);
            this.MinVolCheck.Name = "MinVolCheck";
            this.MinVolCheck.Size = new System.Drawing.Size(170, 20);
            this.MinVolCheck.TabIndex = 5;
            this.MinVolCheck.Text = "Leave out volumes under";
            // 
            // minAmountbox
            // 
            this.minAmountbox.Location = new System.Drawing.Point(190, 66);
            this.minAmountbox.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.minAmountbox.Name = "minAmountbox";
            this.minAmountbox.Size = new System.Drawing.Size(100, 20);
            this.minAmountbox.TabIndex = 6;
            // 
            // MaxVolCheck
            // 
            this.MaxVolCheck.Location = new System.Drawing.Point(12, 92);
            this.MaxVolCheck.Name = "MaxVolCheck";
            this.MaxVolCheck.Size = new System.Drawing.Size(170, 20);
            this.MaxVolCheck.TabIndex = 7;
            this.MaxVolCheck.Text = "Leave out volumes over";
            // 
            // maxAmountbox
            // 
            this.maxAmountbox.Location = new System.Drawing.Point(190, 92);
            this.maxAmountbox.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.maxAmountbox.Name = "maxAmountbox";
            this.maxAmountbox.Size = new System.Drawing.Size(100, 20);
            this.maxAmountbox.TabIndex = 8;
            // 
            // delete
            // 
            this.delete.Location = new System.Drawing.Point(12, 118);
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(200, 20);
            this.delete.TabIndex = 9;
            this.delete.Text = "Delete the files when done";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 146);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(320, 20);
            this.progressBar1.TabIndex = 10;
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(12, 172);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(239, 20);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(257, 172);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 11;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // progress
            // 
            this.ClientSize = new System.Drawing.Size(344, 205);
            this.Controls.Add(this.folderBox);
            this.Controls.Add(this.highCheck);
            this.Controls.Add(this.lowCheck);
            this.Controls.Add(this.meanCheck);
            this.Controls.Add(this.medianCheck);
            this.Controls.Add(this.MinVolCheck);
            this.Controls.Add(this.minAmountbox);
            this.Controls.Add(this.MaxVolCheck);
            this.Controls.Add(this.maxAmountbox);
            this.Controls.Add(this.delete);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.startButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "progress";
            this.Text = "Compile Prices";
            ((System.ComponentModel.ISupportInitialize)(this.minAmountbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxAmountbox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Compiles the prices of the folder's files on a worker thread.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            // These are static, so their values are shared by every open dialog and the last Start
            // wins.
            High = highCheck.Checked;
            Low = lowCheck.Checked;
            Mean = meanCheck.Checked;
            Median = medianCheck.Checked;
            // Both static fields must be set before the thread starts, because LoadMarketDetails
            // takes no arguments.
            CompilePrices.sourceDir = folderBox.Text;
            CompilePrices.Prog = this;

            Thread worker = new Thread(CompilePrices.LoadMarketDetails);
            // A background thread does not keep the process alive once the last foreground thread
            // ends.
            worker.IsBackground = true;
            worker.Start();
        }
    }
}
