/*
 * Base for background work that runs on its own thread in a timed loop until aborted. Start hands
 * the current HttpContext to the thread. The thread waits on _waitHandler for _interval, skips the
 * work while the system is under maintenance, and otherwise calls ExecuteWork. Abort sets _abort,
 * wakes the wait and joins the thread.
 */
using System;
using System.Web;
using System.Threading;
using Vallanor.Data;

public abstract class ScheduledTask
{
    // The abstract work.
    protected abstract void ExecuteWork();

    protected abstract void LogError(Exception inException);

    protected object _sync = new object();

    protected Thread _thread = null;

    protected int _interval = 5000;   // milliseconds

    protected int _backupInterval = 60000;    // milliseconds

    protected int _defaultInterval = 5000;

    //This variable is used to control the termination of the thread that executes work.
    protected bool _abort = false;

    protected AutoResetEvent _waitHandler = new AutoResetEvent(false);

    protected Exception _exception = null;

    protected bool _loggedError = false;

    /// <summary>
    /// Setting the event ends the wait early, so Join does not have to wait out the interval.
    /// </summary>
    public virtual void Abort()
    {
        lock (_sync)
        {
            _abort = true;
            _waitHandler.Set();
        }
        if (_thread != null)
        {
            _thread.Join();
        }
    }

    public void Start()
    {
        _abort = false;
        _thread = new Thread(new ParameterizedThreadStart(InternalStart));
        _thread.Start(HttpContext.Current);
    }

    public bool IsAlive
    {
        get
        {
            bool ret = false;
            if (_thread != null)
            {
                ret = _thread.IsAlive;
            }
            return ret;
        }
    }

    private void InternalStart(object inContext)
    {
        // The starting request's context is set on this thread so the work can use
        // HttpContext.Current.
        HttpContext.Current = (HttpContext) inContext;
        while (!_abort)
        {
            _waitHandler.WaitOne(_interval, true);
            if (_abort)
            {
                return;
            }
            _exception = null;
            try
            {
                if (App.StateRow.SystemStateID != (int)Vallanor.Data.SystemState.UnderMaintenance)
                {
                    ExecuteWork();
                    _interval = _defaultInterval;
                    _loggedError = false;
                }
            }
            catch(Exception ex)
            {
                // After a failure the loop waits _backupInterval, and only the first error in a
                // run of failures is logged; a success resets both. An exception from LogError is
                // dropped and leaves _loggedError false, so the next failure tries to log again.
                _interval = _backupInterval;
                if(!_loggedError)
                {
                    try
                    {
                        LogError(ex);
                        _loggedError = true;
                    }
                    catch(Exception){}
                }
            }

        }
    }

}
