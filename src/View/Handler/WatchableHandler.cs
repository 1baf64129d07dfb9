using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// Refresh, Apply and Compare of a view over the meters at many IP addresses, each address's
    /// client taken from ManagerTcpClient (fixed-port models) or ManagerTcpClientWithPort. The
    /// lambdas run on worker threads, one per address; the view's callbacks run on the UI thread.
    /// </summary>
    public class WatchableHandler : WatchableHandlerCore<ModbusTcpClient>
    {
        /// <summary>
        /// The pooled connection of an address; by default the manager of the handler's model.
        /// </summary>
        public OnRequestClient GetDevice { get; set; }

        private WatchableHandler(AccuraType type)
        {
            GetDevice = ip => type.IsFixedPort() ? ManagerTcpClient.GetDevice(type, ip) : ManagerTcpClientWithPort.GetDevice(type, (AddressPair)ip);
        }

        /// <summary>
        /// userState tells the calls of one view apart; the handler does not use it.
        /// </summary>
        public static WatchableHandler From(AccuraType type, object userState = null)
        {
            return new WatchableHandler(type);
        }

        protected override ModbusTcpClient RequestClient(string address)
        {
            return GetDevice?.Invoke(address)?.Device;
        }

        public void Refresh<T>(IEnumerable<string> ips, Watchable<T> watch, OnGetData<T> onGetData, OnComplete onComplete = null, bool forceRefresh = false)
        {
            RefreshCore(ips, watch, d => onGetData(d), onComplete, forceRefresh);
        }

        /// <summary>
        /// onComplete gets what each answering address returned, in address order; serialExecution
        /// reads the addresses one after another.
        /// </summary>
        public void Refresh<T>(IEnumerable<string> ips, OnGetData<T> onGetData, OnComplete<T> onComplete, bool serialExecution = false)
        {
            Run(() => Collect(ips, d => onGetData(d), serialExecution), (list, elapsed) => onComplete?.Invoke(elapsed, list.Select(f => f.Data).ToList()));
        }

        /// <summary>
        /// A poll: waits timeout milliseconds at most; addresses that have not answered by then are
        /// left out of the data.
        /// </summary>
        public void Refresh<T>(IEnumerable<string> ips, OnGetData<T> onGetData, OnComplete<T> onComplete, int timeout)
        {
            Run(() => Collect(ips, d => onGetData(d), false, timeout), (list, elapsed) => onComplete?.Invoke(elapsed, list.Select(f => f.Data).ToList()));
        }

        public void Refresh<T>(IEnumerable<string> ips, OnGetData<T> onGetData, OnComplete<Wrapper<T>> onComplete)
        {
            Run(() => Collect(ips, d => onGetData(d)), (list, elapsed) => onComplete?.Invoke(elapsed, list));
        }

        /// <summary>
        /// Nothing is reported once token is cancelled.
        /// </summary>
        public void Refresh<T>(IEnumerable<string> ips, OnGetDataCancelable<T> onGetData, CancellationToken token, OnComplete<Wrapper<T>> onComplete)
        {
            Run(() => Collect(ips, d => onGetData(d, token)), (list, elapsed) =>
            {
                if (!token.IsCancellationRequested)
                    onComplete?.Invoke(elapsed, list);
            });
        }

        public void Compare<T>(IEnumerable<string> ips, Watchable<T> watch, OnGetData<T> onGetData, OnComplete onComplete, string title)
        {
            CompareCore(ips, watch, d => new List<T> { onGetData(d) }, onComplete, title);
        }

        /// <summary>
        /// Each device returns several items; each is its own row of the comparison.
        /// </summary>
        public void Compare<T>(IEnumerable<string> ips, Watchable<T> exp, OnGetData<List<T>> onGetData, OnComplete onComplete, string title)
        {
            CompareCore(ips, exp, d => onGetData(d), onComplete, title);
        }

        public void Compare(IEnumerable<string> ips, OnGetNameValues onGetNameValues, OnComplete onComplete, string title)
        {
            CompareCore(ips, (d, p) => onGetNameValues(d, p), onComplete, title);
        }

        public List<XChangesCore> GetChanges<T>(IEnumerable<string> ips, Watchable<T> info, OnGetData<T> onGetData, WatchableDiffType diff)
        {
            return GetChangesCore(ips, info, d => onGetData(d), diff);
        }

        public void ApplyChanges<T>(IEnumerable<string> ips, Watchable<T> info, OnGetData<T> onGetData, OnSetData<T> onSetData, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType diff = WatchableDiffType.Changed)
        {
            ApplyChangesCore(ips, info, d => onGetData(d), (d, v) => onSetData(d, v), hasBeenChange, onComplete, diff);
        }

        public void ApplyChanges(IEnumerable<string> ips, OnGetChanges onGetChanges, OnSetData onSetData, bool changed, OnCompleteApply onCompleteApply)
        {
            ApplyChangesCore(ips, (d, p) => onGetChanges(d, p), f => ShowChanges?.Invoke(f) ?? DialogResult.Yes, d => onSetData(d), changed, onCompleteApply);
        }

        public void ApplyChanges(IEnumerable<string> ipAddrApply, OnGetChangesDiff getChanges, OnSetDataDiff setData, bool isRetrying, OnCompleteApply onComplete, WatchableDiffType diff = WatchableDiffType.Changed)
        {
            ApplyChangesCore(ipAddrApply, (d, p) => getChanges(d, p, diff), f => ShowChanges?.Invoke(f) ?? DialogResult.Yes, d => setData(d, diff), isRetrying, onComplete);
        }

        public void ApplyChangesForBackup(IEnumerable<string> ips, OnGetChangesForBackup getChanges, OnSetData setData, bool hasBeenChange, OnCompleteApply onComplete)
        {
            ApplyChangesCore(ips, (d, p) => getChanges(d, p), f => ShowChangesForBackup?.Invoke(f) ?? DialogResult.Yes, d => setData(d), hasBeenChange, onComplete);
        }

        /// <summary>
        /// A command: setData runs on every address without asking.
        /// </summary>
        public void Apply(IEnumerable<string> ips, OnSetData setData, OnCompleteApply OnCompleteApply = null)
        {
            ApplyCore(ips, d => setData(d), OnCompleteApply);
        }
    }
}
