/*
 * A scrollable WinForms control that draws industry jobs from the main window's Industry table as
 * coloured bars on a time grid. Jobs come in through the table's RowChanged event or through
 * AddJob, and are grouped into TimelineRow objects. These are kept in RowItems, keyed by
 * installedItemLocationID, with a name-to-ID map in RowNames. The Filter expression decides which
 * job IDs in FilteredJobs get painted. OnPaint works out the visible window from startDate to
 * endDate, lays out rows, and records every drawn bar's rectangle in DisplayedJobs; GetJobAt,
 * GetSelectedJobs and the tooltip handler then hit-test against those rectangles. Initialize must
 * be called after construction to hook the table events, start the one-minute timer and set the
 * start date.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace EVEMEEPv2
{
    /// <summary>
    /// Indy Job Timeline. Displays a list of all indy jobs in a simple timeline view. Use Filters to manage what is displayed.
    /// </summary>
    public class Timeline : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised only through RaiseOnRowChanged, which lets outside code notify subscribers of
        /// this control.
        /// </summary>
        public event EventHandler OnRowChanged;

        /// <summary>
        /// While false, Refresh returns without drawing, so a batch of changes can be applied with
        /// one redraw at ResumeRefresh.
        /// </summary>
        private bool allowRefresh = true;

        /// <summary>
        /// Owns the timer and tooltip so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ticks every 60000 ms and repaints, which moves the current-time cursor forward.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shows job details when the mouse hovers over a bar; the automatic delay is set to 2000
        /// ms in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        
        // Attributes
        private TimePeriod timeLength = TimePeriod.Day;
        /// <summary>
        /// Pixel height of the header strip. Rows are drawn below it, and GetJobAt and GetHeaderAt
        /// compare the scrolled Y value against it.
        /// </summary>
        private int headerHeight = 30;
        /// <summary>
        /// Pen width used for the grid, header cells and ordinary job outlines.
        /// </summary>
        private int lineThickness = 1;
        private bool gridLines = true;
        /// <summary>
        /// When true, DrawSelection paints the Selection rectangle over the bars.
        /// </summary>
        private bool multiselect = true;
        /// <summary>
        /// Colour used for the grid pen and the grid brush, which are rebuilt on every paint.
        /// </summary>
        private Color gridColor = Color.Gray;
        private Color headerColor = Color.Transparent;
        /// <summary>
        /// Starts as today at 00:00:01, but Initialize and the StartDate setter both replace it
        /// with a midnight value.
        /// </summary>
        private DateTime startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 1);

        /// <summary>
        /// Holds the last filter expression so that row changes and ResumeRefresh can apply it
        /// again.
        /// </summary>
        private string filter = string.Empty;
        
        // Variables
        private Rectangle m_selection;
        /// <summary>
        /// Maps each header cell rectangle to its column index. It is rebuilt on every paint and
        /// read by GetHeaderAt.
        /// </summary>
        private Dictionary<Rectangle, int> Headers = new Dictionary<Rectangle, int>();
        /// <summary>
        /// IDs of the jobs matched by the current Filter; PaintObjects draws only these.
        /// </summary>
        public List<int> FilteredJobs = new List<int>();
        /// <summary>
        /// Row name to location ID. It is kept in step with RowItems by AddJob and the RemoveRow
        /// overloads.
        /// </summary>
        public Dictionary<string, int> RowNames = new Dictionary<string, int>();
        /// <summary>
        /// Location ID to the TimelineRow that groups all jobs at that location.
        /// </summary>
        public Dictionary<int, TimelineRow> RowItems = new Dictionary<int, TimelineRow>();
        /// <summary>
        /// Rectangle of each painted bar, in unscrolled content coordinates, mapped to its job ID.
        /// It is rebuilt on every paint, and a bar with an identical rectangle replaces the earlier
        /// entry.
        /// </summary>
        private Dictionary<Rectangle, int> DisplayedJobs = new Dictionary<Rectangle, int>();
        /// <summary>
        /// Rows that have a non-zero Count, keyed by the index of their first line within the whole
        /// stack of rows.
        /// </summary>
        private Dictionary<int, TimelineRow> DisplayedRows = new Dictionary<int, TimelineRow>();

        // Properties
        public Rectangle Selection { get { return m_selection; } set { m_selection = value; m_selection.Offset(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y); this.Refresh(); } }
        /// <summary>
        /// Lower bound for the row height used by OnPaint. The backing field starts at zero.
        /// </summary>
        public int MinRowHeight { get { return minrowHeight; } set { minrowHeight = value; this.Refresh(); } }
        public int LineThickness { get { return lineThickness; } set { lineThickness = value; this.Refresh(); } }
        public bool GridLines { get { return gridLines; } set { gridLines = value; this.Refresh(); } }
        public bool Multiselect { get { return multiselect; } set { multiselect = value; } }
        public Color GridColor { get { return gridColor; } set { gridColor = value; this.Refresh(); } }
        public Color HeaderColor { get { return headerColor; } set { headerColor = value; this.Refresh(); } }
        /// <summary>
        /// Drops the time of day, so a value of 14:30 on some date becomes 00:00 on that date
        /// before the redraw.
        /// </summary>
        public DateTime StartDate { get { return startDate; }  set {startDate = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0); this.Refresh() ;} }
        public TimePeriod TimeLength { get { return timeLength; } set { timeLength = value; this.Refresh(); } }
        /// <summary>
        /// Setting the filter rebuilds FilteredJobs from the rows that the Industry table's Select
        /// returns for the expression, reading each row's jobID column as an int.
        /// </summary>
        public string Filter
        { 
            get { return filter; }
            set 
            {
                // Any exception from Select or from the jobID cast is swallowed. FilteredJobs
                // keeps only the IDs added before the failure, and the refresh is skipped.
                try
                {
                    filter = value;
                    FilteredJobs.Clear();
                    DataRow[] dr = MainForm.MainWindow.Industry.Select(filter);
                    for (int i = 0; i < dr.Length; i++)
                    {
                        FilteredJobs.Add((int)dr[i]["jobID"]);
                    }
                    this.Refresh();
                }
                catch { }
            }
        }

        public void SuspendRefresh() { allowRefresh = false; }
        /// <summary>
        /// Re-assigns the stored filter so FilteredJobs is rebuilt from the current table contents,
        /// then redraws now that refreshing is allowed again.
        /// </summary>
        public void ResumeRefresh() { allowRefresh = true; Filter = filter; this.Refresh(); }

        // Months Enum
        private enum Months
        {
            /// <summary>
            /// January is 0, so OnPaint converts a DateTime month (1-12) with Month - 1 before
            /// using ToString as a header label.
            /// </summary>
            January,
            Febuary,
            March,
            April,
            May,
            June,
            July,
            August,
            September,
            October,
            November,
            December
        }

        // TimePeriod Enum
        public enum TimePeriod
        {
            /// <summary>
            /// Each value is both the number of header columns and the size of one step in that
            /// period's unit: Day is 24 hours, Week 7 days, Month 30 days and Year 12 months.
            /// </summary>
            Day = 24,
            Week = 7,
            Month = 30,
            Year = 12
        }
        
        
        
        // Construtor
        public Timeline ()
        {
            // Creates the timer and tooltip. Nothing is bound to the Industry table until
            // Initialize runs.
            InitializeComponent();
        }

        // Functions
        public void Initialize()
        {
            // Requires MainForm.MainWindow.Industry to exist already. Row changes and table clears
            // from then on drive AddJob and Clear.
            MainForm.MainWindow.Industry.RowChanged += new System.Data.DataRowChangeEventHandler(Industry_RowChanged);
            MainForm.MainWindow.Industry.TableCleared += new System.Data.DataTableClearEventHandler(Industry_TableCleared);
            // A starting scroll size only; every paint afterwards sets AutoScrollMinSize to the
            // drawn content size.
            this.AutoScrollMinSize = new Size(this.Width, this.Height);
            timer1.Enabled = true;
            // Truncated by the StartDate setter to today's midnight.
            this.StartDate = DateTime.Now;
        }

        public void RaiseOnRowChanged(object sender, EventArgs e)
        {
            if (OnRowChanged != null)
            {
                OnRowChanged(sender, e);
            }
        }

        /// <summary>
        /// Parameterless delegate used to run Clear on the UI thread.
        /// </summary>
        delegate void ClearDelegate();

        /// <summary>
        /// The table can be cleared from another thread. Invoke runs Clear on the UI thread and
        /// blocks until it is done, and the return stops a second Clear.
        /// </summary>
        void Industry_TableCleared(object sender, DataTableClearEventArgs e)
        {
            if (this.InvokeRequired)
            {
                ClearDelegate m = new ClearDelegate(Clear);
                this.Invoke(m);
                return;
            }
            this.Clear();
        }

        /// <summary>
        /// Event: On Industry Job Row Changed
        /// </summary>
        void Industry_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // The changed row is handed to AddJob, which either extends an existing location row
            // or creates a new one. The filter is then re-applied so a newly matching job ID is
            // drawn.
            if (e.Row != null)
            {
                this.AddJob((EveAPI.IndustryRow)e.Row);
                this.Filter = this.filter;
            }
        }

        /// <summary>
        /// Adds a Job from the Industry Table
        /// </summary>
        /// <param name="JobID">JobID Primary Key</param>
        /// <returns>Success</returns>
        public bool AddJob(int JobID)
        {
            // Returns false when no Industry row has this job ID; otherwise returns the result of
            // the row-based overload.
            EveAPI.IndustryRow r = MainForm.MainWindow.Industry.FindByjobID(JobID);
            if (r != null)
            {
                return (AddJob(r));
            }
            return false;
        }

        /// <summary>
        /// Parameterless delegate used to post Refresh to the UI thread.
        /// </summary>
        delegate void RefreshDelegate();

        /// <summary>
        /// Raises a redraw event.
        /// </summary>
        public override void Refresh()
        {
            // A suspended control ignores every redraw request, including those from the timer and
            // from scrolling.
            if (allowRefresh == false) { return; }
            // BeginInvoke queues the redraw on the UI thread and returns at once, so a caller on a
            // worker thread does not wait for painting.
            if (this.InvokeRequired)
            {
                RefreshDelegate refresh = new RefreshDelegate(Refresh);
                this.BeginInvoke(refresh);
                return;
            }
            else
            {
                base.Refresh();
            }
        }

        /// <summary>
        /// Adds a Job from the Industry Row.
        /// </summary>
        /// <param name="Job">Industry Row</param>
        /// <returns>Success</returns>
        public bool AddJob(EveAPI.IndustryRow Job)
        {
            // Check to see if the row already exisits.
            if (RowItems.ContainsKey(Job.installedItemLocationID))
            {
                // An existing location row takes the job and its result is returned. No redraw
                // happens in this branch, and RowNames is not touched.
                return RowItems[Job.installedItemLocationID].AddJob(Job);
            }

            // A new row is keyed by the LocationID and Name it reports after the first job is
            // added. A duplicate name overwrites the older name entry.
            TimelineRow row = new TimelineRow(this);
            row.AddJob(Job);
            RowItems[row.LocationID] = row;
            RowNames[row.Name] = row.LocationID;
            this.Refresh();
            return true;
        }
        
        /// <summary>
        /// Removes a Job from the timeline by JobID if it exists.
        /// </summary>
        /// <param name="JobID">JobID Primary Key</param>
        /// <returns>Success</returns>
        public bool RemoveJob(int JobID)
        {
            // Returns false when no Industry row has this job ID.
            EveAPI.IndustryRow r = MainForm.MainWindow.Industry.FindByjobID(JobID);
            if (r != null)
            {
                return (RemoveJob(r));
            }
            return false;
        }

        /// <summary>
        /// Removes a Job Row from the timeline if it exists.
        /// </summary>
        /// <param name="Job">Industry Row</param>
        /// <returns>Success</returns>
        public bool RemoveJob(EveAPI.IndustryRow Job)
        {
            // Stops at the first row that reports removing the job. A row left with no jobs stays
            // in RowItems until Clean runs.
            foreach (TimelineRow row in this.RowItems.Values)
            {
                if (row.RemoveJob(Job))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes an item row from the timeline
        /// </summary>
        /// <param name="name">Name of Row</param>
        public void RemoveRow(string name)
        {
            // Both maps are changed only when the name and its location ID are both present. The
            // control redraws either way.
            if (RowNames.ContainsKey(name))
            {
                int id = RowNames[name];
                if (RowItems.ContainsKey(id))
                    if (RowNames.Remove(name))
                    {
                        RowItems.Remove(id);
                    }
            }
            this.Refresh();
        }

        public void RemoveRow(int locationID)
        {
            // ContainsValue scans every entry in RowNames. The name removed is the one the
            // TimelineRow itself reports.
            if (RowNames.ContainsValue(locationID))
            {
                if (RowItems.ContainsKey(locationID))
                    if (RowNames.Remove(RowItems[locationID].Name))
                    {
                        RowItems.Remove(locationID);
                    }
            }
            this.Refresh();
        }

        /// <summary>
        /// Clears all tables and rows in the timeline
        /// </summary>
        public void Clear()
        {
            // Swaps in new, empty collections instead of clearing them. FilteredJobs is left as it
            // is, and the next paint rebuilds the display maps anyway.
            this.RowNames = new Dictionary<string, int>();
            this.RowItems = new Dictionary<int, TimelineRow>();
            this.DisplayedJobs = new Dictionary<Rectangle, int>();
            this.DisplayedRows = new Dictionary<int, TimelineRow>();
            this.Refresh();
        }

        /// <summary>
        /// Clean's up empty rows.
        /// </summary>
        public void Clean()
        {
            // The rows are copied to an array first because RemoveRow changes RowItems, and
            // changing a dictionary while enumerating it throws.
            TimelineRow[] tmp = new TimelineRow[RowItems.Count];
            RowItems.Values.CopyTo(tmp, 0);
            List<int> remove = new List<int>();

            for (int j = 0; j < tmp.Length; j++)
            {
                // Each row cleans itself first, so a row whose assembly lines all become empty is
                // collected for removal.
                tmp[j].Clean();
                if (tmp[j].AssemblyLines.Count == 0)
                {
                    remove.Add(tmp[j].LocationID);
                }
            }

            // Each RemoveRow call also requests a redraw.
            foreach (int locationID in remove)
            {
                RemoveRow(locationID);
            }
        }
       
        /// <summary>
        /// Shifts timeline forward.
        /// </summary>
        public void TimeSpanNext()
        {
            // Moves the window forward by one whole period. For example, in Week view a start of
            // the 3rd at midnight becomes the 10th at midnight.
            switch (timeLength)
            {
                case TimePeriod.Day:
                    // Adds 24 hours; since StartDate is always at midnight, this lands on the next
                    // day's midnight.
                    this.StartDate = this.StartDate.AddHours((int)timeLength);
                    break;
                case TimePeriod.Week:
                    this.StartDate = this.StartDate.AddDays((int)timeLength);
                    break;
                case TimePeriod.Month:
                    this.StartDate = this.StartDate.AddDays((int)timeLength);
                    break;
                case TimePeriod.Year:
                    // Year view moves by 12 calendar months, not by a fixed number of days.
                    this.StartDate = this.StartDate.AddMonths((int)timeLength);
                    break;
            }
            this.Refresh();
        }

        /// <summary>
        /// Shifts timeline backwards.
        /// </summary>
        public void TimeSpanPrev()
        {
            // Mirror of TimeSpanNext, using the same unit for each period with the amount negated.
            switch (timeLength)
            {
                case TimePeriod.Day:
                    this.StartDate = this.StartDate.AddHours(-(int)timeLength);
                    break;
                case TimePeriod.Week:
                    this.StartDate = this.StartDate.AddDays(-(int)timeLength);
                    break;
                case TimePeriod.Month:
                    this.StartDate = this.StartDate.AddDays(-(int)timeLength);
                    break;
                case TimePeriod.Year:
                    this.StartDate = this.StartDate.AddMonths(-(int)timeLength);
                    break;
            }
            this.Refresh();
        }

        /// <summary>
        /// End of the visible window. It is valid only after CalcEndTime, and OnPaint and
        /// PaintObjects both read it.
        /// </summary>
        DateTime endDate;

        /// <summary>
        /// Sets endDate to StartDate plus one period. For example, a Week view starting on the 1st
        /// ends at midnight on the 8th.
        /// </summary>
        private void CalcEndTime()
        {
            switch (timeLength)
            {
                case TimePeriod.Day:
                    endDate = this.StartDate.AddHours((int)timeLength);
                    break;
                case TimePeriod.Week:
                    endDate = this.StartDate.AddDays((int)timeLength);
                    break;
                case TimePeriod.Month:
                    endDate = this.StartDate.AddDays((int)timeLength);
                    break;
                case TimePeriod.Year:
                    endDate = this.StartDate.AddMonths((int)timeLength);
                    break;
            }
        }

        /// <summary>
        /// Converts a pixel width and a time span into pixels per second, as a decimal for later
        /// multiplication.
        /// </summary>
        private decimal PixelsPerSecond(int length, TimeSpan span)
        {
            double seconds = span.TotalSeconds;
            // Example: in Day view with totalWidth 384, the span is 86400 s, so the rate is about
            // 0.00444 px/s and a 6-hour job draws about 96 px wide.
            return (decimal)((double)length / seconds);
        }

        /// <summary>
        /// Layout values and drawing tools shared between OnPaint, PaintObjects, DrawRectangle and
        /// DrawSelection during a single paint.
        /// </summary>
        int minrowHeight;
        int rowHeight;
        int totalHeight;
        int totalWidth;
        SolidBrush gridBrush;
        SolidBrush headerBrush;
        Pen gridPen;
        protected override void OnPaint(PaintEventArgs e)
        {
            // The grid pen and brushes are created here and disposed near the end of OnPaint.
            // DrawRectangle and DrawSelection use them in between.
            gridBrush = new SolidBrush(gridColor);
            gridPen = new Pen(gridBrush, lineThickness);
            headerBrush = new SolidBrush(headerColor);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            // Hit-test maps are rebuilt from scratch so they only describe what this paint draws.
            DisplayedJobs = new Dictionary<Rectangle, int>();
            Headers = new Dictionary<Rectangle, int>();

            // endDate must be recomputed before the pixel rate and the job clipping use it.
            CalcEndTime();
            // Rounds the width down to a whole multiple of the column count so all columns are the
            // same integer width. For example, 406 px in Day view gives (406 / 24) * 24 = 384.
            totalWidth = ((this.Size.Width / (int)timeLength) * (int)timeLength);
            decimal PxPerSec = PixelsPerSecond(totalWidth, endDate - StartDate);

            Graphics g = e.Graphics;
            // UserPaint is switched off while drawing and switched back on before base.OnPaint
            // runs.
            this.SetStyle(ControlStyles.UserPaint, false);

            DisplayedRows = new Dictionary<int, TimelineRow>();
            int rCount = 0;
            // The key is the running line count before each row. For example, rows with counts 2,
            // 0 and 3 get keys 0 and 2 (the empty row is skipped), and rCount ends at 5.
            foreach (KeyValuePair<int, TimelineRow> k in RowItems)
            {
                int c = k.Value.Count();
                if (c > 0 )
                {
                    DisplayedRows[rCount] = k.Value;
                }
                rCount += c;
            }

            // Rows stretch to fill the space below the header when that space is larger than the
            // minimum. For example, height 234, header 30, 4 lines and a minimum of 20 give 204 /
            // 4 = 51 px per line; otherwise the minimum is used.
            if (((this.Height - headerHeight) > (rCount * minrowHeight)) && (rCount != 0))
            {
                rowHeight = ((this.Height - headerHeight) / rCount);
            }
            else
            {
                rowHeight = minrowHeight;
            }

            if ((rowHeight * rCount) > this.Height)
            {
                totalHeight = (rowHeight * rCount) + headerHeight;
            }
            else
            {
                totalHeight = this.Height;
            }

            // Move the matrix in the X and Y direction.
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            // AutoScrollPosition is zero or negative, so this transform shifts drawing by the
            // scroll offset. All rectangles are therefore built and stored in unscrolled content
            // coordinates.
            e.Graphics.Transform = matrix;

            // Mainbody
            Rectangle r1 = new Rectangle(0, 0, totalWidth, totalHeight);
            // Outer frame of the whole content area.
            g.DrawRectangle(gridPen, r1);

            // Header
            try
            {
                // Header cells use the same column width as the grid, because (Width / n) equals
                // (totalWidth / n) once totalWidth is rounded. Each cell is inset by 1 px and
                // recorded in Headers for GetHeaderAt.
                for (int i = 0; i < (int)timeLength; i++)
                {
                    Rectangle r = new Rectangle((this.Size.Width / (int)timeLength * i) + 1, 0, (this.Size.Width / (int)timeLength)-1, headerHeight);
                    g.DrawRectangle(gridPen, r);
                    g.FillRectangle(headerBrush, r);
                    Headers[r] = i;
                    // Per Day
                    if (timeLength == TimePeriod.Day)
                    {
                        // Day view labels the columns with the hour index 0 to 23.
                        g.DrawString(i.ToString(), new Font("Microsoft Sans Serif", 8F), new SolidBrush(Color.Black), r, strFormat);
                    }
                    // Per Week
                    if (timeLength == TimePeriod.Week)
                    {
                        // Week view shows the weekday name and the day of the month for each
                        // column.
                        g.DrawString(string.Format("{0}, {1}", StartDate.AddDays(i).DayOfWeek.ToString(), StartDate.AddDays(i).Day), new Font("Microsoft Sans Serif", 8F), new SolidBrush(Color.Black), r, strFormat);
                    }
                    // Per Month
                    if (timeLength == TimePeriod.Month)
                    {
                        g.DrawString(StartDate.AddDays(i).Day.ToString(), new Font("Microsoft Sans Serif", 8F), new SolidBrush(Color.Black), r, strFormat);
                    }
                    // Per Year
                    if (timeLength == TimePeriod.Year)
                    {
                        // Year view labels each column with the month name, reached by stepping
                        // months from StartDate.
                        g.DrawString(((Months)(StartDate.AddMonths(i).Month - 1)).ToString(), new Font("Microsoft Sans Serif", 8F), new SolidBrush(Color.Black), r, strFormat);
                    }

                }

                // Gridlines
                if (this.gridLines)
                {
                    // Vertical lines and alternating light and dark column fills are drawn only
                    // when grid lines are on.
                    for (int i = 0; i < (int)timeLength; i++)
                    {
                        g.DrawLine(gridPen, new Point(((totalWidth / (int)timeLength) * i), 0), new Point(((totalWidth / (int)timeLength) * i), totalHeight));
                        Rectangle rr = new Rectangle((totalWidth / (int)timeLength) * i + 1, headerHeight + 1, (totalWidth / (int)timeLength) - 1, totalHeight - (headerHeight + 1));
                        g.DrawRectangle(gridPen, rr);
                        if (i % 2 == 0)
                        {
                            g.FillRectangle(new SolidBrush(Color.LightGray), rr);
                        }
                        else
                        {
                            g.FillRectangle(new SolidBrush(Color.DarkGray), rr);
                        }
                    }

                    // Header BAR
                    g.DrawLine(gridPen, new Point(0, headerHeight), new Point(totalWidth, headerHeight));
                    foreach (KeyValuePair<int, TimelineRow> k in this.DisplayedRows)
                    {
                        // Draws a horizontal line one line height below each displayed row's first
                        // line.
                        g.DrawLine(gridPen, new Point(0, ((k.Key+1) * rowHeight) + headerHeight), new Point(totalWidth, ((k.Key+1) * rowHeight) + headerHeight));
                    }
                }

                // Bars are drawn after the grid so they sit on top of it, and the selection is
                // drawn after the bars.
                PaintObjects(g, PxPerSec);

                // Drawing our Cursor
                DateTime d = DateTime.Now.ToUniversalTime();
                // The crimson cursor is drawn only while the current UTC time falls inside the
                // window. Its x is the seconds since startDate times the pixel rate.
                if (d > this.startDate)
                {
                    if (d < endDate)
                    {
                        Pen p = new Pen(Color.Crimson, -1);
                        int x = (int)(((decimal)(DateTime.Now.ToUniversalTime() - startDate).TotalSeconds) * PxPerSec);
                        g.DrawLine(p, x, 0, x, totalHeight);
                    }
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged at level 2 and not rethrown, so the pens are still
                // disposed and the scroll size is still updated below.
                Global.Log(2, "Timeline", "OnPaint", ex.InnerException + ex.StackTrace);
            }

            gridPen.Dispose();
            gridBrush.Dispose();
            headerBrush.Dispose();
            this.SetStyle(ControlStyles.UserPaint, true);
            base.OnPaint(e);
            // Sets the scrollable area to the size just drawn, so scroll bars appear when the
            // content is larger than the control.
            this.AutoScrollMinSize = new Size(totalWidth, totalHeight);
        }

        /// <summary>
        /// Each assembly line that has at least one filtered job uses one vertical line under its
        /// row's key. Assembly lines without such jobs take no space.
        /// </summary>
        private void PaintObjects(Graphics g, decimal pxpersec)
        {
            foreach (KeyValuePair<int, TimelineRow> k in this.DisplayedRows)
            {
                int locOffset = 0;
                foreach (KeyValuePair<int, AssemblyLine> assemblyLine in k.Value.AssemblyLines)
                {
                    // Check for Jobs
                    bool bFound = false;
                    
                    // JobID is not needed, but helps associate an assemblyline with a job.
                    foreach (int jobID in assemblyLine.Value.Jobs)
                    {
                        // Jobs outside the filter are skipped and do not count toward the line
                        // offset.
                        if (this.FilteredJobs.Contains(jobID))
                        {
                            bFound = true;
                            DateTime jobStart;
                            TimeSpan jobSpan;
                            // Only jobs for which the row returns start and duration times are
                            // drawn.
                            if (k.Value.GetJobTimes(jobID, out jobStart, out jobSpan) == true)
                            {
                                // Jobs startdates are within the chart boundaries.
                                if (jobStart > this.startDate && jobStart < this.endDate)
                                {
                                    // The job starts inside the window. Its bar runs to the right
                                    // edge unless it also ends inside, in which case the width is
                                    // its duration. For example, at 0.00444 px/s a job at 06:00
                                    // lasting 3 h gets X = 96 and width 48.
                                    TimeSpan Diff = jobStart - this.startDate;
                                    int X = (int)(((decimal)Diff.TotalSeconds) * pxpersec);
                                    int width = this.totalWidth - X;
                                    if ((jobStart + jobSpan) > this.StartDate && (jobStart + jobSpan) < this.endDate)
                                    {
                                        width = (int)(((decimal)jobSpan.TotalSeconds) * pxpersec);
                                        // A minimum width of 2 px keeps very short jobs visible
                                        // and hoverable.
                                        if (width < 2)
                                        {
                                            width = 2;
                                        }
                                    }

                                    // y is the row's first-line key plus the number of assembly
                                    // lines already drawn, times the line height, below the
                                    // header.
                                    Rectangle r = new Rectangle(X, (rowHeight * (k.Key + locOffset)) + headerHeight, width, rowHeight);
                                    DrawRectangle(g, r, jobID);
                                    // Recording the rectangle lets GetJobAt and GetSelectedJobs
                                    // find this job later.
                                    DisplayedJobs[r] = jobID;
                                }
                                else if ((jobStart + jobSpan) > this.startDate && (jobStart + jobSpan) < this.endDate)
                                {
                                    // Jobs End Within.
                                    TimeSpan Diff = (jobStart + jobSpan) - this.startDate;
                                    // The job started before the window and ends inside it, so the
                                    // bar runs from x = 0 to the end time.
                                    int width = (int)(((decimal)Diff.TotalSeconds) * pxpersec);
                                    if (width < 2)
                                    {
                                        width = 2;
                                    }
                                    Rectangle r = new Rectangle(0, (rowHeight * (k.Key + locOffset)) + headerHeight, width, rowHeight);
                                    DrawRectangle(g, r, jobID);
                                    DisplayedJobs[r] = jobID;
                                }
                                else if (jobStart < this.startDate && (jobStart + jobSpan) > this.endDate)
                                {
                                    // Job Spans entire timeline.
                                    Rectangle r = new Rectangle(0, (rowHeight * (k.Key + locOffset)) + headerHeight, ((this.Size.Width / (int)timeLength)* (int)timeLength), rowHeight);
                                    // The job covers the whole window, so its width equals
                                    // totalWidth.
                                    DrawRectangle(g, r, jobID);
                                    DisplayedJobs[r] = jobID;
                                }
                                else if (jobStart > this.endDate)
                                {
                                    // A job starting after the window is skipped. A job that ended
                                    // before the window matches no branch and is not drawn either.
                                    continue; // Job does not occur here.
                                }
                            }
                        }
                    }

                    // An assembly line with any filtered job takes a vertical line even if none of
                    // its jobs fell inside the window.
                    if (bFound)
                    {
                        locOffset += 1;
                    }
                }
            }
            DrawSelection(g);
        }

        /// <summary>
        /// Draws one job bar. The colour comes from activityID: 1 red, 3 green, 4 blue, 5 gold, 6
        /// purple, 8 silver, anything else black. The bar is labelled with the blueprint name when
        /// MainForm.Blueprints has the installed type, otherwise with the type ID.
        /// </summary>
        private void DrawRectangle(Graphics g, Rectangle rec, int JobID)
        {
            EveAPI.IndustryRow job = MainForm.MainWindow.Industry.FindByjobID(JobID);
            BPInfo bp = null;
            if (MainForm.Blueprints.ContainsKey(job.installedItemTypeID))
            {
                bp = (BPInfo)MainForm.Blueprints[job.installedItemTypeID];
            }

            Pen pen = new Pen(gridBrush, lineThickness);
            Brush brush;
            Color color = Color.Black;
            switch (job.activityID)
            {
                case 1:
                    color = Color.Red;
                    break;
                case 3:
                    color = Color.Green;
                    break;
                case 4:
                    color = Color.Blue;
                    break;
                case 5:
                    color = Color.Gold;
                    break;
                case 6:
                    color = Color.Purple;
                    break;
                case 8:
                    color = Color.Silver;
                    break;
            }

            // A completed job with status 1 is drawn at alpha 60. One completed with status 0, or
            // one past its end time, is drawn at alpha 150.
            if (job.completed && job.completedStatus == 1)
            {
                color = Color.FromArgb(60, color);
            }
            else if ((job.completed && job.completedStatus == 0) || job.endProductionTime < DateTime.Now.ToUniversalTime())
            {
                color = Color.FromArgb(150, color);
            }

            // A completed activity 8 job gets a diagonal hatch, green for status 1 and red
            // otherwise, over its faded colour.
            if (job.activityID == 8 && job.completed)
            {
                if (job.completedStatus == 1)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, Color.Green, color);
                }
                else
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, Color.Red, color);
                }
            }
            else
            {
                brush = new SolidBrush(color);
            }

            // Jobs with isCorp set get a 2 px light blue outline in place of the grid-coloured
            // pen.
            if (job.isCorp)
            {
                pen = new Pen(new SolidBrush(Color.LightBlue), 2);
            }
            
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            
            string displayString;
            if (bp != null)
            {
                displayString = string.Format("{0}: Runs - {1}",bp.BPName, job.runs);
            }
            else
            {
                displayString = string.Format("{0}: Runs - {1}",job.installedItemTypeID, job.runs);
            }
            
            // The outline is drawn before the fill, and the label is centred in the rectangle
            // last.
            g.DrawRectangle(pen, rec);
            g.FillRectangle(brush, rec);
            g.DrawString(displayString, new Font("Courier New", 8F), new SolidBrush(Color.Black), rec, strFormat);
            pen.Dispose();
            brush.Dispose();
        }
        
        /// <summary>
        /// Selection is stored in content coordinates by its setter, so it lines up with the
        /// translated Graphics.
        /// </summary>
        void DrawSelection(Graphics g)
        {
            if (this.multiselect)
            {
                g.DrawRectangle(gridPen, this.Selection);
                g.FillRectangle(new SolidBrush(Color.FromArgb(60, Color.Black)), Selection);
            }
        }

        /// <summary>
        /// Gets the Job at the x, y point if it exisits.
        /// </summary>
        /// <param name="x">X Coordinates</param>
        /// <param name="y">Y Coordinates</param>
        /// <returns>Success</returns>
        public int GetJobAt(int x, int y)
        {
            // x and y are client coordinates. Subtracting AutoScrollPosition turns them into
            // content coordinates; for example, scrolled down 100 (AutoScrollPosition.Y = -100), a
            // y of 50 becomes 150. Points in the header return -1.
            if ((y - this.AutoScrollPosition.Y) < headerHeight)
            {
                return -1;
            }
            // The first rectangle in dictionary order that contains the point wins, and -1 means
            // no bar is there.
            foreach (KeyValuePair<Rectangle, int> r in this.DisplayedJobs)
            {
                Rectangle rec = r.Key;
                if (rec.Contains(x - this.AutoScrollPosition.X, y- this.AutoScrollPosition.Y))
                {
                    return r.Value;
                }
            }
            return -1;
        }

        /// <summary>
        /// Gets a list of Jobs within the selected bound set by the user.
        /// </summary>
        /// <returns>List of JobIDs</returns>
        public List<int> GetSelectedJobs()
        {
            // A bar is included if it intersects the selection at all, not only if it lies
            // entirely inside it.
            List<int> list = new List<int>();
            foreach (KeyValuePair<Rectangle, int> r in DisplayedJobs)
            {
                if (m_selection.IntersectsWith(r.Key))
                {
                    list.Add(r.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the header column index under the point. It returns -1 below the header, in Day
        /// view, or when no cell contains the point.
        /// </summary>
        public int GetHeaderAt(int x, int y)
        {
            if ((y - this.AutoScrollPosition.Y) > headerHeight||timeLength==TimePeriod.Day)
            {
                return -1;
            }

            foreach (KeyValuePair<Rectangle, int> r in this.Headers)
            {
                Rectangle rec = r.Key;
                if (rec.Contains(x - this.AutoScrollPosition.X, y - this.AutoScrollPosition.Y))
                {
                    return r.Value;
                }
            }
            return -1;
        }


        /// <summary>
        /// Redraws so the scroll offset in the transform is applied.
        /// </summary>
        private void Timeline_Scroll(object sender, ScrollEventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// The one-minute tick moves the now-cursor and refreshes completed or overdue styling.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void Timeline_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a multi-line tooltip for the job under the mouse: name and runs, activity, ME
            // and PE levels, start and end times, and status. With no job under the mouse, the
            // tooltip is hidden.
            int jobid = this.GetJobAt(e.X,e.Y);
            if (jobid != -1)
            {
                // Build the String
                EveAPI.IndustryRow job = MainForm.MainWindow.Industry.FindByjobID(jobid);
                BPInfo bp = (BPInfo)MainForm.Blueprints[job.installedItemTypeID];
                StringBuilder sb = new StringBuilder();
                if (bp != null)
                {
                    sb.AppendLine(string.Format("{0}, Runs = {1}", bp.BPName, job.runs));
                }
                else
                {
                    sb.AppendLine(string.Format("{0}, Runs = {1}", job.installedItemTypeID, job.runs));
                }
                switch(job.activityID)
                {
                    case 1:
                        sb.AppendLine("Production");
                        break;
                    case 3:
                        sb.AppendLine("Production Efficency");
                        break;
                    case 4:
                        sb.AppendLine("Material Efficiency");
                        break;
                    case 5:
                        sb.AppendLine("Copy");
                        break;
                    case 8:
                        sb.AppendLine("Invention");
                        break;
                }
                sb.AppendLine(string.Format("ME: {0}, PE: {1}", job.installedItemMaterialLevel, job.installedItemProductivityLevel));
                sb.AppendLine(string.Format("Started: {0}, Ends: {1}", job.beginProductionTime, job.endProductionTime));
                string status;
                // Status checks run in order: a future start is Pending first, then the completed
                // statuses 1, 2 and 5, then an undelivered or overdue job is Finished but not
                // Delivered, and anything else is Ongoing.
                if (job.beginProductionTime > DateTime.Now.ToUniversalTime())
                {
                    status = "Pending";
                }
                else if (job.completed && job.completedStatus == 1)
                {
                    status = "Finished and Delivered";
                }
                else if (job.completed && job.completedStatus == 2)
                {
                    status = "Aborted";
                }
                else if (job.completed && job.completedStatus == 5)
                {
                    status = "Destroyed";
                }
                else if ((!job.completed && job.completedStatus == 1) || job.endProductionTime < DateTime.Now.ToUniversalTime())
                {
                    status = "Finished but not Delivered";
                }
                else
                {
                    status = "Ongoing";
                }
                sb.Append("Status: "+status);

                // Setting the tooltip on every move that hits a job rebuilds its text from current
                // table data.
                this.toolTip1.SetToolTip(this, sb.ToString());
            }
            else
            {
                // Hidden whenever the pointer is not over a recorded bar, including over the
                // header.
                this.toolTip1.Hide(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the timer and tooltip through their container when disposing managed
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the one-minute timer and the tooltip delay, turns on auto-scroll and double
        /// buffering, and wires the mouse-move and scroll handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            // 
            // Timeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.DoubleBuffered = true;
            this.Name = "Timeline";
            this.Size = new System.Drawing.Size(406, 234);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Timeline_MouseMove);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Timeline_Scroll);
            this.ResumeLayout(false);
        }
    }
}
