/*
 * Grid row that carries two symbols and runs its own System.Timers.Timer, ticking every
 * Utils.RefrashRate seconds. On each tick in a grid named "dgvPrices" it posts work to the UI
 * thread. That work compares rowUpdatedTime with the timestamp in the Tag of the Bid, Ask,
 * BidSize, AskSize and Last cells and resets a cell's colors once the gap reaches three seconds.
 * The constructor starts the timer, UpdateTimerSettings restarts it with the current rate, and
 * Dispose unhooks and disposes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class OCGridViewRow : DataGridViewRow
    {
        public System.Timers.Timer _timer;
        long rowAddedTime;
        /// <summary>
        /// Compared against each price cell's Tag; set to the creation time here and copied by
        /// Clone.
        /// </summary>
        public Nullable<DateTime> rowUpdatedTime = null;
        protected override void Dispose(bool disposing)
        {
            // Reads the field once so the check and the calls use one instance even if the tick
            // handler nulls the field meanwhile.
            System.Timers.Timer timer = this._timer;
            if (disposing && timer != null)
            {
                timer.Elapsed -= this._timer_Tick;
                timer.Stop();
                timer.Dispose();
                this._timer = null;
            }
            base.Dispose(disposing);
        }
        public string CESymbol { get; set; }

        public string PESymbol { get; set; }


        public OCGridViewRow() 
        {
            this.rowAddedTime = DateTime.Now.Ticks;
            this.rowUpdatedTime = DateTime.Now;
            this._timer = new System.Timers.Timer();
            // Converts seconds to milliseconds: a rate of 2 gives 2000 ms, and a rate that
            // converts to 0 or less makes the Interval setter throw out of the constructor.
            this._timer.Interval = Convert.ToInt32(Utils.RefrashRate) * 1000;//set up timer interval normally in ms
            this._timer.Elapsed += new System.Timers.ElapsedEventHandler(this._timer_Tick);
            this._timer.Start();
        }

        public void UpdateTimerSettings()
        {
            try
            {
                if(_timer == null)
                {
                    // A timer created here has no Elapsed handler, so starting it updates no
                    // cells.
                    _timer = new System.Timers.Timer();
                }
                // Stop, set, Start restarts the countdown with the new interval; if the setter
                // throws, the catch leaves the timer stopped.
                _timer.Stop();
                _timer.Interval = Convert.ToInt32(Utils.RefrashRate) * 1000;
                _timer.Start();
            }
            catch
            { }
        }

        public void _timer_Tick(object sender, EventArgs e)
        {
            // With a negative Index the timer is stopped and dropped, and execution goes on to the
            // grid check, which returns when the row has no grid.
            if (this.Index < 0)
            {
                this._timer.Stop();
                this._timer.Close();
                this._timer = null;

            }
            if(this.DataGridView == null)
            {
                return;
            }
            if (this.DataGridView.Name.Equals("dgvPrices"))
            {
                
                try
                {
                    // Elapsed runs on a thread-pool thread, so the styles are changed through
                    // BeginInvoke on the grid's UI thread; a failure to post is swallowed.
                    this.DataGridView.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        try
                        {
                            DateTime tsBidRow = DateTime.MaxValue;
                            DateTime tsUpdateStop = Convert.ToDateTime(this.rowUpdatedTime);
                            // A null Tag converts to DateTime.MinValue, so a cell that was never
                            // stamped has a huge gap and is reset.
                            tsBidRow = Convert.ToDateTime(this.Cells["Bid"].Tag);

                            // Example: updated 10:00:05 with Tag 10:00:03 gives 2 s and keeps the
                            // current color; Tag 10:00:01 gives 4 s and resets to Utils.Backcolor.
                            this.Cells["Bid"].Style.BackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["Bid"].Style.BackColor : Utils.Backcolor;
                            this.Cells["Bid"].Style.SelectionBackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["Bid"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            // Foreground colors are set on every tick whatever the gap.
                            this.Cells["Bid"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["Bid"].Style.SelectionForeColor = Utils.Fontcolor;

                            // If a Tag cannot be converted to a date, the exception ends this
                            // tick's work and later cells stay untouched until the next tick.
                            tsBidRow = Convert.ToDateTime(this.Cells["Ask"].Tag);
                            this.Cells["Ask"].Style.BackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["Ask"].Style.BackColor : Utils.Backcolor;
                            this.Cells["Ask"].Style.SelectionBackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["Ask"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["Ask"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["Ask"].Style.SelectionForeColor = Utils.Fontcolor;

                            tsBidRow = Convert.ToDateTime(this.Cells["BidSize"].Tag);
                            this.Cells["BidSize"].Style.BackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["BidSize"].Style.BackColor : Utils.Backcolor;
                            this.Cells["BidSize"].Style.SelectionBackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["BidSize"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["BidSize"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["BidSize"].Style.SelectionForeColor = Utils.Fontcolor;

                            tsBidRow = Convert.ToDateTime(this.Cells["AskSize"].Tag);
                            this.Cells["AskSize"].Style.BackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["AskSize"].Style.BackColor : Utils.Backcolor;
                            this.Cells["AskSize"].Style.SelectionBackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["AskSize"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["AskSize"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["AskSize"].Style.SelectionForeColor = Utils.Fontcolor;

                            tsBidRow = Convert.ToDateTime(this.Cells["Last"].Tag);
                            this.Cells["Last"].Style.BackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["Last"].Style.BackColor : Utils.Backcolor;
                            this.Cells["Last"].Style.SelectionBackColor = (tsUpdateStop - tsBidRow).TotalSeconds < 3 ? this.Cells["Last"].Style.SelectionBackColor : Utils.Selectedrowcolor;
                            this.Cells["Last"].Style.ForeColor = Utils.Fontcolor;
                            this.Cells["Last"].Style.SelectionForeColor = Utils.Fontcolor;

                        }
                        catch (Exception ex)
                        {
                        }
                    }));
                }
                catch (Exception ex)
                {

                }
            }
        }

        #region IClonable
        public override Object Clone()
        {
            // base.Clone copies the cells; the symbols and update time are copied here because the
            // base does not know of them.
            OCGridViewRow _OCGridRow = base.Clone() as OCGridViewRow;
            _OCGridRow.CESymbol = this.CESymbol;
            _OCGridRow.PESymbol = this.PESymbol;
            _OCGridRow.rowUpdatedTime = this.rowUpdatedTime;
            return _OCGridRow;
        }
        #endregion
    }
}
