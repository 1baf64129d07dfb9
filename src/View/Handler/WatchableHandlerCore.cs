using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using LanvoNix.View.Parsers.Comparison;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// The batch work shared by the TCP and RTU handlers: the lambdas run against each address's
    /// client off the UI thread, and the view hears back on the thread that started the batch
    /// (the UI thread, whose synchronization context must be current). An address whose client
    /// cannot be had, or whose lambda throws, counts as failed.
    /// </summary>
    public abstract class WatchableHandlerCore<TClient>
        where TClient : class
    {
        /// <summary>
        /// Asks the user to confirm the changes; Yes writes them. An empty list is confirmed only when
        /// no address answered the read of the changes (then the write runs, to find the failures).
        /// </summary>
        public OnShowingChanges ShowChanges { get; set; }

        public OnShowingChangesForBackup ShowChangesForBackup { get; set; } = ShowChangesForBackupDefault;

        public OnShowingComparison ShowComparison { get; set; } = ShowComparisonDefault;

        /// <summary>
        /// Taken around each read and each write phase, when set.
        /// </summary>
        public OnUsingSemaphore WaitSemaphore { get; set; }

        public OnUsingSemaphore ReleaseSemaphore { get; set; }

        /// <summary>
        /// Whether any address answered the last read of the changes.
        /// </summary>
        private bool _answered;

        protected WatchableHandlerCore()
        {
            ShowChanges = ShowChangesDefault;
        }

        /// <summary>
        /// The client of one address; null when it cannot be had.
        /// </summary>
        protected abstract TClient RequestClient(string address);

        /// <summary>
        /// True when the addresses share one line and are served one after another.
        /// </summary>
        protected virtual bool IsSerial => false;

        /// <summary>
        /// Runs action once per address, each on its own thread unless serial, and waits for all,
        /// or for timeout milliseconds at most: an address still busy then counts as failed.
        /// </summary>
        protected XBatchResult ForEach(IEnumerable<string> addresses, Action<int, string, TClient> action, bool serial = false, int timeout = Timeout.Infinite)
        {
            var list = addresses.ToList();
            var successful = new ConcurrentBag<string>();
            Action<int> one = i =>
            {
                try
                {
                    var client = RequestClient(list[i]);
                    if (client == null)
                        return;
                    action(i, list[i], client);
                    successful.Add(list[i]);
                }
                catch
                {
                    /* the address counts as failed */
                }
            };

            if (serial || IsSerial)
            {
                for (var i = 0; i < list.Count; i++)
                    one(i);
            }
            else
            {
                var threads = Enumerable.Range(0, list.Count).Select(i => new Thread(() => one(i)) { IsBackground = true }).ToList();
                var sw = Stopwatch.StartNew();
                threads.ForEach(f => f.Start());
                threads.ForEach(f => f.Join(timeout == Timeout.Infinite ? Timeout.Infinite : Math.Max(0, timeout - (int)sw.ElapsedMilliseconds)));
            }

            var done = successful.ToList();
            return new XBatchResult
            {
                Successful = list.Where(f => done.Contains(f)).Distinct().ToList(),
                Fail = list.Except(done).ToList()
            };
        }

        /// <summary>
        /// What get returns for each address that answered, in the order of the addresses.
        /// </summary>
        protected List<Wrapper<T>> Collect<T>(IEnumerable<string> addresses, Func<TClient, T> get, bool serial = false, int timeout = Timeout.Infinite)
        {
            var list = addresses.ToList();
            var results = new Wrapper<T>[list.Count];
            var result = ForEach(list, (i, address, client) => results[i] = new Wrapper<T>(address, get(client)), serial, timeout);
            return results.Where(f => f != null && result.Successful.Contains(f.IPAddress)).ToList();
        }

        /// <summary>
        /// Runs work on a worker thread, then done on the calling thread with the time work took.
        /// </summary>
        protected void Run<TResult>(Func<TResult> work, Action<TResult, TimeSpan> done)
        {
            var ui = TaskScheduler.FromCurrentSynchronizationContext();
            Task.Factory.StartNew(() =>
                    {
                        var sw = Stopwatch.StartNew();
                        WaitSemaphore?.Invoke();
                        try
                        {
                            return Tuple.Create(work(), sw.Elapsed);
                        }
                        finally
                        {
                            ReleaseSemaphore?.Invoke();
                        }
                    },
                    CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t => done(t.Result.Item1, t.Result.Item2), ui);
        }

        /// <summary>
        /// Reads the changes, asks for them on the calling thread, writes them when confirmed, and
        /// reports the batch result. With no changes nothing is asked, and nothing is written unless
        /// hasBeenChange says the addresses changed (then the write runs, to find the failures).
        /// </summary>
        protected void RunApply<TChange>(List<string> addresses, Func<List<TChange>> getChanges, Func<List<TChange>, DialogResult> show, Func<XBatchResult> setChanges, bool hasBeenChange, OnCompleteApply onComplete)
        {
            var ui = TaskScheduler.FromCurrentSynchronizationContext();
            Task.Factory.StartNew(() =>
                    {
                        var sw = Stopwatch.StartNew();
                        WaitSemaphore?.Invoke();
                        try
                        {
                            return Tuple.Create(getChanges(), sw.Elapsed);
                        }
                        finally
                        {
                            ReleaseSemaphore?.Invoke();
                        }
                    },
                    CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)
                .ContinueWith(t =>
                    {
                        var changes = t.Result.Item1;
                        var dr = changes.Count > 0 ? show(changes) : hasBeenChange ? DialogResult.Yes : DialogResult.None;
                        return Tuple.Create(dr == DialogResult.Yes, t.Result.Item2);
                    }, ui)
                .ContinueWith(t =>
                    {
                        var result = new XBatchResult();
                        var elapsed = t.Result.Item2;
                        if (t.Result.Item1)
                        {
                            var sw = Stopwatch.StartNew();
                            WaitSemaphore?.Invoke();
                            try
                            {
                                result = setChanges();
                            }
                            finally
                            {
                                ReleaseSemaphore?.Invoke();
                            }
                            elapsed += sw.Elapsed;
                        }
                        return Tuple.Create(hasBeenChange || t.Result.Item1, result, elapsed);
                    }, TaskScheduler.Default)
                .ContinueWith(t =>
                    {
                        // A failure anywhere in the chain still completes, reporting every address
                        // as failed.
                        if (t.Exception != null)
                            onComplete?.Invoke(TimeSpan.Zero, new XBatchResult { Fail = addresses }, hasBeenChange);
                        else
                            onComplete?.Invoke(t.Result.Item3, t.Result.Item2, t.Result.Item1);
                    }, ui);
        }

        /// <summary>
        /// The watch takes the values read (several devices merge); when none answered it keeps its
        /// values unless forced, then it clears.
        /// </summary>
        protected void RefreshCore<T>(IEnumerable<string> addresses, Watchable<T> watch, Func<TClient, T> get, OnComplete onComplete, bool force)
        {
            Run(() => Collect(addresses, get), (list, elapsed) =>
            {
                if (list.Count > 0 || force)
                    watch.SetData(list.Select(f => f.Data));
                onComplete?.Invoke(elapsed);
            });
        }

        protected void CompareCore<T>(IEnumerable<string> addresses, Watchable<T> watch, Func<TClient, List<T>> get, OnComplete onComplete, string title)
        {
            Run(() => Collect(addresses, get), (list, elapsed) =>
            {
                var data = list
                    .SelectMany(w => (w.Data ?? new List<T>()).SelectMany((item, i) => item == null ? new XNameValueCore[0] : watch.GetNameValuesAlter(new[] { item }, new[] { new ProviderForWatchable() })
                        .Select(f =>
                        {
                            f.Address = w.IPAddress;
                            f.AddressAlias = i;
                            return f;
                        })))
                    .ToList();
                ShowComparison?.Invoke(data, title);
                onComplete?.Invoke(elapsed);
            });
        }

        protected void CompareCore(IEnumerable<string> addresses, Func<TClient, List<IParseProvider>, List<XNameValueCore>> get, OnComplete onComplete, string title)
        {
            Run(() => Collect(addresses, d => get(d, new List<IParseProvider> { new ProviderForWatchable() })), (list, elapsed) =>
            {
                var data = list.SelectMany(w => (w.Data ?? new List<XNameValueCore>()).Select(f =>
                {
                    f.Address = f.Address ?? w.IPAddress;
                    return f;
                })).ToList();
                ShowComparison?.Invoke(data, title);
                onComplete?.Invoke(elapsed);
            });
        }

        /// <summary>
        /// The watch's changes against each device's current values.
        /// </summary>
        protected List<XChangesCore> GetChangesCore<T>(IEnumerable<string> addresses, Watchable<T> info, Func<TClient, T> get, WatchableDiffType diff)
        {
            var answered = Collect(addresses, get).Where(w => w.Data != null).ToList();
            _answered = answered.Count > 0;
            return answered
                .SelectMany(w => info.GetChangesFrom(new[] { w.Data }, new[] { new ProviderForWatchable() }, diff).Select(f =>
                {
                    f.Address = w.IPAddress;
                    return f;
                }))
                .ToList();
        }

        /// <summary>
        /// Each device's current values with the watch's changes written over them, handed to set.
        /// </summary>
        protected void ApplyChangesCore<T>(IEnumerable<string> addresses, Watchable<T> info, Func<TClient, T> get, Action<TClient, T> set, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType diff)
        {
            var list = addresses.ToList();
            RunApply(list, () => GetChangesCore(list, info, get, diff), f => ShowChanges?.Invoke(f) ?? DialogResult.Yes,
                () => ForEach(list, (i, address, client) =>
                {
                    var value = get(client);
                    info.WriteChangesTo(value, diff);
                    set(client, value);
                }),
                hasBeenChange, onComplete);
        }

        /// <summary>
        /// The changes come from getChanges; confirmed, set runs once per address.
        /// </summary>
        protected void ApplyChangesCore<TChange>(IEnumerable<string> addresses, Func<TClient, List<IParseProvider>, List<TChange>> getChanges, Func<List<TChange>, DialogResult> show, Action<TClient> set, bool hasBeenChange, OnCompleteApply onComplete)
            where TChange : XChangesCore
        {
            var list = addresses.ToList();
            RunApply(list, () => Collect(list, d => getChanges(d, new List<IParseProvider> { new ProviderForWatchable() }))
                    .SelectMany(w => (w.Data ?? new List<TChange>()).Select(f =>
                    {
                        if (string.IsNullOrEmpty(f.Address))
                            f.Address = w.IPAddress;
                        return f;
                    }))
                    .ToList(),
                show, () => ForEach(list, (i, address, client) => set(client)), hasBeenChange, onComplete);
        }

        /// <summary>
        /// set runs once per address with no confirmation; the result counts as a change.
        /// </summary>
        protected void ApplyCore(IEnumerable<string> addresses, Action<TClient> set, OnCompleteApply onComplete)
        {
            Run(() => ForEach(addresses, (i, address, client) => set(client)), (result, elapsed) => onComplete?.Invoke(elapsed, result, true));
        }

        private DialogResult ShowChangesDefault(List<XChangesCore> data)
        {
            return data.Count == 0 ? (_answered ? DialogResult.None : DialogResult.Yes) : FormPopupBox.ShowDialogAlter(new PanelChanges { Changes = data });
        }

        private static DialogResult ShowChangesForBackupDefault(List<XChangesForBackup> data)
        {
            return data.Count == 0 ? DialogResult.Yes : FormPopupBox.ShowDialogAlter(new PanelChangesForBackup { Changes = data });
        }

        private static void ShowComparisonDefault(List<XNameValueCore> data, string title)
        {
            FormPopupBox.ShowDialogAlter(new PanelComparisonAlter { NameValuePairs = data, Title = title });
        }
    }
}
