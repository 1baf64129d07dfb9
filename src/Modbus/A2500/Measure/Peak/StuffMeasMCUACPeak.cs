/*
 * Decodes a peak snapshot of AC voltage and frequency readings from a flat array of 16-bit Modbus
 * words. MakeWords names four word ranges: maximum values, minimum values, and the time stamps for
 * each. MakeStuff reads from an array indexed by those same offsets, so both methods must move
 * together if the layout changes. Maximums cover 34 quantities, while minimums cover only the
 * first 19 (through frequency). The wiring mode comes from IMeasWiring and is kept apart from the
 * decoded values.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using LanvoNix.Modbus.A2500.Main;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// MakeStuff sets every peak and time stamp property but not WiringAc, which stays at the
    /// enum's zero value until someone assigns it.
    /// </summary>
    public class StuffMeasMcuAcPeak : StuffMeasPeak, IMeasWiring
    {
        /// <summary>
        /// The 34 maximums in word order: maximum N (counting from 0) starts at word 2N, so
        /// VLNA_Max is at 0 and VSeqRmsLLNegative_Max at 66.
        /// </summary>
        public Single VLNA_Max { get; set; }
        public Single VLNB_Max { get; set; }
        public Single VLNC_Max { get; set; }
        public Single VLNAverage_Max { get; set; }
        public Single VLNResidual_Max { get; set; }
        public Single VLLAB_Max { get; set; }
        public Single VLLBC_Max { get; set; }
        public Single VLLCA_Max { get; set; }
        public Single VLLAverage_Max { get; set; }
        public Single VFundLNA_Max { get; set; }
        public Single VFundLNB_Max { get; set; }
        public Single VFundLNC_Max { get; set; }
        public Single VFundLNAverage_Max { get; set; }
        public Single VFundLNResidual_Max { get; set; }
        public Single VFundLLAB_Max { get; set; }
        public Single VFundLLBC_Max { get; set; }
        public Single VFundLLCA_Max { get; set; }
        public Single VFundLLAverage_Max { get; set; }
        /// <summary>
        /// Frequency_Max is the 19th maximum, at word 36; it is also the last quantity that has a
        /// minimum.
        /// </summary>
        public Single Frequency_Max { get; set; }
        /// <summary>
        /// The THD, unbalance and sequence maximums from here on have no matching minimum property
        /// or block.
        /// </summary>
        public Single VThdLNA_Max { get; set; }
        public Single VThdLNB_Max { get; set; }
        public Single VThdLNC_Max { get; set; }
        public Single VThdLLAB_Max { get; set; }
        public Single VThdLLBC_Max { get; set; }
        public Single VThdLLCA_Max { get; set; }
        public Single VLNUnbalance_Max { get; set; }
        public Single VLLUnbalance_Max { get; set; }
        public Single VLNUnbalanceU0_Max { get; set; }
        public Single VLNUnbalanceU2_Max { get; set; }
        public Single VSeqRmsLNPositive_Max { get; set; }
        public Single VSeqRmsLNNegative_Max { get; set; }
        public Single VSeqRmsLNZero_Max { get; set; }
        public Single VSeqRmsLLPositive_Max { get; set; }
        public Single VSeqRmsLLNegative_Max { get; set; }

        /// <summary>
        /// The 19 minimums mirror the first 19 maximums in the same order, starting at word 150
        /// instead of 0.
        /// </summary>
        public Single VLNA_Min { get; set; }
        public Single VLNB_Min { get; set; }
        public Single VLNC_Min { get; set; }
        public Single VLNAverage_Min { get; set; }
        public Single VLNResidual_Min { get; set; }
        public Single VLLAB_Min { get; set; }
        public Single VLLBC_Min { get; set; }
        public Single VLLCA_Min { get; set; }
        public Single VLLAverage_Min { get; set; }
        public Single VFundLNA_Min { get; set; }
        public Single VFundLNB_Min { get; set; }
        public Single VFundLNC_Min { get; set; }
        public Single VFundLNAverage_Min { get; set; }
        public Single VFundLNResidual_Min { get; set; }
        public Single VFundLLAB_Min { get; set; }
        public Single VFundLLBC_Min { get; set; }
        public Single VFundLLCA_Min { get; set; }
        public Single VFundLLAverage_Min { get; set; }
        public Single Frequency_Min { get; set; }

        /// <summary>
        /// Maximum time stamps keep the maximums' order, shifted 250 words: VLNA_Max at 0 pairs
        /// with 250, and VThdLNA_Max at 38 with 288.
        /// </summary>
        public UInt32 VLNA_Max_TimeStamp { get; set; }
        public UInt32 VLNB_Max_TimeStamp { get; set; }
        public UInt32 VLNC_Max_TimeStamp { get; set; }
        public UInt32 VLNAverage_Max_TimeStamp { get; set; }
        public UInt32 VLNResidual_Max_TimeStamp { get; set; }
        public UInt32 VLLAB_Max_TimeStamp { get; set; }
        public UInt32 VLLBC_Max_TimeStamp { get; set; }
        public UInt32 VLLCA_Max_TimeStamp { get; set; }
        public UInt32 VLLAverage_Max_TimeStamp { get; set; }
        public UInt32 VFundLNA_Max_TimeStamp { get; set; }
        public UInt32 VFundLNB_Max_TimeStamp { get; set; }
        public UInt32 VFundLNC_Max_TimeStamp { get; set; }
        public UInt32 VFundLNAverage_Max_TimeStamp { get; set; }
        public UInt32 VFundLNResidual_Max_TimeStamp { get; set; }
        public UInt32 VFundLLAB_Max_TimeStamp { get; set; }
        public UInt32 VFundLLBC_Max_TimeStamp { get; set; }
        public UInt32 VFundLLCA_Max_TimeStamp { get; set; }
        public UInt32 VFundLLAverage_Max_TimeStamp { get; set; }
        public UInt32 Frequency_Max_TimeStamp { get; set; }
        public UInt32 VThdLNA_Max_TimeStamp { get; set; }
        public UInt32 VThdLNB_Max_TimeStamp { get; set; }
        public UInt32 VThdLNC_Max_TimeStamp { get; set; }
        public UInt32 VThdLLAB_Max_TimeStamp { get; set; }
        public UInt32 VThdLLBC_Max_TimeStamp { get; set; }
        public UInt32 VThdLLCA_Max_TimeStamp { get; set; }
        public UInt32 VLNUnbalance_Max_TimeStamp { get; set; }
        public UInt32 VLLUnbalance_Max_TimeStamp { get; set; }
        public UInt32 VLNUnbalanceU0_Max_TimeStamp { get; set; }
        public UInt32 VLNUnbalanceU2_Max_TimeStamp { get; set; }
        public UInt32 VSeqRmsLNPositive_Max_TimeStamp { get; set; }
        public UInt32 VSeqRmsLNNegative_Max_TimeStamp { get; set; }
        public UInt32 VSeqRmsLNZero_Max_TimeStamp { get; set; }
        public UInt32 VSeqRmsLLPositive_Max_TimeStamp { get; set; }
        public UInt32 VSeqRmsLLNegative_Max_TimeStamp { get; set; }

        /// <summary>
        /// Minimum time stamps are also shifted 250 words from their values: VLNA_Min at 150 pairs
        /// with 400, and Frequency_Min at 186 with 436.
        /// </summary>
        public UInt32 VLNA_Min_TimeStamp { get; set; }
        public UInt32 VLNB_Min_TimeStamp { get; set; }
        public UInt32 VLNC_Min_TimeStamp { get; set; }
        public UInt32 VLNAverage_Min_TimeStamp { get; set; }
        public UInt32 VLNResidual_Min_TimeStamp { get; set; }
        public UInt32 VLLAB_Min_TimeStamp { get; set; }
        public UInt32 VLLBC_Min_TimeStamp { get; set; }
        public UInt32 VLLCA_Min_TimeStamp { get; set; }
        public UInt32 VLLAverage_Min_TimeStamp { get; set; }
        public UInt32 VFundLNA_Min_TimeStamp { get; set; }
        public UInt32 VFundLNB_Min_TimeStamp { get; set; }
        public UInt32 VFundLNC_Min_TimeStamp { get; set; }
        public UInt32 VFundLNAverage_Min_TimeStamp { get; set; }
        public UInt32 VFundLNResidual_Min_TimeStamp { get; set; }
        public UInt32 VFundLLAB_Min_TimeStamp { get; set; }
        public UInt32 VFundLLBC_Min_TimeStamp { get; set; }
        public UInt32 VFundLLCA_Min_TimeStamp { get; set; }
        public UInt32 VFundLLAverage_Min_TimeStamp { get; set; }
        public UInt32 Frequency_Min_TimeStamp { get; set; }

        /// <summary>
        /// Set only through this property or ModuleWiringValue; MakeStuff leaves it alone.
        /// </summary>
        public WiringModeAc WiringAc { get; set; }

        /// <summary>
        /// Exposes the wiring mode as a raw 16-bit number for IMeasWiring; both directions are
        /// plain casts with no checks.
        /// </summary>
        public UInt16 ModuleWiringValue
        {
            get { return (UInt16)WiringAc; }
            // Any 16-bit value is stored, even one WiringModeAc does not define, and reading it
            // back returns the same number.
            set { WiringAc = (WiringModeAc)value; }
        }


        /// <summary>
        /// Lazily yields the four word ranges in ascending order of start word. The second argument
        /// is the value count times 2, because every value takes two words: 34 maximums give 68 and
        /// 19 minimums give 38.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Maximums fill words 0 to 67.
            yield return new ModbusBlockMeas(0, 34 * 2);
            // Minimums fill words 150 to 187; words 68 to 149 are not fetched.
            yield return new ModbusBlockMeas(150, 19 * 2);
            // Maximum time stamps fill words 250 to 317, matching the 68 words of maximums.
            yield return new ModbusBlockMeas(250, 34 * 2);
            // Minimum time stamps fill words 400 to 437.
            yield return new ModbusBlockMeas(400, 19 * 2);
        }

        /// <summary>
        /// Builds the object from an array whose index equals the word offset used in MakeWords, so
        /// the unfetched gaps must still take up slots. The highest word read is 437, the second
        /// half of Frequency_Min_TimeStamp, so any array of at least 500 words covers every read.
        /// </summary>
        public static StuffMeasMcuAcPeak MakeStuff(UInt16[] data)
        {
            // A null or short array gives null rather than an exception; callers must check the
            // result.
            if (data == null || data.Length < 500) return null;

            // WiringAc is not assigned here, so the returned object reports a wiring value of 0
            // until one is set.
            var stuff = new StuffMeasMcuAcPeak();

            // Reads the 34 maximums two words apart, matching the block at 0 with length 68.
            stuff.VLNA_Max = data.ToFloat(0);
            stuff.VLNB_Max = data.ToFloat(2);
            stuff.VLNC_Max = data.ToFloat(4);
            stuff.VLNAverage_Max = data.ToFloat(6);
            stuff.VLNResidual_Max = data.ToFloat(8);
            stuff.VLLAB_Max = data.ToFloat(10);
            stuff.VLLBC_Max = data.ToFloat(12);
            stuff.VLLCA_Max = data.ToFloat(14);
            stuff.VLLAverage_Max = data.ToFloat(16);
            stuff.VFundLNA_Max = data.ToFloat(18);
            stuff.VFundLNB_Max = data.ToFloat(20);
            stuff.VFundLNC_Max = data.ToFloat(22);
            stuff.VFundLNAverage_Max = data.ToFloat(24);
            stuff.VFundLNResidual_Max = data.ToFloat(26);
            stuff.VFundLLAB_Max = data.ToFloat(28);
            stuff.VFundLLBC_Max = data.ToFloat(30);
            stuff.VFundLLCA_Max = data.ToFloat(32);
            stuff.VFundLLAverage_Max = data.ToFloat(34);
            // Word 36 holds frequency; words 38 to 66 hold THD, unbalance and sequence maximums
            // that have no minimum counterpart.
            stuff.Frequency_Max = data.ToFloat(36);
            stuff.VThdLNA_Max = data.ToFloat(38);
            stuff.VThdLNB_Max = data.ToFloat(40);
            stuff.VThdLNC_Max = data.ToFloat(42);
            stuff.VThdLLAB_Max = data.ToFloat(44);
            stuff.VThdLLBC_Max = data.ToFloat(46);
            stuff.VThdLLCA_Max = data.ToFloat(48);
            stuff.VLNUnbalance_Max = data.ToFloat(50);
            stuff.VLLUnbalance_Max = data.ToFloat(52);
            stuff.VLNUnbalanceU0_Max = data.ToFloat(54);
            stuff.VLNUnbalanceU2_Max = data.ToFloat(56);
            stuff.VSeqRmsLNPositive_Max = data.ToFloat(58);
            stuff.VSeqRmsLNNegative_Max = data.ToFloat(60);
            stuff.VSeqRmsLNZero_Max = data.ToFloat(62);
            stuff.VSeqRmsLLPositive_Max = data.ToFloat(64);
            stuff.VSeqRmsLLNegative_Max = data.ToFloat(66);

            // Reads the 19 minimums from word 150, in the same order as the first 19 maximums.
            stuff.VLNA_Min = data.ToFloat(150);
            stuff.VLNB_Min = data.ToFloat(152);
            stuff.VLNC_Min = data.ToFloat(154);
            stuff.VLNAverage_Min = data.ToFloat(156);
            stuff.VLNResidual_Min = data.ToFloat(158);
            stuff.VLLAB_Min = data.ToFloat(160);
            stuff.VLLBC_Min = data.ToFloat(162);
            stuff.VLLCA_Min = data.ToFloat(164);
            stuff.VLLAverage_Min = data.ToFloat(166);
            stuff.VFundLNA_Min = data.ToFloat(168);
            stuff.VFundLNB_Min = data.ToFloat(170);
            stuff.VFundLNC_Min = data.ToFloat(172);
            stuff.VFundLNAverage_Min = data.ToFloat(174);
            stuff.VFundLNResidual_Min = data.ToFloat(176);
            stuff.VFundLLAB_Min = data.ToFloat(178);
            stuff.VFundLLBC_Min = data.ToFloat(180);
            stuff.VFundLLCA_Min = data.ToFloat(182);
            stuff.VFundLLAverage_Min = data.ToFloat(184);
            stuff.Frequency_Min = data.ToFloat(186);

            // Each maximum time stamp index is its value's index plus 250, e.g. VLNB_Max at 2
            // gives 252.
            stuff.VLNA_Max_TimeStamp = data.ToUInt32(250);
            stuff.VLNB_Max_TimeStamp = data.ToUInt32(252);
            stuff.VLNC_Max_TimeStamp = data.ToUInt32(254);
            stuff.VLNAverage_Max_TimeStamp = data.ToUInt32(256);
            stuff.VLNResidual_Max_TimeStamp = data.ToUInt32(258);
            stuff.VLLAB_Max_TimeStamp = data.ToUInt32(260);
            stuff.VLLBC_Max_TimeStamp = data.ToUInt32(262);
            stuff.VLLCA_Max_TimeStamp = data.ToUInt32(264);
            stuff.VLLAverage_Max_TimeStamp = data.ToUInt32(266);
            stuff.VFundLNA_Max_TimeStamp = data.ToUInt32(268);
            stuff.VFundLNB_Max_TimeStamp = data.ToUInt32(270);
            stuff.VFundLNC_Max_TimeStamp = data.ToUInt32(272);
            stuff.VFundLNAverage_Max_TimeStamp = data.ToUInt32(274);
            stuff.VFundLNResidual_Max_TimeStamp = data.ToUInt32(276);
            stuff.VFundLLAB_Max_TimeStamp = data.ToUInt32(278);
            stuff.VFundLLBC_Max_TimeStamp = data.ToUInt32(280);
            stuff.VFundLLCA_Max_TimeStamp = data.ToUInt32(282);
            stuff.VFundLLAverage_Max_TimeStamp = data.ToUInt32(284);
            // Frequency_Max at 36 gives 286; the entries after it continue the same plus-250 rule
            // up to 316.
            stuff.Frequency_Max_TimeStamp = data.ToUInt32(286);
            stuff.VThdLNA_Max_TimeStamp = data.ToUInt32(288);
            stuff.VThdLNB_Max_TimeStamp = data.ToUInt32(290);
            stuff.VThdLNC_Max_TimeStamp = data.ToUInt32(292);
            stuff.VThdLLAB_Max_TimeStamp = data.ToUInt32(294);
            stuff.VThdLLBC_Max_TimeStamp = data.ToUInt32(296);
            stuff.VThdLLCA_Max_TimeStamp = data.ToUInt32(298);
            stuff.VLNUnbalance_Max_TimeStamp = data.ToUInt32(300);
            stuff.VLLUnbalance_Max_TimeStamp = data.ToUInt32(302);
            stuff.VLNUnbalanceU0_Max_TimeStamp = data.ToUInt32(304);
            stuff.VLNUnbalanceU2_Max_TimeStamp = data.ToUInt32(306);
            stuff.VSeqRmsLNPositive_Max_TimeStamp = data.ToUInt32(308);
            stuff.VSeqRmsLNNegative_Max_TimeStamp = data.ToUInt32(310);
            stuff.VSeqRmsLNZero_Max_TimeStamp = data.ToUInt32(312);
            stuff.VSeqRmsLLPositive_Max_TimeStamp = data.ToUInt32(314);
            stuff.VSeqRmsLLNegative_Max_TimeStamp = data.ToUInt32(316);

            // Each minimum time stamp index is its value's index plus 250, e.g. VLNA_Min at 150
            // gives 400.
            stuff.VLNA_Min_TimeStamp = data.ToUInt32(400);
            stuff.VLNB_Min_TimeStamp = data.ToUInt32(402);
            stuff.VLNC_Min_TimeStamp = data.ToUInt32(404);
            stuff.VLNAverage_Min_TimeStamp = data.ToUInt32(406);
            stuff.VLNResidual_Min_TimeStamp = data.ToUInt32(408);
            stuff.VLLAB_Min_TimeStamp = data.ToUInt32(410);
            stuff.VLLBC_Min_TimeStamp = data.ToUInt32(412);
            stuff.VLLCA_Min_TimeStamp = data.ToUInt32(414);
            stuff.VLLAverage_Min_TimeStamp = data.ToUInt32(416);
            stuff.VFundLNA_Min_TimeStamp = data.ToUInt32(418);
            stuff.VFundLNB_Min_TimeStamp = data.ToUInt32(420);
            stuff.VFundLNC_Min_TimeStamp = data.ToUInt32(422);
            stuff.VFundLNAverage_Min_TimeStamp = data.ToUInt32(424);
            stuff.VFundLNResidual_Min_TimeStamp = data.ToUInt32(426);
            stuff.VFundLLAB_Min_TimeStamp = data.ToUInt32(428);
            stuff.VFundLLBC_Min_TimeStamp = data.ToUInt32(430);
            stuff.VFundLLCA_Min_TimeStamp = data.ToUInt32(432);
            stuff.VFundLLAverage_Min_TimeStamp = data.ToUInt32(434);
            // This is the last value read, using words 436 and 437.
            stuff.Frequency_Min_TimeStamp = data.ToUInt32(436);

            // Every peak and time stamp property is now set from the array; WiringAc keeps its
            // default.
            return stuff;
        }
    }
}
