using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure {

	public class StuffMeasA2D4 : StuffMeas {
		public float AO_UserScaledValue1 { get; set; }
		public float AO_UserScaledValue2 { get; set; }
		
		public float AO_OutputValue1 { get; set; }
		public float AO_OutputValue2 { get; set; }

		public AnalogOutputParam AO_MeasuredParam1 { get; set; }
		public AnalogOutputParam AO_MeasuredParam2 { get; set; }

		public ushort DO_LogicalValue1 { get; set; }
		public ushort DO_LogicalValue2 { get; set; }
		public ushort DO_LogicalValue3 { get; set; }
		public ushort DO_LogicalValue4 { get; set; }

		public ContactStatus DO_PhysicalValue1 { get; set; }
		public ContactStatus DO_PhysicalValue2 { get; set; }
		public ContactStatus DO_PhysicalValue3 { get; set; }
		public ContactStatus DO_PhysicalValue4 { get; set; }

		public float DO_PulseCount1 { get; set; }
		public float DO_PulseCount2 { get; set; }
		public float DO_PulseCount3 { get; set; }
		public float DO_PulseCount4 { get; set; }

		public static System.Collections.Generic.IEnumerable<ModbusBlockMeas> MakeWords() {
			yield return new ModbusBlockMeas(0, 22);
		}

		private static readonly float SCALE = 1000.00F;

		public static StuffMeasA2D4 MakeStuff(ushort[] buffer) {
			if(buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
				return null;

			var st = new StuffMeasA2D4();
			st.AO_UserScaledValue1 = buffer.ToFloat(0);
			st.AO_UserScaledValue2 = buffer.ToFloat(2);
			st.AO_OutputValue1 = buffer.ToFloat(4) * SCALE;
			st.AO_OutputValue2 = buffer.ToFloat(6) * SCALE;
			st.DO_LogicalValue1 = buffer[8];
			st.DO_LogicalValue2 = buffer[9];
			st.DO_LogicalValue3 = buffer[10];
			st.DO_LogicalValue4 = buffer[11];
			st.DO_PhysicalValue1 = (ContactStatus)buffer[12];
			st.DO_PhysicalValue2 = (ContactStatus)buffer[13];
			st.DO_PhysicalValue3 = (ContactStatus)buffer[14];
			st.DO_PhysicalValue4 = (ContactStatus)buffer[15];
			st.DO_PulseCount1 = buffer[16];
			st.DO_PulseCount2 = buffer[17];
			st.DO_PulseCount3 = buffer[18];
			st.DO_PulseCount4 = buffer[19];
			st.AO_MeasuredParam1 = (AnalogOutputParam)buffer[20];
			st.AO_MeasuredParam2 = (AnalogOutputParam)buffer[21];

			return st;
		}
	}
}
