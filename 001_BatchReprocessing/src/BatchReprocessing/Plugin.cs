/*
 * Wraps a reprocessing calculator control in the host's plugin contract, exposing fixed metadata
 * strings and the control itself. Setting Host passes both this plugin and the host to the
 * control, and Initialize fills the control's combo box and skills.
 */
using System;
using System.Windows.Forms;
using PluginInterface;
 
namespace BatchReprocessing
{
	internal class BatchReprocessing : IPlugin
	{
		private string m_Name = "Batch Reprocessing";
		private string m_Description = "Calculates the amount of materials you get from reprocessing large groups of multiple items.";
		private string m_Author = "Alex Sample";
		private string m_Version = "1.0.0";
		private IPluginHost m_Host = null;
		/// <summary>
		/// The control is created along with the plugin, and each cast below assumes it is still a
		/// BatchUserControl.
		/// </summary>
		private UserControl m_MainInterface = new BatchUserControl();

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
			set
			{
				// The getter reads this field, so it must be assigned before this.Host is passed
				// on below.
				m_Host = value;

				((BatchUserControl)m_MainInterface).Plugin = this;
				((BatchUserControl)m_MainInterface).PluginHost = this.Host;
			}
			get
			{
				return m_Host;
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
			((BatchUserControl)m_MainInterface).LoadCombobox();
			((BatchUserControl)m_MainInterface).LoadSkills();
		}

		public void Dispose()
		{

		}
		public void DispAbout()
		{
			MessageBox.Show(m_Name + " " + m_Version + "\nby " + m_Author + "\n\n" + m_Description, "About " + m_Name);
		}
	}
}
