using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// Refresh, Apply and Compare of a view over the slave addresses of the open RTU line
    /// (ManagerSerialPort). The addresses share the line, so they are served one after another on
    /// one worker thread; the view's callbacks run on the UI thread.
    /// </summary>
    public class WatchableHandlerRtu : WatchableHandlerCore<ModbusRtuClient>
    {
        public OnRequestClientRtu GetDevice { get; set; } = ManagerSerialPort.GetDevice;

        /// <summary>
        /// The client that reaches every device on the line at once (address 0).
        /// </summary>
        public OnRequestClientForBroadcast GetDeviceForBroadcast { get; set; } = () => ManagerSerialPort.GetDevice("0");

        public static WatchableHandlerRtu Create()
        {
            return new WatchableHandlerRtu();
        }

        protected override bool IsSerial => true;

        protected override ModbusRtuClient RequestClient(string address)
        {
            return GetDevice?.Invoke(address);
        }

        /// <summary>
        /// Reads every address now, on the calling thread; what the answering ones returned.
        /// </summary>
        public List<T> GetData<T>(IEnumerable<string> ips, OnGetDataRtu<T> onGetData)
        {
            return Collect(ips, d => onGetData(d)).Select(f => f.Data).ToList();
        }

        /// <summary>
        /// Writes every address now, on the calling thread.
        /// </summary>
        public XBatchResult SetData(IEnumerable<string> ips, OnSetDataRtu onSetData)
        {
            return ForEach(ips, (i, address, d) => onSetData(d));
        }

        public void Refresh<T>(IEnumerable<string> ips, Watchable<T> watch, OnGetDataRtu<T> onGetData, OnComplete onComplete = null)
        {
            RefreshCore(ips, watch, d => onGetData(d), onComplete, false);
        }

        public void Refresh<T>(IEnumerable<string> ips, OnGetDataRtu<T> onGetData, OnComplete<T> onComplete)
        {
            Run(() => Collect(ips, d => onGetData(d)), (list, elapsed) => onComplete?.Invoke(elapsed, list.Select(f => f.Data).ToList()));
        }

        public void Compare<T>(IEnumerable<string> ips, Watchable<T> watch, OnGetDataRtu<T> onGetData, OnComplete onComplete, string title)
        {
            CompareCore(ips, watch, d => new List<T> { onGetData(d) }, onComplete, title);
        }

        public void Compare(IEnumerable<string> ips, OnGetNameValuesRtu onGetNameValues, OnComplete onComplete, string title)
        {
            CompareCore(ips, (d, p) => onGetNameValues(d, p), onComplete, title);
        }

        public void ApplyChanges<T>(IEnumerable<string> ips, Watchable<T> watch, OnGetDataRtu<T> onGetData, OnSetDataRtu<T> onSetData, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType mode = WatchableDiffType.Changed)
        {
            ApplyChangesCore(ips, watch, d => onGetData(d), (d, v) => onSetData(d, v), hasBeenChange, onComplete, mode);
        }

        /// <summary>
        /// Only the sections whose settings changed are handed to onSetData.
        /// </summary>
        public void ApplyChangesSamrt<T, TSection>(IEnumerable<string> ips, WatchableSmart<T, TSection> watch, OnGetDataRtu<T> onGetData, OnSetDataSmartRtu<T, TSection> onSetData, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType diff = WatchableDiffType.Changed)
        {
            ApplyChangesCore(ips, watch, d => onGetData(d), (d, v) => onSetData(d, v, watch.GetFilter()), hasBeenChange, onComplete, diff);
        }

        public void ApplyChanges(IEnumerable<string> ips, OnGetChangesDiffRtu getChanges, OnSetDataDiffRtu setData, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType diff = WatchableDiffType.Changed)
        {
            ApplyChangesCore(ips, (d, p) => getChanges(d, p, diff), f => ShowChanges?.Invoke(f) ?? DialogResult.Yes, d => setData(d, diff), hasBeenChange, onComplete);
        }

        /// <summary>
        /// A command with a fixed description: the same setData runs whatever diff says.
        /// </summary>
        public void ApplyChanges(IEnumerable<string> ips, OnGetChangesDiffRtu getChanges, OnSetDataRtu setData, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType diff = WatchableDiffType.Changed)
        {
            ApplyChangesCore(ips, (d, p) => getChanges(d, p, diff), f => ShowChanges?.Invoke(f) ?? DialogResult.Yes, d => setData(d), hasBeenChange, onComplete);
        }

        public void ApplyChangesForBackup(IEnumerable<string> ips, OnGetChangesForBackupRtu getChanges, OnSetDataRtu setData, bool hasBeenChange, OnCompleteApply onComplete)
        {
            ApplyChangesCore(ips, (d, p) => getChanges(d, p), f => ShowChangesForBackup?.Invoke(f) ?? DialogResult.Yes, d => setData(d), hasBeenChange, onComplete);
        }

        /// <summary>
        /// A command: setData runs on every address without asking.
        /// </summary>
        public void Apply(IEnumerable<string> ips, OnSetDataRtu setData, OnCompleteApply onComplete = null)
        {
            ApplyCore(ips, d => setData(d), onComplete);
        }

        /// <summary>
        /// One broadcast write; devices do not answer a broadcast, so only the send is reported.
        /// </summary>
        public void ApplyByBroadcast(OnSetDataRtu setData, OnCompleteApply onComplete)
        {
            Run(() =>
            {
                var result = new XBatchResult();
                try
                {
                    setData(GetDeviceForBroadcast());
                    result.Successful.Add("0");
                }
                catch
                {
                    result.Fail.Add("0");
                }
                return result;
            }, (result, elapsed) => onComplete?.Invoke(elapsed, result, true));
        }
    }
}
