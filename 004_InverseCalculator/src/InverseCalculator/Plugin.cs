/*
 * Exposes a Windows Forms calculator control to a plugin host through IPlugin. The host setter
 * hands this plugin and the host to the control, Initialize fills the control's combo box and
 * skills, and Dispose stops its worker. The control is created with the plugin, so it exists
 * before any of these calls.
 */
using System;
using System.Windows.Forms;
using PluginInterface;

namespace InverseCalculator
{
    public class Plugin : IPlugin
    {
        private string m_Name = "Inverse Calculator";
        private string m_Description = "Calculator for looking up possible blueprints to make from what materials you have lying around.";
        private string m_Author = "Jordan Quill";
        private string m_Version = "1.1.0";
        private IPluginHost m_Host = null;
        /// <summary>
        /// Typed as UserControl but created as UserControl1; Host, Initialize and Dispose cast it
        /// back, which depends on this field never being reassigned.
        /// </summary>
        private UserControl m_MainInterface = new UserControl1();

        public Plugin()
        {
        }

        #region IPlugin Members

        public string Description
        {
            get
            {
                return m_Description;
            }
        }

        public string Author
        {
            get
            {
                return m_Author;
            }
        }

        public IPluginHost Host
        {
            get
            {
                return m_Host;
            }
            set
            {
                // Stored first because the control receives the value through the Host getter,
                // which reads this field.
                m_Host = value;
                UserControl1 ctrl = (UserControl1)m_MainInterface;
                ctrl.Plugin = this;
                ctrl.PluginHost = Host;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        public string Version
        {
            get
            {
                return m_Version;
            }
        }

        public UserControl MainInterface
        {
            get
            {
                return m_MainInterface;
            }
        }

        public void Initialize()
        {
            UserControl1 ctrl = (UserControl1)m_MainInterface;
            ctrl.LoadCombobox();
            ctrl.LoadSkills();
        }

        public void Dispose()
        {
            UserControl1 ctrl = (UserControl1)m_MainInterface;
            ctrl.KillWorker(true);
        }

        public void DispAbout()
        {
            // The about text puts name and version on one line, then the author, then the
            // description after a blank line.
            MessageBox.Show(m_Name + " " + m_Version + "\nby " + m_Author + "\n\n" + m_Description, "About " + m_Name);
        }
        #endregion
    }
}
