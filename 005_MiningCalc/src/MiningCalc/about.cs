/*
 * Dialog that looks through the host's loaded plug-ins for the MiningPlugin instance and writes
 * its name, version, author and description into one label. OK closes it.
 */
using System;
using System.Windows.Forms;
using PluginInterface;
using EVEMEEPv2;
using EVEMEEPv2.Types;

namespace MiningCalc
{
	/// <summary>
	/// Shows the name, version, author and description of the Mining Calculator as the host loaded it.
	/// </summary>
	public class about : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label infoLabel;
		private System.Windows.Forms.Button okButton;

		public about()
		{
			InitializeComponent();
			// Every loaded plug-in is checked. If several are MiningPlugin, the last one's text
			// remains; if none is, the label stays empty.
			foreach (AvailablePlugin plugin in Global.Plugins.AvailablePlugins)
			{
				if (plugin.Instance is MiningPlugin)
				{
					IPlugin p = plugin.Instance;
					infoLabel.Text = p.Name + "\r\nVersion " + p.Version + "\r\nby " + p.Author + "\r\n\r\n" + p.Description;
				}
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.infoLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// infoLabel
			// 
			this.infoLabel.Location = new System.Drawing.Point(12, 9);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(300, 100);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(237, 112);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// about
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(324, 145);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.Text = "About";
			this.ResumeLayout(false);
		}
		#endregion

		private void okButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
