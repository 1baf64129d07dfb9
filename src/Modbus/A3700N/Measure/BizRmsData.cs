using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3700N.Measure {

	public class StuffRmsData {
		private const int MAX_COUNT = 12;

		public ushort MeasuredDataIndex { get; set; }
		public DateTime StartFrameUtc { get; set; }
		public DateTime EndFrameUtc { get; set; }
		public WiringMode WiringMode { get; set; }
		public ushort NumuberOfValidPoints { get; set; }

		public float[] VA { get; set; }
		public float[] VB { get; set; }
		public float[] VC { get; set; }
		public float[] IA { get; set; }
		public float[] IB { get; set; }
		public float[] IC { get; set; }

		public StuffRmsData() {
			VA = new float[MAX_COUNT];
			VB = new float[MAX_COUNT];
			VC = new float[MAX_COUNT];
			IA = new float[MAX_COUNT];
			IB = new float[MAX_COUNT];
			IC = new float[MAX_COUNT];
		}
	}

	public class BizRms : IBizGetter<StuffRmsData> {
		private readonly ModbusBrickUnitReadWrite _rwMeasurement;
		private readonly ModbusBlockRead _rRms;
		private readonly ModbusBlockRead _rRmsPoint;

		public BizRms() {
			_rwMeasurement = new ModbusBrickUnitReadWrite(0, 6001, 3, _MyConstants.MAIN, _MyConstants.MAIN);
			_rRms = new ModbusBlockRead(0, 10313, 144);
			_rRmsPoint = new ModbusBlockRead(0, 10457, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead() {
			foreach(var r in _rwMeasurement.GetReadBlocks())
				yield return r;

			yield return _rRms;
			yield return _rRmsPoint;
		}

		public StuffRmsData MakeStuff() {
			var st = new StuffRmsData();
			st.WiringMode = (WiringMode)_rwMeasurement.BlockRead.Buffer[0];
			st.NumuberOfValidPoints = _rRmsPoint.Buffer[0];

			var items = Enumerable.Range(0, 6).Select(f => _rRms.Buffer.ToFloatArray(f * 24, 12)).ToList();
			st.VA = items[0];
			st.VB = items[1];
			st.VC = items[2];
			st.IA = items[3];
			st.IB = items[4];
			st.IC = items[5];

			return st;
		}
	}
}
