/*
 * Two serializable data holders: AsteroidInfo describes an ore (its name, two further name
 * strings, per-batch yields paired with yield type IDs, volume, refining batch size and required
 * skill ID), and POSItem describes a structure entry by name, group, CPU, power, price and a sov
 * value. Neither type computes anything. Each offers a parameterless constructor plus a full
 * constructor that fills every property through its setter.
 */
using System;

namespace EVEMEEPv2
{
    [Serializable]
    public class AsteroidInfo
    {
        private string m_name;
        private string m_5name;
        private string m_10name;
        /// <summary>
        /// Parallel to m_yieldtypeid: index i here is the amount of the material whose type ID sits
        /// at index i there. The class itself does not check that the two arrays line up or have
        /// equal length.
        /// </summary>
        private int[] m_yield;
        private int[] m_yieldtypeid;
        private double m_volume;
        private int m_batch;
        private int m_skillid;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string FivePercent
        {
            get { return m_5name; }
            set { m_5name = value; }
        }

        public string TenPercent
        {
            get { return m_10name; }
            set { m_10name = value; }
        }

        /// <summary>
        /// Batch yields in the form of an int array {Tritanium, Pyerite,
        /// Mexallon, Isogen, Nocxium, Megacyte, Zydrine, Morphite}
        /// </summary>
        public int[] Yield
        {
            // Returns the stored array itself, so a caller that changes its elements changes this
            // asteroid's yields.
            get { return m_yield; }
            set { m_yield = value; }
        }

        /// <summary>
        /// Yield TypeIDs in the form {Tritanium, Pyerite, Mexallon, Isogen, Nocxium,
        /// Megacyte, Zydrine, Morphite}
        /// </summary>
        public int[] YieldTypeID
        {
            get { return m_yieldtypeid; }
            set { m_yieldtypeid = value; }
        }

        /// <summary>
        /// Size of the asteroid in m³
        /// </summary>
        public double Volume
        {
            get { return m_volume; }
            set { m_volume = value; }
        }

        /// <summary>
        /// Size of a refining batch for the asteroid
        /// </summary>
        public int Batch
        {
            get { return m_batch; }
            set { m_batch = value; }
        }

        /// <summary>
        /// TypeID of the skill that is required to mine the ore
        /// </summary>
        public int SkillID
        {
            get { return m_skillid; }
            set { m_skillid = value; }
        }

        /// <summary>
        /// Leaves Yield and YieldTypeID null, the strings null and the numbers 0 until the
        /// properties are set.
        /// </summary>
        public AsteroidInfo()
        {
        }

        /// <summary>
        /// The yield and yieldTypeID arrays are stored by reference, so later edits to the caller's
        /// arrays show up in this object.
        /// </summary>
        public AsteroidInfo(string name, string fivePercent, string tenPercent, int[] yield, int[] yieldTypeID, double volume, int batch, int skillID)
        {
            this.Name = name;
            this.FivePercent = fivePercent;
            this.TenPercent = tenPercent;
            this.Yield = yield;
            this.YieldTypeID = yieldTypeID;
            this.Volume = volume;
            this.Batch = batch;
            this.SkillID = skillID;
        }
    }

    [Serializable]
    public class POSItem
    {
        private string m_name;
        private string m_group;
        private int m_cpu;
        private int m_power;
        private double m_price;
        private int m_sov;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Group
        {
            get { return m_group; }
            set { m_group = value; }
        }

        public int CPU
        {
            get { return m_cpu; }
            set { m_cpu = value; }
        }

        public int Power
        {
            get { return m_power; }
            set { m_power = value; }
        }

        public double Price
        {
            get { return m_price; }
            set { m_price = value; }
        }

        public int Sov
        {
            get { return m_sov; }
            set { m_sov = value; }
        }

        public POSItem()
        {
        }

        /// <summary>
        /// Delegates to the six-argument constructor with sov 0; for example POSItem("a", "b", 100,
        /// 50, 1.5) gives Sov 0.
        /// </summary>
        public POSItem(string name, string group, int cpu, int powergrid, double price) : this(name, group, cpu, powergrid, price, 0)
        {
        }

        /// <summary>
        /// The powergrid argument is stored in the Power property.
        /// </summary>
        public POSItem(string name, string group, int cpu, int powergrid, double price, int sov)
        {
            this.Name = name;
            this.Group = group;
            this.CPU = cpu;
            this.Power = powergrid;
            this.Price = price;
            this.Sov = sov;
        }

        /// <summary>
        /// Returns Name as is, so an item built without a name yields null here.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
