/*
 * Holds helpers for module setup views. One helper decides when two setup sub-views stand for the
 * same module, and the other builds the matching sub-view control for a module's setup data. The
 * comparer treats two views as equal when their module ID and module type match, and it hashes
 * those same two fields. This lets it drive `Distinct`, `HashSet` or dictionary lookups. The
 * factory switches on the module type, creates the sub-view for that type and calls `Apply` with
 * the data before handing the control back.
 */
using LanvoNix.View.A3700N.Module;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Module {
	/// <summary>
	/// Equality looks only at `ModuleID` and `ModuleType`, and any other state on the views is
	/// ignored.
	/// </summary>
	internal sealed class ComparerModule : IEqualityComparer<IModuleSetupSubView> {

		public bool Equals(IModuleSetupSubView x, IModuleSetupSubView y) {
			// Two nulls count as equal, and a null paired with a non-null view does not.
			if (x == null && y == null) return true;
			else if (x == null || y == null) return false;

			if (x.ModuleID != y.ModuleID) return false;
			if (x.ModuleType != y.ModuleType) return false;

			return true;
		}

		/// <summary>
		/// The hash mixes the same two fields that `Equals` compares, so views that are equal
		/// always hash alike. The value starts at 29, is multiplied by 31 and the ID hash is added,
		/// then it is multiplied by 31 again and the type hash is added. Overflow wraps unless the
		/// build turns on overflow checking.
		/// </summary>
		public int GetHashCode(IModuleSetupSubView obj) {
			var rtn = 29;
			rtn = (rtn * 31) + obj.ModuleID.GetHashCode();
			rtn = (rtn * 31) + obj.ModuleType.GetHashCode();
			return rtn;
		}
	}

	public static class IModuleSetupSubViewEx {
		/// <summary>
		/// The control comes back already filled by `Apply`. A module type not listed here gives
		/// null, so callers must check for it before adding the control to a form.
		/// </summary>
		internal static Control CreateControl(StuffModuleSetup data) {
			switch (data.ModuleType) {
				case ModuleType.DIO: var tmpIODIO = new ModuleSetupDIOSubView(); tmpIODIO.Apply(data); return tmpIODIO;
				case ModuleType.DI: var tmpIODI = new ModuleSetupDISubView(); tmpIODI.Apply(data); return tmpIODI;
				case ModuleType.DO: var tmpIODO = new ModuleSetupDOSubView(); tmpIODO.Apply(data); return tmpIODO;
				case ModuleType.AI: var tmpIOAI = new ModuleSetupAISubView(); tmpIOAI.Apply(data); return tmpIOAI;
				case ModuleType.AO: var tmpIOAO = new ModuleSetupAOSubView(); tmpIOAO.Apply(data); return tmpIOAO;
				case ModuleType.TEMP: var tmpIOTEMP = new ModuleSetupTempSubView(); tmpIOTEMP.Apply(data); return tmpIOTEMP;
				case ModuleType.A4D2: var tmpIOA4D2 = new ModuleSetupA4D2SubView(); tmpIOA4D2.Apply(data); return tmpIOA4D2;
				case ModuleType.A2D4: var tmpIOA2D4 = new ModuleSetupA2D4SubView(); tmpIOA2D4.Apply(data); return tmpIOA2D4;
				case ModuleType.DC: var tmpIODC = new ModuleSetupDCSubView(); tmpIODC.Apply(data); return tmpIODC;
				case ModuleType.RTD: var tmpIORTD = new ModuleSetupRTDSubView(); tmpIORTD.Apply(data); return tmpIORTD;
				case ModuleType.ELD: var tmpIOELD = new ModuleSetupELDSubView(); tmpIOELD.Apply(data); return tmpIOELD;
				default: return null;
			}
		}
	}
}
