/*
 * Compares a stored backup block with the settings read live from a device and returns the
 * differences as change records. GetChanges rejects a block with no data, no biz object, or a byte
 * count that does not fit the block layout, then picks a helper by the biz's runtime type and, for
 * module setups, by the block's module type. Each helper loads the backup bytes into the biz,
 * builds the backup-side settings from them, reads the live settings through the client with the
 * same biz, and passes both to a watch, view or table method that computes the diff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.DataBackup;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.View.A3700N.Event.Custom;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.A3700N.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.DataBackup
{
    public static class BizBackupData
	{
		#region Field

		/// <summary>
		/// Every helper passes this mode, so all block kinds are compared by the same rule.
		/// </summary>
		private const WatchableDiffType DIFF_MODE = WatchableDiffType.Different;

		#endregion

        public static List<XChangesCore> GetChanges(ModbusTcpClient d, BackupBlock blk)
        {
	        // A null block and a block without data both end here with an empty list rather than
	        // an exception.
	        if (blk?.Data == null)
				return new List<XChangesCore>();

	        IBizBackup biz = blk.MakeBiz();
			ModuleType type = blk.ModuleType;

			if (biz == null)
				return new List<XChangesCore>();

			// The expected byte count is twice the summed Length of the layout entries; for
			// example, entries of length 10 and 5 need exactly 30 bytes, and any other count
			// yields no changes.
			long len	= biz.GetBlockBackup().Sum(f => f.Length * 2);
			if (len != blk.Data.Count)
				return new List<XChangesCore>();

			// Matching is by runtime type; module setup blocks also need a listed ModuleType, and
			// any other type falls to the default empty list.
			switch (biz)
	        {
				case BizMainMeasurementSetup	f: 	return Make<BizMainMeasurementSetup,	MainMeasurementSetupView,	MainMeasurementSetupWatch,	StuffMainMeasurementSetup>		(d, blk, f);
				case BizMainEventSetup			f: 	return Make<BizMainEventSetup,			MainEventSetupView,			MainEventSetupWatch,		StuffMainEventSetup>			(d, blk, f);
				case BizMainNetworkSetup		f: 	return Make<BizMainNetworkSetup,		MainNetworkSetupView,		MainNetworkSetupWatch,		StuffMainNetworkSetup>			(d, blk, f);
				case BizMainRstpSetup			f: 	return Make<BizMainRstpSetup,			MainRstpSetupView,			MainRstpSetupWatch,			StuffMainRstpSetup>				(d, blk, f);
				case BizMainSystemSetup			f: 	return Make<BizMainSystemSetup,			MainSystemSetupView,		MainSystemSetupWatch,		StuffMainSystemSetup>			(d, blk, f);
				case BizCustomEventSetupWhole	f: 	return MakeList<BizCustomEventSetupWhole, CustomEventSetupWatch, StuffCustomEventSetup>(d, blk, f, CustomEventSetupTable.GetChangesFrom);
				// The selector splits the merged energy setup into its three line records so each
				// line is compared on its own.
				case BizMainEnergySetupMerged	f: 		return Make<BizMainEnergySetupMerged,	MainEnergySetupWatch,		StuffMainEnergySetupMerged,	StuffMainEnergySetup>			(d, blk, f, m => new [] { m.Line1, m.Line2, m.Line3 }, MainEnergySetupTable.GetChangesFrom);
				case BizStuffModuleSetup		f when type == ModuleType.A2D4: 		return Make<BizStuffModuleSetup, ModuleSetupA2D4SubView>		(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.A4D2: 		return Make<BizStuffModuleSetup, ModuleSetupA4D2SubView>		(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.AI:			return Make<BizStuffModuleSetup, ModuleSetupAISubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.AO:			return Make<BizStuffModuleSetup, ModuleSetupAOSubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.DC:			return Make<BizStuffModuleSetup, ModuleSetupDCSubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.DI:			return Make<BizStuffModuleSetup, ModuleSetupDISubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.DIO:			return Make<BizStuffModuleSetup, ModuleSetupDIOSubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.DO:			return Make<BizStuffModuleSetup, ModuleSetupDOSubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.ELD:			return Make<BizStuffModuleSetup, ModuleSetupELDSubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.RTD:			return Make<BizStuffModuleSetup, ModuleSetupRTDSubView>			(d, blk, f);
				case BizStuffModuleSetup		f when type == ModuleType.TEMP:			return Make<BizStuffModuleSetup, ModuleSetupTempSubView>		(d, blk, f);
				default:						return new List<XChangesCore>();
			}
        }

		#region Private

		/// <summary>
		/// Fills a new view's Watch with the backup data and diffs it against the live data; every
		/// resulting change is tagged with the main module text.
		/// </summary>
		private static List<XChangesCore> Make<TBiz, TView, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, Action<TWatch> alterWatch = null)
			where TBiz	: IBizGetter<T>, IBizBackup
			where TView	: Control, IView<T, TWatch>, new()
			where TWatch: Watchable<T>
		{
			// The bytes are loaded first so that MakeStuff on the next line builds the settings
			// held in the backup.
			biz.SetBytesForDiff(blk.Data.ToArray());
			T paramData		= biz.MakeStuff();
			// The same biz object describes what to read from the device, so both sides have the
			// same shape.
			T toCompareData	= d.GetData<T>(biz);

			using (TView view = new TView())
			{
				view.Watch.ApplyChanges(paramData);
				alterWatch?.Invoke(view.Watch);

				// ToList materializes the changes before the using block disposes the view.
				List<XChangesCore> list = view.Watch.GetChangesFrom(new [] { toCompareData }, null, DIFF_MODE).ToList();
				foreach (XChangesCore each in list)
					each.ModuleID = _MyConstants.MAIN_TEXT;

				return list;
			}
		}
		
		/// <summary>
		/// Wraps a single record in one-item lists for a table-style diff method; it returns null
		/// when no method is given.
		/// </summary>
		private static List<XChangesCore> Make<TBiz, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChanges<TWatch, T> make)
			where TBiz		: IBizGetter<T>, IBizBackup
			where TWatch	: Watchable<T>, new()
			where T			: class, IAddress
		{
			// The current endpoint address is stamped on each backup record and also passed to the
			// diff method.
			string ipCurr = d.IpEndpoint.ToAddressString();

			biz.SetBytesForDiff(blk.Data.ToArray());
			var paramData = new [] { biz.MakeStuff() }.ToList();
			var toCompareData = new [] { d.GetData<T>(biz) }.ToList();
			var configs = paramData.Select(f =>
			{
				f.IPAddress = ipCurr;
				TWatch watch = new TWatch();
				watch.ApplyChanges(f);
				return watch;
			}).ToList();

			return make?.Invoke(ipCurr, toCompareData, configs, null, DIFF_MODE);
		}

		/// <summary>
		/// Like the single-record variant, but the selector first splits each merged object into
		/// parts.
		/// </summary>
		private static List<XChangesCore> Make<TBiz, TWatch, TMerged, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodSelector<TMerged, T> selector, MethodGetChanges<TWatch, T> make)
			where TBiz		: IBizGetter<TMerged>, IBizBackup
			where TWatch	: Watchable<T>, new()
			where T			: class, IAddress
		{
			string ipCurr = d.IpEndpoint.ToAddressString();

			biz.SetBytesForDiff(blk.Data.ToArray());
			// Null parts are dropped from each side on its own, so the two lists can differ in
			// length when one side lacks a part.
			var paramData = new [] { biz.MakeStuff() }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
			var toCompareData = new [] { d.GetData<TMerged>(biz) }.SelectMany(f => selector(f)).Where(f => f != null).ToList();
			var configs = paramData.Select(f =>
			{
				f.IPAddress = ipCurr;
				TWatch watch = new TWatch();
				watch.ApplyChanges(f);
				return watch;
			}).ToList();

			return make?.Invoke(ipCurr, toCompareData, configs, null, DIFF_MODE);
		}

		/// <summary>
		/// Flattens the list from the backup and the list read live, wraps each backup record in
		/// its own watch, and tags every change with the main module text.
		/// </summary>
		private static List<XChangesCore> MakeList<TBiz, TWatch, T>(ModbusTcpClient d, BackupBlock blk, TBiz biz, MethodGetChanges<TWatch, T> make)
			where TBiz		: IBizGetter<List<T>>, IBizBackup
			where TWatch	: Watchable<T>, new()
			where T			: class, IAddress
		{
			string ipCurr = d.IpEndpoint.ToAddressString();

			biz.SetBytesForDiff(blk.Data.ToArray());
			var paramData = new [] { biz.MakeStuff() }.SelectMany(f => f).ToList();
			var toCompareData = new [] { d.GetData<List<T>>(biz) }.SelectMany(f => f).ToList();
			var configs = paramData.Select(f =>
			{
				f.IPAddress = ipCurr;
				TWatch watch = new TWatch();
				watch.ApplyChanges(f);
				return watch;
			}).ToList();

			var ret = make?.Invoke(ipCurr, toCompareData, configs, null, DIFF_MODE);
			foreach (XChangesCore each in ret)
				each.ModuleID = _MyConstants.MAIN_TEXT;

			return ret;
		}

		/// <summary>
		/// Module setups are diffed by the sub view that matches the module type: the view is given
		/// the backup data and compared with the live data.
		/// </summary>
		private static List<XChangesCore> Make<TBiz, TView>(ModbusTcpClient d, BackupBlock blk, TBiz biz)
			where TBiz	: IBizGetter<StuffModuleSetup>, IBizBackup
			where TView	: Control, IModuleSetupSubView, new()
		{
			biz.SetBytesForDiff(blk.Data.ToArray());
			StuffModuleSetup paramData		= biz.MakeStuff();
			StuffModuleSetup toCompareData	= d.GetData<StuffModuleSetup>(biz);

			using (TView view = new TView())
			{
				view.Apply(paramData);
				// ToList runs before the view is disposed, and these changes keep whatever
				// ModuleID the view assigns.
				return view.GetChangesLambda(toCompareData, null, DIFF_MODE).ToList();
			}
		}

		/// <summary>
		/// The signature that the table diff methods must match; every caller here passes null for
		/// the parse providers.
		/// </summary>
		private delegate List<XChangesCore> MethodGetChanges<TWatch, T>(string ipCurr, List<T> listData, List<TWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
			where TWatch	: Watchable<T>
			where T			: class, IAddress;

		/// <summary>
		/// Splits a merged object into the records that are compared one by one.
		/// </summary>
		private delegate IEnumerable<T> MethodSelector<TMerged, T>(TMerged t)
			where T : class, IAddress;

		#endregion
	}
}
