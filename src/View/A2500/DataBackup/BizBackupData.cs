/*
 * Compares a stored configuration backup block with the live settings read from a device and
 * returns the differences as change entries. CheckValidity and GetChanges first rebuild a typed
 * setup object from the block and check that the block's byte count matches that object's block
 * layout. GetChanges then picks a helper by the object's runtime type. Each helper loads the
 * backup bytes into that object, builds the backup values from them, reads the current values from
 * the device through the same object, and diffs the two with one of three methods: a view's watch,
 * a per-table change method, or a flattened list or merged form. Every diff uses the single mode
 * held in DIFF_MODE.
 */
using LanvoNix.View.A3000F;
using LanvoNix.View.A3300EN.Main;
using LanvoNix.View.A3500E.Main;
namespace LanvoNix.View.A2500.DataBackup
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Custom;
    using LanvoNix.Modbus.A2500.DataBackup;
    using LanvoNix.Modbus.A2500.Main;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.Modbus.Common;
    using LanvoNix.View.A2500.Custom;
    using LanvoNix.View.A2500.Main;
    using LanvoNix.View.A2500.Module;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public static class BizBackupData
    {
        /// <summary>
        /// Every comparison made by the helpers below passes this mode.
        /// </summary>
        private const WatchableDiffType DIFF_MODE = WatchableDiffType.Different;

        /// <summary>
        /// Checking the backup validity
        /// </summary>
        public static bool CheckValidity(BackupBlock blk, VoltageType acdc)
        {
            // A null or empty block is rejected before any setup object is built.
            if (blk.Data is null || !blk.Data.Any())
                return false;
            // A null result means the block could not be mapped to a known setup object for this
            // voltage type, so the block counts as invalid.
            var biz = BackupBlockEx.MakeBiz(blk, acdc);
            if (biz is null)
                return false;
            // Each unit of a block's Length accounts for two bytes of Data. For example, restore
            // blocks of Length 10 and 5 need exactly 30 bytes, and any other count returns false.
            return biz.GetBlockRestore().Sum(f => f.Length * 2u) == blk.Data.Count;
        }

        /// <summary>
        /// Getting the changes
        /// </summary>
        public static List<XChangesCore> GetChanges(ModbusTcpClient d, BackupBlock blk, VoltageType acdc)
        {
            // A missing block or missing data gives an empty list, not null.
            if (blk?.Data is null) return new List<XChangesCore>();
            var biz = BackupBlockEx.MakeBiz(blk, acdc);
            if (biz is null) return new List<XChangesCore>();
            // Unlike CheckValidity, this size check uses the backup block layout rather than the
            // restore layout. A mismatch returns an empty list, so the helpers can assume the
            // bytes fit the object.
            var sum = biz.GetBlockBackup()
                         .Sum(f => f.Length * 2u);
            if (sum != blk.Data.Count) return new List<XChangesCore>();
            // The case is chosen by the runtime type of the object built from the block, and each
            // case names the watch and data types its helper diffs with. Types not listed here
            // fall through to an empty list.
            switch (biz)
            {
                case BizMainMeasurementSetup melasurementSetup:
                    return Make<BizMainMeasurementSetup, MainMeasurementSetupView, MainMeasurementSetupWatch, StuffMainMeasurementSetup>
                        (d, blk, melasurementSetup, t =>
                        {
                            // The voltage divider is shown without a comparison, and only the AC
                            // or DC part of the watch is enabled, to match acdc.
                            HideComparison(new XObject[]{ t?.VoltageDivider });
                            t.EnableAc(acdc == VoltageType.AC);
                            t.EnableDc(acdc == VoltageType.DC);
                        });
                case BizMainAggregationSetup aggregationSetup:
                    return Make<BizMainAggregationSetup, MainAggregationSetupView, MainAggregationSetupWatch, StuffMainAggregationSetup>
                        (d, blk, aggregationSetup);
                case BizMainEventSetup biz2:
                    return Make<BizMainEventSetup, MainEventSetupView, MainEventSetupWatch, StuffMainEventSetup>
                        (d, blk, biz2);
                case BizMainNetworkSetup networkSetup:
                    return Make<BizMainNetworkSetup, MainNetworkSetupView, MainNetworkSetupWatch, StuffMainNetworkSetup>
                        (d, blk, networkSetup,
                        t => HideComparison(new XObject[]{ t?.IPAddress, t?.SubnetMask, t?.Gateway})
                        );
                case BizMainDeviceSetup deviceSetup:
                    return Make<BizMainDeviceSetup,MainDeviceSetupView,MainDeviceSetupWatch, StuffMainDeviceSetup>
                        (d, blk, deviceSetup);
                case BizMainSystemSetup systemSetup:
                    return Make<BizMainSystemSetup,MainSystemSetupView,MainSystemSetupWatch, StuffMainSystemSetup>
                        (d, blk, systemSetup);
                case BizUnitCmMeasSetupRevised unitCmMeasSetup:
                    // Unit setups are diffed through their table's change method instead of a
                    // view.
                    return Make<BizUnitCmMeasSetupRevised, UnitCmMeasRevisedSetupWatch, StuffUnitCmMeasSetupRevised>
                        (d, blk, unitCmMeasSetup, UnitCmMeasRevisedSetupTable.GetChangesFrom);
                case BizUnitDcmMeasurementSetup dcmMeasurementSetup:
                    return Make<BizUnitDcmMeasurementSetup, UnitDcmMeasurementSetupWatch, StuffUnitDcmMeasurementSetup>
                        (d, blk, dcmMeasurementSetup, UnitDcmMeasurementSetupTable.GetChangesFrom);
                case BizUnitDcmEventSetup dcmEventSetup:
                    return Make<BizUnitDcmEventSetup, UnitDcmEventSetupWatch, StuffUnitDcmEventSetup>
                        (d, blk, dcmEventSetup, UnitDcmEventSetupTable.GetChangesFrom);
                case BizUnitDcmDigitalOutputSetup dcmDigitalOutputSetup:
                    return Make<BizUnitDcmDigitalOutputSetup, UnitDcmDigitalOutputSetupWatch, StuffUnitDcmDigitalOutputSetup>
                        (d, blk, dcmDigitalOutputSetup, UnitDcmDigitalOutputSetupTable.GetChangesFrom);
                case BizUnitDcmEnergySetup dcmEnergySetup:
                    return Make<BizUnitDcmEnergySetup, UnitDcmEnergySetupWatch, StuffUnitDcmEnergySetup>
                        (d, blk, dcmEnergySetup, UnitDcmEnergySetupTable.GetChangesFrom);
                case BizUnitTempInterfaceSetup tempInterfaceSetup:
                    return Make<BizUnitTempInterfaceSetup, UnitTempInterfaceSetupWatch, StuffUnitTempInterfaceSetup>
                        (d, blk, tempInterfaceSetup, UnitTempInterfaceSetupTable.GetChangesFrom);
                case BizUnitTempDigitalIOSetup tempDigitalIOSetup:
                    return Make<BizUnitTempDigitalIOSetup, UnitTempDigitalIOSetupWatch, StuffUnitTempDigitalIOSetup>
                        (d, blk, tempDigitalIOSetup, UnitTempDigitalIOSetupTable.GetChangesFrom);
                case BizUnitGwSerialSetup gwSerialSetup:
                    return Make<BizUnitGwSerialSetup, UnitGwSerialSetupWatch, StuffUnitGwSerialSetup>
                        (d, blk, gwSerialSetup, UnitGwSerialSetupTable.GetChangesFrom);
                case BizUnitCmEventSetupMerged cmEventSetup:
                    // A merged setup is split into its per-feeder parts by the selector, so each
                    // part is compared as its own item.
                    return Make<BizUnitCmEventSetupMerged, UnitCmEventSetupWatch, StuffUnitCmEventSetupMerged, StuffUnitCmEventSetup>
                        (d, blk, cmEventSetup, f => new StuffUnitCmEventSetup[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 },
                                               UnitCmEventSetupTable.GetChangesFrom);
                case BizUnitCmEnergySetupMerged cmEnergySetup:
                    return Make<BizUnitCmEnergySetupMerged, UnitCmEnergySetupWatch, StuffUnitCmEnergySetupMerged, StuffUnitCmEnergySetup>
                        (d, blk, cmEnergySetup, f => new StuffUnitCmEnergySetup[] { f.Feeder1, f.Feeder2, f.Feeder3 },
                                                UnitCmEnergySetupTable.GetChangesFrom);
                case BizUnitTypicalSystemSetupMerged typicalSystemSetup:
                    return Make<BizUnitTypicalSystemSetupMerged, UnitTypicalSystemSetupWatch, StuffUnitTypicalSystemSetupMerged, StuffUnitTypicalSystemSetup>
                        (d, blk, typicalSystemSetup, f => new StuffUnitTypicalSystemSetup[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 },
                                                UnitTypicalSystemSetupTable.GetChangesFrom);
                case BizUnitTempEventSetupMerged tempEventSetup:
                    return Make<BizUnitTempEventSetupMerged, UnitTempEventSetupWatch, StuffUnitTempEventSetupMerged, StuffUnitTempEventSetup>
                        (d, blk, tempEventSetup, f => f.Events,
                                              UnitTempEventSetupTable.GetChangesFrom);
                case BizUnitGwSerialSetupMerged gwSerialSetup:
                    return Make<BizUnitGwSerialSetupMerged, UnitGwSerialSetupWatch, StuffUnitGwSerialSetupMerged, StuffUnitGwSerialSetup>
                        (d, blk, gwSerialSetup, f => f.SerialPorts,
                                              UnitGwSerialSetupTable.GetChangesFrom);
                case BizUnitGwDataBlockSetupMerged gwDataBlockSetup:
                    return Make<BizUnitGwDataBlockSetupMerged, UnitGwDataBlockSetupWatch, StuffUnitGwDataBlockSetupMerged, StuffUnitGwDataBlockSetup>
                        (d, blk, gwDataBlockSetup, f => f.DataBlocks,
                                              UnitGwDataBlockSetupTableV2.GetChangesFrom);
                case BizCustomEventSetupWhole biz3:
                    // Whole setups hold a list of items, and the list is flattened before
                    // comparing.
                    return MakeList<BizCustomEventSetupWhole, CustomEventSetupWatch, StuffCustomEventSetup>
                        (d, blk, biz3, CustomEventSetupTable.GetChangesFrom);
                case BizCustomExpressionSetupWhole customExpressionSetup:
                    return MakeList<BizCustomExpressionSetupWhole, CustomExpressionSetupWatch, StuffCustomExpressionSetup>
                        (d, blk, customExpressionSetup, CustomExpressionSetupTable.GetChangesFrom);
                default:
                    return new List<XChangesCore>();
            }
        }

        /// <summary>
        /// Diffs through a view's watch. The view is created only to get its Watch, which is loaded
        /// with the backup values, changed by alterWatch if one is given, and then compared with
        /// the live values.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TView, TWatch, T>
            (ModbusTcpClient d, BackupBlock blk, TBiz biz, Action<TWatch> alterWatch = null)
            where TBiz : IBizGetter<T>, IBizBackup
            where TView : Control, IView<T, TWatch>, new()
            where TWatch : Watchable<T>
        {
            // The backup bytes must be set before MakeStuff, because MakeStuff builds the backup
            // values from them.
            biz.SetBytesForDiff(blk.Data.ToArray());
            var a = biz.MakeStuff();
            // Reads the device's current values by passing the same setup object to the client.
            var b = d.GetData(biz);
            // The view is disposed when the using block ends, after the changes have been put into
            // a list.
            using (var view = new TView())
            {
                view.Watch.ApplyChanges(a);
                alterWatch?.Invoke(view.Watch);
                var r = view.Watch.GetChangesFrom(new[] { b }, null, DIFF_MODE)
                         .ToList();
                foreach (var item in r)
                {
                    // Marks every change as belonging to the main module.
                    item.ModuleID = "Main";
                }

                return r;
            }
        }

        /// <summary>
        /// Diffs a single setup item through a table's change method. The item made from the backup
        /// is wrapped in a watch, and the live item is passed as the data list.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TWatch, T>
            (ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<T>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            // The device endpoint as an address string is passed to the table method and written
            // onto each backup item.
            var ipCurr = d.IpEndpoint.ToAddressString();
            biz.SetBytesForDiff(blk.Data.ToArray());
            var Stuff_listData = new List<T> { biz.MakeStuff() };
            var Stuff_listData2 = new List<T> { d.GetData(biz) };
            var listOfConfigs = Stuff_listData.Select(f =>
            {
                // Stamps the backup item with the device address before it is loaded into its
                // watch.
                f.IPAddress = ipCurr;
                var g = new TWatch();
                g.ApplyChanges(f);
                return g;
            }).ToList();

            // The parse provider is passed as null. The result is whatever the table method
            // returns, and it is returned without the ModuleID stamp.
            return make?.Invoke(ipCurr, Stuff_listData2, listOfConfigs, null, DIFF_MODE);
        }

        /// <summary>
        /// Like the single-item overload, but the merged object is first split by the selector into
        /// its parts.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TWatch, TMerged, T>
            (ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodSelector<TMerged, T> selector, MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<TMerged>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            biz.SetBytesForDiff(blk.Data.ToArray());

            // Null parts are dropped from each list separately. For example, a merged event setup
            // whose Single is null yields three feeder items, not four.
            var Stuff_listData = new[] { biz.MakeStuff() }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
            var Stuff_listData2 = new[] { d.GetData(biz) }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
            // Each remaining backup part gets the device address and its own watch, in the same
            // order as the parts.
            var listOfConfigs = Stuff_listData.Select(f =>
            {
                f.IPAddress = ipCurr;
                var g = new TWatch();
                g.ApplyChanges(f);
                return g;
            }).ToList();

            // As in the other table overload, the changes come straight from make, with no
            // ModuleID stamp.
            return make?.Invoke(ipCurr, Stuff_listData2, listOfConfigs, null, DIFF_MODE);
        }

        /// <summary>
        /// Diffs setups held as a list. Both the backup list and the live list are flattened into
        /// plain item lists, and each backup item gets the device address and its own watch.
        /// </summary>
        private static List<XChangesCore> MakeList<TBiz, TWatch, T>
            (ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<List<T>>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            biz.SetBytesForDiff(blk.Data.ToArray());
            // Wrapping the list in an array and then using SelectMany yields its items in their
            // original order.
            var Stuff_listData = new[] { biz.MakeStuff() }.SelectMany(f => f).ToList();
            var Stuff_listData2 = new[] { d.GetData(biz) }.SelectMany(f => f).ToList();
            var listOfConfigs = Stuff_listData.Select(f =>
            {
                f.IPAddress = ipCurr;
                var g = new TWatch();
                g.ApplyChanges(f);
                return g;
            }).ToList();

            // After the table method builds the changes, each one is stamped with the main module
            // ID, as in the view-based overload.
            var r = make?.Invoke(ipCurr, Stuff_listData2, listOfConfigs, null, DIFF_MODE);
            foreach (var item in r)
            {
                item.ModuleID = "Main";
            }
            return r;
        }

        /// <summary>
        /// Makes the given items display-only and hides their comparison
        /// </summary>
        internal static void HideComparison(XObject[] list)
        {
            // Null entries are skipped, so callers can pass members read with ?. without checking
            // them first.
            foreach (var c in list)
            {
                if (c is null)
                    continue;
                // Each item is set to display only, and its comparison is turned off.
                c.DisplayOnly = true;
                c.ShowComparison = false;
            }
        }

        /// <summary>
        /// Signature shared by the tables' GetChangesFrom methods: the device address, the live
        /// items, one watch per backup item, the parse providers, and the diff mode.
        /// </summary>
        private delegate List<XChangesCore> MethodGetChanges<TWatch, T>
            (string ipCurr, List<T> listData, List<TWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
            where TWatch : Watchable<T>
            where T : class, IAddress;

        /// <summary>
        /// Splits a merged setup object into the separate items it holds, which may include nulls.
        /// </summary>
        private delegate IEnumerable<T> MethodSelector<TMerged, T>(TMerged t)
            where T : class, IAddress;
    }
}
