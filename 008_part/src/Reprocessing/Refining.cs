using System;
using System.Collections;
using System.Collections.Generic;
using EVEMEEPv2;

namespace Reprocessing
{
    /// <summary>
    /// The reprocessing rules of the Reprocessing and Batch Reprocessing plug-ins (the Batch Reprocessing
    /// project compiles this file too).
    /// </summary>
    public static class Refining
    {
        /// <summary>
        /// The share of the materials a station gives back: its base yield plus the skills' part, at most all
        /// (the Mining Calculator's refining formula, without the ore processing skill, which items have not).
        /// </summary>
        /// <param name="station">Base yield of the station's equipment (0.5 for 50 %)</param>
        /// <param name="refining">Level of Refining</param>
        /// <param name="efficiency">Level of Refinery Efficiency</param>
        public static double Yield(double station, int refining, int efficiency)
        {
            // With Refining and Refinery Efficiency both at 5 the skills' part is 0.375 * 1.1 *
            // 1.2 = 0.495, so a 0.5 station gives 0.995.
            double factor = station + (0.375 * (1 + (refining * 0.02)) * (1 + (efficiency * 0.04)));
            // A better station can pass the whole: 0.7 plus 0.495 would be 1.195, so the yield is
            // capped at 1 (all materials, nothing more).
            if (factor > 1)
                factor = 1;
            return factor;
        }

        /// <summary>
        /// The station's tax on the materials: 5 % less 0.75 % per point of standing, not below nothing.
        /// </summary>
        public static double Tax(double standing)
        {
            // Standing 0 gives 0.05 and standing -10 gives 0.125. The tax reaches zero at 20/3
            // (about 6.67), and above that it would turn negative.
            double tax = 0.05 * (((standing * -3) / 20) + 1);
            if (tax < 0)
                tax = 0;
            return tax;
        }

        /// <summary>
        /// Adds to materials what reprocessing the whole portions of quantity items gives, each material
        /// scaled by the yield, less the tax.
        /// </summary>
        public static void AddMaterials(ItemInfo item, long quantity, double yield, double tax, SortedList<int, long> materials)
        {
            // Integer division: items beyond the last whole portion give nothing, and fewer items
            // than one portion give 0 of every material. PortionSize must be above zero.
            long portions = quantity / item.PortionSize;
            foreach (KeyValuePair<int, long> res in item.ReprocessingResources)
            {
                double amount = res.Value * portions * yield;
                // Tax comes off each material after the yield, then rounds half away from zero.
                // For example, 100 portions of 300 at yield 0.995 is 29850, and less 5 % that is
                // 28357.5, which rounds to 28358.
                long left = (long)Math.Round(amount - (amount * tax), 0, MidpointRounding.AwayFromZero);
                // Amounts are added to what is already there, so one list can gather the materials
                // of several items.
                if (materials.ContainsKey(res.Key))
                    materials[res.Key] += left;
                else
                    materials[res.Key] = left;
            }
        }

        /// <summary>
        /// The names and typeIDs of the items that reprocess into materials, leaving out the ores and ice
        /// (the Mining Calculator refines those).
        /// </summary>
        public static SortedList<string, int> Reprocessable(Hashtable items, Hashtable asteroids)
        {
            SortedList<string, int> names = new SortedList<string, int>();
            // Hashtable order is unspecified, so when two items share a name, which typeID is kept
            // is not fixed. The ContainsKey check keeps Add from throwing on the second one.
            foreach (ItemInfo item in items.Values)
            {
                if (item.ReprocessingResources.Count > 0 && !asteroids.ContainsKey(item.TypeName) && !names.ContainsKey(item.TypeName))
                    names.Add(item.TypeName, item.TypeID);
            }
            return names;
        }
    }
}
