/*
 * Hosts a timer-driven Windows service. OnStart sets a one-minute first delay and attaches the
 * Elapsed handler. The handler then switches to the long interval and runs clientmaster's update
 * with the timer switched off. OnStop disables the timer.
 */
using System.ServiceProcess;

namespace IMSLoginUpdateService
{
    /// <summary>
    /// Runs the client master update one minute after start, then every 12 hours.
    /// </summary>
    public class Service1 : ServiceBase
    {
        private System.Timers.Timer tmrClientMasterUpdate = new System.Timers.Timer();

        public Service1()
        {
            this.ServiceName = "IMSLoginUpdateService";
        }

        protected override void OnStart(string[] args)
        {
            tmrClientMasterUpdate.Interval = 1000 * 60;
            tmrClientMasterUpdate.Elapsed += new System.Timers.ElapsedEventHandler(tmrClientMasterUpdate_Elapsed);
            tmrClientMasterUpdate.Enabled = true;
        }

        protected override void OnStop()
        {
            tmrClientMasterUpdate.Enabled = false;
        }

        private void tmrClientMasterUpdate_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tmrClientMasterUpdate.Interval = 1000 * 60 * 60 * 12; // to fires 2 time from a day --12 hours
            tmrClientMasterUpdate.Enabled = false;

            new clientmaster().clientsMasterUpdate();

            // Re-enabling restarts the countdown, so the next run comes 43,200,000 ms (12 hours)
            // after this update returns. If the update throws, this line is skipped and the timer
            // stays off.
            tmrClientMasterUpdate.Enabled = true;
        }
    }
}
