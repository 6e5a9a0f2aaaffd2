/*
 * Runs a fallback action once a timeout passes without a result. Start schedules this task on its
 * own timer and then runs the caller's action right away. The caller must set GotResult when the
 * result arrives. Run cancels the timer and invokes the fallback only when GotResult is still
 * false.
 */
using System;
using Java.Util;

namespace BabyNameGenerator.Droid.Common
{
    public class FirebaseDatabaseTimeoutTask : TimerTask
    {
        public bool GotResult { get; set; }
        private readonly Action _action;
        private readonly long _timeout;
        private readonly Timer _timer = new Timer();

        public FirebaseDatabaseTimeoutTask(Action action, TimeSpan timeout)
        {
            _action = action;
            // Example: a timeout of 5 seconds schedules Run 5000 ms after Start.
            _timeout = (long)timeout.TotalMilliseconds;
        }

        public void Start(Action action)
        {
            _timer.Schedule(this, _timeout);
            action.Invoke();
        }

        public override void Run()
        {
            _timer.Cancel();
            if (!GotResult)
            {
                _action.Invoke();
            }
        }
    }
}
