/*
 * Compares a stored backup block of device settings with the settings read now from the device at
 * the client's address, and returns the differences as change records. GetChanges checks the
 * block, builds its handler from the block and picks a Make overload by handler type, and for
 * module settings also by module type. Each overload loads the block's bytes into the handler and
 * builds the backup settings object from them. It then fetches the current settings through a
 * TamperedModbus wrapper around the client, fills a watch or view with the backup values and diffs
 * that against the fetched data. Any block that fails a check or matches no case yields an empty
 * list.
 */
namespace LanvoNix.View.A3500E.DataBackup
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3500E;
    using LanvoNix.Modbus.A3500E.DataBackup;
    using LanvoNix.Modbus.A3500E.Main;
    using LanvoNix.Modbus.A3500E.Module;
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Modbus.A3700N.Main;
    using LanvoNix.Modbus.Common;
    using LanvoNix.View.A3500E.Main;
    using LanvoNix.View.A3500E.Module;
    using LanvoNix.View.A3700N.Main;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MainMeasurementSetupView = LanvoNix.View.A3700N.Main.MainMeasurementSetupView;
    using BizMainEventSetup = LanvoNix.Modbus.A3500E.Main.BizMainEventSetup;
    using MainEventSetupView = LanvoNix.View.A3500E.Main.MainEventSetupView;
    using MainEventSetupWatch = LanvoNix.View.A3500E.Main.MainEventSetupWatch;
    using StuffMainEventSetup = LanvoNix.Modbus.A3500E.Main.StuffMainEventSetup;
    using BizMainNetworkSetup = LanvoNix.Modbus.A3500E.Main.BizMainNetworkSetup;
    using MainNetworkSetupView = LanvoNix.View.A3500E.Main.MainNetworkSetupView;
    using MainNetworkSetupWatch = LanvoNix.View.A3500E.Main.MainNetworkSetupWatch;
    using StuffMainNetworkSetup = LanvoNix.Modbus.A3500E.Main.StuffMainNetworkSetup;
    using BizMainSystemSetup = LanvoNix.Modbus.A3500E.Main.BizMainSystemSetup;
    using MainSystemSetupView = LanvoNix.View.A3500E.Main.MainSystemSetupView;
    using MainSystemSetupWatch = LanvoNix.View.A3500E.Main.MainSystemSetupWatch;
    using StuffMainSystemSetup = LanvoNix.Modbus.A3500E.Main.StuffMainSystemSetup;
    using TamperedModbus = LanvoNix.Modbus.A3500E.TamperedModbus;

    public static class BizBackupData
    {
        private const WatchableDiffType DIFF_MODE = WatchableDiffType.Different;

        /// <summary>
        /// Returns an empty list, never null, when the block or its data is null, no handler can be
        /// built, the byte count does not match or the type is not handled; the energy case can
        /// still return null through its make delegate.
        /// </summary>
        public static List<XChangesCore> GetChanges(ModbusTcpClient d, BackupBlock blk, AccuraType alias)
        {
            if (blk?.Data == null) return new List<XChangesCore>();

            IBizBackup oBiz = BackupBlockEx.MakeBiz(blk);
            ModuleType aMod = blk.ModuleType;

            if (oBiz == null) return new List<XChangesCore>();

            // Each register counts as two bytes: blocks of 10 and 5 registers give n = (10 + 5) *
            // 2 = 30, so the block must hold exactly 30 bytes or the diff is skipped.
            long n = oBiz.GetBlockBackup().Sum(f => f.Length * sizeof(ushort));
            if (n != blk.Data.Count) return new List<XChangesCore>();

            switch (oBiz)
            {
                case BizMainMeasurementSetup biz:
                    return Make<BizMainMeasurementSetup, MainMeasurementSetupView, MainMeasurementSetupWatch, StuffMainMeasurementSetup>(d, alias, blk, biz);
                case BizMainEventSetup biz:
                    return Make<BizMainEventSetup, MainEventSetupView, MainEventSetupWatch, StuffMainEventSetup>(d, alias, blk, biz);
                case BizMainNetworkSetup biz:
                    return Make<BizMainNetworkSetup, MainNetworkSetupView, MainNetworkSetupWatch, StuffMainNetworkSetup>(d, alias, blk, biz);
                case BizMainRstpSetup biz:
                    return Make<BizMainRstpSetup, MainRstpSetupView, MainRstpSetupWatch, StuffMainRstpSetup>(d, alias, blk, biz);
                case BizMainSystemSetup biz:
                    return Make<BizMainSystemSetup, MainSystemSetupView, MainSystemSetupWatch, StuffMainSystemSetup>(d, alias, blk, biz);
                case BizMainUserInterface biz:
                    return Make<BizMainUserInterface, MainUserInterfaceSetupView, MainUserInterfaceSetupWatch, StuffMainUserInterfaceSetup>(d, alias, blk, biz);
                case BizMainPfSignSetup biz:
                    return Make<BizMainPfSignSetup, MainPfSignSetupView, MainPfSignWatch, StuffMainPfSignSetup>(d, alias, blk, biz);
                case BizMainTelnetSetup biz:
                    return Make<BizMainTelnetSetup, MainTelnetSetupView, MainTelnetSetupWatch, StuffMainTelnetSetup>(d, alias, blk, biz);
                case BizMainEnergySetupMerged biz:
                    // The merged energy settings are split into the Line1, Line2 and Line3
                    // entries, and MainEnergySetupTable.GetChangesFrom diffs them per line.
                    return Make<BizMainEnergySetupMerged, MainEnergySetupWatch, StuffMainEnergySetupMerged, StuffMainEnergySetup>
                    (d, alias, blk, biz, f => new[] { f.Line1, f.Line2, f.Line3 }, MainEnergySetupTable.GetChangesFrom);
                // Module setup shares one handler type, so the stored module type picks the
                // sub-view; a module type not listed here yields an empty list.
                case BizStuffModuleSetup biz:
                {
                    if (aMod == ModuleType.A2D4) return Make<BizStuffModuleSetup, ModuleSetupA2D4SubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.A4D2) return Make<BizStuffModuleSetup, ModuleSetupA4D2SubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.AI) return Make<BizStuffModuleSetup, ModuleSetupAISubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.AO) return Make<BizStuffModuleSetup, ModuleSetupAOSubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.DC) return Make<BizStuffModuleSetup, ModuleSetupDCSubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.DI) return Make<BizStuffModuleSetup, ModuleSetupDISubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.DIO) return Make<BizStuffModuleSetup, ModuleSetupDIOSubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.DO) return Make<BizStuffModuleSetup, ModuleSetupDOSubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.ELD) return Make<BizStuffModuleSetup, ModuleSetupELDSubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.RTD) return Make<BizStuffModuleSetup, ModuleSetupRTDSubView>(d, alias, blk, biz);
                    if (aMod == ModuleType.TEMP) return Make<BizStuffModuleSetup, ModuleSetupTempSubView>(d, alias, blk, biz);
                    return new List<XChangesCore>();
                }
                default:
                    return new List<XChangesCore>();
            }
        }
        /// <summary>
        /// Diffs one settings object through a view's watch; alterWatch, if given, can adjust the
        /// watch after the backup values are applied and before the diff runs.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TView, TWatch, T>(ModbusTcpClient d, AccuraType alias, BackupBlock blk, TBiz biz, Action<TWatch> alterWatch = null)
            where TBiz : IBizGetter<T>, IBizBackup
            where TView : System.Windows.Forms.Control, IView<T, TWatch>, new()
            where TWatch : Watchable<T>
        {
            // The block's bytes must be loaded before MakeStuff, which builds the backup-side
            // object from them.
            IBizBackupEx.SetBytesForDiff(biz, blk.Data.ToArray());

            T curr = biz.MakeStuff();

            A3500EBackup backuper = new TamperedModbus(alias, d);
            T next = backuper.GetData(biz);

            List<XChangesCore> ret;
            using (TView view = new TView())
            {
                view.Watch.ApplyChanges(curr);
                alterWatch?.Invoke(view.Watch);
                // ToList runs the diff inside the using block, so every change is produced while
                // the view still exists and not after it is disposed.
                ret = WatchableHandlerEx.GetChangesFrom<T>(view.Watch, new[] { next }, null, WatchableDiffType.Different).ToList();
                // Every change from this overload is tagged with the main module id; the module
                // overload below leaves ModuleID as its view returns it.
                foreach (var e in ret) e.ModuleID = _MyConstants.MAIN_TEXT;
            }
            return ret;
        }
        /// <summary>
        /// Handles merged settings that hold several address-bearing items: the selector splits
        /// both the backup and the fetched object into items, and null items are dropped before the
        /// diff.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TWatch, TMerged, T>(
            ModbusTcpClient d, AccuraType alias, BackupBlock blk, TBiz biz,
            MethodSelector<TMerged, T> selector,
            MethodGetChanges<TWatch, T> make)
            where TBiz : IBizGetter<TMerged>, IBizBackup
            where TWatch : Watchable<T>, new()
            where T : class, IAddress
        {
            // The endpoint's address string is stamped onto each backup item and passed to make
            // along with the lists.
            string ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            IBizBackupEx.SetBytesForDiff(biz, blk.Data.ToArray());
            List<T> tCurr = new[] { biz.MakeStuff() }.SelectMany(
                f => selector(f)).Where(f => f != null).ToList();

            A3500EBackup backuper = new TamperedModbus(alias, d);
            List<T> tNext = new[] { backuper.GetData(biz) }.SelectMany
                (f => selector(f)).Where(f => f != null).ToList();
            // The assignment to IPAddress runs as ToList enumerates, so every backup item is
            // updated once and each gets its own new watch.
            List<TWatch> wCurr = tCurr.Select(f =>
            {
                f.IPAddress = ipCurr;
                TWatch w = new TWatch();
                w.ApplyChanges(f);
                return w;
            }).ToList();
            // If make is null the ?. call returns null rather than a list.
            return make?.Invoke(ipCurr, tNext, wCurr, null, WatchableDiffType.Different);
        }

        /// <summary>
        /// Module setup variant: the sub-view takes the backup settings together with alias and
        /// produces the changes itself, with no separate watch step.
        /// </summary>
        private static List<XChangesCore> Make<TBiz, TView>(ModbusTcpClient d,
            AccuraType alias, BackupBlock blk, TBiz biz)
            where TBiz : IBizGetter<StuffModuleSetup>, IBizBackup
            where TView : System.Windows.Forms.Control, IModuleSetupSubView, new()
        {
            IBizBackupEx.SetBytesForDiff(biz, blk.Data.ToArray());
            StuffModuleSetup curr = biz.MakeStuff();

            A3500EBackup backuper = new TamperedModbus(alias, d);
            StuffModuleSetup next = backuper.GetData(biz);

            List<XChangesCore> ret;
            using (TView view = new TView())
            {
                view.Apply(curr, alias);
                // As in the first overload, ToList gathers the changes before the view is
                // disposed.
                ret = view.GetChangesLambda(next, null, WatchableDiffType.Different).ToList();
            }
            return ret;
        }


        /// <summary>
        /// Signature that MainEnergySetupTable.GetChangesFrom satisfies: the address string, the
        /// fetched items, watches holding the backup items, a parser list (null here) and the diff
        /// mode.
        /// </summary>
        private delegate List<XChangesCore> MethodGetChanges<TWatch, T>
            (string ipCurr, List<T> listData, List<TWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
            where TWatch : Watchable<T>
            where T : class, IAddress;

        /// <summary>
        /// Turns one merged settings object into its address-bearing parts, such as the three
        /// energy lines.
        /// </summary>
        private delegate IEnumerable<T> MethodSelector<TMerged, T>(TMerged t) where T : class, IAddress;
    }
}
