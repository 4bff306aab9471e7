/*
 * Dialog that looks through the host's loaded plug-ins for the POSCalculator instance and fills
 * the caption and three labels from its details. OK closes it.
 */
using System;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Types;

namespace POSCalc
{
	/// <summary>
	/// Shows the POS Fuel Calculator's name, version, author and description.
	/// </summary>
	public class About : Form
	{
		private Label nameLabel;
		private Label authorLabel;
		private Label descriptionLabel;
		private Button okButton;

		public About()
		{
			InitializeComponent();
			// If no loaded plug-in is a POSCalculator, the caption and labels stay blank. With
			// several, the last one's details remain.
			foreach (AvailablePlugin plugin in Global.Plugins.AvailablePlugins)
			{
				if (plugin.Instance is POSCalculator)
				{
					Text = "About " + plugin.Instance.Name;
					nameLabel.Text = plugin.Instance.Name + " " + plugin.Instance.Version;
					authorLabel.Text = "by " + plugin.Instance.Author;
					descriptionLabel.Text = plugin.Instance.Description;
				}
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.nameLabel = new System.Windows.Forms.Label();
			this.authorLabel = new System.Windows.Forms.Label();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new System.Drawing.Point(12, 12);
			this.nameLabel.Name = "nameLabel";
			// 
			// authorLabel
			// 
			this.authorLabel.AutoSize = true;
			this.authorLabel.Location = new System.Drawing.Point(12, 34);
			this.authorLabel.Name = "authorLabel";
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.Location = new System.Drawing.Point(12, 58);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(280, 45);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(217, 108);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// About
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(304, 141);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.authorLabel);
			this.Controls.Add(this.descriptionLabel);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
