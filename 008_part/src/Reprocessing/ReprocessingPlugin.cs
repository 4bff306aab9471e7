/*
 * Exposes the reprocessing calculator to a plugin host as a single user control plus descriptive
 * strings. Setting Host hands both the plugin and the host to that control. Initialize then fills
 * the control's combo box, skills and prices. DispAbout shows the descriptive strings in a message
 * box.
 */
using System;
using System.Windows.Forms;
using PluginInterface;

namespace Reprocessing
{
    public class ReprocessingPlugin : IPlugin
    {
        private string m_Name = "Reprocessing Calculator";

        private string m_Description = "Calculates the amount of materials you get from reprocessing items. Also used to compute volume differences between items and their materials for trading or hauling.";

        private string m_Author = "Jan Example";

        private string m_Version = "1.3.0";

        private IPluginHost m_Host = null;
        /// <summary>
        /// Created once with the plugin. Host and Initialize cast it to UserControl1, so any other
        /// UserControl type here would make those casts throw InvalidCastException.
        /// </summary>
        private UserControl m_MainInterface = new UserControl1();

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
                // The field is stored first because the next lines read it back through the Host
                // getter.
                m_Host = value;

                ((UserControl1)m_MainInterface).Plugin = this;
                ((UserControl1)m_MainInterface).PluginHost = Host;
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

        /// <summary>
        /// Loads run in the order combo box, skills, prices, all on the one shared control.
        /// </summary>
        public void Initialize()
        {
            ((UserControl1)m_MainInterface).LoadCombobox();
            ((UserControl1)m_MainInterface).LoadSkills();
            ((UserControl1)m_MainInterface).LoadPrices();
        }

        public void Dispose()
        {
        }

        public void DispAbout()
        {
            // The message reads "name version", then "by author", then a blank line and the
            // description.
            MessageBox.Show(m_Name + " " + m_Version + "\nby " + m_Author + "\n\n" + m_Description, "About " + m_Name);
        }
    }
}
