/*
 * Holds one phasor snapshot: a validity word, a heartbeat counter, and an X/Y float pair for each
 * of voltages A, B, C, AB, BC and CA and currents A, B and C.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public class StuffMainPhasorData
	{
		public ushort Validity { get; set; }
		public ushort Heart_Beat { get; set; }

		public float Voltage_A_X { get; set; }
		public float Voltage_A_Y { get; set; }

		public float Voltage_B_X { get; set; }
		public float Voltage_B_Y { get; set; }

		public float Voltage_C_X { get; set; }
		public float Voltage_C_Y { get; set; }

		public float Voltage_AB_X { get; set; }
		public float Voltage_AB_Y { get; set; }

		public float Voltage_BC_X { get; set; }
		public float Voltage_BC_Y { get; set; }

		public float Voltage_CA_X { get; set; }
		public float Voltage_CA_Y { get; set; }


		/// <summary>
		/// Currents have only the three single-letter pairs; there are no AB, BC or CA current
		/// fields.
		/// </summary>
		public float Current_A_X { get; set; }
		public float Current_A_Y { get; set; }

		public float Current_B_X { get; set; }
		public float Current_B_Y { get; set; }

		public float Current_C_X { get; set; }
		public float Current_C_Y { get; set; }

	}
}
