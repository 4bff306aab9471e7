using System;
using System.Windows;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

using EVEMEEPv2;


namespace MultiComponentCalc
{
	public delegate void AfterSelectEventHandler ();
 	/// <summary>
	/// This custom ComboBox was created by imitating DataGridTextBox in C#
	/// It creates and uses a popup form to display and select rows
	/// </summary>
	public class BlueprintComboBox : System.Windows.Forms.ComboBox
	{
		#region var
		private System.ComponentModel.Container components = null;
		private ItemCollection m_icoll = null;
		private BluePrint m_selectedprint;
		private BlueprintComboPopup popup;
		#endregion
		#region delegates and events
		private AfterSelectEventHandler m_afterselect;
		public event AfterSelectEventHandler AfterSelectEvent
		{
			add { m_afterselect += value; }
			remove { m_afterselect -= value; }
		}
		#endregion
		#region init and etc
		public BlueprintComboBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		// Initializes the popup and hooks up its selection event
		public void SetPopup()
		{
			// If there is a collection
			if (m_icoll != null)
			{
				// if there is no popup yet create one
				if (popup == null)
				{
					popup = new BlueprintComboPopup(m_icoll);
					popup.Font = this.Font;
					// Subscribed only when the popup is created; a later IColl only swaps the
					// popup's list, so the handler is never added twice.
					popup.AfterRowSelectEvent += new BlueprintComboPopup.AfterRowSelectEventHandler(this.BlueprintComboBox_AfterSelectEvent);
				}
				// otherwise recreate the list
				else
				{
					popup.IColl = m_icoll;
				}
				// if theres a selected row
				if (popup.SelectedPrint != null)
				{
					// replace the list box selected text with whatever the popup thinks we are doing
					m_selectedprint = popup.SelectedPrint;
					this.Text = m_selectedprint.ToString();
				}
			}
		}
		// Closes the popup form with the combobox
		protected override void Dispose(bool disposing)
		{
			// The popup is a separate form rather than a child control, so it is disposed here
			// together with the combobox.
			if (disposing && popup != null)
				popup.Dispose();
			base.Dispose(disposing);
		}
		#endregion
		#region custom properties
		public ItemCollection IColl
		{
			get
			{
				return m_icoll;
			}
			set
			{
				m_icoll = value;
				SetPopup();
			}
		}

		public BluePrint SelectedPrint
		{
			get
			{
				return m_selectedprint;
			}
		}
		#endregion
		#region overrides
		// Show the custom popup form below the combobox when it drops down
		protected override void OnDropDown(EventArgs e)
		{
			// First make sure the collection is right
			if (m_icoll != null)
			{
				// PointToScreen(Location) minus Left/Top is the control's own screen origin;
				// adding Height puts the popup just below it. Example: origin (300,200), Location
				// (10,20): (310,220) - (10,20) = (300,200), plus Height 21 gives (300,221).
				popup.Location = new Point(this.PointToScreen(this.Location).X - this.Left, this.PointToScreen(this.Location).Y - this.Top + this.Height);
				// Instead of Dropping down the combobox list, pop up the custom form
				popup.Show();
			}
			// Still called so that DropDown subscribers are raised.
			base.OnDropDown (e);
		}
		#endregion
		#region event handlers
		//delegate
		private void BlueprintComboBox_AfterSelectEvent(object sender, EVEMEEPv2.BluePrint bp)
		{
			// A null selection keeps the current print and text, and AfterSelectEvent is not
			// raised.
			if (bp != null)
			{
				m_selectedprint = bp;
				this.Text = bp.ToString();

				// Raised only after SelectedPrint and Text are updated, so handlers read the new
				// print.
				if (m_afterselect != null) m_afterselect();
			}
		}
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			
		}
		#endregion
	}
}
