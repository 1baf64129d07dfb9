using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure {

	public class StuffMeasAI : StuffMeas {
		public float UserScaledValue1 { get; set; }
		public float UserScaledValue2 { get; set; }
		public float UserScaledValue3 { get; set; }
		public float UserScaledValue4 { get; set; }
		public float UserScaledValue5 { get; set; }
		public float UserScaledValue6 { get; set; }

		public float InputValue1 { get; set; }
		public float InputValue2 { get; set; }
		public float InputValue3 { get; set; }
		public float InputValue4 { get; set; }
		public float InputValue5 { get; set; }
		public float InputValue6 { get; set; }

		public OverFlagStatus OverFlag1 { get; set; }
		public OverFlagStatus OverFlag2 { get; set; }
		public OverFlagStatus OverFlag3 { get; set; }
		public OverFlagStatus OverFlag4 { get; set; }
		public OverFlagStatus OverFlag5 { get; set; }
		public OverFlagStatus OverFlag6 { get; set; }

		public static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 25);
		}

		private static readonly float SCALE = 1000.00F;

		public static StuffMeasAI MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			var st = new StuffMeasAI();
			st.UserScaledValue1 = buffer.ToFloat(0);
			st.UserScaledValue2 = buffer.ToFloat(2);
			st.UserScaledValue3 = buffer.ToFloat(4);
			st.UserScaledValue4 = buffer.ToFloat(6);
			st.UserScaledValue5 = buffer.ToFloat(8);
			st.UserScaledValue6 = buffer.ToFloat(10);
			st.InputValue1 = buffer.ToFloat(12) * SCALE;
			st.InputValue2 = buffer.ToFloat(14) * SCALE;
			st.InputValue3 = buffer.ToFloat(16) * SCALE;
			st.InputValue4 = buffer.ToFloat(18) * SCALE;
			st.InputValue5 = buffer.ToFloat(20) * SCALE;
			st.InputValue6 = buffer.ToFloat(22) * SCALE;

			var of = buffer[24];
			st.OverFlag1 = (OverFlagStatus)((of >> 0) & 0x01);
			st.OverFlag2 = (OverFlagStatus)((of >> 1) & 0x01);
			st.OverFlag3 = (OverFlagStatus)((of >> 2) & 0x01);
			st.OverFlag4 = (OverFlagStatus)((of >> 3) & 0x01);
			st.OverFlag5 = (OverFlagStatus)((of >> 4) & 0x01);
			st.OverFlag6 = (OverFlagStatus)((of >> 5) & 0x01);

			return st;
		}
	}
}
