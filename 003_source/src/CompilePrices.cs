using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Security.Cryptography;

using System.Xml.Schema;

using System.Diagnostics;

namespace EVEMEEPv2
{
	internal static class CompilePrices
	{
		public static string sourceDir = string.Empty;
		public static progress Prog = null;

		public static void LoadMarketDetails()
		{
			if (Prog == null || !Directory.Exists(sourceDir))
			{
				return;
			}

			int prog = 0;
			Prog.Invoke(Prog.SetString, "Searching for files...");
			string[] files = Directory.GetFiles(sourceDir);

			foreach (string str in files)
			{
				if (LoadFileDetails(str))
				{
					prog++;
					// Scaled to 90 so the bar reaches 100 only after the optional deletion step;
					// files that fail to load do not advance it.
					Prog.Invoke(Prog.UpdateProgress, 90 * prog / files.Length);
				}
			}

			if (Prog.delete.Checked)
			{
				// This deletes every file found, including skipped and failed ones.
				foreach (string str in files)
				{
					if (File.Exists(str))
					{
						try
						{
							FileInfo file = new FileInfo(str);
							file.Delete();
						}
						catch (Exception ex)
						{
							Global.Log(Global.LogLevels.Debug, "CompilePrices", "LoadMarketDetails", ex.InnerException + ex.StackTrace);
						}
					}
				}
			}

			Prog.Invoke(Prog.SetString, "Done!");
			Prog.Invoke(Prog.UpdateProgress, 100);
			Prog.Invoke(Prog.CloseProgress);
		}

		public static bool LoadFileDetails(string fileName)
		{//load the prices in this file, and validate them
			FileInfo info = new FileInfo(fileName);

			if (info.Exists)
			{
				// Returning false keeps these files out of the progress count.
				if (info.Name.StartsWith("My orders"))
				{
					return false;
				}

				StreamReader file = null;
				try
				{

					Prog.Invoke(Prog.SetString, info.Name);
					// The file's creation time stands as the timestamp for every price and order
					// update from this file.
					DateTime time = info.CreationTime;

					file = File.OpenText(fileName);

					string line;
					int typeid = 0;
					int regionid = 0;
					string[] splitFile = new string[0];
					SortedList<decimal, long> buy = new SortedList<decimal, long>();
					SortedList<decimal, long> sell = new SortedList<decimal, long>();

					while ((line = file.ReadLine()) != null)
					{
						splitFile = line.Split(',');

						PriceData record = new PriceData();
						ClassLoader.Load(record, splitFile, true);

						if (record != null && record.Price > 0 && record.VolRemaining > 0 && record.Bid)
						{
							// Type and region come from the first valid record only, so each file
							// is taken as one item in one region.
							if (typeid == 0)
							{
								typeid = record.TypeID;
							}
							if (regionid == 0)
							{
								regionid = record.RegionID;
							}

							if (buy.ContainsKey(record.Price))
							{//add to the volume for this price
								// Orders at the same price merge into one level with summed
								// volume.
								buy[record.Price] = buy[record.Price] + (long)record.VolRemaining;
							}
							else
							{
								buy.Add(record.Price, (long)record.VolRemaining);
							}

						}//buy orders
						else if (record != null && record.Price > 0 && record.VolRemaining > 0 && !record.Bid)
						{
							if (typeid == 0)
							{
								typeid = record.TypeID;
							}
							if (regionid == 0)
							{
								regionid = record.RegionID;
							}

							if (sell.ContainsKey(record.Price))
							{//add to the volume for this price
								sell[record.Price] = sell[record.Price] + (long)record.VolRemaining;
							}
							else
							{
								sell.Add(record.Price, (long)record.VolRemaining);
							}
						}//sell orders

						// Runs for every line, including rows rejected above for zero price or
						// volume.
						CheckMarketOrders(record, time);

					}//load entire file to memory

					if (buy.Count > 0)
					{
						FilterNumbers(ref buy, Prog);

						if (progress.High)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "BuyHigh", (double)Math.Round(ComputeHighest(buy), 2), time);
						}
						if (progress.Low)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "BuyLow", (double)Math.Round(ComputeLowest(buy), 2), time);
						}
						if (progress.Mean)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "BuyMean", Math.Round(ComputeAverage(buy), 2), time);
						}
						if (progress.Median)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "BuyMedian", (double)Math.Round(ComputeMedian(buy), 2), time);
						}
					}//insert buy calculations

					if (sell.Count > 0)
					{
						// Filtering can empty the list, so every compute method must return 0 on
						// an empty list, and that 0 is still stored.
						FilterNumbers(ref sell, Prog);

						if (progress.High)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "SellHigh", (double)Math.Round(ComputeHighest(sell), 2), time);
						}
						if (progress.Low)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "SellLow", (double)Math.Round(ComputeLowest(sell), 2), time);
						}
						if (progress.Mean)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "SellMean", Math.Round(ComputeAverage(sell), 2), time);
						}
						if (progress.Median)
						{
							MainForm.MainWindow.SetItemPrice(typeid, regionid, "SellMedian", (double)Math.Round(ComputeMedian(sell), 2), time);
						}
					}//insert sell calculations

					file.Close();
				}//all precautions
				catch (Exception ex)
				{
					if (file != null)
					{
						file.Close();
					}
					Global.Log(Global.LogLevels.Debug, "CompilePrices", "LoadFileDetails", ex.ToString());
					Global.Log(Global.LogLevels.Debug, "CompilePrices", "LoadFileDetails", ex.StackTrace);
					return false;
				}

				return true;
			}//if file exists

			return false;
		}

		private static void CheckMarketOrders(PriceData pdata, DateTime time)
		{
			EveAPI.OrdersRow master = null;
			if (MainForm.MainWindow.CharUserCtrl.Account == null)
			{
				return;			// no profile loaded: no orders to update
			}
			for (int z = 0; z < MainForm.MainWindow.CharUserCtrl.Account.Characters.Length; z++)
			{
				if (MainForm.MainWindow.CharUserCtrl.Account.Characters[z] != null)
				{
					master = MainForm.MainWindow.CharUserCtrl.Account.Characters[z].OrdersTable.FindByorderID(pdata.OrderID);

					if (master != null)
					{//we are searching our character file for orders that correspond to the order in the file
						// Expired orders and orders already updated from newer data are left
						// alone; this return also ends the search in the remaining characters.
						if ((!master.IsexpiredNull()) || master.lastUpdated > time)
						{
							return;			// Do not update or raise OrdersChanged event
						}
						master.price = pdata.Price;
						master.lastUpdated = time;
						master.volRemaining = (int)pdata.VolRemaining;
						Global.RaiseOrdersChanged(MainForm.MainWindow.CharUserCtrl.Account.Characters[z]);
						MainForm.MainWindow.CharUserCtrl.Account.Characters[z].OrdersTable.AcceptChanges();
					}//found
				}
			}//all characters
		}

		private static void FilterNumbers(ref SortedList<decimal, long> info, progress prog)
		{// filter outliers from the sortedlist

			try
			{
				List<decimal> indexesToRemove = new List<decimal>();

				// Removals are collected first because a SortedList cannot be modified while it is
				// being enumerated.
				foreach (KeyValuePair<decimal, long> kvp in info)
				{
					// Limits apply to the summed volume of a price level, not to single orders.
					if (prog.MinVolCheck.Checked && kvp.Value < Convert.ToDouble(prog.minAmountbox.Value))
					{//don't factor in volumes below this
						indexesToRemove.Add(kvp.Key);
					}
					else if (prog.MaxVolCheck.Checked && kvp.Value > Convert.ToDouble(prog.maxAmountbox.Value))
					{//don't factor in volumes over this
						indexesToRemove.Add(kvp.Key);
					}
				}

				foreach (decimal index in indexesToRemove)
				{
					info.Remove(index);
				}
			}
			catch (Exception ex)
			{
				Global.Log(Global.LogLevels.Debug, "CompilePrices", "FilterNumbers", ex.InnerException + ex.StackTrace);
			}
		}

		private static decimal ComputeHighest(SortedList<decimal, long> info)
		{
			try
			{
				// Keys are sorted ascending, so the last key is the highest price; an empty list
				// falls into the catch and yields 0.
				return info.Keys[info.Count - 1];
			}
			catch
			{
				return 0;
			}
		}

		private static decimal ComputeLowest(SortedList<decimal, long> info)
		{
			try
			{
				return info.Keys[0];
			}
			catch
			{
				return 0;
			}
		}

		private static double ComputeAverage(SortedList<decimal, long> info)
		{
			if (info.Count == 0)
			{
				return 0;
			}

			// Unweighted mean of distinct price levels, volume ignored: 10 at volume 100 and 20 at
			// volume 1 give 15.
			double sum = 0;

			foreach (decimal dec in info.Keys)
			{
				sum += (double)dec;
			}

			return (sum / info.Count);
		}

		private static decimal ComputeMedian(SortedList<decimal, long> info)
		{
			decimal[] Keys = new decimal[info.Count];
			info.Keys.CopyTo(Keys, 0);

			long[] Values = new long[info.Count];
			info.Values.CopyTo(Values, 0);

			return ComputeMedian(Keys, Values);
		}

		/// <summary>
		/// Volume-weighted median: volume is cancelled pairwise from both ends until one price
		/// level is left or two equal ends remain. Example: prices 10,20,30 with volumes 5,2,3 give
		/// first 2 left at 10 and 30 dropped, then 10,20 with equal volumes 2,2 give (10+20)/2 =
		/// 15.
		/// </summary>
		private static decimal ComputeMedian(decimal[] prices, long[] amounts)
		{//compute the median of a key list with multiple volume counts (our data is weird)
			if (prices.Length == 0 || amounts.Length == 0)
			{
				return 0;
			}

			if ((prices.Length == 1) && (amounts.Length == 1))
			{
				return prices[0];
			}

			// Equal end volumes drop both ends; with three levels this leaves one, caught by the
			// single-element case.
			if (amounts[0] == amounts[amounts.Length - 1])
			{//if the volumes are the same in the first and last indexes of the sorted lists, they cancel out: with only those two left, add their prices and divide by 2, else remove both indexes from the lists and run again.
				if (prices.Length == 2)
				{
					return (prices[0] + prices[amounts.Length - 1]) / 2;
				}

				long[] newAmounts = new long[amounts.Length - 2];
				Array.Copy(amounts, 1, newAmounts, 0, newAmounts.Length);

				decimal[] newPrices = new decimal[prices.Length - 2];
				Array.Copy(prices, 1, newPrices, 0, newPrices.Length);

				return ComputeMedian(newPrices, newAmounts);
			}

			if (amounts[amounts.Length - 1] > amounts[0])
			{//if the last index is bigger than the first, remove the first index volume amount from it, and then remove the first index from the lists and run again.
				// This writes into the caller's array; the wrapper passes copies, so the
				// SortedList volumes are untouched.
				amounts[amounts.Length - 1] -= amounts[0];//remove the volume in the first index from the last

				long[] newAmounts = new long[amounts.Length - 1];
				int k = 1;
				for (int l = 0; l < newAmounts.Length; l++)
				{
					newAmounts[l] = amounts[k];
					k += 1;
				}

				decimal[] newPrices = new decimal[prices.Length - 1];
				k = 1;
				for (int l = 0; l < newPrices.Length; l++)
				{
					newPrices[l] = prices[k];
					k += 1;
				}

				return ComputeMedian(newPrices, newAmounts);
			}

			if (amounts[amounts.Length - 1] < amounts[0])
			{//if the first index is bigger than the last, remove the last index volume amount from the first, and then remove the last index from the lists and run again.
				amounts[0] -= amounts[amounts.Length - 1];

				long[] newAmounts = new long[amounts.Length - 1];
				for (int l = 0; l < newAmounts.Length; l++)
				{
					newAmounts[l] = amounts[l];
				}

				decimal[] newPrices = new decimal[prices.Length - 1];
				for (int l = 0; l < newPrices.Length; l++)
				{
					newPrices[l] = prices[l];
				}

				return ComputeMedian(newPrices, newAmounts);
			}

			return 0;
		}
	}
}
