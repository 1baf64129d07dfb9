/*
 * Decodes one snapshot of a two-feeder device's Modbus registers into a flat measurement object
 * and derives a few totals from it. MakeWords lists the register ranges to fetch, the caller fills
 * a word buffer indexed by register offset, and MakeStuff turns that buffer into an instance. Most
 * measurement properties carry a MeasDefinition attribute naming a domain, an optional trait and
 * the feeder, while the peak, cycle, state and total values carry none. Feeder 2 repeats feeder
 * 1's layout 140 words later, so the two property groups mirror each other name for name.
 */
namespace LanvoNix.Modbus.A2500.Measure {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LanvoNix.Main.Meas;

    /// <summary>
    /// Apart from ModuleParent every value is a plain auto-property with no checks of its own, so
    /// MakeStuff is where offsets, limits and derived values are applied.
    /// </summary>
    public class StuffMeasCm1P2FAc : StuffMeas, IMeasVolChild {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<ushort> _moduleParent = default(System.Nullable<ushort>);
        /// <summary>
        /// Null means no parent module is set; MakeStuff never assigns it, so a decoded instance
        /// starts with null and it must be set afterwards. The backing field is hidden from the
        /// debugger view, so inspect the property instead.
        /// </summary>
        public System.Nullable<ushort> ModuleParent { get => this._moduleParent; set => this._moduleParent = value; }

        /// <summary>
        /// Taken straight from word 0; MakeStuff fills both feeder groups whatever this value is.
        /// </summary>
        public ushort NumberOfFeeder { get; set; }

        /// <summary>
        /// Read from the low byte of word 1, while PhaseInfo2 comes from the high byte of word 2;
        /// casting a byte to the enum does not check that it is a defined member.
        /// </summary>
        public PhaseType PhaseInfo1 { get; set; }

        public PhaseType PhaseInfo2 { get; set; }

        /// <summary>
        /// True only when word 3 is exactly 1; 0, 2 or any other value gives false.
        /// </summary>
        public bool ZctValidity { get; set; }

        public TempUnit TempUnit { get; set; }

        public EnergyUnit EnergyUnit { get; set; }

        /// <summary>
        /// Feeder 1 floats start at word 4 in two-word slots, so I1 is words 4 and 5, IFund1 words
        /// 6 and 7, and so on up to PDemand1 at words 48 and 49.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._1)]
        public float I1 { get; set; }

        [MeasDefinition(Domain.IFund, Feeder._1)]
        public float IFund1 { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._1)]
        public float IPhasorX1 { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._1)]
        public float IPhasorY1 { get; set; }

        [MeasDefinition(Domain.P, Feeder._1)]
        public float P1 { get; set; }

        [MeasDefinition(Domain.Q, Feeder._1)]
        public float Q1 { get; set; }

        [MeasDefinition(Domain.S, Feeder._1)]
        public float S1 { get; set; }

        [MeasDefinition(Domain.IThd, Feeder._1)]
        public float IThd1 { get; set; }

        [MeasDefinition(Domain.ITdd, Feeder._1)]
        public float ITdd1 { get; set; }

        [MeasDefinition(Domain.Crest, Feeder._1)]
        public float CrestFactor1 { get; set; }

        [MeasDefinition(Domain.K, Feeder._1)]
        public float KFactor1 { get; set; }

        [MeasDefinition(Domain.PF, Feeder._1)]
        public float Pf1 { get; set; }

        [MeasDefinition(Domain.DPF, Feeder._1)]
        public float DPf1 { get; set; }

        /// <summary>
        /// A single word, word 30, cast to the enum; word 31 is skipped so Z1 starts at word 32.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._1)]
        public PfStatus PfStatus1 { get; set; }

        [MeasDefinition(Domain.Z, Feeder._1)]
        public float Z1 { get; set; }

        [MeasDefinition(Domain.Z, Trait.Fund, Feeder._1)]
        public float ZFund1 { get; set; }

        /// <summary>
        /// These three peak values are decoded from words 36 to 41 but carry no MeasDefinition,
        /// unlike the impedance values around them.
        /// </summary>
        public float ZPeakWave1 { get; set; }

        public float ZPeakCycle1 { get; set; }

        public float ZFundPeakCycle1 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder._1)]
        public float ZPhasorX1 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder._1)]
        public float ZPhasorY1 { get; set; }

        [MeasDefinition(Domain.IDemand, Feeder._1)]
        public float IDemand1 { get; set; }

        [MeasDefinition(Domain.PDemand, Feeder._1)]
        public float PDemand1 { get; set; }

        /// <summary>
        /// The energy counters are 32-bit signed integers read with ToInt32 from two-word slots
        /// covering words 50 through 75.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._1)]
        public int PERec1 { get; set; }

        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._1)]
        public int PEDel1 { get; set; }

        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._1)]
        public int PESum1 { get; set; }

        [MeasDefinition(Domain.PE, Trait.NET, Feeder._1)]
        public int PENet1 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q1, Feeder._1)]
        public int QE11 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q2, Feeder._1)]
        public int QE21 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q3, Feeder._1)]
        public int QE31 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q4, Feeder._1)]
        public int QE41 { get; set; }

        [MeasDefinition(Domain.QE, Trait.REC, Feeder._1)]
        public int QERec1 { get; set; }

        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._1)]
        public int QEDel1 { get; set; }

        [MeasDefinition(Domain.QE, Trait.SUM, Feeder._1)]
        public int QESum1 { get; set; }

        [MeasDefinition(Domain.QE, Trait.NET, Feeder._1)]
        public int QENet1 { get; set; }

        [MeasDefinition(Domain.SE, Feeder._1)]
        public int SE1 { get; set; }

        /// <summary>
        /// Twelve floats from word 76 for current and twelve from word 100 for impedance, so each
        /// array spans 24 words and ZRmsCycle1 ends at word 123.
        /// </summary>
        public float[] IRmsCycle1 { get; set; }

        public float[] ZRmsCycle1 { get; set; }

        /// <summary>
        /// Read from word 124 (0x7c) and capped by MakeStuff at 12, the length of the cycle arrays,
        /// so it can index them without running past the end.
        /// </summary>
        public ushort NumberOfCycle1 { get; set; }

        /// <summary>
        /// Word 125 (0x7d) cast to the enum, the last word of feeder 1's range.
        /// </summary>
        public MccbState MccbState1 { get; set; }

        /// <summary>
        /// Feeder 2 reads the same fields 140 words further on: I2 at word 144 against I1 at 4,
        /// NumberOfCycle2 at 264 (0x108) against 124 (0x7c).
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._2)]
        public float I2 { get; set; }

        [MeasDefinition(Domain.IFund, Feeder._2)]
        public float IFund2 { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._2)]
        public float IPhasorX2 { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._2)]
        public float IPhasorY2 { get; set; }

        [MeasDefinition(Domain.P, Feeder._2)]
        public float P2 { get; set; }

        [MeasDefinition(Domain.Q, Feeder._2)]
        public float Q2 { get; set; }

        [MeasDefinition(Domain.S, Feeder._2)]
        public float S2 { get; set; }

        [MeasDefinition(Domain.IThd, Feeder._2)]
        public float IThd2 { get; set; }

        [MeasDefinition(Domain.ITdd, Feeder._2)]
        public float ITdd2 { get; set; }

        [MeasDefinition(Domain.Crest, Feeder._2)]
        public float CrestFactor2 { get; set; }

        [MeasDefinition(Domain.K, Feeder._2)]
        public float KFactor2 { get; set; }

        [MeasDefinition(Domain.PF, Feeder._2)]
        public float Pf2 { get; set; }

        [MeasDefinition(Domain.DPF, Feeder._2)]
        public float DPf2 { get; set; }

        [MeasDefinition(Domain.PF, Trait.Status, Feeder._2)]
        public PfStatus PfStatus2 { get; set; }

        [MeasDefinition(Domain.Z, Feeder._2)]
        public float Z2 { get; set; }

        [MeasDefinition(Domain.Z, Trait.Fund, Feeder._2)]
        public float ZFund2 { get; set; }

        public float ZPeakWave2 { get; set; }

        public float ZPeakCycle2 { get; set; }

        public float ZFundPeakCycle2 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder._2)]
        public float ZPhasorX2 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder._2)]
        public float ZPhasorY2 { get; set; }

        [MeasDefinition(Domain.IDemand, Feeder._2)]
        public float IDemand2 { get; set; }

        [MeasDefinition(Domain.PDemand, Feeder._2)]
        public float PDemand2 { get; set; }

        [MeasDefinition(Domain.PE, Trait.REC, Feeder._2)]
        public int PERec2 { get; set; }

        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._2)]
        public int PEDel2 { get; set; }

        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._2)]
        public int PESum2 { get; set; }

        [MeasDefinition(Domain.PE, Trait.NET, Feeder._2)]
        public int PENet2 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q1, Feeder._2)]
        public int QE12 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q2, Feeder._2)]
        public int QE22 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q3, Feeder._2)]
        public int QE32 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q4, Feeder._2)]
        public int QE42 { get; set; }

        [MeasDefinition(Domain.QE, Trait.REC, Feeder._2)]
        public int QERec2 { get; set; }

        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._2)]
        public int QEDel2 { get; set; }

        [MeasDefinition(Domain.QE, Trait.SUM, Feeder._2)]
        public int QESum2 { get; set; }

        [MeasDefinition(Domain.QE, Trait.NET, Feeder._2)]
        public int QENet2 { get; set; }

        [MeasDefinition(Domain.SE, Feeder._2)]
        public int SE2 { get; set; }

        public float[] IRmsCycle2 { get; set; }

        public float[] ZRmsCycle2 { get; set; }

        public ushort NumberOfCycle2 { get; set; }

        public MccbState MccbState2 { get; set; }

        /// <summary>
        /// Two-word float from word 424; its unit is the TempUnit read from word 491.
        /// </summary>
        public float Temperature { get; set; }

        /// <summary>
        /// IAverage, PTotal, PfTotal and PENetTotal are computed by MakeStuff from the two feeders'
        /// values rather than read from registers.
        /// </summary>
        public float IAverage { get; set; }

        public float PTotal { get; set; }

        public float PfTotal { get; set; }

        public int PENetTotal { get; set; }

        /// <summary>
        /// The four angle properties are derived by MakeStuff from the phasor X and Y components,
        /// not read from the buffer.
        /// </summary>
        [MeasDefinition(Domain.IFundAngle, Feeder._1)]
        public float IAngle1 { get; set; }

        [MeasDefinition(Domain.IFundAngle, Feeder._2)]
        public float IAngle2 { get; set; }

        [MeasDefinition(Domain.ZFundAngle, Feeder._1)]
        public float ZAngle1 { get; set; }

        [MeasDefinition(Domain.ZFundAngle, Feeder._2)]
        public float ZAngle2 { get; set; }

        public byte[] Description1 { get; set; }

        public byte[] Description2 { get; set; }

        /// <summary>
        /// Yields five ranges in rising order. Each first number is an offset MakeStuff reads from,
        /// and first plus second reaches just past the last word it reads there: 4+122=126 covers
        /// feeder 1 up to word 125, 144+122=266 covers feeder 2 up to 265, 424+2 covers Temperature
        /// and 490+2 covers the two unit words. MakeStuff reads no word that falls between these
        /// ranges.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            yield return new ModbusBlockMeas(0, 4);
            yield return new ModbusBlockMeas(4, 122);
            yield return new ModbusBlockMeas(144, 122);
            yield return new ModbusBlockMeas(424, 2);
            yield return new ModbusBlockMeas(490, 2);
            yield break;
        }

        /// <summary>
        /// Returns null instead of throwing when the buffer is missing or short; otherwise decodes
        /// every field by fixed offset, caps the cycle counts, then fills the totals and angles
        /// from the decoded values.
        /// </summary>
        public static StuffMeasCm1P2FAc MakeStuff(ushort[] buffer) {
            // The highest word read is 491, so 500 words leaves room; a buffer of 492 to 499 words
            // would hold every field read but is still rejected.
            if (buffer == null || buffer.Length < 500)
                return null;

            // Offsets here are absolute register indexes into buffer and must stay inside the
            // ranges MakeWords yields; moving a field here needs the matching range changed there.
            var a = new StuffMeasCm1P2FAc {
                NumberOfFeeder = buffer[0],
                PhaseInfo1 = (PhaseType)(buffer[1] & 0xff),
                PhaseInfo2 = (PhaseType)(buffer[2] >> 8),
                ZctValidity = buffer[3] == 1,
                I1 = IDeviceEx.ToFloat(buffer, 4),
                IFund1 = IDeviceEx.ToFloat(buffer, 6),
                IPhasorX1 = IDeviceEx.ToFloat(buffer, 8),
                IPhasorY1 = IDeviceEx.ToFloat(buffer, 10),
                P1 = IDeviceEx.ToFloat(buffer, 12),
                Q1 = IDeviceEx.ToFloat(buffer, 14),
                S1 = IDeviceEx.ToFloat(buffer, 16),
                IThd1 = IDeviceEx.ToFloat(buffer, 18),
                ITdd1 = IDeviceEx.ToFloat(buffer, 20),
                CrestFactor1 = IDeviceEx.ToFloat(buffer, 22),
                KFactor1 = IDeviceEx.ToFloat(buffer, 24),
                Pf1 = IDeviceEx.ToFloat(buffer, 26),
                DPf1 = IDeviceEx.ToFloat(buffer, 28),
                PfStatus1 = (PfStatus)buffer[30],
                Z1 = IDeviceEx.ToFloat(buffer, 32),
                ZFund1 = IDeviceEx.ToFloat(buffer, 34),
                ZPeakWave1 = IDeviceEx.ToFloat(buffer, 36),
                ZPeakCycle1 = IDeviceEx.ToFloat(buffer, 38),
                ZFundPeakCycle1 = IDeviceEx.ToFloat(buffer, 40),
                ZPhasorX1 = IDeviceEx.ToFloat(buffer, 42),
                ZPhasorY1 = IDeviceEx.ToFloat(buffer, 44),
                IDemand1 = IDeviceEx.ToFloat(buffer, 46),
                PDemand1 = IDeviceEx.ToFloat(buffer, 48),
                PERec1 = IDeviceEx.ToInt32(buffer, 50),
                PEDel1 = IDeviceEx.ToInt32(buffer, 52),
                PESum1 = IDeviceEx.ToInt32(buffer, 54),
                PENet1 = IDeviceEx.ToInt32(buffer, 56),
                QE11 = IDeviceEx.ToInt32(buffer, 58),
                QE21 = IDeviceEx.ToInt32(buffer, 60),
                QE31 = IDeviceEx.ToInt32(buffer, 62),
                QE41 = IDeviceEx.ToInt32(buffer, 64),
                QERec1 = IDeviceEx.ToInt32(buffer, 66),
                QEDel1 = IDeviceEx.ToInt32(buffer, 68),
                QESum1 = IDeviceEx.ToInt32(buffer, 70),
                QENet1 = IDeviceEx.ToInt32(buffer, 72),
                SE1 = IDeviceEx.ToInt32(buffer, 74),
                IRmsCycle1 = IDeviceEx.ToFloatArray(buffer, 76, 12),
                ZRmsCycle1 = IDeviceEx.ToFloatArray(buffer, 100, 12),
                NumberOfCycle1 = buffer[0x7c],
                MccbState1 = (MccbState)buffer[0x7d],

                I2 = IDeviceEx.ToFloat(buffer, 144),
                IFund2 = IDeviceEx.ToFloat(buffer, 146),
                IPhasorX2 = IDeviceEx.ToFloat(buffer, 148),
                IPhasorY2 = IDeviceEx.ToFloat(buffer, 150),
                P2 = IDeviceEx.ToFloat(buffer, 152),
                Q2 = IDeviceEx.ToFloat(buffer, 154),
                S2 = IDeviceEx.ToFloat(buffer, 156),
                IThd2 = IDeviceEx.ToFloat(buffer, 158),
                ITdd2 = IDeviceEx.ToFloat(buffer, 160),
                CrestFactor2 = IDeviceEx.ToFloat(buffer, 162),
                KFactor2 = IDeviceEx.ToFloat(buffer, 164),
                Pf2 = IDeviceEx.ToFloat(buffer, 166),
                DPf2 = IDeviceEx.ToFloat(buffer, 168),
                PfStatus2 = (PfStatus)buffer[170],
                Z2 = IDeviceEx.ToFloat(buffer, 172),
                ZFund2 = IDeviceEx.ToFloat(buffer, 174),
                ZPeakWave2 = IDeviceEx.ToFloat(buffer, 176),
                ZPeakCycle2 = IDeviceEx.ToFloat(buffer, 178),
                ZFundPeakCycle2 = IDeviceEx.ToFloat(buffer, 180),
                ZPhasorX2 = IDeviceEx.ToFloat(buffer, 182),
                ZPhasorY2 = IDeviceEx.ToFloat(buffer, 184),
                IDemand2 = IDeviceEx.ToFloat(buffer, 186),
                PDemand2 = IDeviceEx.ToFloat(buffer, 188),
                PERec2 = IDeviceEx.ToInt32(buffer, 190),
                PEDel2 = IDeviceEx.ToInt32(buffer, 192),
                PESum2 = IDeviceEx.ToInt32(buffer, 194),
                PENet2 = IDeviceEx.ToInt32(buffer, 196),
                QE12 = IDeviceEx.ToInt32(buffer, 198),
                QE22 = IDeviceEx.ToInt32(buffer, 200),
                QE32 = IDeviceEx.ToInt32(buffer, 202),
                QE42 = IDeviceEx.ToInt32(buffer, 204),
                QERec2 = IDeviceEx.ToInt32(buffer, 206),
                QEDel2 = IDeviceEx.ToInt32(buffer, 208),
                QESum2 = IDeviceEx.ToInt32(buffer, 210),
                QENet2 = IDeviceEx.ToInt32(buffer, 212),
                SE2 = IDeviceEx.ToInt32(buffer, 214),
                IRmsCycle2 = IDeviceEx.ToFloatArray(buffer, 216, 12),
                ZRmsCycle2 = IDeviceEx.ToFloatArray(buffer, 240, 12),
                NumberOfCycle2 = buffer[0x108],
                MccbState2 = (MccbState)buffer[0x109],

                Temperature = IDeviceEx.ToFloat(buffer, 424),
                EnergyUnit = (EnergyUnit)buffer[490],
                TempUnit = (TempUnit)buffer[491]
            };

            // Caps a device-reported count above 12, for example 20 becomes 12, to match the
            // twelve-entry arrays; smaller values, including 0, are kept.
            if (a.NumberOfCycle1 > 12)
                a.NumberOfCycle1 = 12;

            if (a.NumberOfCycle2 > 12)
                a.NumberOfCycle2 = 12;

            // With I1 = 10 and I2 = 20 the average is 15; psum holds S1+S2 and psump holds P1+P2.
            var ia = new[] { a.I1, a.I2 }.Average();
            var psum = new[] { a.S1, a.S2 }.Sum();
            var psump = new[] { a.P1, a.P2 }.Sum();
            var pnet = new[] { a.PENet1, a.PENet2 }.Sum();

            a.IAverage = ia;
            a.PTotal = psump;
            // Total real power over total apparent power: P of 3 and 5 with S of 5 and 5 gives
            // 8/10 = 0.8. A zero apparent-power sum yields 1 instead of dividing by zero, which
            // for floats would give NaN or infinity.
            a.PfTotal = psum == 0 ? 1 : psump / psum;
            a.PENetTotal = pnet;

            // phase angle
            a.IAngle1 = _MethodsMeasure.GetAngle(a.IPhasorY1, a.IPhasorX1);
            // Each call passes the Y component first and X second, for current and impedance
            // alike; the calls come after the initializer because they need the phasors already
            // decoded.
            a.IAngle2 = _MethodsMeasure.GetAngle(a.IPhasorY2, a.IPhasorX2);
            a.ZAngle1 = _MethodsMeasure.GetAngle(a.ZPhasorY1, a.ZPhasorX1);
            a.ZAngle2 = _MethodsMeasure.GetAngle(a.ZPhasorY2, a.ZPhasorX2);

            // The returned instance still has ModuleParent null.
            return a;
        }
    }
}
