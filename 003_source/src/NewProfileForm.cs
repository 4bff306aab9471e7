/*
 * Collects a profile name, user ID and API key. Any blank field is refused with a message in the
 * label. Otherwise it builds a Profile from the trimmed values, using the one key as both the
 * limited and the full key. It then switches the main window's character control to that profile,
 * saves it and adds it to the recent list before closing.
 */
using System;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    /// <summary>
    /// Makes a new profile for an EVE account (user ID and API key) and loads its characters.
    /// </summary>
    public class NewProfileForm : Form
    {
        private TextBox nameBox;
        private TextBox userIDBox;
        private TextBox apiKeyBox;
        private Button okButton;
        private Label messageLabel;

        public NewProfileForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Trim makes a field of only spaces count as empty.
            if (nameBox.Text.Trim() == string.Empty || userIDBox.Text.Trim() == string.Empty || apiKeyBox.Text.Trim() == string.Empty)
            {
                messageLabel.Text = "Please fill in the profile name, user ID and API key.";
                return;
            }

            Profile prof = new Profile(nameBox.Text.Trim());
            prof.UserID = userIDBox.Text.Trim();
            prof.LimitedApiKey = apiKeyBox.Text.Trim();
            prof.FullApiKey = apiKeyBox.Text.Trim();

            MainForm.MainWindow.CharUserCtrl.ChangeProfile(prof);
            prof.SaveAllData();
            MainForm.MainWindow.AddRecentChars(prof);
            this.Close();
        }

        /// <summary>
        /// The layout is a two-column table, with the message label spanning both columns on the
        /// last row.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.userIDBox = new System.Windows.Forms.TextBox();
            this.apiKeyBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.messageLabel = new System.Windows.Forms.Label();
            // 
            // table
            // 
            table.ColumnCount = 2;
            table.Dock = System.Windows.Forms.DockStyle.Fill;
            table.Controls.Add(new Label() { Text = "Profile name", AutoSize = true }, 0, 0);
            table.Controls.Add(this.nameBox, 1, 0);
            table.Controls.Add(new Label() { Text = "User ID", AutoSize = true }, 0, 1);
            table.Controls.Add(this.userIDBox, 1, 1);
            table.Controls.Add(new Label() { Text = "API key", AutoSize = true }, 0, 2);
            table.Controls.Add(this.apiKeyBox, 1, 2);
            table.Controls.Add(this.okButton, 1, 3);
            table.Controls.Add(this.messageLabel, 0, 4);
            table.SetColumnSpan(this.messageLabel, 2);
            // 
            // nameBox, userIDBox, apiKeyBox
            // 
            this.nameBox.Name = "nameBox";
            this.nameBox.Width = 250;
            this.userIDBox.Name = "userIDBox";
            this.userIDBox.Width = 250;
            this.apiKeyBox.Name = "apiKeyBox";
            this.apiKeyBox.Width = 250;
            // 
            // okButton
            // 
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Name = "messageLabel";
            // 
            // NewProfileForm
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(370, 150);
            this.Controls.Add(table);
            this.Name = "NewProfileForm";
            this.Text = "New Profile";
        }
    }
}
