using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
	/// <summary>
	/// Single-phase DC feeder record with resistance, capacitance and DC energy values read from
	/// meter registers.
	/// </summary>
	public class StuffMeasCm1PDc : StuffMeas
	{
		// 0 -
		public ushort NumberOfFeeder { get; set; }

		// 1~2 -
		public PhaseType PhaseInfo1 { get; set; }

		// 3 - Current DC
		[MeasDefinition(Domain.IDC)]
		public float IDC1 { get; set; }

		// 4 - Current Rms
		[MeasDefinition(Domain.IRms)]
		public float IRms1 { get; set; }

		// 5 - Real Power DC
		[MeasDefinition(Domain.PDC)]
		public float PDC1 { get; set; }

		// 6 - Real Power
		[MeasDefinition(Domain.PReal)]
		public float PReal1 { get; set; }

		#region [For RM]

		// 16~31 -

		// 32 - Resistance DC 
		public float RmDC { get; set; }

		// 34 - Resistance Rms
		public float RmRms { get; set; }

		// 36 - Peak Resistance DC
		public float RmPeakCycleDC { get; set; }

		// 38 - Peak Resistance Rms
		public float RmPeakCycleRms { get; set; }

		// 40 - Peak Resistance Wave
		public float RmPeakWave { get; set; }

		// 42 - Resistance Validity
		public bool RmValidity { get; set; }

		// 43 - Discrete I/O State
		public ushort DIState { get; set; }

		// 44 - Discrete O/P State
		public ushort DOState { get; set; }

		// 45~63 -

		// 64~65 - Direct current Energy EDC +Rec
		[MeasDefinition(Domain.EDC, Trait.REC)]
		public int EDCRec1 { get; set; }

		// 66~67 - direct Current Energy EDC -Del
		[MeasDefinition(Domain.EDC, Trait.DEL)]
		public int EDCDel1 { get; set; }

		// 68~69 - Direct Current Energy EDC Sum +Rec+Del
		[MeasDefinition(Domain.EDC, Trait.SUM)]
		public int EDCSum1 { get; set; }

		// 70~71 - Direct Current Energy EDC Net +Rec-Del
		[MeasDefinition(Domain.EDC, Trait.NET)]
		public int EDCNet1 { get; set; }

		// 72~73 - Real Energy EREAL +Rec
		[MeasDefinition(Domain.EReal, Trait.REC)]
		public int ERealRec1 { get; set; }

		// 74~75 - Real Energy EREAL -Del
		[MeasDefinition(Domain.EReal, Trait.DEL)]
		public int ERealDel1 { get; set; }

		// 76~77 - Real Energy EREAL Sum +Rec+Del
		[MeasDefinition(Domain.EReal, Trait.SUM)]
		public int ERealSum1 { get; set; }

		// 78~79 - Real Energy EREAL Net +Rec-Del
		[MeasDefinition(Domain.EReal, Trait.NET)]
		public int ERealNet1 { get; set; }

		// 80~103 - Current DC Cycle 1~12
		public float[] ISubframeDC1 { get; set; }

		// 104 -
		public ushort NumberOfCycle1 { get; set; }

		#endregion

		#region [For C]

		// 105 - Validity C1
		public bool C1Validity { get; set; }

		// 106 - State of C1
		public ushort C1Estimation { get; set; }

		// 107 - Capacitance
		[MeasDefinition(Domain.Cap)]
		public float C1 { get; set; }

		// 109 - Resistance
		[MeasDefinition(Domain.Res)]
		public float R1 { get; set; }

		// 112~135 - Current Rms Cycle 1~12
		public float[] ISubframeRm { get; set; }

		// 16~31 -

		// 160~163 -

		// 164 - Peak to Peak Ripple
		public float IRipple1 { get; set; }

		// 490 - Square Magnitude
		public EnergyUnit EnergyUnit { get; set; }

		#endregion

		#region [Additional]

		/// <summary>
		/// Filled from EDCNet1 through GetEnergy, not read directly from a register.
		/// </summary>
		public int EDCNetTotal { get; set; }    // 여러 Channel 가질수 있음

		public int ERealNetTotal { get; set; }      // 여러 Channel 가질수 있음

		/// <summary>
		/// Register ranges as (start, count). The block at 64 with 41 words covers words 64 to 104,
		/// and 106 with 6 words covers 106 to 111, which holds validity, state, C1 and R1.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			yield return new ModbusBlockMeas(0, 3);
			yield return new ModbusBlockMeas(3, 9);
			yield return new ModbusBlockMeas(32, 13);
			yield return new ModbusBlockMeas(64, 41);
			yield return new ModbusBlockMeas(106, 6);
			yield return new ModbusBlockMeas(112, 24);
			yield return new ModbusBlockMeas(164, 2);
			yield return new ModbusBlockMeas(490, 1);
		}

		/// <summary>
		/// Returns null when the buffer is missing or shorter than 500 words, because word 490 is
		/// read.
		/// </summary>
		public static StuffMeasCm1PDc MakeStuff(ushort[] buffer)
		{
			if (buffer == null || buffer.Length < 500)
			return null;

			StuffMeasCm1PDc item = new StuffMeasCm1PDc();
			item.NumberOfFeeder = buffer[0];
			item.PhaseInfo1 = (PhaseType)buffer[3];
			item.IDC1 = IDeviceEx.ToFloat(buffer, 4);
			item.IRms1 = IDeviceEx.ToFloat(buffer, 6);
			item.PDC1 = IDeviceEx.ToFloat(buffer, 8);
			item.PReal1 = IDeviceEx.ToFloat(buffer, 10);
			item.RmDC = IDeviceEx.ToFloat(buffer, 32);
			item.RmRms = IDeviceEx.ToFloat(buffer, 34);
			item.RmPeakCycleDC = IDeviceEx.ToFloat(buffer, 36);
			item.RmPeakCycleRms = IDeviceEx.ToFloat(buffer, 38);
			item.RmPeakWave = IDeviceEx.ToFloat(buffer, 40);
			// Only a value of exactly 1 counts as valid; any other word means not valid.
			item.RmValidity = buffer[42] == 1;
			item.DIState = buffer[43];
			item.DOState = buffer[44];
			item.EDCRec1 = IDeviceEx.ToInt32(buffer, 64);
			item.EDCDel1  = IDeviceEx.ToInt32(buffer, 66);
			item.EDCSum1  = IDeviceEx.ToInt32(buffer, 68);
			item.EDCNet1  = IDeviceEx.ToInt32(buffer, 70);
			item.ERealRec1  = IDeviceEx.ToInt32(buffer, 72);
			item.ERealDel1  = IDeviceEx.ToInt32(buffer, 74);
			item.ERealSum1 = IDeviceEx.ToInt32(buffer, 76);
			item.ERealNet1 = IDeviceEx.ToInt32(buffer, 78);
			item.ISubframeDC1 = IDeviceEx.ToFloatArray(buffer, 80, MaxOfCycle);
			item.NumberOfCycle1 = buffer[104];
			item.C1Validity = buffer[106] == 1;
			item.C1Estimation = buffer[107];
			// C1 is read from words 108 and 109 and R1 from words 110 and 111, after the validity
			// and state words at 106 and 107.
			item.C1 = IDeviceEx.ToFloat(buffer, 108);
			item.R1 = IDeviceEx.ToFloat(buffer, 110);
			item.ISubframeRm = IDeviceEx.ToFloatArray(buffer, 112, MaxOfCycle);
			item.IRipple1 = IDeviceEx.ToFloat(buffer, 164);
			item.EnergyUnit = (EnergyUnit)buffer[490];

			// The count is capped at 12 to match the 12-value ISubframeDC1 array.
			if (item.NumberOfCycle1 > MaxOfCycle)	// HARD coding...
				item.NumberOfCycle1 = MaxOfCycle;

			item.EDCNetTotal = _MethodsMeasure.GetEnergy(item.EDCNet1);
			item.ERealNetTotal = _MethodsMeasure.GetEnergy(item.ERealNet1);

			return item;
		}

		#endregion
	}
}
