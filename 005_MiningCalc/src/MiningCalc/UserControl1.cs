/*
 * Turns a ship's mining setup and the character's skills into ore quantities, refined mineral
 * amounts and their sale value after taxes. Almost every input handler funnels into
 * InvalidateMiningProperties. It computes the adjusted mining rate, refine factor and station tax,
 * asks ComputeBatchMultiplier how many refining batches the chosen mode yields, fills the mineral
 * labels and then calls CalculateTP for prices. Ship and laser choices first pass through
 * ComputeFlySkillBonus and ComputeMiningAmount, which refresh totalbonus, BaseMinAmount and
 * cycleAmount before recomputing. State is shared through the fields below and through label text
 * that later steps parse back as numbers, so the host must be assigned before any loader runs.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using PluginInterface;
using EVEMEEPv2;

namespace MiningCalc
{
	public partial class UserControl1 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Supplies asteroid data, character skills and item prices; the loaders and most handlers
		/// dereference it.
		/// </summary>
		private IPluginHost myHost = null;
		private IPlugin myPlugin = null;
		/// <summary>
		/// Selects how ComputeBatchMultiplier sizes the ore amount: 1 per cycle, 2 per hour, 3 per
		/// cargo hold, 4 a typed ore amount.
		/// </summary>
		private int BatchMode = 1;
		/// <summary>
		/// Base refine yield of the chosen station option; InvalidateMiningProperties treats 0.35
		/// and 0.75 as fixed rates with no tax.
		/// </summary>
		private double StationEquip = 0.5;
		/// <summary>
		/// Multiplier applied to refined mineral counts for the chosen asteroid variant: 1, 1.05 or
		/// 1.10.
		/// </summary>
		private double RefineMod = 1;
		/// <summary>
		/// Summed laser amount for one cycle, with strip miners counted three times; rebuilt by
		/// ComputeMiningAmount and read only in per-cycle mode.
		/// </summary>
		private double cycleAmount = 0;
		
		public UserControl1()
		{
			InitializeComponent();
		}
		public IPluginHost PluginHost
		{
			get { return myHost; }
			set { myHost = value; }
		}
		
		public IPlugin Plugin
		{
			get { return myPlugin; }
			set { myPlugin = value; }
		}
		
		public void LoadCombobox()
		{
			comboBox3.BeginUpdate();
			// The keys are copied into an array so they can serve as the DataSource; their
			// enumeration order becomes the item order.
			string[] items = new string[myHost.Asteroids.Keys.Count];
			
			myHost.Asteroids.Keys.CopyTo(items, 0);
			
			comboBox3.DataSource = items;
			comboBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox3.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox3.EndUpdate();
			
		}
		
		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Looks the asteroid up by the combo's current text and relabels the yield variants,
			// ore skill, materials header and refine amount from it.
			AsteroidInfo selectedItem = (AsteroidInfo)myHost.Asteroids[comboBox3.Text];
			FiveYield.Text = selectedItem.FivePercent + " (+5%)";
			TenYield.Text = selectedItem.TenPercent + " (+10%)";
			OreSkillName.Text = selectedItem.Name + " Processing";
			RoidLabel.Text = selectedItem.Name + ":";
			// The refine amount defaults to exactly one batch, so mode 4 starts at one batch.
			JustRefineAmount.Text = selectedItem.Batch.ToString();
			// Without loaded character data the ore skill spinner keeps its current value.
			if (myHost.PlayerInfo != null)
				skillorelevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Refining, selectedItem.SkillID);
			InvalidateMiningProperties();
		}
		
		/// <summary>
		/// Subscribes to global price and character changes and applies the current character once;
		/// Dispose in the designer part removes both handlers.
		/// </summary>
		public void LoadSkills()
		{
			Global.PricesChanged += new EventHandler(PricesDoc_Changed);
			Global.CharacterChanged += new EventHandler(Char_Changed);
			Char_Changed(null, null);
		}
		/// <summary>
		/// Copies character skill levels into the skill spinners by skill ID; each assignment
		/// raises ValueChanged and a full recompute.
		/// </summary>
		private void Char_Changed(object sender, EventArgs e)
		{
			if (myHost.PlayerInfo == null)
				return;
			skillreflevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Refining, 3385);
			skillrefefflevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Refining, 3389);
			skillminlevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Refining, 3386);
			skillastlevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.PlanetaryInteraction, 3410);
			skillminforlevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(22536);
			skillacclevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Trade, 16622);
			// Rerun last so the ore-specific skill is also refreshed; the handler ignores its null
			// arguments.
			comboBox3_SelectedIndexChanged(null, null);
		}
		private void PricesDoc_Changed(object sender, EventArgs e)
		{
			LoadPrices();
		}
		/// <summary>
		/// Writes each mineral's price into its sell box by type ID, using the price type from the
		/// settings; the IDs match the switch in InvalidateMiningProperties, and each assignment
		/// triggers a recompute. roidsellprice is left as typed.
		/// </summary>
		public void LoadPrices()
		{
			trisellprice2.Text = myHost.GetItemPrice(34, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString() ;
			pyesellprice2.Text = myHost.GetItemPrice(35, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
			mexsellprice2.Text = myHost.GetItemPrice(36, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
			isosellprice2.Text = myHost.GetItemPrice(37, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
			nocsellprice2.Text = myHost.GetItemPrice(38, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
			zydsellprice2.Text = myHost.GetItemPrice(39, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
			megsellprice2.Text = myHost.GetItemPrice(40, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
			morsellprice2.Text = myHost.GetItemPrice(11399, EVEMEEPv2.Properties.Settings.Default.SellPriceType).ToString();
		}
		
		/// <summary>
		/// Sets the flying-skill spinner, its caption and the per-level bonus for the chosen ship,
		/// then recomputes the ship multiplier. Frigate and cruiser entries keep whatever bonus per
		/// level is already typed.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Without character data no ship choice is applied at all, including the Quickfit
			// loader.
			if (myHost.PlayerInfo == null)
				return;
			switch (comboBox2.Text)
			{
				case "Procurer":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 17940);
					skillflytext.Text = "Barge Skill:";
					specabilitybonus.Text = "" + 3;
					ComputeFlySkillBonus(false);
					break;
				case "Retriever":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 17940);
					skillflytext.Text = "Barge Skill:";
					specabilitybonus.Text = "" + 3;
					ComputeFlySkillBonus(false);
					break;
				case "Covetor":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 17940);
					skillflytext.Text = "Barge Skill:";
					specabilitybonus.Text = "" + 3;
					ComputeFlySkillBonus(false);
					break;
				case "Skiff":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 22551);
					skillflytext.Text = "Exhumer Skill:";
					specabilitybonus.Text = "" + 3;
					ComputeFlySkillBonus(true);
					break;
				case "Mackinaw":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 22551);
					skillflytext.Text = "Exhumer Skill:";
					specabilitybonus.Text = "" + 3;
					ComputeFlySkillBonus(true);
					break;
				case "Hulk":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 22551);
					skillflytext.Text = "Exhumer Skill:";
					specabilitybonus.Text = "" + 3;
					ComputeFlySkillBonus(true);
					break;
				case "Tormentor":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 3331);
					skillflytext.Text = "Frigate Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Bantam":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 3330);
					skillflytext.Text = "Frigate Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Navitas":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 3328);
					skillflytext.Text = "Frigate Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Burst":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 3329);
					skillflytext.Text = "Frigate Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Osprey":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 3334);
					skillflytext.Text = "Cruiser Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Scythe":
					skillflylevel.Value = ((PlayerInfo)myHost.PlayerInfo).GetSkillValue(SkillGroups.ApprovedGroups.Planet_Management, 3333);
					skillflytext.Text = "Cruiser Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Other":
					skillflylevel.Value = 0;
					skillflytext.Text = "Flying Skill:";
					ComputeFlySkillBonus(false);
					break;
				case "Load Quickfit Data...":
					OpenFileDialog ofd = new OpenFileDialog();
					ofd.Title = "Quickfit XML File";
					ofd.InitialDirectory = Path.Combine(Application.StartupPath , "Resources");
					ofd.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
					// FilterIndex is one-based, so 2 preselects the all-files filter.
					ofd.FilterIndex = 2;
					
					if (ofd.ShowDialog() == DialogResult.OK)
					{
						// QuickfitLoad writes comboBox2.Text from the file and recomputes the
						// laser totals itself.
						QuickfitLoad(ofd.FileName);
					}
					break;
				default:
					break;
			}
			InvalidateMiningProperties();
		}
		
		/// <summary>
		/// Turns the per-level percent and the flying skill level into the multiplier shown in
		/// totalbonus. Example: bonus 3 at level 5 gives 1 + 0.03 × 5 = 1.15; for an exhumer it is
		/// 1.15 × 1.15 = 1.3225. Unparsable text is reset to "0", which raises
		/// specabilitybonus_TextChanged and reenters this method with bonus 0.
		/// </summary>
		private void ComputeFlySkillBonus(bool exh)
		{
			double bonus = 0;
			try
			{
				bonus = Convert.ToDouble(specabilitybonus.Text);
			}
			catch
			{
				specabilitybonus.Text = "0";
			}
			
			if (!exh)
				totalbonus.Text = "" + (1 + ((bonus / 100) * (int)skillflylevel.Value));
			else
				totalbonus.Text = "" +(1.15*(1 + ((int)skillflylevel.Value * (bonus / 100))));
			// Rebuilds the laser totals, which in turn runs the full recompute.
			ComputeMiningAmount();
		}
		
		/// <summary>
		/// Each stage catches its own exceptions, so an unparsable field leaves the affected labels
		/// with their previous text while the later stages still run.
		/// </summary>
		private void InvalidateMiningProperties()
		{
			try
			{
				// Example: base 120, mining 5, astrogeology 5, two upgrades, foreman 5 gives 120 ×
				// 1.25 × 1.25 × 1.10 × 1.10 = 226.875 before the ship multiplier.
				double Mine = (Convert.ToDouble(BaseMinAmount.Text) *
				               (1 + ((int)skillminlevel.Value * 0.05)) *
				               (1 + ((int)skillastlevel.Value * 0.05))*
				               (1 + (Convert.ToInt32(MinUpAmount.Value) * 0.05))*
				               (1 + (Convert.ToInt32(skillminforlevel.Value) * 0.02)));
				try
				{
					// If totalbonus does not parse, the ship multiplier is simply skipped.
					Mine *= Convert.ToDouble(totalbonus.Text);
				}
				catch
				{
				}
				
				Mine = Math.Round(Mine, 3);
				AdjustedMin.Text = String.Format("{0:n}",Mine);
			}
			catch
			{
			}
			
			try{
				double factor = .5;
				double tax = .05;
				try
				{
					// Tax is 5% reduced linearly by standing and clamped at zero from standing
					// 6.67 upward. Example: standing 2 gives 0.05 × (1 − 0.3) = 0.035.
					tax = (0.05 * (((Convert.ToDouble(SStanding.Text) * -3) / 20) + 1));
					if (tax < 0)
						tax = 0;
				}
				catch{}
				try
				{
					// Factor is the station base plus 0.375 times three skill multipliers. Example
					// at 50% with all three at level 5: 0.5 + 0.375 × 1.10 × 1.20 × 1.25 =
					// 1.11875, capped to 1 below.
					factor = StationEquip+(0.375 * (1 + ((double)skillreflevel.Value * 0.02))
					                    * (1 + ((int)skillrefefflevel.Value * 0.04))
					                    * (1 + ((int)skillorelevel.Value * 0.05)));
					// The 35% and 75% options ignore skills and tax entirely.
					if (StationEquip == 0.35)
					{
						factor = .35;
						tax = 0;
					}
					else if (StationEquip == 0.75)
					{
						factor = .75;
						tax = 0;
					}
				}
				catch{}
				
				if (factor > 1)
					factor = 1;
				
				AsteroidInfo selectedItem = (AsteroidInfo)myHost.Asteroids[comboBox3.Text];
				// All mineral labels are reset first so minerals this asteroid does not yield
				// don't keep an earlier asteroid's value.
				RoidAmount.Text = Morminamount.Text =Megminamount.Text =Zydminamount.Text =Nocminamount.Text =Isominamount.Text =Mexminamount.Text =Pyeminamount.Text =Triminamount.Text = "0";
				for(int i=0; i<selectedItem.Yield.Length; i++)
				{
					try
					{
						// ComputeBatchMultiplier runs once per yield entry, rewriting RoidAmount
						// each time; the int cast keeps whole batches only, so 2.7 batches with
						// 333 per batch gives 666 raw units and anything below one batch gives 0.
						int mineralAmount = selectedItem.Yield[i] * (int)ComputeBatchMultiplier(selectedItem);
						// Maps the mineral type ID to its label; other IDs are ignored. Example:
						// 666 × factor 1, tax 0.035 removes 23.31, 642.69 rounds to 643, × 1.05 =
						// 675.15, so RefineMod applied after rounding can leave decimals.
						switch (selectedItem.YieldTypeID[i])
						{
							case 34:
								Triminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 35:
								Pyeminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 36:
								Mexminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 37:
								Isominamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 38:
								Nocminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 39:
								Zydminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 40:
								Megminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
							case 11399:
								Morminamount.Text = String.Format("{0:n}",((Math.Round((mineralAmount * factor) - (mineralAmount * factor * tax), 0, MidpointRounding.AwayFromZero)) * RefineMod));
								break;
						}
					}
					catch
					{
					}
					try {
						TMinVolume.Text = String.Format("{0:n} m^3",Math.Round(Convert.ToDouble(RoidAmount.Text) * selectedItem.Volume,2));
					}
					catch{}
					
				}
				
				// Runs only after every mineral label is filled, since CalculateTP parses those
				// labels back.
				CalculateTP();
			}
			catch
			{
			}
		}
		
		private void ComputeMiningAmount()
		{
			try
			{
				int miningAmount = 0;
				cycleAmount = 0;
				foreach (string name in listBox1.Items)
				{
					foreach (TreeNode node in treeView1.Nodes)
					{
						foreach (TreeNode nnode in node.Nodes)
						{
							if (nnode.Text == name)
								{miningAmount += int.Parse((string)nnode.Tag);
									if (nnode.Text.StartsWith("Strip"))
										cycleAmount += int.Parse((string)nnode.Tag) * 3;
									else
										cycleAmount +=  int.Parse((string)nnode.Tag);
								}
						}
					}
				}
				
				// Writing this box raises BaseMinAmount_TextChanged, so a recompute runs here and
				// again below.
				BaseMinAmount.Text = String.Format("{0:n}",miningAmount);
			}
			catch
			{
			}
			InvalidateMiningProperties();
			
		}
		
		/// <summary>
		/// Returns the number of refining batches for the current mode and writes the ore unit
		/// count into RoidAmount, red when under one batch. Modes outside 1 to 4, and failed parses
		/// in modes 2 to 4, return 1.
		/// </summary>
		private double ComputeBatchMultiplier(AsteroidInfo ainfo)
		{
			int multiplier = 1;
			double ComputedAmount, converted, batchMult;
			
			if (BatchMode == 1)
			{
				ComputedAmount = cycleAmount;
				try
				{
					// Per-cycle mode scales cycleAmount by the same skill, upgrade and ship
					// multipliers as the per-minute rate.
					ComputedAmount = cycleAmount *
						(1 + ((int)skillminlevel.Value * 0.05)) *
						(1 + ((int)skillastlevel.Value * 0.05))*
						(1 + (Convert.ToInt32(MinUpAmount.Text) * 0.05))*
						(1 + (Convert.ToInt32(skillminforlevel.Value) * 0.02));
					try
					{
						ComputedAmount *= Convert.ToDouble(totalbonus.Text);
					}
					catch
					{
					}
					
					ComputedAmount = Math.Round(ComputedAmount, 3);
				}
				catch
				{
				}
				
				// Example: 1000 m3 with unit volume 0.1 gives 10000 units; with batch 333 that is
				// about 30.03 batches.
				converted = ComputedAmount / ainfo.Volume;
				batchMult = converted / ainfo.Batch;
				RoidAmount.Text = String.Format("{0:n}",converted);
				
				if (converted < ainfo.Batch)
					RoidAmount.ForeColor = Color.Red;
				else
					RoidAmount.ForeColor = Color.Black;
				
				return batchMult;
				
			}
			else if (BatchMode == 2)
			{
				try
				{
					// Per-hour mode reads the adjusted per-minute rate back from AdjustedMin and
					// multiplies by 60.
					converted = Convert.ToDouble(AdjustedMin.Text) * 60 / ainfo.Volume;
					batchMult = converted / ainfo.Batch;
					RoidAmount.Text = String.Format("{0:n}",batchMult * ainfo.Batch);
					if (converted < ainfo.Batch)
						RoidAmount.ForeColor = Color.Red;
					else
						RoidAmount.ForeColor = Color.Black;
					return batchMult;
				}
				catch
				{
					return multiplier;
				}
			}
			else if (BatchMode == 3)
			{
				try
				{
					// Per-cargo mode fills the typed cargo volume with ore.
					converted = Convert.ToDouble(AdjCargoRoom.Text) / ainfo.Volume;
					batchMult = converted / ainfo.Batch;
					RoidAmount.Text = String.Format("{0:n}",batchMult * ainfo.Batch);
					if (converted < ainfo.Batch)
						RoidAmount.ForeColor = Color.Red;
					else
						RoidAmount.ForeColor = Color.Black;
					return batchMult;
				}
				catch
				{
					return multiplier;
				}
			}
			else if (BatchMode == 4)
			{
				try
				{
					// Integer division drops a partial batch: 1000 units with batch 333 gives 3
					// batches and shows 999.
					int batches = Convert.ToInt32(JustRefineAmount.Text) / ainfo.Batch;
					RoidAmount.Text = String.Format("{0:n}",batches * ainfo.Batch);
					RoidAmount.ForeColor = Color.Black;
					return batches;
				}
				catch
				{
					return multiplier;
				}
			}
			else
			{
				return multiplier;
			}
		}
		
		/// <summary>
		/// Multiplies each mineral amount by its sell price; any pair that fails to parse leaves
		/// that total's previous text.
		/// </summary>
		private void CalculateTP()
		{
			try
			{
				TriMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Triminamount.Text) * Convert.ToDouble(trisellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				PyeMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Pyeminamount.Text) * Convert.ToDouble(pyesellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				MexMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Mexminamount.Text) * Convert.ToDouble(mexsellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				IsoMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Isominamount.Text) * Convert.ToDouble(isosellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				NocMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Nocminamount.Text) * Convert.ToDouble(nocsellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				ZydMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Zydminamount.Text) * Convert.ToDouble(zydsellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				MegMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Megminamount.Text) * Convert.ToDouble(megsellprice2.Text)));
			}
			catch
			{
			}
			try
			{
				MorMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(Morminamount.Text) * Convert.ToDouble(morsellprice2.Text)));
			}
			catch{}
			
			try
			{
				RoidMinTP.Text =  String.Format("{0:n}",(Convert.ToDouble(RoidAmount.Text) * Convert.ToDouble(roidsellprice.Text)));
			}
			catch
			{
			}
			try{
				// The ore's own value in RoidMinTP is not part of proceeds. Sales tax is 1% less a
				// tenth per accounting level: level 3 on 10000 gives 0.7%, i.e. 70.00.
				decimal proceeds = Convert.ToDecimal(TriMinTP.Text) + Convert.ToDecimal(PyeMinTP.Text) + Convert.ToDecimal(MexMinTP.Text) + Convert.ToDecimal(IsoMinTP.Text) + Convert.ToDecimal(NocMinTP.Text) + Convert.ToDecimal(ZydMinTP.Text) + Convert.ToDecimal(MegMinTP.Text) + Convert.ToDecimal(MorMinTP.Text);
				decimal taxes = Math.Round(proceeds * (decimal)(.01 * (1 - ((int)skillacclevel.Value * .1))), 2);
				Taxes2.Text = String.Format("-{0:n}",taxes);
				TMinSellPrice.Text = String.Format("{0:n}",proceeds - taxes);
			}
			catch
			{
			}
			try
			{
				// Only per-hour mode has a time basis: the net total is the hourly figure and
				// divided by 60 per minute; other modes show 0.
				if (BatchMode == 2)
				{
					TPricePerHour.Text = TMinSellPrice.Text;
					TPricePerMinute.Text = String.Format("{0:n}",(Math.Round(Convert.ToDouble(TPricePerHour.Text) / 60, 2)));
				}
				else
				{
					TPricePerHour.Text = "0";
					TPricePerMinute.Text = "0";
				}
			}
			catch{}
			
		}
		/// <summary>
		/// Station option handlers store the base rate that InvalidateMiningProperties adds skill
		/// bonuses to.
		/// </summary>
		private void fiftystation_CheckedChanged(object sender, EventArgs e)
		{
			StationEquip = .5;
			InvalidateMiningProperties();
		}
		private void thirtyfivestation_CheckedChanged(object sender, EventArgs e)
		{
			StationEquip = .35;
			InvalidateMiningProperties();
		}
		private void sevfivestation_CheckedChanged(object sender, EventArgs e)
		{
			StationEquip = .75;
			InvalidateMiningProperties();
		}
		private void thirtystation_CheckedChanged(object sender, EventArgs e)
		{
			StationEquip = .30;
			InvalidateMiningProperties();
		}

		/// <summary>
		/// Yield variant handlers set RefineMod for the asteroid's richer +5% and +10% variants.
		/// </summary>
		private void NormalYield_CheckedChanged(object sender, EventArgs e)
		{
			RefineMod = 1;
			InvalidateMiningProperties();
		}
		private void FiveYield_CheckedChanged(object sender, EventArgs e)
		{
			RefineMod = 1.05;
			InvalidateMiningProperties();
		}
		private void TenYield_CheckedChanged(object sender, EventArgs e)
		{
			RefineMod = 1.10;
			InvalidateMiningProperties();
		}
		/// <summary>
		/// Mode handlers set BatchMode; PerAmount_CheckedChanged below sets mode 4.
		/// </summary>
		private void PerHour_CheckedChanged(object sender, EventArgs e)
		{
			BatchMode = 2;
			InvalidateMiningProperties();
		}
		private void PerBatch_CheckedChanged(object sender, EventArgs e)
		{
			BatchMode = 1;
			InvalidateMiningProperties();
		}
		private void PerCargo_CheckedChanged(object sender, EventArgs e)
		{
			BatchMode = 3;
			InvalidateMiningProperties();
		}
		
		private void SStanding_TextChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}
		private void skillorelevel_ValueChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}
		
		private void BaseMinAmount_TextChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}
		private void AdjCargoRoom_TextChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}
		private void skilllevel_ValueChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}
		private void sellprice_TextChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}
		private void specabilitybonus_TextChanged(object sender, EventArgs e)
		{
			// Exhumers are recognised by name, matching the cases that pass true in
			// comboBox2_SelectedIndexChanged.
			if (comboBox2.Text == "Skiff" || comboBox2.Text == "Mackinaw" || comboBox2.Text == "Hulk")
				ComputeFlySkillBonus(true);
			else
				ComputeFlySkillBonus(false);
		}
		private void skillflylevel_ValueChanged(object sender, EventArgs e)
		{
			if (comboBox2.Text == "Skiff" || comboBox2.Text == "Mackinaw" || comboBox2.Text == "Hulk")
				ComputeFlySkillBonus(true);
			else
				ComputeFlySkillBonus(false);
		}
		private void PerAmount_CheckedChanged(object sender, EventArgs e)
		{
			BatchMode = 4;
			InvalidateMiningProperties();
		}
		private void JustRefineAmount_TextChanged(object sender, EventArgs e)
		{
			// The typed amount matters only in mode 4, so other modes skip the recompute.
			if (BatchMode == 4)
				InvalidateMiningProperties();
		}
		private void MinUpAmount_ValueChanged(object sender, EventArgs e)
		{
			InvalidateMiningProperties();
		}

		private void addButton_Click(object sender, EventArgs e)
		{
			TreeNode selectedItem = treeView1.SelectedNode;
			// Only tagged leaves can be added; the same laser may be added repeatedly and each
			// copy counts.
			if (selectedItem != null && selectedItem.Tag != null)
			{
				listBox1.Items.Add(selectedItem.Text);
				ComputeMiningAmount();
			}
		}
		private void remButton_Click(object sender, EventArgs e)
		{
			listBox1.Items.Remove(listBox1.SelectedItem);
			ComputeMiningAmount();
		}

		/// <summary>
		/// Reads a Quickfit XML fit: the root's second attribute becomes the ship name, known
		/// high-slot module names map to tree labels, and each low-slot module starting with
		/// "Mining Upgrade" adds one upgrade. A missing file returns silently; load or structure
		/// errors show one message.
		/// </summary>
		private void QuickfitLoad(string filepath)
		{
			if (!new FileInfo(filepath).Exists)
				return;
			StreamReader data = new StreamReader(filepath);
			XmlTextReader reader = new XmlTextReader(data);
			// A null resolver keeps the reader from resolving external resources.
			reader.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			
			bool failed = false;
			//load the xml file
			try
			{
				doc.Load(reader);
			}
			catch
			{
				failed = true;
			}
			try
			{
				if (!failed)
				{
					XmlNode node = doc.SelectSingleNode("ship");
					// Attributes are read by position, not name, so their order in the file
					// matters.
					comboBox2.Text = node.Attributes[1].Value;
					XmlNodeList nodelist = doc.SelectNodes("ship/fit/highSlots/module");
					// The equipped list is cleared before refilling; unmatched module names are
					// skipped.
					listBox1.Items.Clear();
					
					for(int i=0; i < nodelist.Count;i++)
					{
						node = nodelist[i];
						switch(node.Attributes[1].Value)
						{
							case "Miner I":
								listBox1.Items.Add("Mining Laser I");
								break;
							case "Miner II":
								listBox1.Items.Add("Mining Laser II");
								break;
							case "Basic Miner":
								listBox1.Items.Add("Basic Miner");
								break;
							case "Cu Vapor Particle Bore Stream I":
								listBox1.Items.Add("Cu Vapor Particle Bore Stream I");
								break;
							case "Dual Diode Mining Laser I":
								listBox1.Items.Add("Dual Diode Mining Laser");
								break;
							case "EP-R Argon Ion Basic Excavation Pulse":
								listBox1.Items.Add("EP-R Argon Ion Basic Excavation Pulse");
								break;
							case "EP-S Gaussian I Excavation Pulse":
								listBox1.Items.Add("EP-S Gaussian I Excavation Pulse");
								break;
							case "Rubin Basic Particle Bore Stream":
								listBox1.Items.Add("Rubin Basic Particle Bore Stream");
								break;
							case "Single Diode Basic Mining Laser":
								listBox1.Items.Add("Single Diode Basic Mining Laser");
								break;
							case "XeCl Drilling Beam I":
								listBox1.Items.Add("XeCl Drilling Beam I");
								break;
							case "Xenon Basic Drilling Beam":
								listBox1.Items.Add("Xenon Basic Drilling Beam");
								break;
							case "Strip Miner I":
								listBox1.Items.Add("Strip Miner I");
								break;
							case "Modulated Strip Miner II":
								listBox1.Items.Add("Strip Miner II/no crystal");
								break;
						}
					}
					MinUpAmount.Value = 0;
					nodelist = doc.SelectNodes("ship/fit/lowSlots/module");
					for(int i=0; i < nodelist.Count;i++)
					{
						node = nodelist[i];
						if(node.Attributes[1].Value.StartsWith("Mining Upgrade"))
							MinUpAmount.Value++;
					}
					ComputeMiningAmount();
				}
			}
			catch
			{
				failed = true;
			}
			
			// Both readers are closed on every path that reaches here, before any error message
			// appears.
			reader.Close();
			data.Close();
			if (failed)
				MessageBox.Show("Could not read the Quickfit file " + filepath, "Load Quickfit Data");
		}
	}
}
