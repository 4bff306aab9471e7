/*
 * Groups industry jobs into rows by place, and each row into assembly lines keyed by assembly line
 * ID. A row takes its solar system, location and container type from the job it receives while
 * empty, and rejects jobs from elsewhere. It passes each job to an AssemblyLine, which refuses
 * other activities, repeated job IDs and overlapping time ranges. Row and line each keep their own
 * start times and durations keyed by job ID. Adds and removals notify the owning Timeline through
 * RaiseOnRowChanged. Clean drops jobs the main window's industry data no longer has, then drops
 * lines left empty.
 */
namespace EVEMEEPv2
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    public class TimelineRow
    {
        private int m_locationID;
        private int m_systemID;
        private int m_typeID;
        private string m_name;
        public Timeline Owner;
        private Dictionary<int, AssemblyLine> m_assemblyLines;
        /// <summary>
        /// Row-level job times keyed by job ID, read by GetJobTimes; written only after a line
        /// accepts the job.
        /// </summary>
        private Dictionary<int, DateTime> m_startTimes;
        private Dictionary<int, TimeSpan> m_durations;

        /// <summary>
        /// Each line cleans itself first; IDs of lines left empty are collected and removed after
        /// the loop, so the dictionary is not changed while being walked.
        /// </summary>
        public void Clean()
        {
            AssemblyLine[] lineArray = new AssemblyLine[this.m_assemblyLines.Count];
            this.m_assemblyLines.Values.CopyTo(lineArray, 0);

            List<int> assemblyLinesToRemove = new List<int>();

            for (int i = 0; i < lineArray.Length; i++)
            {
                lineArray[i].Clean();
                if (lineArray[i].Count == 0) { assemblyLinesToRemove.Add(lineArray[i].AssemblyID); }

            }
            foreach (int currentAssembly in assemblyLinesToRemove)
            {
                RemoveLine(currentAssembly);
            }
        }

        /// <summary>
        /// Counts lines with at least one job in the owner's FilteredJobs; the break makes each
        /// line count once. Any exception, such as from a null Owner, yields 0.
        /// </summary>
        public int Count()
        {
            try
            {
                int count = 0;
                foreach (var a in m_assemblyLines.Values)
                {
                    foreach (var j in a.Jobs)
                    {
                        if (Owner.FilteredJobs.Contains(j))
                        {
                            count += 1;
                            break;
                        }
                    }
                }

                return count;
            }
            catch
            {
                return 0;

            }
        }

        /// <summary>
        /// An activityID of -1 counts every line; for lines with activities 1, 1 and 3, activityID
        /// 1 gives 2 and -1 gives 3.
        /// </summary>
        public int Count(int activityID)
        {
            try
            {
                int count = 0;
                foreach (var a in m_assemblyLines.Values)
                {
                    if (activityID == -1 || a.ActivityID == activityID)
                    {
                        count += 1;
                    }
                }

                

                return count;
            }
            catch
            {
                return 0;

            }
        }


        public Dictionary<int, AssemblyLine> AssemblyLines
        {
            get { return this.m_assemblyLines;
            }
        }

        /// <summary>
        /// Returns the line's own job list rather than a copy, so edits change the line; null for
        /// an unknown ID.
        /// </summary>
        public List<int> this[int assemblylineID]
        {
            get
            {
                if (this.m_assemblyLines.ContainsKey(assemblylineID)) return m_assemblyLines[assemblylineID].Jobs;
                return null;
            }
        }

        /// <summary>
        /// Builds "system, station" from MainForm.Locations, using the numeric location ID when the
        /// station is unknown; falls back to the stored name, then to the location ID.
        /// </summary>
        public string Name
        {
            get
            {
                StringBuilder b = new StringBuilder();
                if (this.SolarSystemID > 0 && MainForm.Locations.Systems.ContainsKey(this.SolarSystemID)) b.Append(MainForm.Locations.Systems[this.SolarSystemID].SystemName);
                if (this.LocationID > 0)
                {
                    if (MainForm.Locations.Stations.ContainsKey(this.LocationID)) b.Append(", " + MainForm.Locations.Stations[this.LocationID].StationName);
                    else b.Append(", " + this.LocationID);
                }

                if (b.Length > 0) return b.ToString();
                if (this.m_name != null && this.m_name.Length > 0) return this.m_name;
                return this.m_locationID.ToString();
            }
            set
            {
                // The name is stored only when both IDs are negative; otherwise the assignment is
                // ignored.
                if (this.LocationID < 0 && this.SolarSystemID < 0) this.m_name = value;
            }
        }

        public int SolarSystemID
        {
            get
            {
                return this.m_systemID;
            }
            set
            {
                this.m_systemID = value;
            }
        }

        public int LocationID
        {
            get
            {
                return this.m_locationID;
            }
            set
            {
                this.m_locationID = value;
            }
        }

        public int TypeID
        {
            get
            {
                return this.m_typeID;
            }
            set
            {
                this.m_typeID = value;
            }
        }

        public int TotalCount
        {
            get { return this.m_assemblyLines.Count; }
        }

        public TimelineRow(Timeline Owner)
        {
            this.Owner = Owner;
            this.m_assemblyLines = new Dictionary<int, AssemblyLine>();
            this.m_startTimes = new Dictionary<int, DateTime>();
            this.m_durations = new Dictionary<int, TimeSpan>();
        }

        private void SetInitialData(EveAPI.IndustryRow job)
        {
            this.SolarSystemID = job.installedInSolarSystemID;
            this.LocationID = job.installedItemLocationID;
            this.TypeID = job.containerTypeID;
        }

        private bool VerifyJob(EveAPI.IndustryRow job)
        {
            // The place check is skipped while either ID is 0, so such a row accepts a job from
            // any place.
            if (this.LocationID != 0 && this.SolarSystemID != 0)
            {
                if (job.installedItemLocationID != this.LocationID || job.installedInSolarSystemID != this.SolarSystemID) return false;
            }
            return true;
        }

        /// <summary>
        /// Unknown job IDs give false with default DateTime and TimeSpan values.
        /// </summary>
        public bool GetJobTimes(int jobID, out DateTime startTime, out TimeSpan duration)
        {
            if (m_startTimes.ContainsKey(jobID) && m_durations.ContainsKey(jobID))
            {
                startTime = m_startTimes[jobID];
                duration = m_durations[jobID];
                return true;
            }
            else
            {
                startTime = new DateTime();
                duration = new TimeSpan();
                return false;
            }
        }

        /// <summary>
        /// The row takes its place from the job only while it has no lines. An existing line may
        /// refuse the job because of activity, duplicate or overlapping time, and then nothing is
        /// recorded. A new line takes the job's activity and is empty, so it cannot refuse.
        /// </summary>
        public bool AddJob(EveAPI.IndustryRow job)
        {
            // Verify Lab State
            if (this.m_assemblyLines.Count == 0) SetInitialData(job);
            else if (!VerifyJob(job)) return false;

            // Add Job
            if (this.m_assemblyLines.ContainsKey(job.assemblyLineID))
            {
                if (!this.m_assemblyLines[job.assemblyLineID].AddJob(job)) return false;
            }
            else
            {
                this.m_assemblyLines[job.assemblyLineID] = new AssemblyLine(job.assemblyLineID, job.activityID, this);
                this.m_assemblyLines[job.assemblyLineID].AddJob(job);
            }
            this.m_startTimes[job.jobID] = job.beginProductionTime;
            // E.g. begin 10:00 and end 13:30 store a duration of 3h30m.
            this.m_durations[job.jobID] = job.endProductionTime - job.beginProductionTime;

            this.Owner.Refresh();
            this.Owner.RaiseOnRowChanged(null, new EventArgs());
            return true;
        }

        public bool RemoveJob(EveAPI.IndustryRow job)
        {
            return RemoveJob(job.jobID);
        }

        /// <summary>
        /// Stops at the first line that held the job. A line emptied by the removal is dropped
        /// unless its ID is 0. The change event fires even when no line had the job.
        /// </summary>
        public bool RemoveJob(int jobID)
        {
            int key = 0;
            bool removed = false;

            foreach (var a in this.m_assemblyLines)
            {
                if (a.Value.RemoveJob(jobID))
                {
                    key = a.Key;
                    this.m_startTimes.Remove(jobID);
                    this.m_durations.Remove(jobID);
                    removed = true;

                    break;
                }
            }

            if (removed && key != 0 && this.m_assemblyLines[key].Count == 0)
            {
                this.RemoveLine(key);
            }

            this.Owner.RaiseOnRowChanged(null, new EventArgs());
            return removed;
        }

        /// <summary>
        /// Raises the change event only when the line existed.
        /// </summary>
        public void RemoveLine(int assemblyLineID)
        {
            if (this.m_assemblyLines.ContainsKey(assemblyLineID))
            {
                this.m_assemblyLines.Remove(assemblyLineID);
                this.Owner.RaiseOnRowChanged(null, new EventArgs());
            }
        }
    }

    /// <summary>
    /// One assembly line's jobs, with a single activity and the time and material multipliers of
    /// its first job.
    /// </summary>
    public class AssemblyLine
    {
        private int m_assemblyID;
        private int m_activityID;
        private TimelineRow m_owner;

        /// <summary>
        /// Both multipliers stay 1 until the first accepted job sets them.
        /// </summary>
        private double m_timemod = 1;
        private double m_matmod = 1;

        private List<int> m_jobs;
        private Dictionary<int, DateTime> m_startTimes;
        private Dictionary<int, TimeSpan> m_durations;

        public int AssemblyID
        {
            get
            {
                return this.m_assemblyID;
            }
            set
            {
                this.m_assemblyID = value;
            }
        }

        public int ActivityID
        {
            get
            {
                return this.m_activityID;
            }
            set
            {
                this.m_activityID = value;
            }
        }

        public double TimeMod
        {
            get
            {
                return this.m_timemod;
            }
            set
            {
                this.m_timemod = value;
            }
        }

        public double MatMod
        {
            get
            {
                return this.m_matmod;
            }
            set
            {
                this.m_matmod = value;
            }
        }

        public List<int> Jobs
        {
            get
            {
                return this.m_jobs;
            }
        }

        public int Count
        {
            get
            {
                return this.m_jobs.Count;
            }
        }

        public AssemblyLine(int assemblyID, int activityID, TimelineRow Owner)
        {
            this.m_assemblyID = assemblyID;
            this.m_owner = Owner;
            this.ActivityID = activityID;

            this.m_jobs = new List<int>();
            this.m_startTimes = new Dictionary<int, DateTime>();
            this.m_durations = new Dictionary<int, TimeSpan>();
        }

        /// <summary>
        /// Job IDs that MainForm.MainWindow.Industry.FindByjobID no longer finds are removed after
        /// the scan of a copied array.
        /// </summary>
        public void Clean()
        {
            int[] jobIDs = new int[this.m_jobs.Count];
            this.m_jobs.CopyTo(jobIDs);

            List<int> jobsToRemove = new List<int>();

            for (int i = 0; i < jobIDs.Length; i++)
            {
                EveAPI.IndustryRow job = MainForm.MainWindow.Industry.FindByjobID(jobIDs[i]);
                if (job == null) jobsToRemove.Add(jobIDs[i]);
            }

            foreach (int j in jobsToRemove) this.RemoveJob(j);
        }

        private bool VerifyJob(EveAPI.IndustryRow job)
        {
            // Every job on a line must share the activity the line was created with.
            if (job.activityID != this.ActivityID) return false;
            if (this.m_jobs.Contains(job.jobID)) return false;

            return true;
        }

        private void SetInitialData(EveAPI.IndustryRow job)
        {
            this.TimeMod = job.timeMultiplier;
            this.MatMod = job.materialMultiplier;
        }

        /// <summary>
        /// A job already on the line passes, so checking it again does not clash with its own
        /// times.
        /// </summary>
        public bool CheckTime(EveAPI.IndustryRow job)
        {
            if (this.Jobs.Contains(job.jobID)) return true;

            return CheckTime(job.beginProductionTime, job.endProductionTime);
        }

        /// <summary>
        /// Overlap test: an existing job starting before the new begin clashes if it ends after
        /// that begin; one starting at or after begin clashes if it starts before the new end. For
        /// a new 10:00–12:00, an existing 08:00+3h clashes (11:00 &gt; 10:00), while one ending
        /// exactly at 10:00 or starting at 12:00 passes.
        /// </summary>
        public bool CheckTime(DateTime beginProductionTime, DateTime endProductionTime)
        {
            if (this.m_jobs.Count == 0) return true;

            foreach (int j in Jobs)
            {
                DateTime currentStartTime = m_startTimes[j];
                TimeSpan currentDuration = m_durations[j];

                if (currentStartTime < beginProductionTime)
                {
                    if (currentStartTime + currentDuration > beginProductionTime) return false;
                    continue;
                }
                else if (currentStartTime >= beginProductionTime && currentStartTime < endProductionTime) return false;
            }

            return true;
        }

        /// <summary>
        /// Walks jobs in start order from the current UTC time, moving bestDate to the end of any
        /// job that covers it, and returns the first gap longer than jobLength. With now 09:00,
        /// jobs 08:00–10:00 and 11:00–12:00, and length 2h, bestDate becomes 10:00, then 12:00
        /// because 12:00 is not before 11:00. With length 30m, it returns 10:00.
        /// </summary>
        public DateTime GetEarliestTime(TimeSpan jobLength)
        {
            DateTime bestDate = DateTime.Now.ToUniversalTime();
            List<int> jobs = new List<int>(Jobs);
            jobs.Sort(delegate(int a, int b) { return m_startTimes[a].CompareTo(m_startTimes[b]); });

            foreach (int j in jobs)
            {
                DateTime currentStartTime = m_startTimes[j];
                TimeSpan currentDuration = m_durations[j];

                if (currentStartTime <= bestDate)
                {
                    if (currentStartTime + currentDuration >= bestDate)
                        bestDate = currentStartTime + currentDuration;
                }
                else if (bestDate + jobLength < currentStartTime)
                    return bestDate;
                else
                    bestDate = currentStartTime + currentDuration;
            }
            return bestDate;
        }

        /// <summary>
        /// Activity and duplicate checks run before the time check; multipliers come from the job
        /// only when the line was empty.
        /// </summary>
        public bool AddJob(EveAPI.IndustryRow job)
        {
            if (!VerifyJob(job)) return false;
            if (!CheckTime(job)) return false;
            if (this.Count == 0) this.SetInitialData(job);
            this.m_jobs.Add(job.jobID);
            this.m_startTimes[job.jobID] = job.beginProductionTime;
            this.m_durations[job.jobID] = job.endProductionTime - job.beginProductionTime;

            this.m_owner.Owner.RaiseOnRowChanged(null, new EventArgs());

            return true;
        }

        public bool RemoveJob(EveAPI.IndustryRow job)
        {
            return RemoveJob(job.jobID);
        }

        /// <summary>
        /// Start and duration entries are removed and the event raised even when the job was not on
        /// the line.
        /// </summary>
        public bool RemoveJob(int jobID)
        {
            bool res = false;
            if (this.Jobs.Contains(jobID)) res = this.Jobs.Remove(jobID);
            this.m_startTimes.Remove(jobID);
            this.m_durations.Remove(jobID);

            this.m_owner.Owner.RaiseOnRowChanged(null, new EventArgs());
            return res;
        }
    }
}
