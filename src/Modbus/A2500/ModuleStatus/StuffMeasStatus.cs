/*
 * Defines status objects for three measurement module types and, for each, the register words to
 * fetch and the decoder that reads them. MakeWords lists offsets and word counts inside a module's
 * region, and MakeStuff reads the filled buffer at those same offsets, so both must change
 * together. The base class holds leakage flags and description text that are set after decoding,
 * and the per-feeder properties derive alarm and fault state from trip states and those flags.
 */
using LanvoNix.Modbus.A2500.Measure;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    public class StuffMeasStatus : StuffMeas
    {
        /// <summary>
        /// Bit flags taken from a separate register; each feeder's leakage property tests one flag.
        /// </summary>
        public ModuleLeakageState LeakageEventState { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }

        public string Description3 { get; set; }
    }

    public class StuffMeasStatus1P2F : StuffMeasStatus
    {
        /// <summary>
        /// True only when word 0x0003 equals 1; when false both Z values are null while the MCCB
        /// states are still decoded.
        /// </summary>
        public bool ZctValidity { get; set; }

        public float? Z1 { get; set; }

        public MccbState MccbState1 { get; set; }

        public bool HasLeakage1 { get { return this.LeakageEventState.HasFlag(ModuleLeakageState.Feeder1); } }

        public float? Z2 { get; set; }

        public MccbState MccbState2 { get; set; }

        public bool HasLeakage2 { get { return this.LeakageEventState.HasFlag(ModuleLeakageState.Feeder2); } }

        /// <summary>
        /// True when any feeder's breaker reports a trip or any feeder has leakage; HasFault1 and
        /// HasFault2 apply the same test to one feeder each.
        /// </summary>
        public bool HasAlarm { get { return this.MccbState1.IsTrip() || this.MccbState2.IsTrip() || this.HasLeakage1 || this.HasLeakage2; } }

        public bool HasFault1 { get { return this.MccbState1.IsTrip() || this.HasLeakage1; } }

        public bool HasFault2 { get { return this.MccbState2.IsTrip() || this.HasLeakage2; } }

        /// <summary>
        /// Feeder fields repeat every 0x8C words, e.g. Z1 0x0020 + 0x8C = Z2 0x00AC and MccbState1
        /// 0x007D + 0x8C = 0x0109.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //ZctValidity
            yield return new ModbusBlockMeas(0x0003, 1);

            //Z1
            yield return new ModbusBlockMeas(0x0020, 2);

            //MccbState1
            yield return new ModbusBlockMeas(0x007D, 1);

            //Z2
            yield return new ModbusBlockMeas(0x00AC, 2);

            //MccbState2
            yield return new ModbusBlockMeas(0x0109, 1);
        }

        public static StuffMeasStatus1P2F MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;

            // The highest index read is 0x0109, so the 500-word minimum keeps every read in range;
            // a shorter buffer returns null instead of throwing.
            if (buffer.Length < 500)
                return null;

            bool validity = buffer[0x0003] == 1;

            return new StuffMeasStatus1P2F()
            {
                ZctValidity = validity,
                Z1 = validity ? IDeviceEx.ToFloat(buffer, 0x0020) : null,
                Z2 = validity ? IDeviceEx.ToFloat(buffer, 0x00AC) : null,
                MccbState1 = (MccbState)buffer[0x007D],
                MccbState2 = (MccbState)buffer[0x0109],
            };
        }
    }

    public class StuffMeasStatus1P3F : StuffMeasStatus
    {
        public bool ZctValidity { get; set; }

        public float? Z1 { get; set; }

        public MccbState MccbState1 { get; set; }

        public bool HasLeakage1 { get { return this.LeakageEventState.HasFlag(ModuleLeakageState.Feeder1); } }

        public float? Z2 { get; set; }

        public MccbState MccbState2 { get; set; }

        public bool HasLeakage2 { get { return this.LeakageEventState.HasFlag(ModuleLeakageState.Feeder2); } }
        
        public float? Z3 { get; set; }

        public MccbState MccbState3 { get; set; }

        public bool HasLeakage3 { get { return this.LeakageEventState.HasFlag(ModuleLeakageState.Feeder3); } }

        public bool HasAlarm { get { return this.MccbState1.IsTrip() || this.MccbState2.IsTrip() || this.MccbState3.IsTrip() || this.HasLeakage1 || this.HasLeakage2 || this.HasLeakage3; } }

        public bool HasFault1 { get { return this.MccbState1.IsTrip() || this.HasLeakage1; } }

        public bool HasFault2 { get { return this.MccbState2.IsTrip() || this.HasLeakage2; } }

        public bool HasFault3 { get { return this.MccbState3.IsTrip() || this.HasLeakage3; } }

        /// <summary>
        /// Same layout as the two-feeder type plus a third feeder one 0x8C step further, putting
        /// MccbState3 at 0x0195 (405), the highest offset read.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //ZctValidity
            yield return new ModbusBlockMeas(0x0003, 1);

            //Z1
            yield return new ModbusBlockMeas(0x0020, 2);

            //MccbState1
            yield return new ModbusBlockMeas(0x007D, 1);

            //Z2
            yield return new ModbusBlockMeas(0x00AC, 2);

            //MccbState2
            yield return new ModbusBlockMeas(0x0109, 1);

            //Z3
            yield return new ModbusBlockMeas(0x0138, 2);

            //MccbState3
            yield return new ModbusBlockMeas(0x0195, 1);
        }

        public static StuffMeasStatus1P3F MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;

            if (buffer.Length < 500)
                return null;

            // Word 0x0003 equal to 1 gates all three Z values; any other value leaves them null.
            bool validity = buffer[0x0003] == 1;

            return new StuffMeasStatus1P3F()
            {
                ZctValidity = validity,
                Z1 = validity ? IDeviceEx.ToFloat(buffer, 0x0020) : null,
                Z2 = validity ? IDeviceEx.ToFloat(buffer, 0x00AC) : null,
                Z3 = validity ? IDeviceEx.ToFloat(buffer, 0x0138) : null,
                MccbState1 = (MccbState)buffer[0x007D],
                MccbState2 = (MccbState)buffer[0x0109],
                MccbState3 = (MccbState)buffer[0x0195],
            };
        }
    }

    public class StuffMeasStatus3P4W : StuffMeasStatus
    {
        public bool ZctValidity { get; set; }

        public float? Z { get; set; }

        public MccbState MccbState { get; set; }

        /// <summary>
        /// A three-phase module is handled as a single feeder, so its leakage uses the Feeder1
        /// flag.
        /// </summary>
        public bool HasLeakage { get { return this.LeakageEventState.HasFlag(ModuleLeakageState.Feeder1); } }

        public bool HasAlarm { get { return this.MccbState.IsTrip() || this.HasLeakage; } }

        public bool HasFault { get { return this.MccbState.IsTrip() || this.HasLeakage; } }

        /// <summary>
        /// The second two-word block covers ZctValidity at 0x006E and MccbState at 0x006F, which
        /// MakeStuff reads as separate words.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //Z
            yield return new ModbusBlockMeas(0x0064, 2);

            //ZctValidity, MccbState
            yield return new ModbusBlockMeas(0x006E, 2);
        }

        public static StuffMeasStatus3P4W MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;

            if (buffer.Length < 500)
                return null;

            // Validity comes from word 0x006E here, not 0x0003 as in the single-phase layouts.
            bool validity = buffer[0x006E] == 1;

            return new StuffMeasStatus3P4W()
            {
                ZctValidity = validity,
                Z = validity ? IDeviceEx.ToFloat(buffer, 0x0064) : null,
                MccbState = (MccbState)buffer[0x006F],
            };
        }
    }
}
