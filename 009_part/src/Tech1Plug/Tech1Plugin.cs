/*
 * Exposes a Tech 1 industrial calculator to a plugin host through fixed name, description, author
 * and version strings and one MainPlugForm user control created with the plugin. Setting Host
 * passes both this plugin and the host to that control. Initialize then has the control load
 * events, combobox entries, skills and prices, in that order.
 */
using System;
using System.Windows.Forms;
using PluginInterface;
using EVEMEEPv2;

namespace Tech1Plug
{
    public class Plugin : PluginInterface.IPlugin
    {
     


        private string m_Name = "Tech 1 Calculator";
        private string m_Description = "Tech 1 Industrial Calculator Plugin.";
        private string m_Author = "Sample Author";
        private string m_Version = "1.1.0";
       

        private IPluginHost m_Host = null;
        /// <summary>
        /// Created once per plugin instance. Host and Initialize cast it back to MainPlugForm, so
        /// it must stay that type or those casts throw InvalidCastException.
        /// </summary>
        private UserControl m_MainInterface = new Tech1Plug.MainPlugForm();
        

        public Plugin()
            : base()
        {

        }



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
                m_Host = value;
                MainPlugForm calculator = (MainPlugForm)m_MainInterface;
                calculator.Plugin = this;
                calculator.PluginHost = Host;
                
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
            ((MainPlugForm)m_MainInterface).LoadEvents();
            ((MainPlugForm)m_MainInterface).LoadCombobox();
            ((MainPlugForm)m_MainInterface).LoadSkills();
            ((MainPlugForm)m_MainInterface).LoadPrices();
        }

        public void Dispose()
        {
        }
        public void DispAbout()
        {
            // Each call opens a new, non-modal About window that holds a reference to this plugin.
            About AboutIT = new About();
            AboutIT.Plugin = this;
            AboutIT.Show();

        }
    }
}
