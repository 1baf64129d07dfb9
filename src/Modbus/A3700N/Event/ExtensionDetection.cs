/*
 * Turns event enum values into display text and decodes three-phase RMS trend samples from a
 * Modbus register buffer. GetVoltageFrom and GetCurrentFrom each build an ItemTrendRms holding up
 * to 12 float samples per phase. AdjustToPossiblePair then aligns the sample counts of two such
 * items so they can be drawn together.
 */
using System;
using System.Collections.Generic;


namespace LanvoNix.Modbus.A3700N.Event
{
	public static class EventTypeModuleEx
	{
		public static string ToDisplayString(this EventTypeModule it)
		{
			// DIOpen and RTDOpen both map to "Open". Any value without a case, including an
			// undefined number cast to the enum, falls through to the enum's own text in
			// parentheses.
			switch (it)
			{
				case EventTypeModule.DIOpen: return "Open";
				case EventTypeModule.DIClosed: return "Closed";
				case EventTypeModule.DIDualError: return "Dual Error";
				case EventTypeModule.AIOverPickup: return "Over-Pickup";
				case EventTypeModule.AIOverStart: return "Over-Start";
				case EventTypeModule.AIOverEnd: return "Over-End";
				case EventTypeModule.AIOverOff: return "Over-Off";
				case EventTypeModule.AIUnderPickup: return "Under-Pickup";
				case EventTypeModule.AIUnderStart: return "Under-Start";
				case EventTypeModule.AIUnderEnd: return "Under-End";
				case EventTypeModule.AIUnderOff: return "Under-Off";
				case EventTypeModule.RTDOpen: return "Open";
			}
			return string.Format("({0})", it);
		}
	}


	public static class EventWiringEx
	{
		public static string ToDisplayString(this EventWiring it)
		{
			switch (it)
			{
				case EventWiring.Wiring3P4W: return "3P4W";
				case EventWiring.Wiring3P3W: return "3P3W";
				case EventWiring.Wiring1P2W: return "1P2W";
				case EventWiring.Wiring1P3W: return "1P3W";
			}
			return string.Format("({0})", it);
		}
	}


	public sealed class ItemTrendRms
	{
		public EventWiring? Wiring { get; set; }
		public bool Validity { get; set; } = false; // validity of trend
		/// <summary>
		/// The decoders leave this at 12 whenever they return an invalid item.
		/// </summary>
		public ushort ValidCount { get; set; } = 12; // not exceeds 12

		public List<float> PhaseA { get; set; } = new List<float>();
		public List<float> PhaseB { get; set; } = new List<float>();
		public List<float> PhaseC { get; set; } = new List<float>();


		public ItemTrendRms() {}

		public static ItemTrendRms GetVoltageFrom(ushort[] buffer, int offset)
		{
			if (buffer == null) { throw new ArgumentNullException(); }
			if (offset < 0) { throw new ArgumentOutOfRangeException(); }

			var item = new ItemTrendRms();
			// The 72-word minimum is measured from offset, but the header words at indices 1 to 3
			// are read from the start of the buffer whatever offset is.
			if (buffer.Length - offset < 72) { return item; } // 2 * 12 * 3 = 72
			if (buffer[3] != 1) { return item; }

			item.Validity = true;
			item.Wiring = (EventWiring)buffer[2];

			var staleCount = buffer[1];
			// The count comes from word 1 and is capped at 12, so 20 gives 12 and 7 gives 7.
			item.ValidCount = (staleCount < 12) ? staleCount : ((ushort)12);

			// Each sample takes two words and each phase block takes 24 words, so for i = 5 phase
			// B is read at offset + 10 + 24 = offset + 34.
			for (int i = 0; i < item.ValidCount; i++)
			{
				item.PhaseA.Add(buffer.ToFloat(offset + i * 2 + 0 * 24));
				item.PhaseB.Add(buffer.ToFloat(offset + i * 2 + 1 * 24));
				item.PhaseC.Add(buffer.ToFloat(offset + i * 2 + 2 * 24));
			}

			return item;
		}

		public static ItemTrendRms GetCurrentFrom(ushort[] buffer, int offset)
		{
			if (buffer == null) { throw new ArgumentNullException(); }
			if (offset < 0) { throw new ArgumentOutOfRangeException(); }

			var item = new ItemTrendRms();
			if (buffer.Length - offset < 72) { return item; } // 2 * 12 * 3 = 72
			if (buffer[3] != 1) { return item; }

			item.Validity = true;
			item.Wiring = null; // 'Current' trend has no 'Wiring'

			var staleCount = buffer[1];
			item.ValidCount = (staleCount < 12) ? staleCount : ((ushort)12);

			for (int i = 0; i < item.ValidCount; i++)
			{
				item.PhaseA.Add(buffer.ToFloat(offset + i * 2 + 0 * 24));
				item.PhaseB.Add(buffer.ToFloat(offset + i * 2 + 1 * 24));
				item.PhaseC.Add(buffer.ToFloat(offset + i * 2 + 2 * 24));
			}

			return item;
		}


		public static void AdjustToPossiblePair(ItemTrendRms a, ItemTrendRms b)
		{
			if (a == null) { throw new ArgumentNullException(); }
			if (b == null) { throw new ArgumentNullException(); }

			// Mutates both items in place. Two valid items with different counts are both
			// invalidated and reset to 12. A single valid item lends its count to the invalid one.
			// Two invalid items are both reset to 12.
			if (a.Validity && b.Validity)
			{
				if (a.ValidCount != b.ValidCount)
				{
					a.Validity = b.Validity = false; // if two items are not possible pair to draw, just invalidate all
					a.ValidCount = b.ValidCount = 12;
				}
			}
			else if (a.Validity)
			{
				b.ValidCount = a.ValidCount;
			}
			else if (b.Validity)
			{
				a.ValidCount = b.ValidCount;
			}
			else // both are invalid
			{
				a.ValidCount = b.ValidCount = 12;
			}
		}
	}
}
