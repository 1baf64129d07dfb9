/*
 * Holds one feeder's current, power, demand, energy and impedance readings decoded from Modbus
 * register words. MakeWords lists the register ranges to fetch; MakeStuff reads a buffer indexed
 * by register address, turns words at fixed offsets into floats, 32-bit integers and enums, clamps
 * the cycle count and derives two angles from phasor parts. MeasDefinition tags properties with a
 * Domain and, where given, a Trait.
 */
using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
	public class StuffMeasCm1PAc : StuffMeas, IMeasVolChild
	{
		#region IMeasVolChild

		/// <summary>
		/// Backing field for ModuleParent; MakeStuff never sets it, so it stays null until a caller
		/// assigns one.
		/// </summary>
		private ushort? mParent;

		public ushort? ModuleParent
		{
			get { return mParent; }
			set { mParent = value; }
		}

		#endregion

		// 0 -
		public ushort NumberOfFeeder { get; set; }

		// 1~2 -
		public PhaseType PhaseInfo { get; set; }

		// 3 - Current
		[MeasDefinition(Domain.I)]
		public float I { get; set; }

		// 4 - Current Fundamental
		[MeasDefinition(Domain.IFund)]
		public float IFund { get; set; }

		// 5 - Real Power
		[MeasDefinition(Domain.P)]
		public float P { get; set; }

		// 6 - Reactive Power
		[MeasDefinition(Domain.Q)]
		public float Q { get; set; }

		// 7 - Apparent Power
		[MeasDefinition(Domain.S)]
		public float S { get; set; }

		// 8 - Power Factor
		[MeasDefinition(Domain.PF)]
		public float Pf { get; set; }

		// 9 - Displacement Power Factor
		[MeasDefinition(Domain.DPF)]
		public float DPf { get; set; }

		// 10 - Current Thd
		[MeasDefinition(Domain.IThd)]
		public float IThd { get; set; }

		// 11 - Current Tdd
		[MeasDefinition(Domain.ITdd)]
		public float ITdd { get; set; }

		// 12 - Crest Factor
		[MeasDefinition(Domain.Crest)]
		public float CrestFactor { get; set; }

		// 13 - K Factor
		[MeasDefinition(Domain.K)]
		public float KFactor { get; set; }

		// 14 - No Load
		[MeasDefinition(Domain.PF, Trait.Status)]
		public PfStatus PfStatus { get; set; }

		// 15 -

		// 16~29 -

		// 32~63 -

		// 64~65 - Instantaneous Demand Current
		[MeasDefinition(Domain.IDemand)]
		public float IDemand { get; set; }

		// 66~67 - Instantaneous Demand Real Power
		[MeasDefinition(Domain.PDemand)]
		public float PDemand { get; set; }

		// 68~69 - Predicted Demand Current
		[MeasDefinition(Domain.IDemand, Trait.Pred)]
		public float IDemandPrediction { get; set; }

		// 70~71 - Predicted Demand Real Power
		[MeasDefinition(Domain.PDemand, Trait.Pred)]
		public float PDemandPrediction { get; set; }

		// 72~73 - Real Energy +RecvPos
		[MeasDefinition(Domain.PE, Trait.REC)]
		public int PERec { get; set; }

		// 74~75 - Real Energy -DelPos
		[MeasDefinition(Domain.PE, Trait.DEL)]
		public int PEDel { get; set; }

		// 76~77 - Real Energy Sum +Rec+Del
		[MeasDefinition(Domain.PE, Trait.SUM)]
		public int PESum { get; set; }

		// 78~79 - Real Energy Net +Rec-Del
		[MeasDefinition(Domain.PE, Trait.NET)]
		public int PENet { get; set; }

		// 80~81 - Reactive Energy Q1 -/+
		[MeasDefinition(Domain.QE, Trait.Q1)]
		public int QE1 { get; set; }

		// 82~83 - Reactive Energy Q2 +/+
		[MeasDefinition(Domain.QE, Trait.Q2)]
		public int QE2 { get; set; }

		// 84~85 - Reactive Energy Q3 -/-
		[MeasDefinition(Domain.QE, Trait.Q3)]
		public int QE3 { get; set; }

		// 86~87 - Reactive Energy Q4 +/-
		[MeasDefinition(Domain.QE, Trait.Q4)]
		public int QE4 { get; set; }

		// 88~89 - Reactive Energy +Rec
		[MeasDefinition(Domain.QE, Trait.REC)]
		public int QERec { get; set; }

		// 90~91 - Reactive Energy -Del
		[MeasDefinition(Domain.QE, Trait.DEL)]
		public int QEDel { get; set; }

		// 92~93 - Reactive Energy Sum +Rec+Del
		[MeasDefinition(Domain.QE, Trait.SUM)]
		public int QESum { get; set; }

		// 94~95 - Reactive Energy Net +Rec-Del
		[MeasDefinition(Domain.QE, Trait.NET)]
		public int QENet { get; set; }

		// 96~97 - Apparent Energy S
		[MeasDefinition(Domain.SE)]
		public int SE { get; set; }

		// 98~99 - Real Energy Integration Interval
		public uint PEIntervalRec { get; set; }

		// 100~101 - Real Energy Debug Interval
		public uint PEIntervalDel { get; set; }

		// 102~103 - I Phasor X
		[MeasDefinition(Domain.IPhasor, Trait.X)]
		public float IPhasorX { get; set; }

		// 104~105 - I Phasor Y
		[MeasDefinition(Domain.IPhasor, Trait.Y)]
		public float IPhasorY { get; set; }

		// 106~129 - I Rms Cycle 1~12
		public float[] IRmsCycle { get; set; }

		// 130 -
		public ushort NumberOfCycle { get; set; }

		// 131~147 -

		// 164~165 - Apparent Impedance
		[MeasDefinition(Domain.Z)]
		public float Z { get; set; }

		// 166~167 - Apparent Fund. Impedance
		[MeasDefinition(Domain.Z, Trait.Fund)]
		public float ZFund { get; set; }

		// 168~169 - Apparent Impedance Peak Wave
		public float ZPeakWave { get; set; }

		// 170~171 - Apparent Impedance Peak Cycle
		public float ZPeakCycle { get; set; }

		// 172~173 - Apparent Fund. Impedance Peak Wave
		public float ZFundPeakCycle { get; set; }

		// 174~175 -  Z Phasor X
		[MeasDefinition(Domain.ZPhasor, Trait.X)]
		public float ZPhasorX { get; set; }

		// 176~177 -  Z Phasor Y
		[MeasDefinition(Domain.ZPhasor, Trait.Y)]
		public float ZPhasorY { get; set; }

		// 178~201 - Z Rms Cycle 1~12
		public float[] ZRmsCycle { get; set; }

		public ushort NumberOfCycleZ { get; set; }

		// 490 - Square Magnitude
		public EnergyUnit EnergyUnit { get; set; }

		#region [Additional]

		/// <summary>
		/// Derived in MakeStuff from IPhasorY and IPhasorX rather than read from a register, so it
		/// is only valid after both phasor parts are set.
		/// </summary>
		[MeasDefinition(Domain.IFundAngle)]
		public float IAngle { get; set; }

		/// <summary>
		/// Derived the same way from ZPhasorY and ZPhasorX; no register holds it.
		/// </summary>
		[MeasDefinition(Domain.ZFundAngle)]
		public float ZAngle { get; set; }

		/// <summary>
		/// Each pair lines up with what MakeStuff reads as a start offset and a word count, e.g.
		/// (64, 67) spans words 64 to 130, ending on NumberOfCycle; moving a read offset means
		/// changing the matching block.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords()
		{
			yield return new ModbusBlockMeas(0, 3);
			// Words 3 to 26 cover PhaseInfo, eleven two-word floats from 4 to 25, and PfStatus at
			// 26.
			yield return new ModbusBlockMeas(3, 24);
			yield return new ModbusBlockMeas(64, 67);
			// 164 plus 38 ends at 201, the last word of the twelve two-word ZRmsCycle entries
			// starting at 178.
			yield return new ModbusBlockMeas(164, 38);
			yield return new ModbusBlockMeas(490, 1);
		}

		/// <summary>
		/// Each float or 32-bit value takes two consecutive words, so the offsets below step by
		/// two.
		/// </summary>
		public static StuffMeasCm1PAc MakeStuff(ushort[] buffer)
		{
			// A null or under-500-word buffer returns null instead of throwing; the buffer is
			// indexed by register address, not packed block by block, so it must reach register
			// 490 even though gaps between blocks are never read.
			if (buffer == null || buffer.Length < 500)
			return null;

			StuffMeasCm1PAc item = new StuffMeasCm1PAc();
			item.NumberOfFeeder = buffer[0];
			// Cast without a range check; a word with no matching PhaseType name still yields that
			// numeric value.
			item.PhaseInfo = (PhaseType)buffer[3];
			item.I = IDeviceEx.ToFloat(buffer, 4);
			item.IFund = IDeviceEx.ToFloat(buffer, 6);
			item.P = IDeviceEx.ToFloat(buffer, 8);
			item.Q = IDeviceEx.ToFloat(buffer, 10);
			item.S = IDeviceEx.ToFloat(buffer, 12);
			item.Pf = IDeviceEx.ToFloat(buffer, 14);
			item.DPf = IDeviceEx.ToFloat(buffer, 16);
			item.IThd = IDeviceEx.ToFloat(buffer, 18);
			item.ITdd = IDeviceEx.ToFloat(buffer, 20);
			item.CrestFactor = IDeviceEx.ToFloat(buffer, 22);
			item.KFactor = IDeviceEx.ToFloat(buffer, 24);
			// An unmatched value casts too; ToDisplayString then shows it quoted and the summary
			// form shows nothing.
			item.PfStatus = (PfStatus)buffer[26];
			item.IDemand = IDeviceEx.ToFloat(buffer, 64);
			item.PDemand = IDeviceEx.ToFloat(buffer, 66);
			item.IDemandPrediction = IDeviceEx.ToFloat(buffer, 68);
			item.PDemandPrediction = IDeviceEx.ToFloat(buffer, 70);
			// Energy counters are read as signed 32-bit values, two words each, from 72 through
			// 97.
			item.PERec = IDeviceEx.ToInt32(buffer, 72);
			item.PEDel = IDeviceEx.ToInt32(buffer, 74);
			item.PESum = IDeviceEx.ToInt32(buffer, 76);
			item.PENet = IDeviceEx.ToInt32(buffer, 78);
			item.QE1 = IDeviceEx.ToInt32(buffer, 80);
			item.QE2 = IDeviceEx.ToInt32(buffer, 82);
			item.QE3 = IDeviceEx.ToInt32(buffer, 84);
			item.QE4 = IDeviceEx.ToInt32(buffer, 86);
			item.QERec = IDeviceEx.ToInt32(buffer, 88);
			item.QEDel = IDeviceEx.ToInt32(buffer, 90);
			item.QESum = IDeviceEx.ToInt32(buffer, 92);
			item.QENet = IDeviceEx.ToInt32(buffer, 94);
			item.SE = IDeviceEx.ToInt32(buffer, 96);
			// The two interval values are read unsigned, unlike the energy counters before them.
			item.PEIntervalRec = IDeviceEx.ToUInt32(buffer, 98);
			item.PEIntervalDel = IDeviceEx.ToUInt32(buffer, 100);
			item.IPhasorX = IDeviceEx.ToFloat(buffer, 102);
			item.IPhasorY = IDeviceEx.ToFloat(buffer, 104);
			// All twelve floats, words 106 through 129, are read whatever NumberOfCycle at 130
			// holds.
			item.IRmsCycle = IDeviceEx.ToFloatArray(buffer, 106, MaxOfCycle);
			item.NumberOfCycle = buffer[130];
			item.Z = IDeviceEx.ToFloat(buffer, 164);
			item.ZFund = IDeviceEx.ToFloat(buffer, 166);
			item.ZPeakWave = IDeviceEx.ToFloat(buffer, 168);
			item.ZPeakCycle = IDeviceEx.ToFloat(buffer, 170);
			item.ZFundPeakCycle = IDeviceEx.ToFloat(buffer, 172);
			item.ZPhasorX = IDeviceEx.ToFloat(buffer, 174);
			item.ZPhasorY = IDeviceEx.ToFloat(buffer, 176);
			item.ZRmsCycle = IDeviceEx.ToFloatArray(buffer, 178, MaxOfCycle);
			// Register 490 is the highest one read, which the 500-word guard covers.
			item.EnergyUnit = (EnergyUnit)buffer[490];

			// The cycle arrays hold MaxOfCycle entries, so a count above it, e.g. 20, becomes 12
			// and never exceeds the array length.
			if (item.NumberOfCycle > MaxOfCycle)						// HARD coding...
				item.NumberOfCycle = MaxOfCycle;

			// Runs after the phasor fields are set, since it reads them; Y is passed before X.
			item.IAngle = _MethodsMeasure.GetAngle(item.IPhasorY, item.IPhasorX);
			item.ZAngle = _MethodsMeasure.GetAngle(item.ZPhasorY, item.ZPhasorX);

			return item;
		}

		#endregion
	}
}
