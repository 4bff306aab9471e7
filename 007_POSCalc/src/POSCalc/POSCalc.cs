using System;
using System.Windows.Forms;
using Microsoft.Win32;
using PluginInterface;
using EVEMEEPv2;

namespace POSCalc
{
	public class POSCalculator : IPlugin
	{
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++
		// The strings in the initialization hold the
		// name, description, author, version, and main interface
		// user control variables.
		#region name,description,version,author initialization
		private string m_Name="POS Fuel Calculator";
		private string m_Description = "Calculates the amount, cost, and volume of Player Owned Station's Fuels.";
		private string m_Author="Pat Sample";
		private string m_Version="1.3.3";
		private IPluginHost m_Host=null;
		// this is the user control that will be seen by the users in the
		// main interface.
		private UserControl m_MainInterface=new UserControl1();
		#endregion

		#region properties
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
				m_Host=value;
				//Do the following to the control that was added to the main interface of MEEP
				// by this program
				((UserControl1)(m_MainInterface)).Plugin=this;
				((UserControl1)(m_MainInterface)).PluginHost=Host;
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
		#endregion
		//+++++++++++++++++++++++++++++++++++++++++++++++++++++



		/// <summary>
		/// This is the function that is called when the plugin is loaded by MEEP.
		/// It fills the combobox and loads the prices and the data set.
		/// </summary>
		public void Initialize()
		{
			((UserControl1)(m_MainInterface)).LoadCombobox();
			((UserControl1)(m_MainInterface)).LoadPrices();
			((UserControl1)(m_MainInterface)).LoadDataSet();
		}//public void Initialize()

		/// <summary>
		/// This is the function that is called when the plugin is unloaded by MEEP.
		/// It closes the main interface control.
		/// </summary>
		public void Dispose()
		{
			((UserControl1)(m_MainInterface)).Close();
		}//public void Dispose

		/// <summary>
		/// Displays the About window to the users.
		/// </summary>
		public void DispAbout()
		{
			About about = new POSCalc.About();
			about.Show();
		}//public void DispAbout
	}//class POSCalculator

}//namespace POSCalc
