/*
 * Sets the length of an industry job from the blueprint's time for the chosen activity multiplied
 * by the runs, and shows the end time whenever the runs or the start change. Add Job picks the
 * first unused jobID counting down from 0, fills a new row with start and end times in UTC, adds
 * it to the current character's IndustryTable and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Plans an industry job for a blueprint and adds it to the current character's industry table.
    /// Planned jobs get a jobID below 1, as ScienceIndustry treats them.
    /// </summary>
    public class AddJobForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label endLabel;
        public System.Windows.Forms.NumericUpDown Runs;
        public System.Windows.Forms.DateTimePicker StartTime;
        private System.Windows.Forms.Button okbutton;
        private System.Windows.Forms.Button cancelbutton;

        /// <summary>
        /// Activity code given to the constructor; GetDuration uses it to pick the time field, and
        /// it is stored as the row's activityID.
        /// </summary>
        private int m_type;
        private BluePrint m_bp;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.Runs = new System.Windows.Forms.NumericUpDown();
            this.StartTime = new System.Windows.Forms.DateTimePicker();
            this.okbutton = new System.Windows.Forms.Button();
            this.cancelbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Runs)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Runs:";
            // 
            // Runs
            // 
            this.Runs.Location = new System.Drawing.Point(90, 12);
            this.Runs.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.Runs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Runs.Name = "Runs";
            this.Runs.Size = new System.Drawing.Size(80, 21);
            this.Runs.TabIndex = 1;
            this.Runs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Runs.ValueChanged += new System.EventHandler(this.job_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Start:";
            // 
            // StartTime
            // 
            this.StartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.StartTime.Location = new System.Drawing.Point(90, 42);
            this.StartTime.Name = "StartTime";
            this.StartTime.Size = new System.Drawing.Size(160, 21);
            this.StartTime.TabIndex = 2;
            this.StartTime.ValueChanged += new System.EventHandler(this.job_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Text = "End:";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(90, 74);
            this.endLabel.Name = "endLabel";
            // 
            // okbutton
            // 
            this.okbutton.Location = new System.Drawing.Point(94, 104);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 25);
            this.okbutton.TabIndex = 3;
            this.okbutton.Text = "Add Job";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // cancelbutton
            // 
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbutton.Location = new System.Drawing.Point(175, 104);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(75, 25);
            this.cancelbutton.TabIndex = 4;
            this.cancelbutton.Text = "Cancel";
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // AddJobForm
            // 
            this.AcceptButton = this.okbutton;
            this.CancelButton = this.cancelbutton;
            this.ClientSize = new System.Drawing.Size(264, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Runs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.StartTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.okbutton);
            this.Controls.Add(this.cancelbutton);
            this.MaximizeBox = false;
            this.Name = "AddJobForm";
            ((System.ComponentModel.ISupportInitialize)(this.Runs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// One run by default.
        /// </summary>
        public AddJobForm(int type, BluePrint bp) : this(type, bp, 1)
        {
        }

        /// <param name="type">Activity: 1 manufacturing, 3 PE research, 4 ME research, 5 copying, 8 invention</param>
        public AddJobForm(int type, BluePrint bp, int runs)
        {
            InitializeComponent();
            m_type = type;
            m_bp = bp;
            // Looks up the blueprint's BPInfo by its TypeID; this lookup is repeated in
            // GetDuration and okbutton_Click.
            this.Text = "Plan Job: " + ((BPInfo)MainForm.Blueprints[bp.TypeID]).BPName;
            Runs.Value = runs;
            // Called directly because setting Runs to a value it already has raises no
            // ValueChanged, and the end label would then stay blank.
            job_Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// The job's length: the activity's base time of the blueprint, once per run.
        /// </summary>
        private TimeSpan GetDuration()
        {
            BPInfo info = (BPInfo)MainForm.Blueprints[m_bp.TypeID];
            double seconds;
            switch (m_type)
            {
                case 1: seconds = info.ProductionTime; break;
                case 3: seconds = info.ResProTime; break;
                case 4: seconds = info.ResMatTime; break;
                case 5: seconds = info.ResCopyTime; break;
                // Activity 8 and any code not listed above use ResTechTime.
                default: seconds = info.ResTechTime; break;
            }
            // For example, a ProductionTime of 3600 seconds and 5 runs gives 18000 seconds, or 5
            // hours.
            return TimeSpan.FromSeconds(seconds * (double)Runs.Value);
        }

        private void job_Changed(object sender, EventArgs e)
        {
            endLabel.Text = (StartTime.Value + GetDuration()).ToString("yyyy-MM-dd HH:mm");
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            EveAPI.IndustryDataTable table = MainForm.MainWindow.CharUserCtrl.GetCharacterInfo().IndustryTable;
            int jobID = 0;
            // If jobs 0 and -1 already exist, the new job gets -2.
            while (table.FindByjobID(jobID) != null)
                jobID--;

            // The picker holds local time, but the row keeps UTC.
            DateTime start = StartTime.Value.ToUniversalTime();
            EveAPI.IndustryRow row = table.NewIndustryRow();
            row.jobID = jobID;
            row.installedItemTypeID = m_bp.TypeID;
            // Only manufacturing outputs the product; every other activity records the blueprint
            // itself as its output.
            row.outputTypeID = m_type == 1 ? ((BPInfo)MainForm.Blueprints[m_bp.TypeID]).ProductTypeID : m_bp.TypeID;
            row.installedItemMaterialLevel = m_bp.ME;
            row.installedItemProductivityLevel = m_bp.PE;
            row.runs = (int)Runs.Value;
            row.activityID = m_type;
            row.isCorp = m_bp.IsCorp;
            row.installTime = start;
            row.beginProductionTime = start;
            row.endProductionTime = start + GetDuration();
            row.pauseProductionTime = DateTime.MinValue;
            table.AddIndustryRow(row);
            Close();
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
