/*
 * The About dialog: a fixed-size window whose version label is filled at construction from the
 * running assembly's version number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// The About box: the program's name and version.
    /// </summary>
    public class Form2 : Form
    {
        private Label nameLabel;
        private Label versionLabel;

        public Form2()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + typeof(Form2).Assembly.GetName().Version;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.nameLabel.Location = new System.Drawing.Point(20, 20);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "EVE-MEEP";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(22, 55);
            this.versionLabel.Name = "versionLabel";
            // 
            // Form2
            // 
            this.ClientSize = new System.Drawing.Size(240, 90);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.versionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "About EVE-MEEP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
