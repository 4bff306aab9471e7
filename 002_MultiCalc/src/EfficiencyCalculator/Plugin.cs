/*
 * Exposes one calculator control to a plugin host through IPlugin and otherwise reports fixed
 * name, description, author and version strings. Setting Host hands both this plugin and the host
 * to the control, and Initialize then fills the control's events, skills and list. The control is
 * created once with the plugin and handed out by MainInterface.
 */
using System;
using System.Windows.Forms;
using PluginInterface;
using UserControl1 = MultiComponentCalc.UserControl1;

namespace EfficiencyCalculator
{
	public class Plugin : IPlugin
	{
		private string m_Name = "Efficiency";
		private string m_Description = "Calculator for determining the waste of a blueprint at various levels of Material Efficiency";
		private string m_Author = "Jordan Vale";
		private string m_Version = "1.0.4";
		private IPluginHost m_Host = null;

		/// <summary>
		/// Created as a UserControl1 because Host and Initialize cast it back; any other type makes
		/// those casts throw.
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
				// Stored first so that this.Host passes the new host on to the control.
				m_Host = value;
				UserControl1 EfficiencyCalculatorInterface = (UserControl1)m_MainInterface;
				EfficiencyCalculatorInterface.Plugin = this;
				EfficiencyCalculatorInterface.PluginHost = this.Host;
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
			// Load the events, skills and blueprint list into the interface
			((UserControl1)m_MainInterface).LoadEvents();
			((UserControl1)m_MainInterface).LoadSkills();
			((UserControl1)m_MainInterface).LoadCombobox();
		}

		public void Dispose()
		{
		}

		public void DispAbout()
		{
			// CRLF pairs split the box into name, version line, author line, a blank line, then
			// the description.
			MessageBox.Show(m_Name + "\r\nVersion " + m_Version + "\r\nby " + m_Author + "\r\n\r\n" + m_Description, "About " + m_Name);
		}

		#endregion
	}

}
