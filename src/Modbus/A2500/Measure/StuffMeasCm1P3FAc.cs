/*
 * Decodes one snapshot of a three-feeder measuring module from Modbus words into a plain object,
 * then derives totals and angles from the decoded values. MakeWords lists word ranges whose start
 * addresses match the offsets MakeStuff reads. MakeStuff expects a single ushort buffer indexed by
 * absolute word address and copies each value from a fixed offset. The three feeders share one
 * layout, with feeder 2 shifted by 140 words and feeder 3 by 280. After the copy, MakeStuff clamps
 * the cycle counts, sums or averages the three feeders into totals, and converts each current and
 * impedance phasor into an angle.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Instances are built by MakeStuff, which returns a new object for each buffer; the
    /// MeasDefinition attributes tag most feeder values with a domain, an optional trait and a
    /// feeder number.
    /// </summary>
    public class StuffMeasCm1P3FAc : StuffMeas, IMeasVolChild
    {
        /// <summary>
        /// MakeStuff never assigns this, so a freshly decoded object has it null.
        /// </summary>
        public ushort? ModuleParent { get; set; }

        /// <summary>
        /// Copied from word 0 as is; MakeStuff does not use it to skip feeders, so all three feeder
        /// blocks are decoded and summed whatever this count says.
        /// </summary>
        public ushort NumberOfFeeder { get; set; }

        /// <summary>
        /// Taken from the low byte of word 1; the high byte of word 1 is ignored.
        /// </summary>
        public PhaseType PhaseInfo1 { get; set; }

        /// <summary>
        /// Taken from the high byte of word 2, which also holds PhaseInfo3; for word 2 = 0x0102
        /// this gets 1 and PhaseInfo3 gets 2.
        /// </summary>
        public PhaseType PhaseInfo2 { get; set; }

        /// <summary>
        /// Low byte of word 2, sharing that word with PhaseInfo2.
        /// </summary>
        public PhaseType PhaseInfo3 { get; set; }

        /// <summary>
        /// True only when word 3 is exactly 1; 0, 2 or any other value gives false.
        /// </summary>
        public bool ZctValidity { get; set; }

        /// <summary>
        /// Word 491 cast straight to the enum with no range check, so a number with no named member
        /// is kept as that number.
        /// </summary>
        public TempUnit TempUnit { get; set; }

        /// <summary>
        /// Word 490 cast straight to the enum, unchecked like TempUnit.
        /// </summary>
        public EnergyUnit EnergyUnit { get; set; }

        #region Feeder1
        /// <summary>
        /// The feeder 1 block starts here at word 4; every float in it takes two words, so I1 uses
        /// words 4 and 5.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._1)]
        public float I1 { get; set; }

        /// <summary>
        /// Words 6 and 7.
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder._1)]
        public float IFund1 { get; set; }

        /// <summary>
        /// Words 8 and 9; MakeStuff also passes this with IPhasorY1 to GetAngle to fill IAngle1.
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._1)] 
        public float IPhasorX1 { get; set; }

        /// <summary>
        /// Words 10 and 11, the first argument given to GetAngle for IAngle1.
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._1)] 
        public float IPhasorY1 { get; set; }

        /// <summary>
        /// Words 12 and 13; one of the three terms summed into PTotal.
        /// </summary>
        [MeasDefinition(Domain.P, Feeder._1)]
        public float P1 { get; set; }

        [MeasDefinition(Domain.Q, Feeder._1)]
        public float Q1 { get; set; }

        /// <summary>
        /// Words 16 and 17; the sum of S1, S2 and S3 is the divisor for PfTotal.
        /// </summary>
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
        /// A single word, 30, cast to the enum; word 31 is not read, so Z1 starts at word 32.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._1)]
        public PfStatus PfStatus1 { get; set; }


        [MeasDefinition(Domain.Z, Feeder._1)]
        public float Z1 { get; set; }

        [MeasDefinition(Domain.Z, Trait.Fund, Feeder._1)]
        public float ZFund1 { get; set; }

        /// <summary>
        /// These three have no MeasDefinition tag, unlike the values around them; they are read
        /// from words 36 through 41.
        /// </summary>
        public float ZPeakWave1 { get; set; }
        public float ZPeakCycle1 { get; set; }
        public float ZFundPeakCycle1 { get; set; }

        /// <summary>
        /// Words 42 and 43; paired with ZPhasorY1 to compute ZAngle1.
        /// </summary>
        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder._1)] 
        public float ZPhasorX1 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder._1)] 
        public float ZPhasorY1 { get; set; }

        /// <summary>
        /// Words 46 and 47, with PDemand1 following at 48 and 49.
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder._1)]
        public float IDemand1 { get; set; }

        [MeasDefinition(Domain.PDemand, Feeder._1)]
        public float PDemand1 { get; set; }

        /// <summary>
        /// The energy counters are read as two-word Int32 values; the four PE counters take words
        /// 50 through 57.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._1)]
        public int PERec1 { get; set; }

        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._1)]
        public int PEDel1 { get; set; }

        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._1)]
        public int PESum1 { get; set; }

        /// <summary>
        /// Words 56 and 57; summed with the other feeders into PENetTotal.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.NET, Feeder._1)]
        public int PENet1 { get; set; }

        /// <summary>
        /// The QE counters fill words 58 through 73, two words each, in the order Q1, Q2, Q3, Q4,
        /// REC, DEL, SUM, NET.
        /// </summary>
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

        /// <summary>
        /// Words 74 and 75, the last scalar before the per-cycle arrays.
        /// </summary>
        [MeasDefinition(Domain.SE, Feeder._1)]
        public int SE1 { get; set; }

        /// <summary>
        /// Twelve floats from word 76 through 99; ZRmsCycle1 follows with twelve more from word 100
        /// through 123.
        /// </summary>
        public float[] IRmsCycle1 { get; set; }
        public float[] ZRmsCycle1 { get; set; }

        /// <summary>
        /// Word 124, clamped to 12 after decoding so it never exceeds the length of the two arrays
        /// above.
        /// </summary>
        public ushort NumberOfCycle1 { get; set; }

        /// <summary>
        /// Word 125, the last word of the feeder 1 block, which is why MakeWords reads 122 words
        /// from address 4.
        /// </summary>
        public MccbState MccbState1 { get; set; }
        #endregion

        #region Feeder2
        /// <summary>
        /// The feeder 2 block repeats the feeder 1 layout shifted by 140 words, so I2 sits at word
        /// 144.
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

        /// <summary>
        /// Word 170; word 171 is not read, so Z2 starts at 172.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._2)]
        public PfStatus PfStatus2 { get; set; }

        [MeasDefinition(Domain.Z, Feeder._2)] 
        public float Z2 { get; set; }

        [MeasDefinition(Domain.Z, Trait.Fund, Feeder._2)] 
        public float ZFund2 { get; set; }

        /// <summary>
        /// Untagged like the feeder 1 peaks; words 176 through 181.
        /// </summary>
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

        /// <summary>
        /// PE counters take words 190 through 197, followed by the QE counters at 198 through 213.
        /// </summary>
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

        /// <summary>
        /// Twelve floats each, from word 216 through 239 and from 240 through 263.
        /// </summary>
        public float[] IRmsCycle2 { get; set; }
        public float[] ZRmsCycle2 { get; set; }

        /// <summary>
        /// Word 264, clamped to 12 like NumberOfCycle1.
        /// </summary>
        public ushort NumberOfCycle2 { get; set; }

        /// <summary>
        /// Word 265, the end of the range 144 plus 122 words.
        /// </summary>
        public MccbState MccbState2 { get; set; }
        #endregion

        #region Feeder3
        /// <summary>
        /// The feeder 3 block is the feeder 1 layout shifted by 280 words, so I3 sits at word 284.
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._3)]
        public float I3 { get; set; }

        [MeasDefinition(Domain.IFund, Feeder._3)]
        public float IFund3 { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._3)]
        public float IPhasorX3 { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._3)]
        public float IPhasorY3 { get; set; }

        [MeasDefinition(Domain.P, Feeder._3)] 
        public float P3 { get; set; }

        [MeasDefinition(Domain.Q, Feeder._3)] 
        public float Q3 { get; set; }

        [MeasDefinition(Domain.S, Feeder._3)] 
        public float S3 { get; set; }

        [MeasDefinition(Domain.IThd, Feeder._3)] 
        public float IThd3 { get; set; }

        [MeasDefinition(Domain.ITdd, Feeder._3)] 
        public float ITdd3 { get; set; }

        [MeasDefinition(Domain.Crest, Feeder._3)] 
        public float CrestFactor3 { get; set; }

        [MeasDefinition(Domain.K, Feeder._3)] 
        public float KFactor3 { get; set; }

        [MeasDefinition(Domain.PF, Feeder._3)] 
        public float Pf3 { get; set; }

        [MeasDefinition(Domain.DPF, Feeder._3)] 
        public float DPf3 { get; set; }

        /// <summary>
        /// Word 310; word 311 is not read.
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._3)]
        public PfStatus PfStatus3 { get; set; }

        [MeasDefinition(Domain.Z, Feeder._3)] 
        public float Z3 { get; set; }

        [MeasDefinition(Domain.Z, Trait.Fund, Feeder._3)] 
        public float ZFund3 { get; set; }

        /// <summary>
        /// Untagged peaks at words 316 through 321.
        /// </summary>
        public float ZPeakWave3 { get; set; }
        public float ZPeakCycle3 { get; set; }
        public float ZFundPeakCycle3 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder._3)] 
        public float ZPhasorX3 { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder._3)] 
        public float ZPhasorY3 { get; set; }

        [MeasDefinition(Domain.IDemand, Feeder._3)] 
        public float IDemand3 { get; set; }

        [MeasDefinition(Domain.PDemand, Feeder._3)] 
        public float PDemand3 { get; set; }

        /// <summary>
        /// PE counters at words 330 through 337, QE counters at 338 through 353.
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._3)] 
        public int PERec3 { get; set; }

        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._3)] 
        public int PEDel3 { get; set; }

        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._3)] 
        public int PESum3 { get; set; }

        [MeasDefinition(Domain.PE, Trait.NET, Feeder._3)] 
        public int PENet3 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q1, Feeder._3)] 
        public int QE13 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q2, Feeder._3)] 
        public int QE23 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q3, Feeder._3)] 
        public int QE33 { get; set; }

        [MeasDefinition(Domain.QE, Trait.Q4, Feeder._3)] 
        public int QE43 { get; set; }

        [MeasDefinition(Domain.QE, Trait.REC, Feeder._3)] 
        public int QERec3 { get; set; }

        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._3)] 
        public int QEDel3 { get; set; }

        [MeasDefinition(Domain.QE, Trait.SUM, Feeder._3)] 
        public int QESum3 { get; set; }

        [MeasDefinition(Domain.QE, Trait.NET, Feeder._3)] 
        public int QENet3 { get; set; }

        [MeasDefinition(Domain.SE, Feeder._3)] 
        public int SE3 { get; set; }

        /// <summary>
        /// Twelve floats each, from word 356 through 379 and from 380 through 403.
        /// </summary>
        public float[] IRmsCycle3 { get; set; }
        public float[] ZRmsCycle3 { get; set; }

        /// <summary>
        /// Word 404, clamped to 12.
        /// </summary>
        public ushort NumberOfCycle3 { get; set; }

        /// <summary>
        /// Word 405, the end of the range 284 plus 122 words.
        /// </summary>
        public MccbState MccbState3 { get; set; }
        #endregion



        /// <summary>
        /// 온도
        /// </summary>
        public float Temperature { get; set; }

        /// <summary>
        /// 3상 평균전류
        /// </summary>
        public float IAverage { get; set; }

        /// <summary>
        /// 3상 총 유효전력
        /// </summary>
        public float PTotal { get; set; }

        /// <summary>
        /// 삼상 역률
        /// </summary>
        public float PfTotal { get; set; }

        /// <summary>
        /// 3상 총 유효전력량
        /// </summary>
        public int PENetTotal { get; set; }

        /// <summary>
        /// The angle values are not read from the buffer; MakeStuff computes each one from the
        /// matching phasor, giving GetAngle the Y component first and X second.
        /// </summary>
        [MeasDefinition(Domain.IFundAngle, Feeder._1)] 
        public float IAngle1 { get; set; }

        [MeasDefinition(Domain.IFundAngle, Feeder._2)] 
        public float IAngle2 { get; set; }

        [MeasDefinition(Domain.IFundAngle, Feeder._3)] 
        public float IAngle3 { get; set; }

        /// <summary>
        /// Computed the same way as the current angles, from the ZPhasor components of each feeder.
        /// </summary>
        [MeasDefinition(Domain.ZFundAngle, Feeder._1)] 
        public float ZAngle1 { get; set; }

        [MeasDefinition(Domain.ZFundAngle, Feeder._2)] 
        public float ZAngle2 { get; set; }

        [MeasDefinition(Domain.ZFundAngle, Feeder._3)] 
        public float ZAngle3 { get; set; }

        /// <summary>
        /// MakeStuff never assigns these three, so they stay null on a decoded object.
        /// </summary>
        public byte[] Description1 { get; set; }
        public byte[] Description2 { get; set; }
        public byte[] Description3 { get; set; }

        /// <summary>
        /// Read as start and length, each pair covers exactly the words MakeStuff reads, skipping
        /// the gaps between blocks; the sequence is lazy and yields the same six blocks on every
        /// enumeration.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            // Words 0 through 3: feeder count, phase bytes and the ZCT flag.
            yield return new ModbusBlockMeas(0, 4);
            // The three feeder blocks each span 122 words, from 4, 144 and 284, matching
            // MakeStuff's 140-word feeder stride.
            yield return new ModbusBlockMeas(4, 122);
            yield return new ModbusBlockMeas(144, 122);
            yield return new ModbusBlockMeas(284, 122);
            // Words 424 and 425, the two-word Temperature float.
            yield return new ModbusBlockMeas(424, 2);
            // Words 490 and 491, read as EnergyUnit and TempUnit.
            yield return new ModbusBlockMeas(490, 2);
        }

        /// <summary>
        /// Builds a new object from a buffer indexed by absolute word address, so a word at address
        /// 144 must be at buffer[144] even though words 126 to 143 are never read.
        /// </summary>
        public static StuffMeasCm1P3FAc MakeStuff(ushort[] buffer) {
            // The highest index read is 491, so any buffer of 500 words or more stays in range; a
            // null or shorter buffer returns null rather than throwing.
            if (buffer == null || buffer.Length < 500)
                return null;

            // Each initializer entry reads only the buffer, so their order does not matter; values
            // that depend on other properties must come after the initializer, because the object
            // cannot be referenced inside it.
            var stuff = new StuffMeasCm1P3FAc() {
                NumberOfFeeder = buffer[0],

                PhaseInfo1 = (PhaseType) (buffer[1] & 0xff),
                PhaseInfo2 = (PhaseType) (buffer[2] >> 8),
                PhaseInfo3 = (PhaseType) (buffer[2] & 0xff),

                ZctValidity = (buffer[3] == 1),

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

                Z1 = IDeviceEx.ToFloat (buffer, 32),
                ZFund1 = IDeviceEx.ToFloat (buffer, 34),
                ZPeakWave1 = IDeviceEx.ToFloat(buffer, 36),
                ZPeakCycle1 = IDeviceEx.ToFloat(buffer, 38),
                ZFundPeakCycle1 = IDeviceEx.ToFloat(buffer, 40),
                ZPhasorX1 = IDeviceEx.ToFloat (buffer, 42),
                ZPhasorY1 = IDeviceEx.ToFloat (buffer, 44),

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

                NumberOfCycle1 = buffer[124],

                MccbState1 = (MccbState)buffer[125],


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
                PfStatus2 = (PfStatus) buffer[170],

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

                NumberOfCycle2 = buffer[264],

                MccbState2 = (MccbState)buffer[265],


                I3 = IDeviceEx.ToFloat(buffer, 284),
                IFund3 = IDeviceEx.ToFloat(buffer, 286),
                IPhasorX3 = IDeviceEx.ToFloat(buffer, 288),
                IPhasorY3 = IDeviceEx.ToFloat(buffer, 290),
                P3 = IDeviceEx.ToFloat(buffer, 292),
                Q3 = IDeviceEx.ToFloat(buffer, 294),
                S3 = IDeviceEx.ToFloat(buffer, 296),
                IThd3 = IDeviceEx.ToFloat(buffer, 298),
                ITdd3 = IDeviceEx.ToFloat(buffer, 300),
                CrestFactor3 = IDeviceEx.ToFloat(buffer, 302),
                KFactor3 = IDeviceEx.ToFloat(buffer, 304),
                Pf3 = IDeviceEx.ToFloat(buffer, 306),
                DPf3 = IDeviceEx.ToFloat(buffer, 308),
                PfStatus3 = (PfStatus)buffer[310],

                Z3 = IDeviceEx.ToFloat(buffer, 312),
                ZFund3 = IDeviceEx.ToFloat(buffer, 314),
                ZPeakWave3 = IDeviceEx.ToFloat(buffer, 316),
                ZPeakCycle3 = IDeviceEx.ToFloat(buffer, 318),
                ZFundPeakCycle3 = IDeviceEx.ToFloat(buffer, 320),
                ZPhasorX3 = IDeviceEx.ToFloat(buffer, 322),
                ZPhasorY3 = IDeviceEx.ToFloat(buffer, 324),

                IDemand3 = IDeviceEx.ToFloat(buffer, 326),
                PDemand3 = IDeviceEx.ToFloat(buffer, 328),
                PERec3 = IDeviceEx.ToInt32(buffer, 330),
                PEDel3 = IDeviceEx.ToInt32(buffer, 332),
                PESum3 = IDeviceEx.ToInt32(buffer, 334),
                PENet3 = IDeviceEx.ToInt32(buffer, 336),
                QE13 = IDeviceEx.ToInt32(buffer, 338),
                QE23 = IDeviceEx.ToInt32(buffer, 340),
                QE33 = IDeviceEx.ToInt32(buffer, 342),
                QE43 = IDeviceEx.ToInt32(buffer, 344),
                QERec3 = IDeviceEx.ToInt32(buffer, 346),
                QEDel3 = IDeviceEx.ToInt32(buffer, 348),
                QESum3 = IDeviceEx.ToInt32(buffer, 350),
                QENet3 = IDeviceEx.ToInt32(buffer, 352),
                SE3 = IDeviceEx.ToInt32(buffer, 354),

                IRmsCycle3 = IDeviceEx.ToFloatArray(buffer, 356, 12),
                ZRmsCycle3 = IDeviceEx.ToFloatArray(buffer, 380, 12),

                NumberOfCycle3 = buffer[404],

                MccbState3 = (MccbState)buffer[405],


                Temperature = IDeviceEx.ToFloat(buffer, 424),

                EnergyUnit = (EnergyUnit)buffer[490],
                TempUnit = (TempUnit)buffer[491]
            };

            // Caps each count at the twelve entries the cycle arrays hold; a raw count of 20
            // becomes 12, while 0 through 12 pass unchanged.
            if (stuff.NumberOfCycle1 > 12) stuff.NumberOfCycle1 = 12;
            if (stuff.NumberOfCycle2 > 12) stuff.NumberOfCycle2 = 12;
            if (stuff.NumberOfCycle3 > 12) stuff.NumberOfCycle3 = 12;

            // Mean of all three feeder currents, e.g. 10, 20 and 30 give 20; a feeder with no load
            // still counts and lowers the mean.
            var iavg = new [] { stuff.I1, stuff.I2, stuff.I3 }.Average();
            var stotal = new[] { stuff.S1, stuff.S2, stuff.S3 }.Sum();
            var ptotal = new[] { stuff.P1, stuff.P2, stuff.P3 }.Sum();
            // Enumerable.Sum over ints uses checked arithmetic, so three counters whose total
            // exceeds Int32.MaxValue throw OverflowException here instead of wrapping.
            var penettotal = new[] { stuff.PENet1, stuff.PENet2, stuff.PENet3 }.Sum();

            stuff.IAverage = iavg;
            stuff.PTotal = ptotal;
            // Total power over total apparent power: P of 3, 4 and 5 with S of 5 each gives 12 /
            // 15 = 0.8; the guard returns 1 when the S total is exactly zero, avoiding a division
            // by zero.
            stuff.PfTotal = stotal == 0 ? 1 : (ptotal/stotal);
            stuff.PENetTotal = penettotal;

            // Runs after the initializer because the angle needs both phasor properties already
            // set on the object.
            stuff.IAngle1 = _MethodsMeasure.GetAngle(stuff.IPhasorY1, stuff.IPhasorX1);
            stuff.IAngle2 = _MethodsMeasure.GetAngle(stuff.IPhasorY2, stuff.IPhasorX2);
            stuff.IAngle3 = _MethodsMeasure.GetAngle(stuff.IPhasorY3, stuff.IPhasorX3);
            // Same call for the impedance phasors, again with Y before X.
            stuff.ZAngle1 = _MethodsMeasure.GetAngle(stuff.ZPhasorY1, stuff.ZPhasorX1);
            stuff.ZAngle2 = _MethodsMeasure.GetAngle(stuff.ZPhasorY2, stuff.ZPhasorX2);
            stuff.ZAngle3 = _MethodsMeasure.GetAngle(stuff.ZPhasorY3, stuff.ZPhasorX3);

            // The returned object holds raw, clamped and derived values; nothing else keeps a
            // reference to it.
            return stuff;
        }
    }
}
