using System;
using System.Threading;

namespace StationUtility
{
    /// <summary>
    /// Raises ApiResultEvent every second on a worker thread between Start and Stop; the next tick
    /// is scheduled only after the handlers return, so ticks never overlap.
    /// </summary>
    public class TimerSpan
    {
        private const int Period = 1000;
        private readonly object locker = new object();
        private Timer timer;

        public event Action<object> ApiResultEvent;

        public void Start()
        {
            lock (locker)
            {
                if (timer == null) timer = new Timer(Tick, null, Period, Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (locker)
            {
                if (timer != null) timer.Dispose();
                timer = null;
            }
        }

        private void Tick(object state)
        {
            try
            {
                if (ApiResultEvent != null) ApiResultEvent(DateTime.Now);
            }
            catch (Exception e)
            {
                // A handler failing on this worker thread (its screen closed meanwhile) ends this tick only.
                Logs.WriteLog(e.ToString());
            }
            finally
            {
                lock (locker)
                {
                    if (timer != null) timer.Change(Period, Timeout.Infinite);
                }
            }
        }
    }
}
