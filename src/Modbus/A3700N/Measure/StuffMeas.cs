using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Measure {
	public abstract class StuffMeas : IStuff {
		public ushort		ModuleID			{ get; set; }
		public ModuleType	ModuleType			{ get; set; }
	}

	public class BizMeas : IBizGetter<StuffMeas> {
		private List<ModbusBlockMeas> _listMeasured;
		private InfoMeasCtor _innerMeasCtor;

		public ushort ModuleID { get; private set; }
		public ModuleType ModuleType { get; private set; }

		public BizMeas(ushort id, ModuleType moduleType) {
			ModuleID = id;
			ModuleType = moduleType;

			var @base = (uint)((id == _MyConstants.MAIN) ? 10001 : (10601 + ((id - _MyConstants.MODULE_MIN) * 600)));

			_innerMeasCtor = GetInfo(moduleType);
			if(_innerMeasCtor != null && _innerMeasCtor.MakeWords != null) {
				_listMeasured = _innerMeasCtor.MakeWords().ToList();
				foreach(var elem in _listMeasured)
					elem.MakeBlock(@base);
			}
		}

		public IEnumerable<IModbusBlock> GetBlocksRead() {
			if(ModuleID != _MyConstants.MAIN && (_MyConstants.MODULE_MIN > ModuleID || ModuleID > _MyConstants.MODULE_MAX))
				yield break;

			if(_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
				yield break;

			foreach(var elem in _listMeasured) {
				if(elem.BlockToRead != null)
					yield return elem.BlockToRead;
			}
		}

		public StuffMeas MakeStuff() {
			if(ModuleID != _MyConstants.MAIN && (_MyConstants.MODULE_MIN > ModuleID || ModuleID > _MyConstants.MODULE_MAX))
				return null;

			if(_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
				return null;

			var buffer = ModbusBlockMeas.MakeBuffer(_listMeasured);
			var st = _innerMeasCtor.Constructor(buffer);
			if(st == null)
				return null;

			st.ModuleID = ModuleID;
			st.ModuleType = ModuleType;
			return st;
		}

		private static InfoMeasCtor GetInfo(ModuleType type) {
			switch (type) {
			case ModuleType.Main:	return new InfoMeasCtor(StuffMeasMain.MakeWords, StuffMeasMain.MakeStuff);
			case ModuleType.DIO:	return new InfoMeasCtor(StuffMeasDIO.MakeWords, StuffMeasDIO.MakeStuff);
			case ModuleType.DI:		return new InfoMeasCtor(StuffMeasDI.MakeWords, StuffMeasDI.MakeStuff);
			case ModuleType.DO:		return new InfoMeasCtor(StuffMeasDO.MakeWords, StuffMeasDO.MakeStuff);
			case ModuleType.AI:		return new InfoMeasCtor(StuffMeasAI.MakeWords, StuffMeasAI.MakeStuff);
			case ModuleType.AO:		return new InfoMeasCtor(StuffMeasAO.MakeWords, StuffMeasAO.MakeStuff);
			case ModuleType.A4D2:	return new InfoMeasCtor(StuffMeasA4D2.MakeWords, StuffMeasA4D2.MakeStuff);
			case ModuleType.A2D4:	return new InfoMeasCtor(StuffMeasA2D4.MakeWords, StuffMeasA2D4.MakeStuff);
			case ModuleType.DC:		return new InfoMeasCtor(StuffMeasDC.MakeWords, StuffMeasDC.MakeStuff);
			case ModuleType.RTD:		return new InfoMeasCtor(StuffMeasRTD.MakeWords, StuffMeasRTD.MakeStuff);
			case ModuleType.ELD:		return new InfoMeasCtor(StuffMeasELD.MakeWords, StuffMeasELD.MakeStuff);
			case ModuleType.TEMP:		return new InfoMeasCtor(StuffMeasTEMP.MakeWords, StuffMeasTEMP.MakeStuff);
			}
			return null;
		}
	}
}
