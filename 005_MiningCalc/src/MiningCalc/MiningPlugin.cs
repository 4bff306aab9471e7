/*
 * Presents the mining calculator as a plugin, with fixed name, description, author and version
 * strings and one UserControl1 that serves as its main interface. Setting Host passes the plugin
 * and host to that control, and Initialize has the control load its combo box, skills and prices.
 */
using System;
using PluginInterface;

namespace MiningCalc
{
  public class MiningPlugin : IPlugin
  {
    private string m_Name = "Mining Calculator";
    private string m_Description = "Calculator for Mining yeild, refining of ore, and productivity. Also can load Quickfit Setups.";
    private string m_Author = "Jon Sample";
    private string m_Version = "1.2.1";    
    private IPluginHost m_Host = null;
    /// <summary>
    /// The control is created with the plugin, and MainInterface returns this same instance each
    /// time.
    /// </summary>
    private System.Windows.Forms.UserControl m_MainInterface = new UserControl1();

    #region Properties
    
    //Mining Calculator for EveMon Enhanced version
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
        // The control is handed Host, which reads m_Host, so this assignment must come first or
        // the control would get the previous host.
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

    public System.Windows.Forms.UserControl MainInterface
    {
      get
      {
        return m_MainInterface;
      }
    }

    #endregion

    #region Functions
    
    public void Initialize()
    {
	((UserControl1)m_MainInterface).LoadCombobox();
	((UserControl1)m_MainInterface).LoadSkills();
        ((UserControl1)m_MainInterface).LoadPrices();
    }

    public void Dispose()
    {
    }
    
    /// <summary>
    /// Each call creates and shows a new about form without blocking, so repeated calls open
    /// several windows.
    /// </summary>
    public void DispAbout()
    {
    	about frm2 = new about();
    	frm2.Show();
    }
    #endregion

  }
}
