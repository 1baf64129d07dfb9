/*
 * Decodes a peak-record snapshot for up to three feeders from a flat array of 16-bit Modbus words.
 * MakeWords lists the word ranges to fetch, and MakeStuff reads values from an array indexed by
 * those same word offsets, so the two methods must be changed together. Each feeder has the same
 * layout: a phase word, five maximum values, five minimum values, and a two-word time stamp for
 * each of those ten values. Feeder groups repeat every 160 words, starting at words 3, 163 and
 * 323.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds one group of peak values per feeder, with the feeder number (1 to 3) in each property
    /// name; MakeStuff in this file fills every property.
    /// </summary>
    public class StuffMeasCm3PDcPeak : StuffMeasPeak
    {
        /// <summary>
        /// Copied raw from word 0 without a range check; MakeStuff fills all three feeder groups
        /// whatever this count is.
        /// </summary>
        public ushort NumberOfFeeder { get; set; }


        /// <summary>
        /// Raw word 3 cast to PhaseType; an enum cast accepts any 16-bit value, including values
        /// PhaseType does not define.
        /// </summary>
        public PhaseType PhaseInfo1 { get; set; }
        public Single IDC1_Max { get; set; }
        public Single IRms1_Max { get; set; }
        public Single PDC1_Max { get; set; }
        public Single PReal1_Max { get; set; }
        public Single IRipple1_Max { get; set; }
        public Single IDC1_Min { get; set; }
        public Single IRms1_Min { get; set; }
        public Single PDC1_Min { get; set; }
        public Single PReal1_Min { get; set; }
        public Single IRipple1_Min { get; set; }
        /// <summary>
        /// Feeder 1's ten time stamps, kept as raw 32-bit counts; nothing in this class turns them
        /// into dates.
        /// </summary>
        public UInt32 IDC1_Max_TimeStamp { get; set; }
        public UInt32 IRms1_Max_TimeStamp { get; set; }
        public UInt32 PDC1_Max_TimeStamp { get; set; }
        public UInt32 PReal1_Max_TimeStamp { get; set; }
        public UInt32 IRipple1_Max_TimeStamp { get; set; }
        public UInt32 IDC1_Min_TimeStamp { get; set; }
        public UInt32 IRms1_Min_TimeStamp { get; set; }
        public UInt32 PDC1_Min_TimeStamp { get; set; }
        public UInt32 PReal1_Min_TimeStamp { get; set; }
        public UInt32 IRipple1_Min_TimeStamp { get; set; }

        /// <summary>
        /// Feeder 2 uses feeder 1's layout shifted by 160 words: phase at 163, maximums from 164,
        /// minimums from 214.
        /// </summary>
        public PhaseType PhaseInfo2 { get; set; }
        public Single IDC2_Max { get; set; }
        public Single IRms2_Max { get; set; }
        public Single PDC2_Max { get; set; }
        public Single PReal2_Max { get; set; }
        public Single IRipple2_Max { get; set; }
        public Single IDC2_Min { get; set; }
        public Single IRms2_Min { get; set; }
        public Single PDC2_Min { get; set; }
        public Single PReal2_Min { get; set; }
        public Single IRipple2_Min { get; set; }
        public UInt32 IDC2_Max_TimeStamp { get; set; }
        public UInt32 IRms2_Max_TimeStamp { get; set; }
        public UInt32 PDC2_Max_TimeStamp { get; set; }
        public UInt32 PReal2_Max_TimeStamp { get; set; }
        public UInt32 IRipple2_Max_TimeStamp { get; set; }
        public UInt32 IDC2_Min_TimeStamp { get; set; }
        public UInt32 IRms2_Min_TimeStamp { get; set; }
        public UInt32 PDC2_Min_TimeStamp { get; set; }
        public UInt32 PReal2_Min_TimeStamp { get; set; }
        public UInt32 IRipple2_Min_TimeStamp { get; set; }

        /// <summary>
        /// Feeder 3 is shifted 320 words from feeder 1: phase at 323, maximums from 324, minimums
        /// from 374, time stamps from 404 and 454.
        /// </summary>
        public PhaseType PhaseInfo3 { get; set; }
        public Single IDC3_Max { get; set; }
        public Single IRms3_Max { get; set; }
        public Single PDC3_Max { get; set; }
        public Single PReal3_Max { get; set; }
        public Single IRipple3_Max { get; set; }
        public Single IDC3_Min { get; set; }
        public Single IRms3_Min { get; set; }
        public Single PDC3_Min { get; set; }
        public Single PReal3_Min { get; set; }
        public Single IRipple3_Min { get; set; }
        public UInt32 IDC3_Max_TimeStamp { get; set; }
        public UInt32 IRms3_Max_TimeStamp { get; set; }
        public UInt32 PDC3_Max_TimeStamp { get; set; }
        public UInt32 PReal3_Max_TimeStamp { get; set; }
        public UInt32 IRipple3_Max_TimeStamp { get; set; }
        public UInt32 IDC3_Min_TimeStamp { get; set; }
        public UInt32 IRms3_Min_TimeStamp { get; set; }
        public UInt32 PDC3_Min_TimeStamp { get; set; }
        public UInt32 PReal3_Min_TimeStamp { get; set; }
        public UInt32 IRipple3_Min_TimeStamp { get; set; }


        /// <summary>
        /// Lazily yields the word ranges to fetch, in ascending order of start word. The second
        /// argument equals the number of words MakeStuff reads from that block: five two-word
        /// values give 10, and each feeder's first block adds 1 for its phase word, giving 11.
        /// Words between blocks, such as 14 to 53, are never requested.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Covers words 0 to 2; only word 0 (NumberOfFeeder) is read, and words 1 and 2 are
            // fetched but unused.
            yield return new ModbusBlockMeas(0, 3);
            yield return new ModbusBlockMeas(3, 1 + 5 * 2);
            yield return new ModbusBlockMeas(54, 5 * 2);
            yield return new ModbusBlockMeas(84, 5 * 2);
            yield return new ModbusBlockMeas(134, 5 * 2);

            yield return new ModbusBlockMeas(163, 1 + 5 * 2);
            yield return new ModbusBlockMeas(214, 5 * 2);
            yield return new ModbusBlockMeas(244, 5 * 2);
            yield return new ModbusBlockMeas(294, 5 * 2);

            yield return new ModbusBlockMeas(323, 1 + 5 * 2);
            yield return new ModbusBlockMeas(374, 5 * 2);
            yield return new ModbusBlockMeas(404, 5 * 2);
            yield return new ModbusBlockMeas(454, 5 * 2);
        }

        /// <summary>
        /// Builds the object from an array whose index equals the word offset in MakeWords, so the
        /// gaps between blocks must still take up slots in the array. The highest word read is 463,
        /// the second half of IRipple3_Min_TimeStamp, so the 500-word minimum covers every read.
        /// </summary>
        public static StuffMeasCm3PDcPeak MakeStuff(UInt16[] data)
        {
            // A null or short array gives null rather than an exception; callers must check for
            // null.
            if (data == null || data.Length < 500) return null;

            var stuff = new StuffMeasCm3PDcPeak();
            stuff.NumberOfFeeder = data[0];
            stuff.PhaseInfo1 = (PhaseType)data[3];
            // Each ToFloat or ToUInt32 call starts at the given index and uses two words, so
            // consecutive values step by 2: IDC1_Max at 4, IRms1_Max at 6, and so on.
            stuff.IDC1_Max = data.ToFloat(4);
            stuff.IRms1_Max = data.ToFloat(6);
            stuff.PDC1_Max = data.ToFloat(8);
            stuff.PReal1_Max = data.ToFloat(10);
            stuff.IRipple1_Max = data.ToFloat(12);
            stuff.IDC1_Min = data.ToFloat(54);
            stuff.IRms1_Min = data.ToFloat(56);
            stuff.PDC1_Min = data.ToFloat(58);
            stuff.PReal1_Min = data.ToFloat(60);
            stuff.IRipple1_Min = data.ToFloat(62);

            // Each time stamp sits 80 words after its value, in the same order: IDC1_Max at 4
            // pairs with 84, and IDC1_Min at 54 pairs with 134.
            stuff.IDC1_Max_TimeStamp = data.ToUInt32(84);
            stuff.IRms1_Max_TimeStamp = data.ToUInt32(86);
            stuff.PDC1_Max_TimeStamp = data.ToUInt32(88);
            stuff.PReal1_Max_TimeStamp = data.ToUInt32(90);
            stuff.IRipple1_Max_TimeStamp = data.ToUInt32(92);
            stuff.IDC1_Min_TimeStamp = data.ToUInt32(134);
            stuff.IRms1_Min_TimeStamp = data.ToUInt32(136);
            stuff.PDC1_Min_TimeStamp = data.ToUInt32(138);
            stuff.PReal1_Min_TimeStamp = data.ToUInt32(140);
            stuff.IRipple1_Min_TimeStamp = data.ToUInt32(142);

            // Feeder 2 offsets equal feeder 1's plus 160, for example IDC2_Max at 4 + 160 = 164
            // and its time stamp at 84 + 160 = 244.
            stuff.PhaseInfo2 = (PhaseType)data[163];
            stuff.IDC2_Max = data.ToFloat(164);
            stuff.IRms2_Max = data.ToFloat(166);
            stuff.PDC2_Max = data.ToFloat(168);
            stuff.PReal2_Max = data.ToFloat(170);
            stuff.IRipple2_Max = data.ToFloat(172);
            stuff.IDC2_Min = data.ToFloat(214);
            stuff.IRms2_Min = data.ToFloat(216);
            stuff.PDC2_Min = data.ToFloat(218);
            stuff.PReal2_Min = data.ToFloat(220);
            stuff.IRipple2_Min = data.ToFloat(222);

            stuff.IDC2_Max_TimeStamp = data.ToUInt32(244);
            stuff.IRms2_Max_TimeStamp = data.ToUInt32(246);
            stuff.PDC2_Max_TimeStamp = data.ToUInt32(248);
            stuff.PReal2_Max_TimeStamp = data.ToUInt32(250);
            stuff.IRipple2_Max_TimeStamp = data.ToUInt32(252);
            stuff.IDC2_Min_TimeStamp = data.ToUInt32(294);
            stuff.IRms2_Min_TimeStamp = data.ToUInt32(296);
            stuff.PDC2_Min_TimeStamp = data.ToUInt32(298);
            stuff.PReal2_Min_TimeStamp = data.ToUInt32(300);
            stuff.IRipple2_Min_TimeStamp = data.ToUInt32(302);

            // Feeder 3 offsets equal feeder 1's plus 320, for example IRipple3_Min_TimeStamp at
            // 142 + 320 = 462.
            stuff.PhaseInfo3 = (PhaseType)data[323];
            stuff.IDC3_Max = data.ToFloat(324);
            stuff.IRms3_Max = data.ToFloat(326);
            stuff.PDC3_Max = data.ToFloat(328);
            stuff.PReal3_Max = data.ToFloat(330);
            stuff.IRipple3_Max = data.ToFloat(332);
            stuff.IDC3_Min = data.ToFloat(374);
            stuff.IRms3_Min = data.ToFloat(376);
            stuff.PDC3_Min = data.ToFloat(378);
            stuff.PReal3_Min = data.ToFloat(380);
            stuff.IRipple3_Min = data.ToFloat(382);

            stuff.IDC3_Max_TimeStamp = data.ToUInt32(404);
            stuff.IRms3_Max_TimeStamp = data.ToUInt32(406);
            stuff.PDC3_Max_TimeStamp = data.ToUInt32(408);
            stuff.PReal3_Max_TimeStamp = data.ToUInt32(410);
            stuff.IRipple3_Max_TimeStamp = data.ToUInt32(412);
            stuff.IDC3_Min_TimeStamp = data.ToUInt32(454);
            stuff.IRms3_Min_TimeStamp = data.ToUInt32(456);
            stuff.PDC3_Min_TimeStamp = data.ToUInt32(458);
            stuff.PReal3_Min_TimeStamp = data.ToUInt32(460);
            stuff.IRipple3_Min_TimeStamp = data.ToUInt32(462);
            
            return stuff;
        }
    }
}
