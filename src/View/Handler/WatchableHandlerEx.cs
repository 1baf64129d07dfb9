/*
 * Compares a Watchable's public XObject properties with values merged from other sources, and
 * pushes confirmed changes to a list of device addresses. ApplyChangesSmart chains four tasks:
 * collect changes on a long-running background task, show them for confirmation on the caller's
 * synchronization context, write them on the thread pool, then report on the caller's context
 * again. The GetChangesFrom overloads and GetNameValuesAlter each merge the given values into a
 * new object built from the source by reflection. They format both sides through the converter and
 * parse providers, and label each entry through GetNameAndIndex. The handler's WaitSemaphore and
 * ReleaseSemaphore hooks bracket both the read stage and the write stage.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.Handler
{
    public static class WatchableHandlerEx
    {
        /// <summary>
        /// Default text placed between the alias and the display name when GetNameAndIndex builds a
        /// label.
        /// </summary>
        private const string SEPARATOR = " ― ";

        /// <summary>
        /// Must be started on a thread that has a SynchronizationContext (such as the WinForms UI
        /// thread), because TaskScheduler.FromCurrentSynchronizationContext throws otherwise.
        /// hasBeenChange carries change state from earlier work and is OR-ed into the flag passed
        /// to onComplete.
        /// </summary>
        public static void ApplyChangesSmart<T, TSection>(this WatchableHandler it, List<string> ipAddrApply, WatchableSmart<T, TSection> info, OnGetData<T> getter, OnSetDataSmart<T, TSection> setter, bool hasBeenChange, OnCompleteApply onComplete, WatchableDiffType diff = WatchableDiffType.Changed) {
            Task
                    .Factory.StartNew(() => {
                                          /* check changes */
                                          var sw = System.Diagnostics.Stopwatch.StartNew();
                                          // The wait/release hooks serialise the read with any
                                          // other work that uses the same hooks; either hook may
                                          // be null and is then skipped.
                                          it.WaitSemaphore?.Invoke();
                                          var results = it.GetChanges(ipAddrApply, info, getter, diff);
                                          it.ReleaseSemaphore?.Invoke();
                                          sw.Stop();
                                          return new {Data = results, sw.Elapsed};
                                      },
                            CancellationToken.None,
                            TaskCreationOptions.LongRunning,
                            TaskScheduler.Default)

                    /* show changes */
                    .ContinueWith(t => {
                                      // With no ShowChanges handler the dialog result defaults to
                                      // Yes, so the changes are applied without confirmation.
                                      var dr = it.ShowChanges?.Invoke(t.Result.Data) ?? DialogResult.Yes;
                                      return new {DialogResult = dr, t.Result.Elapsed};
                                  },
                                  TaskScheduler.FromCurrentSynchronizationContext()
                    )

                    .ContinueWith(t => {
                                      var results = new XBatchResult();
                                      var elapsed = t.Result.Elapsed;
                                      // Any result other than Yes, such as No or Cancel, skips the
                                      // write and passes on an empty XBatchResult, so the elapsed
                                      // time covers only the read.
                                      var hasChanged = t.Result.DialogResult == DialogResult.Yes;
                                      if (hasChanged) {
                                          /* apply changes */
                                          var sw = System.Diagnostics.Stopwatch.StartNew();
                                          it.WaitSemaphore?.Invoke();
                                          results = it.SetChangesSmart(ipAddrApply, info, getter, setter, diff);
                                          it.ReleaseSemaphore?.Invoke();
                                          sw.Stop();
                                          elapsed += sw.Elapsed;
                                      }

                                      // Example: hasBeenChange false and the user answers Yes
                                      // gives HasChange true; hasBeenChange true and the user
                                      // answers No still gives true.
                                      return new {HasChange = hasBeenChange || hasChanged, Data = results, Elapsed = elapsed};
                                  },
                                  TaskScheduler.Default
                    )

                    .ContinueWith(t => {
                                      // A failure anywhere in the chain still completes, reporting
                                      // every address as failed.
                                      if (t.Exception != null) {
                                          // Each earlier stage reads t.Result, which rethrows a
                                          // predecessor's fault, so a fault at any stage reaches
                                          // this point. The address list is copied into Fail, and
                                          // the elapsed time is reported as zero.
                                          onComplete?.Invoke(TimeSpan.Zero, new XBatchResult {Fail = ipAddrApply.ToList()}, hasBeenChange);
                                          return;
                                      }

                                      onComplete?.Invoke(t.Result.Elapsed, t.Result.Data, t.Result.HasChange);
                                  },
                                  TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Starts one dedicated thread per address, joins them all, and then splits the addresses
        /// by whether their thread reached the success point. Because Fail is built with Except, a
        /// duplicated address appears at most once, and not at all if any one of its copies
        /// succeeded.
        /// </summary>
        private static XBatchResult SetChangesSmart<T, TWatch, TSection>(this WatchableHandler it, List<string> ipAddresses, TWatch info, OnGetData<T> getter, OnSetDataSmart<T, TSection> setter, WatchableDiffType diff) where TWatch : WatchableSmart<T, TSection> {
            var threads = new List<Thread>();
            // A ConcurrentBag is used because every worker thread adds to it at the same time.
            var successful = new ConcurrentBag<string>();

            foreach (var ipAddrApply in ipAddresses) {
                var thread = new Thread(obj => {
                                            // Start always passes the loop's address, so only a
                                            // null address fails this check; it then lands in
                                            // Fail.
                                            if (!(obj is string ipAddr)) {
                                                return;
                                            }

                                            try {
                                                var data = it.GetDevice?.Invoke(ipAddr);
                                                var newValue = getter(data?.Device);
                                                // The same info object is shared by all threads:
                                                // each thread writes the recorded changes into its
                                                // own newValue and reads the same filter.
                                                info.WriteChangesTo(newValue, diff);
                                                var filters = info.GetFilter();
                                                // If GetDevice is missing or returns null, the
                                                // getter receives null and data.Device then throws;
                                                // the catch below turns this into a failed address.
                                                setter(data.Device, newValue, filters);
                                                // Reached only when the lookup, the getter, the
                                                // merge and the setter all finished without
                                                // throwing.
                                                successful.Add(ipAddr);
                                            } catch {
                                                /* pass */
                                            }
                                        }
                           );

                threads.Add(thread);
                thread.Start(ipAddrApply);
            }

            foreach (var thread in threads) {
                thread.Join();
            }

            return new XBatchResult {
                    Successful = successful.ToList(),
                    Fail = ipAddresses.Except(successful).ToList()
            };
        }

        /// <summary>
        /// Uses WatchableDiffType.Changed and requires both sides to be non-display-only.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers) {
            return it.GetChangesFrom(others, providers, WatchableDiffType.Changed, true);
        }

        /// <summary>
        /// Same as above but with a caller-chosen diff type.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, WatchableDiffType diffType) {
            return it.GetChangesFrom(others, providers, diffType, true);
        }

        // ReSharper disable once MethodOverloadWithOptionalParameter
        public static IEnumerable<XChangesCore> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, WatchableDiffType diffType, bool checkBoth, Func<XObject, bool> canSkip = null) {
            // Walks every public property of the runtime type and lazily yields one XChangesCore
            // per XObject that passes the filters and the diff rule.
            var type  = it.GetType();
            // The comparison side is a new object made from it, with others merged in, so it and
            // other expose the same properties.
            var other = Watchable.CreateNewObject<Watchable<T>>(it);
            other.MergeChanges(others);

            var listProv = providers?.ToList() ?? new List<IParseProvider>();

            // Properties whose value on either object is not an XObject are skipped.
            foreach (var info in type.GetProperties()) {
                var xo = info.GetValue(it) as XObject;
                if (xo == null) {
                    continue;
                }

                var xoOther = info.GetValue(other) as XObject;
                if (xoOther == null) {
                    continue;
                }

                // Entries whose own parameter is null or DBNull have nothing to compare and are
                // skipped.
                if (xo.Parameter == null || xo.Parameter.Equals(DBNull.Value)) {
                    continue;
                }

                // With checkBoth, a display-only flag on either side excludes the entry; without
                // it, only this object's flag counts.
                if (checkBoth && (xoOther.DisplayOnly || xo.DisplayOnly)) {
                    continue;
                }

                if (!checkBoth && xo.DisplayOnly) {
                    continue;
                }

                // canSkip lets the caller veto individual entries; a null delegate vetoes none.
                if (canSkip?.Invoke(xo) ?? false) {
                    continue;
                }

                /* EARLY SKIP */
                object objValue      = xo.Parameter;
                object objOtherValue = xoOther.Parameter;

                // This object's converter and alias take precedence over the other side's. One
                // converter formats both values, so they are compared in the same formatted form.
                var converter = xo.Converter ?? xoOther.Converter;
                var alias     = xo.Alias ?? xoOther.Alias;
                if (converter != null) {
                    objValue      = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                // Providers run in list order after the converter, each taking the previous
                // output.
                foreach (var provider in listProv) {
                    objValue      = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                var isChanged   = xo.State == XObjectState.Changed;
                // object.Equals treats two nulls as equal and compares boxed values by type too;
                // for example, a boxed int 1 and a boxed long 1 count as different.
                var isDifferent = !Equals(objValue, objOtherValue);
                // Example with isChanged true and isDifferent false: Changed yields,
                // ChangedAndDifferent skips, ChangedOrDifferent yields, Different skips, All
                // yields; any other enum value skips.
                switch (diffType) {
                    case WatchableDiffType.Changed:
                        if (!isChanged) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.ChangedAndDifferent:
                        if (!isChanged || !isDifferent) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.ChangedOrDifferent:
                        if (!isChanged && !isDifferent) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.Different:
                        if (!isDifferent) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.All:
                        break;
                    default:
                        continue;
                }

                var nindex = GetNameAndIndex(xo, info, alias);
                // The merged (other) value is passed before this object's value, and the tag
                // carries the control index path.
                yield return new XChangesCore(string.Empty, nindex.Item1, objOtherValue, objValue) {Tag = (XIndex)nindex.Item2};
            }
        }

        /// <summary>
        /// Like the overload above, but a reference object of exactly the same runtime type
        /// supplies the converter, alias and label; a different type yields nothing. Display-only
        /// entries on either side are always skipped, and there is no caller veto.
        /// </summary>
        public static IEnumerable<XChangesCore> GetChangesFrom<T>(this Watchable<T> it, IEnumerable<T> others, Watchable<T> reference, IEnumerable<IParseProvider> providers, WatchableDiffType diffType) {
            var type = it.GetType();
            if (type != reference.GetType()) {
                yield break;
            }

            var other = Watchable.CreateNewObject<Watchable<T>>(it);
            other.MergeChanges(others);

            var listProv = providers?.ToList() ?? new List<IParseProvider>();

            foreach (var info in type.GetProperties()) {
                var xo = info.GetValue(it) as XObject;
                if (xo == null) {
                    continue;
                }

                var xoOther = info.GetValue(other) as XObject;
                if (xoOther == null) {
                    continue;
                }

                var xoReference = info.GetValue(reference) as XObject;
                if (xoReference == null) {
                    continue;
                }

                if (xo.Parameter == null || xo.Parameter.Equals(DBNull.Value)) {
                    continue;
                }

                if (xo.DisplayOnly || xoOther.DisplayOnly) {
                    continue;
                }

                /* EARLY SKIP */
                object objValue      = xo.Parameter;
                object objOtherValue = xoOther.Parameter;

                // Precedence is reference, then this object, then the merged copy.
                var converter = xoReference.Converter ?? xo.Converter ?? xoOther.Converter;
                var alias     = xoReference.Alias ?? xo.Alias ?? xoOther.Alias;
                if (converter != null) {
                    objValue      = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var provider in listProv) {
                    objValue      = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                var isChanged   = xo.State == XObjectState.Changed;
                var isDifferent = !Equals(objValue, objOtherValue);
                switch (diffType) {
                    case WatchableDiffType.Changed:
                        if (!isChanged) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.ChangedAndDifferent:
                        if (!isChanged || !isDifferent) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.ChangedOrDifferent:
                        if (!isChanged && !isDifferent) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.Different:
                        if (!isDifferent) {
                            continue;
                        }

                        break;
                    case WatchableDiffType.All:
                        break;
                    default:
                        continue;
                }

                // The label and index path come from the reference's XObject, not from this
                // object's.
                var nindex = GetNameAndIndex(xoReference, info, alias);
                yield return new XChangesCore(string.Empty, nindex.Item1, objOtherValue, objValue) {Tag = (XIndex)nindex.Item2};
            }
        }

        /// <summary>
        /// Yields every property shown for comparison on both sides, with its formatted merged
        /// value; there is no state or difference filter and no null-parameter check.
        /// </summary>
        public static IEnumerable<XNameValueCore> GetNameValuesAlter<T>(this Watchable<T> it, IEnumerable<T> others, IEnumerable<IParseProvider> providers, string separator = SEPARATOR) {
            var type  = it.GetType();
            var other = Watchable.CreateNewObject<Watchable<T>>(it);
            other.MergeChanges(others);
            // A null separator becomes empty, so the alias and the name are joined with nothing
            // between them.
            separator = separator ?? string.Empty;

            var listProv = providers?.ToList() ?? new List<IParseProvider>();

            foreach (var info in type.GetProperties()) {
                var obj = info.GetValue(it) as XObject;
                if (obj == null) {
                    continue;
                }

                var objOther = info.GetValue(other) as XObject;
                if (objOther == null) {
                    continue;
                }

                if (!obj.ShowComparison || !objOther.ShowComparison) {
                    continue;
                }

                object objValue      = obj.Parameter;
                object objOtherValue = objOther.Parameter;

                var converter = obj.Converter ?? objOther.Converter;
                // Formatters marked IParseSkipComparer are left out here, both as the converter
                // and among the providers below.
                if (converter is IParseSkipComparer) {
                    converter = null;
                }

                var alias = obj.Alias ?? objOther.Alias;
                if (converter != null) {
                    objValue      = converter.FormatHandler(objValue);
                    objOtherValue = converter.FormatHandler(objOtherValue);
                }

                foreach (var provider in listProv) {
                    if (provider is IParseSkipComparer) {
                        continue;
                    }

                    objValue      = provider.FormatHandler(objValue);
                    objOtherValue = provider.FormatHandler(objOtherValue);
                }

                var nindex = GetNameAndIndex(obj, info, alias, separator);
                // Only the merged side's value is emitted; this object's formatted value is
                // computed but not returned.
                yield return new XNameValueCore(string.Empty, nindex.Item1, objOtherValue) {Index = (XIndex)nindex.Item2};
            }
        }

        /// <summary>
        /// Builds a display label and an index path used for ordering. Without a ReferenceControl,
        /// it uses the DisplayName attribute and DisplayIndice, falling back to the single
        /// DisplayIndex. With a ReferenceControl, it uses the control's text and the tab indices of
        /// the control and its parents.
        /// </summary>
        private static Tuple<string, int[]> GetNameAndIndex(XObject obj, PropertyInfo info, string alias, string separator = SEPARATOR) {
            int[]  listIndex = null;
            string name      = string.Empty;
            if (obj.ReferenceControl == null) {
                // A property without a DisplayName attribute keeps an empty name.
                var attDisp = (info.GetCustomAttributes(true)?.OfType<System.ComponentModel.DisplayNameAttribute>())?.FirstOrDefault();
                if (attDisp != null) name = attDisp.DisplayName;

                if (obj.DisplayIndice != null) listIndex = obj.DisplayIndice.ToArray();
                else listIndex                           = new[] {obj.DisplayIndex};
            }
            else {
                name = obj.ReferenceControl.Text;

                var indices = new List<int> {obj.ReferenceControl.TabIndex};
                // Climbing stops at the first UserControl, which is excluded, or at the top of the
                // control tree.
                for (var parent = obj.ReferenceControl.Parent; parent != null && !(parent is UserControl); parent = parent.Parent) {
                    indices.Add(parent.TabIndex);
                }

                // Reversing puts the outermost container first; for example, a box with TabIndex 3
                // inside a group with TabIndex 1 gives [1, 3].
                indices.Reverse();
                listIndex = indices.ToArray();
            }

            // Blank parts are dropped before joining; for example, alias "Speed" and name "Motor"
            // give "Speed ― Motor", a null alias gives "Motor", and both blank gives an empty
            // string.
            var listName = new[] {alias, name}.Where(f => !string.IsNullOrWhiteSpace(f)).ToList();
            var nname    = string.Join(separator, listName);
            return Tuple.Create(nname, listIndex);
        }
    }
}
