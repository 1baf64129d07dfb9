/*
 * Turns one flat ushort buffer of Modbus words into a single object holding peak (maximum) and
 * minimum readings and the timestamp of each. MakeWords lists four (start, count) word blocks, and
 * MakeStuff reads values back from the same offsets in one combined buffer. The maximum values sit
 * at 0–181, the minimum values at 200–299, the maximum timestamps at 300–481 and the minimum
 * timestamps at 500–599. For most quantities a timestamp lies 300 words after its value. The
 * caller gathers the blocks into one buffer, calls MakeStuff, then sets the three settings
 * properties it leaves at their defaults.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
    /// <summary>
    /// Only property storage and the two static members below; every measured property is public
    /// and settable, so MakeStuff or any caller can fill or overwrite them one by one.
    /// </summary>
    public class StuffMeasPeakMain : StuffMeasPeak
    {
        #region P LN , LL

        /// <summary>
        /// Maximum values are floats that MakeStuff reads in declaration order from offset 0
        /// upward, two words apart. VLNA_Max comes from 0, VLNB_Max from 2, and so on. Adding or
        /// reordering a property here does not move its offset; the matching line in MakeStuff must
        /// change too.
        /// </summary>
        public float VLNA_Max { get; set; }

        public float VLNB_Max { get; set; }

        public float VLNC_Max { get; set; }

        public float VLNAverage_Max { get; set; }

        public float VLNResidual_Max { get; set; }

        public float VLLAB_Max { get; set; }

        public float VLLBC_Max { get; set; }

        public float VLLCA_Max { get; set; }

        public float VLLAverage_Max { get; set; }

        public float IA_Max { get; set; }

        public float IB_Max { get; set; }

        public float IC_Max { get; set; }

        public float IAverage_Max { get; set; }

        public float IResidual_Max { get; set; }

        public float VFundLNA_Max { get; set; }

        public float VFundLNB_Max { get; set; }

        public float VFundLNC_Max { get; set; }

        public float VFundLNAverage_Max { get; set; }

        public float VFundLNResidual_Max { get; set; }

        public float VFundLLAB_Max { get; set; }

        public float VFundLLBC_Max { get; set; }

        public float VFundLLCA_Max { get; set; }

        public float VFundLLAverage_Max { get; set; }

        public float IFundA_Max { get; set; }

        public float IFundB_Max { get; set; }

        public float IFundC_Max { get; set; }

        public float IFundAverage_Max { get; set; }

        public float IFundResidual_Max { get; set; }

        /// <summary>
        /// The active, reactive and apparent power maxima occupy offsets 56–79 in the buffer, four
        /// floats per quantity (three phases plus total).
        /// </summary>
        public float PA_Max { get; set; }

        public float PB_Max { get; set; }

        public float PC_Max { get; set; }

        public float PTotal_Max { get; set; }

        public float QA_Max { get; set; }

        public float QB_Max { get; set; }

        public float QC_Max { get; set; }

        public float QTotal_Max { get; set; }

        public float SA_Max { get; set; }

        public float SB_Max { get; set; }

        public float SC_Max { get; set; }

        public float STotal_Max { get; set; }

        public float PfA_Max { get; set; }

        public float PfB_Max { get; set; }

        public float PfC_Max { get; set; }

        public float PfTotal_Max { get; set; }

        /// <summary>
        /// Each power-factor status is a single word cast straight to PfStatus (offsets 88–91), not
        /// a two-word float like its neighbours. The cast keeps any number, including values the
        /// enum does not name.
        /// </summary>
        public PfStatus PfStatusA_Max { get; set; }

        public PfStatus PfStatusB_Max { get; set; }

        public PfStatus PfStatusC_Max { get; set; }

        public PfStatus PfStatusTotal_Max { get; set; }

        /// <summary>
        /// Frequency_Max is read at offset 96, not 92. Words 92–95 follow the four one-word status
        /// values and are skipped by MakeStuff.
        /// </summary>
        public float Frequency_Max { get; set; }

        public float VThdLNA_Max { get; set; }

        public float VThdLNB_Max { get; set; }

        public float VThdLNC_Max { get; set; }

        public float VThdLLAB_Max { get; set; }

        public float VThdLLBC_Max { get; set; }

        public float VThdLLCA_Max { get; set; }

        public float IThdA_Max { get; set; }

        public float IThdB_Max { get; set; }

        public float IThdC_Max { get; set; }

        public float ITddA_Max { get; set; }

        public float ITddB_Max { get; set; }

        public float ITddC_Max { get; set; }

        public float CrestFactorA_Max { get; set; }

        public float CrestFactorB_Max { get; set; }

        public float CrestFactorC_Max { get; set; }

        public float KFactorA_Max { get; set; }

        public float KFactorB_Max { get; set; }

        public float KFactorC_Max { get; set; }

        public float VLNUnbalance_Max { get; set; }

        public float VLLUnbalance_Max { get; set; }

        public float VLNUnbalanceU0_Max { get; set; }

        public float VLNUnbalanceU2_Max { get; set; }

        public float IUnbalance_Max { get; set; }

        public float IUnbalanceU0_Max { get; set; }

        public float IUnbalanceU2_Max { get; set; }

        public float VSeqRmsLNPositive_Max { get; set; }

        public float VSeqRmsLNNegative_Max { get; set; }

        public float VSeqRmsLNZero_Max { get; set; }

        public float VSeqRmsLLPositive_Max { get; set; }

        public float VSeqRmsLLNegative_Max { get; set; }

        public float ISeqRmsPositive_Max { get; set; }

        public float ISeqRmsNegative_Max { get; set; }

        public float ISeqRmsZero_Max { get; set; }

        /// <summary>
        /// Temperature_Max comes from offset 164. The demand maxima after it run from 166 to 180,
        /// and the last of them ends the first block at word 181.
        /// </summary>
        public float Temperature_Max { get; set; }

        public float IDemandA_Max { get; set; }

        public float IDemandB_Max { get; set; }

        public float IDemandC_Max { get; set; }

        public float IDemandAverage_Max { get; set; }

        public float PDemandA_Max { get; set; }

        public float PDemandB_Max { get; set; }

        public float PDemandC_Max { get; set; }

        public float PDemandTotal_Max { get; set; }

        #region Min

        /// <summary>
        /// The minimum section covers fewer quantities than the maximum one. It has no THD, TDD,
        /// crest factor, K-factor, unbalance, sequence or demand values, so its block is 100 words
        /// against 182.
        /// </summary>
        public float VLNA_Min { get; set; }

        public float VLNB_Min { get; set; }

        public float VLNC_Min { get; set; }

        public float VLNAverage_Min { get; set; }

        public float VLNResidual_Min { get; set; }

        public float VLLAB_Min { get; set; }

        public float VLLBC_Min { get; set; }

        public float VLLCA_Min { get; set; }

        public float VLLAverage_Min { get; set; }

        public float IA_Min { get; set; }

        public float IB_Min { get; set; }

        public float IC_Min { get; set; }

        public float IAverage_Min { get; set; }

        public float IResidual_Min { get; set; }

        public float VFundLNA_Min { get; set; }

        public float VFundLNB_Min { get; set; }

        public float VFundLNC_Min { get; set; }

        public float VFundLNAverage_Min { get; set; }

        public float VFundLNResidual_Min { get; set; }

        public float VFundLLAB_Min { get; set; }

        public float VFundLLBC_Min { get; set; }

        public float VFundLLCA_Min { get; set; }

        public float VFundLLAverage_Min { get; set; }

        public float IFundA_Min { get; set; }

        public float IFundB_Min { get; set; }

        public float IFundC_Min { get; set; }

        public float IFundAverage_Min { get; set; }

        public float IFundResidual_Min { get; set; }

        /// <summary>
        /// PA_Min through STotal_Min come from offsets 256–279, exactly 200 words after their
        /// maximum counterparts at 56–79.
        /// </summary>
        public float PA_Min { get; set; }

        public float PB_Min { get; set; }

        public float PC_Min { get; set; }

        public float PTotal_Min { get; set; }

        public float QA_Min { get; set; }

        public float QB_Min { get; set; }

        public float QC_Min { get; set; }

        public float QTotal_Min { get; set; }

        public float SA_Min { get; set; }

        public float SB_Min { get; set; }

        public float SC_Min { get; set; }

        public float STotal_Min { get; set; }

        public float PfA_Min { get; set; }

        public float PfB_Min { get; set; }

        public float PfC_Min { get; set; }

        public float PfTotal_Min { get; set; }

        /// <summary>
        /// As in the maximum section, each status is one word (offsets 288–291), and words 292–295
        /// are skipped before Frequency_Min.
        /// </summary>
        public PfStatus PfStatusA_Min { get; set; }

        public PfStatus PfStatusB_Min { get; set; }

        public PfStatus PfStatusC_Min { get; set; }

        public PfStatus PfStatusTotal_Min { get; set; }

        /// <summary>
        /// Frequency_Min comes from 296 and Temperature_Min from 298. The latter takes words
        /// 298–299, the end of the 100-word block that starts at 200.
        /// </summary>
        public float Frequency_Min { get; set; }

        public float Temperature_Min { get; set; }

        #endregion Min

        #endregion P LN , LL

        #region TimeStamp Max

        /// <summary>
        /// Timestamps are unsigned 32-bit values read from offset 300 upward, two words each. For
        /// most quantities the offset is the value's offset plus 300. VLNA_Max at 0 pairs with 300,
        /// and VThdLNA_Max at 98 pairs with 398.
        /// </summary>
        public uint VLNA_Max_TimeStamp { get; set; }

        public uint VLNB_Max_TimeStamp { get; set; }

        public uint VLNC_Max_TimeStamp { get; set; }

        public uint VLNAverage_Max_TimeStamp { get; set; }

        public uint VLNResidual_Max_TimeStamp { get; set; }

        public uint VLLAB_Max_TimeStamp { get; set; }

        public uint VLLBC_Max_TimeStamp { get; set; }

        public uint VLLCA_Max_TimeStamp { get; set; }

        public uint VLLAverage_Max_TimeStamp { get; set; }

        public uint IA_Max_TimeStamp { get; set; }

        public uint IB_Max_TimeStamp { get; set; }

        public uint IC_Max_TimeStamp { get; set; }

        public uint IAverage_Max_TimeStamp { get; set; }

        public uint IResidual_Max_TimeStamp { get; set; }

        public uint VFundLNA_Max_TimeStamp { get; set; }

        public uint VFundLNB_Max_TimeStamp { get; set; }

        public uint VFundLNC_Max_TimeStamp { get; set; }

        public uint VFundLNAverage_Max_TimeStamp { get; set; }

        public uint VFundLNResidual_Max_TimeStamp { get; set; }

        public uint VFundLLAB_Max_TimeStamp { get; set; }

        public uint VFundLLBC_Max_TimeStamp { get; set; }

        public uint VFundLLCA_Max_TimeStamp { get; set; }

        public uint VFundLLAverage_Max_TimeStamp { get; set; }

        public uint IFundA_Max_TimeStamp { get; set; }

        public uint IFundB_Max_TimeStamp { get; set; }

        public uint IFundC_Max_TimeStamp { get; set; }

        public uint IFundAverage_Max_TimeStamp { get; set; }

        public uint IFundResidual_Max_TimeStamp { get; set; }

        public uint PA_Max_TimeStamp { get; set; }

        public uint PB_Max_TimeStamp { get; set; }

        public uint PC_Max_TimeStamp { get; set; }

        public uint PTotal_Max_TimeStamp { get; set; }

        public uint QA_Max_TimeStamp { get; set; }

        public uint QB_Max_TimeStamp { get; set; }

        public uint QC_Max_TimeStamp { get; set; }

        public uint QTotal_Max_TimeStamp { get; set; }

        public uint SA_Max_TimeStamp { get; set; }

        public uint SB_Max_TimeStamp { get; set; }

        public uint SC_Max_TimeStamp { get; set; }

        public uint STotal_Max_TimeStamp { get; set; }

        public uint PfA_Max_TimeStamp { get; set; }

        public uint PfB_Max_TimeStamp { get; set; }

        public uint PfC_Max_TimeStamp { get; set; }

        public uint PfTotal_Max_TimeStamp { get; set; }

        /// <summary>
        /// Unlike the status values, these timestamps take two words each (388, 390, 392, 394). So
        /// the +300 pairing only holds for status A: B's value is at 89 but its timestamp is at
        /// 390, C's is 90→392, and Total's is 91→394.
        /// </summary>
        public uint PfStatusA_Max_TimeStamp { get; set; }

        public uint PfStatusB_Max_TimeStamp { get; set; }

        public uint PfStatusC_Max_TimeStamp { get; set; }

        public uint PfStatusTotal_Max_TimeStamp { get; set; }

        public uint VThdLNA_Max_TimeStamp { get; set; }

        public uint VThdLNB_Max_TimeStamp { get; set; }

        public uint VThdLNC_Max_TimeStamp { get; set; }

        public uint VThdLLAB_Max_TimeStamp { get; set; }

        public uint VThdLLBC_Max_TimeStamp { get; set; }

        public uint VThdLLCA_Max_TimeStamp { get; set; }

        public uint IThdA_Max_TimeStamp { get; set; }

        public uint IThdB_Max_TimeStamp { get; set; }

        public uint IThdC_Max_TimeStamp { get; set; }

        public uint ITddA_Max_TimeStamp { get; set; }

        public uint ITddB_Max_TimeStamp { get; set; }

        public uint ITddC_Max_TimeStamp { get; set; }

        public uint CrestFactorA_Max_TimeStamp { get; set; }

        public uint CrestFactorB_Max_TimeStamp { get; set; }

        public uint CrestFactorC_Max_TimeStamp { get; set; }

        public uint KFactorA_Max_TimeStamp { get; set; }

        public uint KFactorB_Max_TimeStamp { get; set; }

        public uint KFactorC_Max_TimeStamp { get; set; }

        public uint VLNUnbalance_Max_TimeStamp { get; set; }

        public uint VLLUnbalance_Max_TimeStamp { get; set; }

        public uint VLNUnbalanceU0_Max_TimeStamp { get; set; }

        public uint VLNUnbalanceU2_Max_TimeStamp { get; set; }

        public uint IUnbalance_Max_TimeStamp { get; set; }

        public uint IUnbalanceU0_Max_TimeStamp { get; set; }

        public uint IUnbalanceU2_Max_TimeStamp { get; set; }

        public uint VSeqRmsLNPositive_Max_TimeStamp { get; set; }

        public uint VSeqRmsLNNegative_Max_TimeStamp { get; set; }

        public uint VSeqRmsLNZero_Max_TimeStamp { get; set; }

        public uint VSeqRmsLLPositive_Max_TimeStamp { get; set; }

        public uint VSeqRmsLLNegative_Max_TimeStamp { get; set; }

        public uint ISeqRmsPositive_Max_TimeStamp { get; set; }

        public uint ISeqRmsNegative_Max_TimeStamp { get; set; }

        public uint ISeqRmsZero_Max_TimeStamp { get; set; }

        /// <summary>
        /// Although declared near the end, this timestamp is read from 396, between the status
        /// timestamps and VThdLNA_Max_TimeStamp. That still matches Frequency_Max at 96 plus 300.
        /// </summary>
        public uint Frequency_Max_TimeStamp { get; set; }

        public uint Temperature_Max_TimeStamp { get; set; }

        /// <summary>
        /// The eight demand timestamps are signed int and read with ToInt32 (offsets 466–480),
        /// while every other timestamp is uint via ToUInt32. A value with the top bit set comes out
        /// negative here.
        /// </summary>
        public int IDemandA_Max_TimeStamp { get; set; }

        public int IDemandB_Max_TimeStamp { get; set; }

        public int IDemandC_Max_TimeStamp { get; set; }

        public int IDemandAverage_Max_TimeStamp { get; set; }

        public int PDemandA_Max_TimeStamp { get; set; }

        public int PDemandB_Max_TimeStamp { get; set; }

        public int PDemandC_Max_TimeStamp { get; set; }

        public int PDemandTotal_Max_TimeStamp { get; set; }

        #region TimeStamp Min

        /// <summary>
        /// Minimum timestamps start at 500, again 300 after their values at 200 and up. The same
        /// one-word-versus-two-word shift applies to the status entries at 588–594.
        /// </summary>
        public uint VLNA_Min_TimeStamp { get; set; }

        public uint VLNB_Min_TimeStamp { get; set; }

        public uint VLNC_Min_TimeStamp { get; set; }

        public uint VLNAverage_Min_TimeStamp { get; set; }

        public uint VLNResidual_Min_TimeStamp { get; set; }

        public uint VLLAB_Min_TimeStamp { get; set; }

        public uint VLLBC_Min_TimeStamp { get; set; }

        public uint VLLCA_Min_TimeStamp { get; set; }

        public uint VLLAverage_Min_TimeStamp { get; set; }

        public uint IA_Min_TimeStamp { get; set; }

        public uint IB_Min_TimeStamp { get; set; }

        public uint IC_Min_TimeStamp { get; set; }

        public uint IAverage_Min_TimeStamp { get; set; }

        public uint IResidual_Min_TimeStamp { get; set; }

        public uint VFundLNA_Min_TimeStamp { get; set; }

        public uint VFundLNB_Min_TimeStamp { get; set; }

        public uint VFundLNC_Min_TimeStamp { get; set; }

        public uint VFundLNAverage_Min_TimeStamp { get; set; }

        public uint VFundLNResidual_Min_TimeStamp { get; set; }

        public uint VFundLLAB_Min_TimeStamp { get; set; }

        public uint VFundLLBC_Min_TimeStamp { get; set; }

        public uint VFundLLCA_Min_TimeStamp { get; set; }

        public uint VFundLLAverage_Min_TimeStamp { get; set; }

        public uint IFundA_Min_TimeStamp { get; set; }

        public uint IFundB_Min_TimeStamp { get; set; }

        public uint IFundC_Min_TimeStamp { get; set; }

        public uint IFundAverage_Min_TimeStamp { get; set; }

        public uint IFundResidual_Min_TimeStamp { get; set; }

        public uint PA_Min_TimeStamp { get; set; }

        public uint PB_Min_TimeStamp { get; set; }

        public uint PC_Min_TimeStamp { get; set; }

        public uint PTotal_Min_TimeStamp { get; set; }

        public uint QA_Min_TimeStamp { get; set; }

        public uint QB_Min_TimeStamp { get; set; }

        public uint QC_Min_TimeStamp { get; set; }

        public uint QTotal_Min_TimeStamp { get; set; }

        public uint SA_Min_TimeStamp { get; set; }

        public uint SB_Min_TimeStamp { get; set; }

        public uint SC_Min_TimeStamp { get; set; }

        public uint STotal_Min_TimeStamp { get; set; }

        public uint PfA_Min_TimeStamp { get; set; }

        public uint PfB_Min_TimeStamp { get; set; }

        public uint PfC_Min_TimeStamp { get; set; }

        public uint PfTotal_Min_TimeStamp { get; set; }

        public uint PfStatusA_Min_TimeStamp { get; set; }

        public uint PfStatusB_Min_TimeStamp { get; set; }

        public uint PfStatusC_Min_TimeStamp { get; set; }

        public uint PfStatusTotal_Min_TimeStamp { get; set; }

        /// <summary>
        /// Frequency_Min_TimeStamp comes from 596 and Temperature_Min_TimeStamp from 598. The
        /// latter is the last read in the whole parse and ends at word 599.
        /// </summary>
        public uint Frequency_Min_TimeStamp { get; set; }

        public uint Temperature_Min_TimeStamp { get; set; }

        #endregion TimeStamp Min

        #endregion TimeStamp Max

        #region For Summary

        /// <summary>
        /// Evaluated on every read, so it always reports the current PTotal_Max (read from offset
        /// 62) rather than a copy taken at construction.
        /// </summary>
        public float PTotalForSummary_Max => PTotal_Max;

        /// <summary>
        /// Likewise mirrors PTotal_Min (offset 262) at the moment of reading.
        /// </summary>
        public float PTotalForSummary_Min => PTotal_Min;

        #endregion For Summary

        /// <summary>
        /// Not touched by MakeStuff, so an object it returns holds the enum's default value here
        /// until a caller assigns one.
        /// </summary>
        public TempUnit TemperatureUnit { get; set; }

        /// <summary>
        /// Also left at 0 by MakeStuff; nothing in this class applies it to the current readings.
        /// </summary>
        public float CurrentRatio { get; set; }

        /// <summary>
        /// Also not set by MakeStuff; it keeps the enum default unless assigned afterwards.
        /// </summary>
        public AggregationType Aggregation { get; set; }

        /// <summary>
        /// Lazily yields four block descriptors. Each first argument equals the offset where
        /// MakeStuff starts a section, and each second equals the words it reads from there. Words
        /// 182–199, 300-word gaps aside, and 482–499 lie outside every block and are not parsed.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Maximum values: the last float, PDemandTotal_Max at 180, takes words 180–181, so the
            // block spans 0 to 181, which is 182 words.
            yield return new ModbusBlockMeas(0, 182);
            // Minimum values: Temperature_Min at 298 ends at 299, so 200 to 299 is 100 words.
            yield return new ModbusBlockMeas(200, 100);
            // Maximum timestamps: PDemandTotal_Max_TimeStamp at 480 ends at 481, so 300 to 481 is
            // 182 words, the same length as the first block.
            yield return new ModbusBlockMeas(300, 182);
            // Minimum timestamps: Temperature_Min_TimeStamp at 598 ends at 599, so 500 to 599 is
            // 100 words, mirroring the second block.
            yield return new ModbusBlockMeas(500, 100);
        }

        /// <summary>
        /// Builds a new instance by reading fixed offsets from the buffer. The buffer index is
        /// treated as the word address used in MakeWords, so the buffer is expected to hold each
        /// block at its own start offset rather than packed end to end. Returns null instead of
        /// throwing when the guard fails.
        /// </summary>
        public static StuffMeasPeakMain MakeStuff(ushort[] buffer)
        {
            // A null or short buffer yields null, so callers must check the result. Reads below
            // reach word 599, so any buffer that passes this check is indexed up to that point.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;

            // Fields not assigned below, including TemperatureUnit, CurrentRatio and Aggregation,
            // keep their C# defaults.
            var stuff = new StuffMeasPeakMain();

            // Each float read advances the offset by two, so one value spans two consecutive
            // words. Inserting a read means shifting every later offset in the same section.
            stuff.VLNA_Max = buffer.ToFloat(0);

            stuff.VLNB_Max = buffer.ToFloat(2);

            stuff.VLNC_Max = buffer.ToFloat(4);

            stuff.VLNAverage_Max = buffer.ToFloat(6);

            stuff.VLNResidual_Max = buffer.ToFloat(8);

            stuff.VLLAB_Max = buffer.ToFloat(10);

            stuff.VLLBC_Max = buffer.ToFloat(12);

            stuff.VLLCA_Max = buffer.ToFloat(14);

            stuff.VLLAverage_Max = buffer.ToFloat(16);

            stuff.IA_Max = buffer.ToFloat(18);

            stuff.IB_Max = buffer.ToFloat(20);

            stuff.IC_Max = buffer.ToFloat(22);

            stuff.IAverage_Max = buffer.ToFloat(24);

            stuff.IResidual_Max = buffer.ToFloat(26);

            stuff.VFundLNA_Max = buffer.ToFloat(28);

            stuff.VFundLNB_Max = buffer.ToFloat(30);

            stuff.VFundLNC_Max = buffer.ToFloat(32);

            stuff.VFundLNAverage_Max = buffer.ToFloat(34);

            stuff.VFundLNResidual_Max = buffer.ToFloat(36);

            stuff.VFundLLAB_Max = buffer.ToFloat(38);

            stuff.VFundLLBC_Max = buffer.ToFloat(40);

            stuff.VFundLLCA_Max = buffer.ToFloat(42);

            stuff.VFundLLAverage_Max = buffer.ToFloat(44);

            stuff.IFundA_Max = buffer.ToFloat(46);

            stuff.IFundB_Max = buffer.ToFloat(48);

            stuff.IFundC_Max = buffer.ToFloat(50);

            stuff.IFundAverage_Max = buffer.ToFloat(52);

            stuff.IFundResidual_Max = buffer.ToFloat(54);

            stuff.PA_Max = buffer.ToFloat(56);

            stuff.PB_Max = buffer.ToFloat(58);

            stuff.PC_Max = buffer.ToFloat(60);

            // This value also backs PTotalForSummary_Max.
            stuff.PTotal_Max = buffer.ToFloat(62);

            stuff.QA_Max = buffer.ToFloat(64);

            stuff.QB_Max = buffer.ToFloat(66);

            stuff.QC_Max = buffer.ToFloat(68);

            stuff.QTotal_Max = buffer.ToFloat(70);

            stuff.SA_Max = buffer.ToFloat(72);

            stuff.SB_Max = buffer.ToFloat(74);

            stuff.SC_Max = buffer.ToFloat(76);

            stuff.STotal_Max = buffer.ToFloat(78);

            stuff.PfA_Max = buffer.ToFloat(80);

            stuff.PfB_Max = buffer.ToFloat(82);

            stuff.PfC_Max = buffer.ToFloat(84);

            stuff.PfTotal_Max = buffer.ToFloat(86);

            // Single-word reads start here: 88, 89, 90, 91, each an index step of one.
            stuff.PfStatusA_Max = (PfStatus)buffer[88];

            stuff.PfStatusB_Max = (PfStatus)buffer[89];

            stuff.PfStatusC_Max = (PfStatus)buffer[90];

            stuff.PfStatusTotal_Max = (PfStatus)buffer[91];

            // Resumes two-word floats at 96, leaving 92–95 unread.
            stuff.Frequency_Max = buffer.ToFloat(96);

            stuff.VThdLNA_Max = buffer.ToFloat(98);

            stuff.VThdLNB_Max = buffer.ToFloat(100);

            stuff.VThdLNC_Max = buffer.ToFloat(102);

            stuff.VThdLLAB_Max = buffer.ToFloat(104);

            stuff.VThdLLBC_Max = buffer.ToFloat(106);

            stuff.VThdLLCA_Max = buffer.ToFloat(108);

            stuff.IThdA_Max = buffer.ToFloat(110);

            stuff.IThdB_Max = buffer.ToFloat(112);

            stuff.IThdC_Max = buffer.ToFloat(114);

            stuff.ITddA_Max = buffer.ToFloat(116);

            stuff.ITddB_Max = buffer.ToFloat(118);

            stuff.ITddC_Max = buffer.ToFloat(120);

            stuff.CrestFactorA_Max = buffer.ToFloat(122);

            stuff.CrestFactorB_Max = buffer.ToFloat(124);

            stuff.CrestFactorC_Max = buffer.ToFloat(126);

            stuff.KFactorA_Max = buffer.ToFloat(128);

            stuff.KFactorB_Max = buffer.ToFloat(130);

            stuff.KFactorC_Max = buffer.ToFloat(132);

            stuff.VLNUnbalance_Max = buffer.ToFloat(134);

            stuff.VLLUnbalance_Max = buffer.ToFloat(136);

            stuff.VLNUnbalanceU0_Max = buffer.ToFloat(138);

            stuff.VLNUnbalanceU2_Max = buffer.ToFloat(140);

            stuff.IUnbalance_Max = buffer.ToFloat(142);

            stuff.IUnbalanceU0_Max = buffer.ToFloat(144);

            stuff.IUnbalanceU2_Max = buffer.ToFloat(146);

            stuff.VSeqRmsLNPositive_Max = buffer.ToFloat(148);

            stuff.VSeqRmsLNNegative_Max = buffer.ToFloat(150);

            stuff.VSeqRmsLNZero_Max = buffer.ToFloat(152);

            stuff.VSeqRmsLLPositive_Max = buffer.ToFloat(154);

            stuff.VSeqRmsLLNegative_Max = buffer.ToFloat(156);

            stuff.ISeqRmsPositive_Max = buffer.ToFloat(158);

            stuff.ISeqRmsNegative_Max = buffer.ToFloat(160);

            stuff.ISeqRmsZero_Max = buffer.ToFloat(162);

            stuff.Temperature_Max = buffer.ToFloat(164);

            // Demand maxima fill 166–181, the tail of the first block.
            stuff.IDemandA_Max = buffer.ToFloat(166);

            stuff.IDemandB_Max = buffer.ToFloat(168);

            stuff.IDemandC_Max = buffer.ToFloat(170);

            stuff.IDemandAverage_Max = buffer.ToFloat(172);

            stuff.PDemandA_Max = buffer.ToFloat(174);

            stuff.PDemandB_Max = buffer.ToFloat(176);

            stuff.PDemandC_Max = buffer.ToFloat(178);

            stuff.PDemandTotal_Max = buffer.ToFloat(180);

            // Min section

            stuff.VLNA_Min = buffer.ToFloat(200);

            // The minimum values restart at offset 200, one block after the maxima. Each is the
            // maximum's offset plus 200 up to PfTotal_Min at 286, since the two sections share
            // that leading layout.
            stuff.VLNB_Min = buffer.ToFloat(202);

            stuff.VLNC_Min = buffer.ToFloat(204);

            stuff.VLNAverage_Min = buffer.ToFloat(206);

            stuff.VLNResidual_Min = buffer.ToFloat(208);

            stuff.VLLAB_Min = buffer.ToFloat(210);

            stuff.VLLBC_Min = buffer.ToFloat(212);

            stuff.VLLCA_Min = buffer.ToFloat(214);

            stuff.VLLAverage_Min = buffer.ToFloat(216);

            stuff.IA_Min = buffer.ToFloat(218);

            stuff.IB_Min = buffer.ToFloat(220);

            stuff.IC_Min = buffer.ToFloat(222);

            stuff.IAverage_Min = buffer.ToFloat(224);

            stuff.IResidual_Min = buffer.ToFloat(226);

            stuff.VFundLNA_Min = buffer.ToFloat(228);

            stuff.VFundLNB_Min = buffer.ToFloat(230);

            stuff.VFundLNC_Min = buffer.ToFloat(232);

            stuff.VFundLNAverage_Min = buffer.ToFloat(234);

            stuff.VFundLNResidual_Min = buffer.ToFloat(236);

            stuff.VFundLLAB_Min = buffer.ToFloat(238);

            stuff.VFundLLBC_Min = buffer.ToFloat(240);

            stuff.VFundLLCA_Min = buffer.ToFloat(242);

            stuff.VFundLLAverage_Min = buffer.ToFloat(244);

            stuff.IFundA_Min = buffer.ToFloat(246);

            stuff.IFundB_Min = buffer.ToFloat(248);

            stuff.IFundC_Min = buffer.ToFloat(250);

            stuff.IFundAverage_Min = buffer.ToFloat(252);

            stuff.IFundResidual_Min = buffer.ToFloat(254);

            stuff.PA_Min = buffer.ToFloat(256);

            stuff.PB_Min = buffer.ToFloat(258);

            stuff.PC_Min = buffer.ToFloat(260);

            // This value also backs PTotalForSummary_Min.
            stuff.PTotal_Min = buffer.ToFloat(262);

            stuff.QA_Min = buffer.ToFloat(264);

            stuff.QB_Min = buffer.ToFloat(266);

            stuff.QC_Min = buffer.ToFloat(268);

            stuff.QTotal_Min = buffer.ToFloat(270);

            stuff.SA_Min = buffer.ToFloat(272);

            stuff.SB_Min = buffer.ToFloat(274);

            stuff.SC_Min = buffer.ToFloat(276);

            stuff.STotal_Min = buffer.ToFloat(278);

            stuff.PfA_Min = buffer.ToFloat(280);

            stuff.PfB_Min = buffer.ToFloat(282);

            stuff.PfC_Min = buffer.ToFloat(284);

            stuff.PfTotal_Min = buffer.ToFloat(286);

            // One-word status reads at 288–291, the same pattern as the maximum section at 88–91.
            stuff.PfStatusA_Min = (PfStatus)buffer[288];

            stuff.PfStatusB_Min = (PfStatus)buffer[289];

            stuff.PfStatusC_Min = (PfStatus)buffer[290];

            stuff.PfStatusTotal_Min = (PfStatus)buffer[291];

            // Skips 292–295, as the maximum section skips 92–95, and continues at 296.
            stuff.Frequency_Min = buffer.ToFloat(296);

            // Temperature_Min is at 298 here, while Temperature_Max is at 164. The minimum section
            // drops the harmonic, unbalance, sequence and demand quantities, so the two sections
            // stop lining up after frequency.
            stuff.Temperature_Min = buffer.ToFloat(298);

            // TimeStamp Max

            stuff.VLNA_Max_TimeStamp = buffer.ToUInt32(300);

            // Timestamp reads began at 300 just above and use ToUInt32, two words apart, in the
            // same step pattern as the floats.
            stuff.VLNB_Max_TimeStamp = buffer.ToUInt32(302);

            stuff.VLNC_Max_TimeStamp = buffer.ToUInt32(304);

            stuff.VLNAverage_Max_TimeStamp = buffer.ToUInt32(306);

            stuff.VLNResidual_Max_TimeStamp = buffer.ToUInt32(308);

            stuff.VLLAB_Max_TimeStamp = buffer.ToUInt32(310);

            stuff.VLLBC_Max_TimeStamp = buffer.ToUInt32(312);

            stuff.VLLCA_Max_TimeStamp = buffer.ToUInt32(314);

            stuff.VLLAverage_Max_TimeStamp = buffer.ToUInt32(316);

            stuff.IA_Max_TimeStamp = buffer.ToUInt32(318);

            stuff.IB_Max_TimeStamp = buffer.ToUInt32(320);

            stuff.IC_Max_TimeStamp = buffer.ToUInt32(322);

            stuff.IAverage_Max_TimeStamp = buffer.ToUInt32(324);

            stuff.IResidual_Max_TimeStamp = buffer.ToUInt32(326);

            stuff.VFundLNA_Max_TimeStamp = buffer.ToUInt32(328);

            stuff.VFundLNB_Max_TimeStamp = buffer.ToUInt32(330);

            stuff.VFundLNC_Max_TimeStamp = buffer.ToUInt32(332);

            stuff.VFundLNAverage_Max_TimeStamp = buffer.ToUInt32(334);

            stuff.VFundLNResidual_Max_TimeStamp = buffer.ToUInt32(336);

            stuff.VFundLLAB_Max_TimeStamp = buffer.ToUInt32(338);

            stuff.VFundLLBC_Max_TimeStamp = buffer.ToUInt32(340);

            stuff.VFundLLCA_Max_TimeStamp = buffer.ToUInt32(342);

            stuff.VFundLLAverage_Max_TimeStamp = buffer.ToUInt32(344);

            stuff.IFundA_Max_TimeStamp = buffer.ToUInt32(346);

            stuff.IFundB_Max_TimeStamp = buffer.ToUInt32(348);

            stuff.IFundC_Max_TimeStamp = buffer.ToUInt32(350);

            stuff.IFundAverage_Max_TimeStamp = buffer.ToUInt32(352);

            stuff.IFundResidual_Max_TimeStamp = buffer.ToUInt32(354);

            stuff.PA_Max_TimeStamp = buffer.ToUInt32(356);

            stuff.PB_Max_TimeStamp = buffer.ToUInt32(358);

            stuff.PC_Max_TimeStamp = buffer.ToUInt32(360);

            stuff.PTotal_Max_TimeStamp = buffer.ToUInt32(362);

            stuff.QA_Max_TimeStamp = buffer.ToUInt32(364);

            stuff.QB_Max_TimeStamp = buffer.ToUInt32(366);

            stuff.QC_Max_TimeStamp = buffer.ToUInt32(368);

            stuff.QTotal_Max_TimeStamp = buffer.ToUInt32(370);

            stuff.SA_Max_TimeStamp = buffer.ToUInt32(372);

            stuff.SB_Max_TimeStamp = buffer.ToUInt32(374);

            stuff.SC_Max_TimeStamp = buffer.ToUInt32(376);

            stuff.STotal_Max_TimeStamp = buffer.ToUInt32(378);

            stuff.PfA_Max_TimeStamp = buffer.ToUInt32(380);

            stuff.PfB_Max_TimeStamp = buffer.ToUInt32(382);

            stuff.PfC_Max_TimeStamp = buffer.ToUInt32(384);

            stuff.PfTotal_Max_TimeStamp = buffer.ToUInt32(386);

            // Status timestamps take two words each at 388–394, so from here on the offset is no
            // longer the status value's offset plus 300.
            stuff.PfStatusA_Max_TimeStamp = buffer.ToUInt32(388);

            stuff.PfStatusB_Max_TimeStamp = buffer.ToUInt32(390);

            stuff.PfStatusC_Max_TimeStamp = buffer.ToUInt32(392);

            stuff.PfStatusTotal_Max_TimeStamp = buffer.ToUInt32(394);

            // Frequency's timestamp is read at 396, right after the status timestamps and before
            // the THD ones. That order differs from the property declarations, where
            // Frequency_Max_TimeStamp appears near the end.
            stuff.Frequency_Max_TimeStamp = buffer.ToUInt32(396);

            // From here to Temperature_Max_TimeStamp the pairing is again value offset plus 300.
            // VThdLNA_Max is at 98 and its timestamp at 398.
            stuff.VThdLNA_Max_TimeStamp = buffer.ToUInt32(398);

            stuff.VThdLNB_Max_TimeStamp = buffer.ToUInt32(400);

            stuff.VThdLNC_Max_TimeStamp = buffer.ToUInt32(402);

            stuff.VThdLLAB_Max_TimeStamp = buffer.ToUInt32(404);

            stuff.VThdLLBC_Max_TimeStamp = buffer.ToUInt32(406);

            stuff.VThdLLCA_Max_TimeStamp = buffer.ToUInt32(408);

            stuff.IThdA_Max_TimeStamp = buffer.ToUInt32(410);

            stuff.IThdB_Max_TimeStamp = buffer.ToUInt32(412);

            stuff.IThdC_Max_TimeStamp = buffer.ToUInt32(414);

            stuff.ITddA_Max_TimeStamp = buffer.ToUInt32(416);

            stuff.ITddB_Max_TimeStamp = buffer.ToUInt32(418);

            stuff.ITddC_Max_TimeStamp = buffer.ToUInt32(420);

            stuff.CrestFactorA_Max_TimeStamp = buffer.ToUInt32(422);

            stuff.CrestFactorB_Max_TimeStamp = buffer.ToUInt32(424);

            stuff.CrestFactorC_Max_TimeStamp = buffer.ToUInt32(426);

            stuff.KFactorA_Max_TimeStamp = buffer.ToUInt32(428);

            stuff.KFactorB_Max_TimeStamp = buffer.ToUInt32(430);

            stuff.KFactorC_Max_TimeStamp = buffer.ToUInt32(432);

            stuff.VLNUnbalance_Max_TimeStamp = buffer.ToUInt32(434);

            stuff.VLLUnbalance_Max_TimeStamp = buffer.ToUInt32(436);

            stuff.VLNUnbalanceU0_Max_TimeStamp = buffer.ToUInt32(438);

            stuff.VLNUnbalanceU2_Max_TimeStamp = buffer.ToUInt32(440);

            stuff.IUnbalance_Max_TimeStamp = buffer.ToUInt32(442);

            stuff.IUnbalanceU0_Max_TimeStamp = buffer.ToUInt32(444);

            stuff.IUnbalanceU2_Max_TimeStamp = buffer.ToUInt32(446);

            stuff.VSeqRmsLNPositive_Max_TimeStamp = buffer.ToUInt32(448);

            stuff.VSeqRmsLNNegative_Max_TimeStamp = buffer.ToUInt32(450);

            stuff.VSeqRmsLNZero_Max_TimeStamp = buffer.ToUInt32(452);

            stuff.VSeqRmsLLPositive_Max_TimeStamp = buffer.ToUInt32(454);

            stuff.VSeqRmsLLNegative_Max_TimeStamp = buffer.ToUInt32(456);

            stuff.ISeqRmsPositive_Max_TimeStamp = buffer.ToUInt32(458);

            stuff.ISeqRmsNegative_Max_TimeStamp = buffer.ToUInt32(460);

            stuff.ISeqRmsZero_Max_TimeStamp = buffer.ToUInt32(462);

            // Temperature_Max at 164 pairs with 464.
            stuff.Temperature_Max_TimeStamp = buffer.ToUInt32(464);

            // Demand timestamps switch to ToInt32 to match their int properties, still at value
            // offset plus 300 (166→466).
            stuff.IDemandA_Max_TimeStamp = buffer.ToInt32(466);

            stuff.IDemandB_Max_TimeStamp = buffer.ToInt32(468);

            stuff.IDemandC_Max_TimeStamp = buffer.ToInt32(470);

            stuff.IDemandAverage_Max_TimeStamp = buffer.ToInt32(472);

            stuff.PDemandA_Max_TimeStamp = buffer.ToInt32(474);

            stuff.PDemandB_Max_TimeStamp = buffer.ToInt32(476);

            stuff.PDemandC_Max_TimeStamp = buffer.ToInt32(478);

            // Last maximum timestamp, at 480–481, closes the 182-word block.
            stuff.PDemandTotal_Max_TimeStamp = buffer.ToInt32(480);

            // ***************************************************************************
            //                                    Min
            // ***************************************************************************

            stuff.VLNA_Min_TimeStamp = buffer.ToUInt32(500);

            // The minimum timestamps began at 500 just above, 300 after VLNA_Min at 200, and step
            // by two.
            stuff.VLNB_Min_TimeStamp = buffer.ToUInt32(502);

            stuff.VLNC_Min_TimeStamp = buffer.ToUInt32(504);

            stuff.VLNAverage_Min_TimeStamp = buffer.ToUInt32(506);

            stuff.VLNResidual_Min_TimeStamp = buffer.ToUInt32(508);

            stuff.VLLAB_Min_TimeStamp = buffer.ToUInt32(510);

            stuff.VLLBC_Min_TimeStamp = buffer.ToUInt32(512);

            stuff.VLLCA_Min_TimeStamp = buffer.ToUInt32(514);

            stuff.VLLAverage_Min_TimeStamp = buffer.ToUInt32(516);

            stuff.IA_Min_TimeStamp = buffer.ToUInt32(518);

            stuff.IB_Min_TimeStamp = buffer.ToUInt32(520);

            stuff.IC_Min_TimeStamp = buffer.ToUInt32(522);

            stuff.IAverage_Min_TimeStamp = buffer.ToUInt32(524);

            stuff.IResidual_Min_TimeStamp = buffer.ToUInt32(526);

            stuff.VFundLNA_Min_TimeStamp = buffer.ToUInt32(528);

            stuff.VFundLNB_Min_TimeStamp = buffer.ToUInt32(530);

            stuff.VFundLNC_Min_TimeStamp = buffer.ToUInt32(532);

            stuff.VFundLNAverage_Min_TimeStamp = buffer.ToUInt32(534);

            stuff.VFundLNResidual_Min_TimeStamp = buffer.ToUInt32(536);

            stuff.VFundLLAB_Min_TimeStamp = buffer.ToUInt32(538);

            stuff.VFundLLBC_Min_TimeStamp = buffer.ToUInt32(540);

            stuff.VFundLLCA_Min_TimeStamp = buffer.ToUInt32(542);

            stuff.VFundLLAverage_Min_TimeStamp = buffer.ToUInt32(544);

            stuff.IFundA_Min_TimeStamp = buffer.ToUInt32(546);

            stuff.IFundB_Min_TimeStamp = buffer.ToUInt32(548);

            stuff.IFundC_Min_TimeStamp = buffer.ToUInt32(550);

            stuff.IFundAverage_Min_TimeStamp = buffer.ToUInt32(552);

            stuff.IFundResidual_Min_TimeStamp = buffer.ToUInt32(554);

            // PA_Min at 256 pairs with 556, keeping the +300 relation.
            stuff.PA_Min_TimeStamp = buffer.ToUInt32(556);

            stuff.PB_Min_TimeStamp = buffer.ToUInt32(558);

            stuff.PC_Min_TimeStamp = buffer.ToUInt32(560);

            stuff.PTotal_Min_TimeStamp = buffer.ToUInt32(562);

            stuff.QA_Min_TimeStamp = buffer.ToUInt32(564);

            stuff.QB_Min_TimeStamp = buffer.ToUInt32(566);

            stuff.QC_Min_TimeStamp = buffer.ToUInt32(568);

            stuff.QTotal_Min_TimeStamp = buffer.ToUInt32(570);

            stuff.SA_Min_TimeStamp = buffer.ToUInt32(572);

            stuff.SB_Min_TimeStamp = buffer.ToUInt32(574);

            stuff.SC_Min_TimeStamp = buffer.ToUInt32(576);

            stuff.STotal_Min_TimeStamp = buffer.ToUInt32(578);

            stuff.PfA_Min_TimeStamp = buffer.ToUInt32(580);

            stuff.PfB_Min_TimeStamp = buffer.ToUInt32(582);

            stuff.PfC_Min_TimeStamp = buffer.ToUInt32(584);

            stuff.PfTotal_Min_TimeStamp = buffer.ToUInt32(586);

            // As with the maximum timestamps, status entries take two words each (588–594), while
            // their values used one word each at 288–291.
            stuff.PfStatusA_Min_TimeStamp = buffer.ToUInt32(588);

            stuff.PfStatusB_Min_TimeStamp = buffer.ToUInt32(590);

            stuff.PfStatusC_Min_TimeStamp = buffer.ToUInt32(592);

            stuff.PfStatusTotal_Min_TimeStamp = buffer.ToUInt32(594);

            // Frequency_Min at 296 pairs with 596.
            stuff.Frequency_Min_TimeStamp = buffer.ToUInt32(596);

            // Temperature_Min at 298 pairs with 598. This is the highest read in the method,
            // covering words 598–599.
            stuff.Temperature_Min_TimeStamp = buffer.ToUInt32(598);

            // Every measured property has been assigned from the buffer by this point. Only
            // TemperatureUnit, CurrentRatio and Aggregation still hold defaults.
            return stuff;
        }
    }
}
