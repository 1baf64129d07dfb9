/*
 * Tracks pending feedback requests and polls each one on a single background thread until its
 * condition holds, it times out, it fails, or it is cancelled. Add records a request, refreshes
 * the popup and makes sure the worker is running. Clear cancels the worker and empties the list.
 * The worker polls once per interval and asks Report to open the popup when any request has been
 * running for at least five seconds. Each finished request's WorkComplete is handed to the first
 * open form through InvokeLocal from a short-lived thread. All shared state is guarded by
 * _syncObject, and each closed T/U pair gets its own copy of that state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
    /// <summary>
    /// U must have a parameterless constructor because Report creates a fresh popup body with new
    /// U() each time the popup is reopened.
    /// </summary>
    public static class FeedbackHandler<T, U> where T : IStuff
                                               where U : Control, IPending<T>, new()
    {
        static readonly int                 INTERVAL_MSEC       = 1000;

        /// <summary>
        /// The same value is used for two things: how long a request runs before the worker forces
        /// the popup open, and how long after the popup is closed before it may reopen on its own.
        /// </summary>
        static readonly int                 RESPAWN_COOL_MSEC         = 5000;

        static bool                         _isRunning                = false  ;
        static Thread                       _thread                   = null   ;
        static CancellationTokenSource      _cts                      = null   ;
        /// <summary>
        /// Set when Restart is called while a cancelled worker is still shutting down; the worker
        /// checks it on exit and starts a new run.
        /// </summary>
        static bool                         _restartPending           = false  ;

        static U                            _formPendingInner         = null   ;
        static Form                         _formPending              = null   ;
        static readonly List<FeedbackRequest<T>> 
                                            _dataList                 = new List<FeedbackRequest<T>>();
        static readonly object              _syncObject               = new object();

        /// <summary>
        /// Restarted by the popup's FormClosed handler and stopped when the popup is reopened, so
        /// it measures time since the user last closed the popup.
        /// </summary>
        static readonly Stopwatch           _watchFormClose           = new Stopwatch();

        public static void Add(FeedbackRequest<T> item)
        {
            // The timeout and the five-second popup threshold are both measured from this restart.
            item.StopWatch.Restart();
            lock (_syncObject) _dataList.Add(item);
            Report(false);
            Restart();
        }
        public static void Clear()
        {
            // Only the token is cancelled; the worker notices at its next check and leaves its
            // loop.
            if (_isRunning) if (_cts != null) _cts.Cancel();
            lock (_syncObject) _dataList.Clear();
            Report(false);
        }
        public static bool Exist(string ipAddr, ushort unitID)
        {
            lock (_syncObject)
                return (_dataList?.Any(f => f.IPAddress == ipAddr && f.SubunitID == unitID && !f.Done)).GetValueOrDefault();
        }

        public static void ShowReportForm() => Report(true, false);

        static void Restart()
        {
            // _isRunning is raised here, before the thread starts, so a second Add cannot start a
            // second worker.
            lock (_syncObject)
            {
                // A worker that is running and not cancelled will pick up the new item from the
                // shared list, so nothing more is needed. If it is cancelled but has not exited
                // yet, the restart is deferred to that worker's exit path.
                if (_isRunning) { if (_cts != null && _cts.IsCancellationRequested) _restartPending = true; return; }
                _isRunning = true;
                if (_cts != null) _cts.Cancel();
                _cts = new CancellationTokenSource();
                _thread = new Thread(StartInner);
                _thread.Start();
            }
        }
        static void StartInner()
        {
            if (_dataList == null) return;
            _isRunning = true;

            Form mForm = Application.OpenForms.OfType<Form>().FirstOrDefault();
            // The loop does not stop when the list empties; it keeps polling until the token is
            // cancelled or the main form is gone.
            while (!_cts.IsCancellationRequested)
            {
                List<FeedbackRequest<T>> list;
                lock (_syncObject) list = _dataList.ToList();
                if (mForm == null || mForm.IsDisposed) break;
                // The wait returns early when the token is cancelled, so Clear takes effect
                // without waiting out the full second.
                _cts.Token.WaitHandle.WaitOne(INTERVAL_MSEC);
                if (_cts.IsCancellationRequested) break;
                Report(list.Any(f => f.StopWatch.IsRunning && f.StopWatch.ElapsedMilliseconds >= RESPAWN_COOL_MSEC));

                lock (_syncObject)
                {
                    foreach (var f in list) if (f.Done) _dataList.Remove(f);
                }
                // With nothing to poll, the loop waits a second time, so an idle pass takes about
                // two seconds.
                if (list.Count <= 0) _cts.Token.WaitHandle.WaitOne(INTERVAL_MSEC);

                foreach (var req in list)
                {
                    if (_cts.IsCancellationRequested) break;
                    // A call that throws or gives no valid result ends the request as ModbusError
                    // and stores default(T) as its last data.
                    var ret = AResult.Try(() => req.GetItem(), false);
                    if (!ret.IsValid)
                    {
                        req.StopWatch.Stop();
                        req.Done = true;
                        req.Cause = FeedbackResultType.ModbusError;
                        req.LastData = default(T);
                        new Thread(() => mForm.InvokeLocal(() => req.WorkComplete())).Start();
                        continue;
                    }
                    req.LastData = ret.Data;
                    // A null or default result is treated as a lost connection. Unlike the other
                    // outcomes, this break also skips the rest of the requests in this pass.
                    if (req.LastData == null || req.LastData.Equals(default(T)))         // 접속 실패
                    {
                        req.StopWatch.Stop();
                        req.Done = true;
                        req.Cause = FeedbackResultType.Disconnected;
                        new Thread(() => mForm.InvokeLocal(() => req.WorkComplete())).Start();
                        break;
                    }
                    // The condition is checked before the timeout, so a request that is satisfied
                    // on the same pass it expires reports OK.
                    if (req.CheckItem())                                            // 조건 만족
                    {
                        req.StopWatch.Stop();
                        req.Done = true;
                        req.Cause = FeedbackResultType.OK;
                        new Thread(() => mForm.InvokeLocal(() => req.WorkComplete())).Start();
                        continue;
                    }
                    if (req.StopWatch.Elapsed > req.Timeout)                        // Timeout
                    {
                        req.StopWatch.Stop();
                        req.Done = true;
                        req.Cause = FeedbackResultType.Timeout;
                        new Thread(() => mForm.InvokeLocal(() => req.WorkComplete())).Start();
                        continue;
                    }
                    // A request can be cancelled only after its data has been read successfully
                    // and neither the condition nor the timeout has ended it.
                    if (req.CancellationPending)
                    {
                        req.StopWatch.Stop();
                        req.Done = true;
                        req.Cause = FeedbackResultType.Cancelled;
                        new Thread(() => mForm.InvokeLocal(() => req.WorkComplete())).Start();
                    }
                }

                lock (_syncObject)
                {
                    foreach (var f in list) if (f.Done) _dataList.Remove(f);
                }
            }
            lock (_syncObject)
            {
                _isRunning = false;
                // Monitor locks are reentrant, so calling Restart while holding _syncObject does
                // not block. Restart sees _isRunning false and starts a new worker.
                if (_restartPending) { _restartPending = false; Restart(); }
            }
        }

        /// <summary>
        /// forceShow asks for the popup to be created if it is not open. useCoolTime false skips
        /// the close cooldown. Whatever the flags, an open popup is refilled with the current list.
        /// </summary>
        static void Report(bool forceShow = false, bool useCoolTime = true)
        {
            Form mForm = Application.OpenForms.OfType<Form>().FirstOrDefault();
            if (mForm == null || mForm.IsDisposed) return;

            List<FeedbackRequest<T>> data;
            lock (_syncObject)
                data = _dataList.ToList().Where(f => f != null).ToList();

            mForm.InvokeLocal(() =>
            {
                if (forceShow && (_formPending == null || _formPending.IsDisposed || _formPendingInner == null || _formPendingInner.IsDisposed))
                {
                    // For example, if the popup is closed at t=0, a worker request at t=3 s is
                    // ignored and one at t=5 s reopens it. ShowReportForm passes useCoolTime false
                    // and reopens at once.
                    if ((!useCoolTime || !_watchFormClose.IsRunning || _watchFormClose.ElapsedMilliseconds >= RESPAWN_COOL_MSEC))
                    {
                        _watchFormClose.Stop();
                        _formPendingInner = new U();
                        _formPending      = new FormPopupBox { Ctrl = _formPendingInner };
                        _formPending.SetLocationInWorkingArea(new System.Drawing.Point(mForm.Left + (mForm.Width - _formPending.Width) / 2, mForm.Top + (mForm.Height - _formPending.Height) / 2));
                        _formPending.Show();
                        _formPending.FormClosed += (ss, ee) =>
                        {
                            _watchFormClose.Restart();
                        };
                    }
                }
                if (_formPending != null && !_formPending.IsDisposed && _formPendingInner != null && !_formPendingInner.IsDisposed)
                {
                    _formPendingInner.Fill(data);
                    _formPending.Focus();
                }
            });
        }
    }

    /// <summary>
    /// A single polled operation. GetItem reads the current value, CheckItem decides whether it is
    /// finished, and WorkComplete runs once the worker sets Done and Cause.
    /// </summary>
    public class FeedbackRequest<T>
    {
        public string                   IPAddress           { get; set; } 
        public ushort                   SubunitID           { get; set; } 
        public TimeSpan                 Timeout             { get; set; } 
        public Func<T>                  GetItem             { get; set; } 
        public Func<bool>               CheckItem           { get; set; } 
        public Action                   WorkComplete        { get; set; } 
        public Stopwatch                StopWatch           { get; set; }
        
        public FeedbackResultType       Cause               { get; set; }
        public bool                     Done                { get; set; }
        public bool                     CancellationPending { get; set; } = false;
        public T                        LastData            { get; set; }

        public FeedbackRequest()
        {
            StopWatch = new Stopwatch();
        }
    }
}
