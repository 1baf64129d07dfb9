/*
 * Stores harmonic magnitudes for three phases in 51-slot arrays; Calculate sets each phase's THD
 * from its own array, ignoring index 0.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Measure
{
	public sealed class ItemHarmonics
	{
		public static readonly int Size = 51;

		public float[] HarmonicsA { get; set; }
		public float[] HarmonicsB { get; set; }
		public float[] HarmonicsC { get; set; }

		public float ThdA { get; set; }
		public float ThdB { get; set; }
		public float ThdC { get; set; }

		public ItemHarmonics()
		{
			HarmonicsA = new float[Size];
			HarmonicsB = new float[Size];
			HarmonicsC = new float[Size];
		}

		public void Calculate()
		{
			ThdA = GetThd(HarmonicsA);
			ThdB = GetThd(HarmonicsB);
			ThdC = GetThd(HarmonicsC);
		}

		private float GetThd(float[] values)
		{
			if (values == null)
				return 0.0f;

			// A near-zero fundamental, or an array with no index 1, gives 0; otherwise entries
			// from index 2 are root-sum-squared over it, e.g. index 1 = 10 with 3 and 4 above
			// gives sqrt(25)/10*100 = 50.
			if (Math.Abs(values.ElementAtOrDefault(1)) < 0.000000001)
				return 0.0f;

			var sigma         = values.Skip(2).Sum(f => f * f);
			var squareRoot    = Convert.ToSingle(Math.Sqrt(sigma));
			var fundamentalRf = values.ElementAtOrDefault(1);

			return squareRoot / fundamentalRf * 100.0f;
		}
	}
}
