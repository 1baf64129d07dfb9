namespace LanvoNix.Modbus.A3700N.Measure {

	internal sealed class InfoMeasCtor {
		public System.Func<System.Collections.Generic.IEnumerable<ModbusBlockMeas>> MakeWords { get; private set; }
		public System.Func<ushort[], StuffMeas> Constructor { get; private set; }

		public InfoMeasCtor(System.Func<System.Collections.Generic.IEnumerable<ModbusBlockMeas>> make, System.Func<ushort[], StuffMeas> ctor) {
			MakeWords = make;
			Constructor = ctor;
		}
	}
}
