/*
 * Defines a serializable abstract job record and five job kinds, each built from a BluePrint. Each
 * constructor looks up the blueprint's BPInfo in MainForm.Blueprints by bp.ID and uses one of its
 * time values, in seconds, as Duration. It then sets a colour and a TimelineRow row type. The
 * shared fields hold cost, sell price, notes, start time and timeline location.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace EVEMEEPv2
{
    [Serializable]
    public abstract class Job
    {
        public BluePrint BP;
        public TimeSpan Duration;
        public string Notes = string.Empty;
        public decimal Cost;
        public decimal SellPrice;
        public Color BgColor;
        /// <summary>
        /// Each subclass constructor sets Type and BgColor together, so each job kind has one row
        /// type and one colour.
        /// </summary>
        public TimelineRow.RowType Type;
        public TimelineRow Location;
        public DateTime StartTime;
    }

    [Serializable]
    public class ProductionJob : Job
    {
        public int Runs = 1;
        public Dictionary<string, long> ReqResources;
        public ProductionJob(BluePrint bp)
        {
            // The dictionary starts empty, and nothing in this constructor fills it.
            this.ReqResources = new Dictionary<string, long>();
            this.BP = bp;
            // The time value is cast to int and read as seconds, so 3600 gives a one-hour
            // Duration. The Runs count is not applied here, so Duration reflects a single run.
            this.Duration = new TimeSpan(0, 0, (int)((BPInfo)MainForm.Blueprints[bp.ID]).ProductionTime);
            this.BgColor = Color.Red;
            this.Type = TimelineRow.RowType.Production;
        }
    }

    [Serializable]
    public class MEResearchJob : Job
    {
        public int MEStart;
        public int Levels = 1;

        public MEResearchJob(BluePrint bp)
        {
            this.BP = bp;
            this.Duration = new TimeSpan(0, 0, (int)((BPInfo)MainForm.Blueprints[bp.ID]).ResMatTime);
            this.BgColor = Color.Blue;
            this.Type = TimelineRow.RowType.MEResearch;
        }
    }

    [Serializable]
    public class PEResearchJob : Job
    {
        public int PEStart;
        public int Levels = 1;

        public PEResearchJob(BluePrint bp)
        {
            this.BP = bp;
            this.Duration = new TimeSpan(0, 0, (int)((BPInfo)MainForm.Blueprints[bp.ID]).ResProTime);
            this.BgColor = Color.Green;
            this.Type = TimelineRow.RowType.PEResearch;
        }
    }

    [Serializable]
    public class CopyJob : Job
    {
        public int CopyRuns = 1;

        public CopyJob(BluePrint bp)
        {
            this.BP = bp;
            this.Duration = new TimeSpan(0, 0, (int)((BPInfo)MainForm.Blueprints[bp.ID]).ResCopyTime);
            this.BgColor = Color.Yellow;
            this.Type = TimelineRow.RowType.Copy;
        }
    }

    [Serializable]
    public class InventionJob : Job
    {
        public int InventionRuns = 1;

        public InventionJob(BluePrint bp)
        {
            this.BP = bp;
            this.Duration = new TimeSpan(0, 0, (int)((BPInfo)MainForm.Blueprints[bp.ID]).ResTechTime);
            this.BgColor = Color.White;
            this.Type = TimelineRow.RowType.Invention;
        }
    }
}
