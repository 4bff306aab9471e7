/*
 * A combo box that shows a BlueprintComboPopup beneath itself when it drops down, instead of its
 * own list. Assigning IColl clears the selection and builds or refreshes that popup. A blueprint
 * picked in the popup becomes SelectedPrint and the box text, then raises AfterSelectEvent.
 */
using System;

namespace MultiComponentCalc
{
	public delegate void AfterSelectEventHandler();

	public class BlueprintComboBox : System.Windows.Forms.ComboBox
	{
		private System.ComponentModel.Container components = null;
		private EVEMEEPv2.ItemCollection m_icoll = null;
		private EVEMEEPv2.BluePrint m_selectedprint = null;

		private MultiComponentCalc.BlueprintComboPopup popup = null;
		public event AfterSelectEventHandler AfterSelectEvent;

		public EVEMEEPv2.ItemCollection IColl
		{
			get {return m_icoll;}
			set 
			{
				m_icoll = value;
				// Cleared first, so a print from the previous collection survives only if the
				// refreshed popup reports one.
				m_selectedprint = null;
				this.SetPopup();
			}
		}

		public EVEMEEPv2.BluePrint SelectedPrint
		{
			get {return m_selectedprint;}
		}

		public BlueprintComboBox()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && popup != null)
				popup.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			//
			// BlueprintComboBox
			//
			this.components = new System.ComponentModel.Container();
		}

		public void SetPopup()
		{
			if (popup == null)
			{
				popup = new BlueprintComboPopup(m_icoll);

				popup.Font = this.Font;
				popup.AfterRowSelectEvent += 
					new MultiComponentCalc.BlueprintComboPopup.AfterRowSelectEventHandler(
						BlueprintComboBox_AfterSelectEvent);
			}
			else
			{
				popup.IColl = m_icoll;
			}
			if (popup.SelectedPrint != null)
			{
				m_selectedprint = popup.SelectedPrint;
				this.Text = m_selectedprint.ToString();
			}
		}

		protected override void OnDropDown(EventArgs e)
		{
			base.OnDropDown (e);

			// Assigning IColl creates the popup, so a non-null collection means popup exists here.
			if (m_icoll != null)
			{
				// Subtracting Left and Top turns the screen-converted Location back into the
				// client origin, then Height drops the popup below the box.
				popup.Location = new System.Drawing.Point(this.PointToScreen(this.Location).X - this.Left,
					this.PointToScreen(this.Location).Y - this.Top + this.Height);
				popup.Show();
			}
		}

		private void BlueprintComboBox_AfterSelectEvent(object sender, EVEMEEPv2.BluePrint bp)
		{
			// A null pick leaves the selection and text unchanged and raises no event.
			if (bp != null)
			{
				m_selectedprint = bp;
				this.Text = bp.ToString();
				if (AfterSelectEvent != null) AfterSelectEvent();
			}
		}
	}
}
