/*
 * Lets the user edit the shared settings object directly in a property grid, so changes take
 * effect in memory as soon as they are made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EVEMEEPv2.Properties;

namespace EVEMEEPv2
{
    /// <summary>
    /// Shows and edits the program settings, and saves them when closed.
    /// </summary>
    public class Preferences : Form
    {
        private PropertyGrid propertyGrid1;
        private Button okButton;

        public Preferences()
        {
            InitializeComponent();
            propertyGrid1.SelectedObject = Settings.Default;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.Location = new System.Drawing.Point(12, 12);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(400, 420);
            this.propertyGrid1.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(337, 440);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // Preferences
            // 
            this.ClientSize = new System.Drawing.Size(424, 471);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.okButton);
            this.Name = "Preferences";
            this.Text = "Preferences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Preferences_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves on every close, not just after the OK button, so closing from the title bar keeps
        /// the edits too.
        /// </summary>
        private void Preferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.Save();
        }
    }
}
