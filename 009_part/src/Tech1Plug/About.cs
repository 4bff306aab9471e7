/*
 * Shows a plug-in's details in a fixed-size dialog. Setting Plugin keeps the plug-in and fills the
 * single label with its name, version, author and description. The OK button closes the form, and
 * as the AcceptButton it is also pressed by Enter.
 */
using System;
using System.Windows.Forms;
using PluginInterface;

namespace Tech1Plug
{
    /// <summary>
    /// Shows the name, version, author and description of a plug-in.
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        private IPlugin m_plugin;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Button okButton;

        public About()
        {
            InitializeComponent();
        }

        public IPlugin Plugin
        {
            get { return m_plugin; }
            set
            {
                m_plugin = value;
                // The value must not be null, because its Name is read at once.
                infoLabel.Text = m_plugin.Name + "\r\nVersion " + m_plugin.Version + "\r\nby " + m_plugin.Author + "\r\n\r\n" + m_plugin.Description;
            }
        }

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
            // About
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(324, 145);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Text = "About";
            this.ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
