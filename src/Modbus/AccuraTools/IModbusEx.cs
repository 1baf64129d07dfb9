using System.Net.Sockets;

namespace LanvoNix.Modbus.AccuraTools
{
	/// <summary>
	/// Gives the label shown beside a summary reading; it tracks the choice made by the Summary
	/// properties of StuffMeasureData.
	/// </summary>
	public static class StuffMeasureDataEx
	{
		public static string ToDisplayString(this AccuraModule it, bool isPower = false)
		{
			switch (it)
			{
				case AccuraModule._3Phase:
				case AccuraModule.NA:
					// Three-phase meters summarise power as a total but voltage and current as an
					// average, hence the isPower switch.
					return (isPower) ? "TOT" : "AVG";
				case AccuraModule._1Phase:
				case AccuraModule._3Feeder:
				case AccuraModule._3FeederType2:
				case AccuraModule._2Feeder:
					// Single-phase and feeder modules show the first channel, labelled "A".
					return "A";
			}
			// Any module value not listed gets no label.
			return string.Empty;
		}
	}

	public class StuffMeasureData
	{
		public byte DeviceID { get; set; }

		public AccuraModel Model { get; set; }

		public AccuraModule Module { get; set; }

		
		public float? V1 { get; set; }
		public float? V2 { get; set; }
		public float? V3 { get; set; }
		public float? VAvg { get; set; }
		/// <summary>
		/// Three-phase or NA modules report the average; single-phase and feeder modules report
		/// channel 1; other modules give null.
		/// </summary>
		public float? VSummary
		{
			get
			{
				switch (Module)
				{
					case AccuraModule._3Phase:
					case AccuraModule.NA:
						return VAvg;
					case AccuraModule._1Phase:
					case AccuraModule._3Feeder:
					case AccuraModule._3FeederType2:
					case AccuraModule._2Feeder:
						return V1;
				}
				return null;
			}
		}

		public float? I1 { get; set; }
		public float? I2 { get; set; }
		public float? I3 { get; set; }
		public float? IAvg { get; set; }
		/// <summary>
		/// Follows the same module rule as VSummary, returning IAvg or I1.
		/// </summary>
		public float? ISummary
		{
			get
			{
				switch (Module)
				{
					case AccuraModule._3Phase:
					case AccuraModule.NA:
						return IAvg;
					case AccuraModule._1Phase:
					case AccuraModule._3Feeder:
					case AccuraModule._3FeederType2:
					case AccuraModule._2Feeder:
						return I1;
				}
				return null;
			}
		}

		public float? P1 { get; set; }
		public float? P2 { get; set; }
		public float? P3 { get; set; }
		public float? PTot { get; set; }
		/// <summary>
		/// Power uses the total, not an average, for three-phase, matching the "TOT" label.
		/// </summary>
		public float? PSummary
		{
			get
			{
				switch (Module)
				{
					case AccuraModule._3Phase:
					case AccuraModule.NA:
						return PTot;
					case AccuraModule._1Phase:
					case AccuraModule._3Feeder:
					case AccuraModule._3FeederType2:
					case AccuraModule._2Feeder:
						return P1;
				}
				return null;
			}
		}

		public long? E1 { get; set; }
		public long? E2 { get; set; }
		public long? E3 { get; set; }
		public long? ETot { get; set; }
	}

	public class StuffMeasureSetup
	{
		public ushort Alias { get; set; }
		public EnergyUnit EnergyUnit { get; set; }
	}
}
