/*
 * Converts a flat array of 16-bit register words into one typed record of per-channel highest and
 * lowest readings, each paired with a raw 32-bit timestamp. MakeWords yields five ModbusBlockMeas
 * pairs whose numbers match the word ranges that MakeStuff reads. MakeStuff turns a buffer of at
 * least 500 words into one filled StuffMeasMvmPeak, or returns null when the buffer is null or
 * shorter. Each value spans two consecutive words, so offsets step by 2 through each group of 24
 * channels. Nothing else in the class holds logic; its properties are plain auto-properties that
 * only MakeStuff's object initializer fills.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak {
    using System.Collections.Generic;
    /// <summary>
    /// Carries 242 auto-properties: two uint validity values, 72 float maxima (24 each of VDC, VRms
    /// and VDC_Gnd), 48 float minima (VDC and VRms), and 120 uint timestamps, one per extreme
    /// value. The declaration order (timestamps first, then validity, then values) differs from the
    /// buffer order (validity, values, timestamps). This does not matter, because MakeStuff assigns
    /// every property by name. An instance built directly reads 0 everywhere until its properties
    /// are assigned.
    /// </summary>
    public class StuffMeasMvmPeak : StuffMeasPeak {

        /// <summary>
        /// The 24 VDC maximum timestamps come from words 250 to 297. VDC_n_Max_Timestamp is read at
        /// 250 + 2*(n-1), so VDC_24 lands at 250 + 46 = 296. Each one sits exactly 246 words after
        /// its value; for example, VDC_01_Max at 4 pairs with this one at 250. The value stays a
        /// raw uint, and nothing here turns it into a clock time.
        /// </summary>
        public uint VDC_01_Max_Timestamp { get; set; }
        public uint VDC_02_Max_Timestamp { get; set; }
        public uint VDC_03_Max_Timestamp { get; set; }
        public uint VDC_04_Max_Timestamp { get; set; }
        public uint VDC_05_Max_Timestamp { get; set; }
        public uint VDC_06_Max_Timestamp { get; set; }
        public uint VDC_07_Max_Timestamp { get; set; }
        public uint VDC_08_Max_Timestamp { get; set; }
        public uint VDC_09_Max_Timestamp { get; set; }
        public uint VDC_10_Max_Timestamp { get; set; }
        public uint VDC_11_Max_Timestamp { get; set; }
        public uint VDC_12_Max_Timestamp { get; set; }
        public uint VDC_13_Max_Timestamp { get; set; }
        public uint VDC_14_Max_Timestamp { get; set; }
        public uint VDC_15_Max_Timestamp { get; set; }
        public uint VDC_16_Max_Timestamp { get; set; }
        public uint VDC_17_Max_Timestamp { get; set; }
        public uint VDC_18_Max_Timestamp { get; set; }
        public uint VDC_19_Max_Timestamp { get; set; }
        public uint VDC_20_Max_Timestamp { get; set; }
        public uint VDC_21_Max_Timestamp { get; set; }
        public uint VDC_22_Max_Timestamp { get; set; }
        public uint VDC_23_Max_Timestamp { get; set; }
        /// <summary>
        /// This is the last VDC maximum timestamp, at words 296 and 297. VRms_01_Max_Timestamp
        /// follows at 298 with no gap between the groups.
        /// </summary>
        public uint VDC_24_Max_Timestamp { get; set; }
        /// <summary>
        /// VRms_n_Max_Timestamp is read at 298 + 2*(n-1), straight after the VDC timestamps.
        /// VRms_01 at 298 lies 246 words past VRms_01_Max at 52, the same distance the VDC group
        /// uses.
        /// </summary>
        public uint VRms_01_Max_Timestamp { get; set; }
        public uint VRms_02_Max_Timestamp { get; set; }
        public uint VRms_03_Max_Timestamp { get; set; }
        public uint VRms_04_Max_Timestamp { get; set; }
        public uint VRms_05_Max_Timestamp { get; set; }
        public uint VRms_06_Max_Timestamp { get; set; }
        public uint VRms_07_Max_Timestamp { get; set; }
        public uint VRms_08_Max_Timestamp { get; set; }
        public uint VRms_09_Max_Timestamp { get; set; }
        public uint VRms_10_Max_Timestamp { get; set; }
        public uint VRms_11_Max_Timestamp { get; set; }
        public uint VRms_12_Max_Timestamp { get; set; }
        public uint VRms_13_Max_Timestamp { get; set; }
        public uint VRms_14_Max_Timestamp { get; set; }
        public uint VRms_15_Max_Timestamp { get; set; }
        public uint VRms_16_Max_Timestamp { get; set; }
        public uint VRms_17_Max_Timestamp { get; set; }
        public uint VRms_18_Max_Timestamp { get; set; }
        public uint VRms_19_Max_Timestamp { get; set; }
        public uint VRms_20_Max_Timestamp { get; set; }
        public uint VRms_21_Max_Timestamp { get; set; }
        public uint VRms_22_Max_Timestamp { get; set; }
        public uint VRms_23_Max_Timestamp { get; set; }
        public uint VRms_24_Max_Timestamp { get; set; }
        /// <summary>
        /// Ground maximum timestamps take words 346 to 393; VDC_Gnd_n is read at 346 + 2*(n-1), and
        /// Gnd01 at 346 sits 246 words past VDC_Gnd01_Max at 100. Ground channels have only maxima
        /// and maximum timestamps. No VDC_Gnd minimum properties exist, so the minimum-timestamp
        /// run holds 48 entries instead of 72.
        /// </summary>
        public uint VDC_Gnd01_Max_Timestamp { get; set; }
        public uint VDC_Gnd02_Max_Timestamp { get; set; }
        public uint VDC_Gnd03_Max_Timestamp { get; set; }
        public uint VDC_Gnd04_Max_Timestamp { get; set; }
        public uint VDC_Gnd05_Max_Timestamp { get; set; }
        public uint VDC_Gnd06_Max_Timestamp { get; set; }
        public uint VDC_Gnd07_Max_Timestamp { get; set; }
        public uint VDC_Gnd08_Max_Timestamp { get; set; }
        public uint VDC_Gnd09_Max_Timestamp { get; set; }
        public uint VDC_Gnd10_Max_Timestamp { get; set; }
        public uint VDC_Gnd11_Max_Timestamp { get; set; }
        public uint VDC_Gnd12_Max_Timestamp { get; set; }
        public uint VDC_Gnd13_Max_Timestamp { get; set; }
        public uint VDC_Gnd14_Max_Timestamp { get; set; }
        public uint VDC_Gnd15_Max_Timestamp { get; set; }
        public uint VDC_Gnd16_Max_Timestamp { get; set; }
        public uint VDC_Gnd17_Max_Timestamp { get; set; }
        public uint VDC_Gnd18_Max_Timestamp { get; set; }
        public uint VDC_Gnd19_Max_Timestamp { get; set; }
        public uint VDC_Gnd20_Max_Timestamp { get; set; }
        public uint VDC_Gnd21_Max_Timestamp { get; set; }
        public uint VDC_Gnd22_Max_Timestamp { get; set; }
        public uint VDC_Gnd23_Max_Timestamp { get; set; }
        /// <summary>
        /// This is the last ground maximum timestamp, at 392 and 393. MakeStuff reads nothing more
        /// until word 400.
        /// </summary>
        public uint VDC_Gnd24_Max_Timestamp { get; set; }
        /// <summary>
        /// Minimum timestamps start a new run at word 400 rather than right after 393.
        /// VDC_n_Min_Timestamp is read at 400 + 2*(n-1). The distance from value to timestamp here
        /// is 250 words, not 246: VDC_01_Min at 150 maps to 400. Because the initializer lists
        /// literal offsets, moving any group means editing each of its 24 offsets by hand.
        /// </summary>
        public uint VDC_01_Min_Timestamp { get; set; }
        public uint VDC_02_Min_Timestamp { get; set; }
        public uint VDC_03_Min_Timestamp { get; set; }
        public uint VDC_04_Min_Timestamp { get; set; }
        public uint VDC_05_Min_Timestamp { get; set; }
        public uint VDC_06_Min_Timestamp { get; set; }
        public uint VDC_07_Min_Timestamp { get; set; }
        public uint VDC_08_Min_Timestamp { get; set; }
        public uint VDC_09_Min_Timestamp { get; set; }
        public uint VDC_10_Min_Timestamp { get; set; }
        public uint VDC_11_Min_Timestamp { get; set; }
        public uint VDC_12_Min_Timestamp { get; set; }
        public uint VDC_13_Min_Timestamp { get; set; }
        public uint VDC_14_Min_Timestamp { get; set; }
        public uint VDC_15_Min_Timestamp { get; set; }
        public uint VDC_16_Min_Timestamp { get; set; }
        public uint VDC_17_Min_Timestamp { get; set; }
        public uint VDC_18_Min_Timestamp { get; set; }
        public uint VDC_19_Min_Timestamp { get; set; }
        public uint VDC_20_Min_Timestamp { get; set; }
        public uint VDC_21_Min_Timestamp { get; set; }
        public uint VDC_22_Min_Timestamp { get; set; }
        public uint VDC_23_Min_Timestamp { get; set; }
        /// <summary>
        /// This is the final VDC minimum timestamp, read at 446 and 447. VRms minimum timestamps
        /// continue at 448.
        /// </summary>
        public uint VDC_24_Min_Timestamp { get; set; }
        /// <summary>
        /// VRms_n_Min_Timestamp is read at 448 + 2*(n-1), 250 words past VRms_n_Min at 198 +
        /// 2*(n-1). VRms_24 at 494 uses words 494 and 495. That is the highest index MakeStuff
        /// touches, so the length guard must never drop below 496.
        /// </summary>
        public uint VRms_01_Min_Timestamp { get; set; }
        public uint VRms_02_Min_Timestamp { get; set; }
        public uint VRms_03_Min_Timestamp { get; set; }
        public uint VRms_04_Min_Timestamp { get; set; }
        public uint VRms_05_Min_Timestamp { get; set; }
        public uint VRms_06_Min_Timestamp { get; set; }
        public uint VRms_07_Min_Timestamp { get; set; }
        public uint VRms_08_Min_Timestamp { get; set; }
        public uint VRms_09_Min_Timestamp { get; set; }
        public uint VRms_10_Min_Timestamp { get; set; }
        public uint VRms_11_Min_Timestamp { get; set; }
        public uint VRms_12_Min_Timestamp { get; set; }
        public uint VRms_13_Min_Timestamp { get; set; }
        public uint VRms_14_Min_Timestamp { get; set; }
        public uint VRms_15_Min_Timestamp { get; set; }
        public uint VRms_16_Min_Timestamp { get; set; }
        public uint VRms_17_Min_Timestamp { get; set; }
        public uint VRms_18_Min_Timestamp { get; set; }
        public uint VRms_19_Min_Timestamp { get; set; }
        public uint VRms_20_Min_Timestamp { get; set; }
        public uint VRms_21_Min_Timestamp { get; set; }
        public uint VRms_22_Min_Timestamp { get; set; }
        public uint VRms_23_Min_Timestamp { get; set; }
        /// <summary>
        /// This is the last property MakeStuff assigns, from words 494 and 495.
        /// </summary>
        public uint VRms_24_Min_Timestamp { get; set; }
        /// <summary>
        /// This is the first 32-bit value in the buffer, read from words 0 and 1 ahead of every
        /// measurement. The class only stores it and never tests individual bits, so whatever each
        /// bit means is left to whoever reads the property.
        /// </summary>
        public uint ValidityBits_Diff { get; set; }
        /// <summary>
        /// Read from words 2 and 3. Together with ValidityBits_Diff, it fills the (0, 4) pair that
        /// MakeWords yields first, which stands apart from the measurement groups.
        /// </summary>
        public uint ValidityBits_Gnd { get; set; }
        /// <summary>
        /// The 24 VDC maxima start at word 4, directly after the two validity values. VDC_n_Max is
        /// read by ToFloat at 4 + 2*(n-1), so VDC_10_Max comes from 22 and 23.
        /// </summary>
        public float VDC_01_Max { get; set; }
        public float VDC_02_Max { get; set; }
        public float VDC_03_Max { get; set; }
        public float VDC_04_Max { get; set; }
        public float VDC_05_Max { get; set; }
        public float VDC_06_Max { get; set; }
        public float VDC_07_Max { get; set; }
        public float VDC_08_Max { get; set; }
        public float VDC_09_Max { get; set; }
        public float VDC_10_Max { get; set; }
        public float VDC_11_Max { get; set; }
        public float VDC_12_Max { get; set; }
        public float VDC_13_Max { get; set; }
        public float VDC_14_Max { get; set; }
        public float VDC_15_Max { get; set; }
        public float VDC_16_Max { get; set; }
        public float VDC_17_Max { get; set; }
        public float VDC_18_Max { get; set; }
        public float VDC_19_Max { get; set; }
        public float VDC_20_Max { get; set; }
        public float VDC_21_Max { get; set; }
        public float VDC_22_Max { get; set; }
        public float VDC_23_Max { get; set; }
        /// <summary>
        /// VDC_24_Max is read from words 50 and 51, closing the VDC maxima.
        /// </summary>
        public float VDC_24_Max { get; set; }
        /// <summary>
        /// VRms maxima follow at once, at 52 + 2*(n-1), ending with VRms_24_Max at 98. No spacer
        /// words lie between the VDC and VRms groups.
        /// </summary>
        public float VRms_01_Max { get; set; }
        public float VRms_02_Max { get; set; }
        public float VRms_03_Max { get; set; }
        public float VRms_04_Max { get; set; }
        public float VRms_05_Max { get; set; }
        public float VRms_06_Max { get; set; }
        public float VRms_07_Max { get; set; }
        public float VRms_08_Max { get; set; }
        public float VRms_09_Max { get; set; }
        public float VRms_10_Max { get; set; }
        public float VRms_11_Max { get; set; }
        public float VRms_12_Max { get; set; }
        public float VRms_13_Max { get; set; }
        public float VRms_14_Max { get; set; }
        public float VRms_15_Max { get; set; }
        public float VRms_16_Max { get; set; }
        public float VRms_17_Max { get; set; }
        public float VRms_18_Max { get; set; }
        public float VRms_19_Max { get; set; }
        public float VRms_20_Max { get; set; }
        public float VRms_21_Max { get; set; }
        public float VRms_22_Max { get; set; }
        public float VRms_23_Max { get; set; }
        public float VRms_24_Max { get; set; }
        /// <summary>
        /// VDC_Gnd maxima take words 100 to 147, with VDC_Gnd_n at 100 + 2*(n-1). Together with the
        /// two groups before them, the three maximum groups use 72 * 2 = 144 words starting at 4,
        /// all inside the (4, 146) pair from MakeWords.
        /// </summary>
        public float VDC_Gnd01_Max { get; set; }
        public float VDC_Gnd02_Max { get; set; }
        public float VDC_Gnd03_Max { get; set; }
        public float VDC_Gnd04_Max { get; set; }
        public float VDC_Gnd05_Max { get; set; }
        public float VDC_Gnd06_Max { get; set; }
        public float VDC_Gnd07_Max { get; set; }
        public float VDC_Gnd08_Max { get; set; }
        public float VDC_Gnd09_Max { get; set; }
        public float VDC_Gnd10_Max { get; set; }
        public float VDC_Gnd11_Max { get; set; }
        public float VDC_Gnd12_Max { get; set; }
        public float VDC_Gnd13_Max { get; set; }
        public float VDC_Gnd14_Max { get; set; }
        public float VDC_Gnd15_Max { get; set; }
        public float VDC_Gnd16_Max { get; set; }
        public float VDC_Gnd17_Max { get; set; }
        public float VDC_Gnd18_Max { get; set; }
        public float VDC_Gnd19_Max { get; set; }
        public float VDC_Gnd20_Max { get; set; }
        public float VDC_Gnd21_Max { get; set; }
        public float VDC_Gnd22_Max { get; set; }
        public float VDC_Gnd23_Max { get; set; }
        /// <summary>
        /// VDC_Gnd24_Max at 146 and 147 is the last float read in the maxima range.
        /// </summary>
        public float VDC_Gnd24_Max { get; set; }
        /// <summary>
        /// Minima begin at word 150, where the (150, 96) pair starts. VDC_n_Min is read at 150 +
        /// 2*(n-1), ending with VDC_24_Min at 196.
        /// </summary>
        public float VDC_01_Min { get; set; }
        public float VDC_02_Min { get; set; }
        public float VDC_03_Min { get; set; }
        public float VDC_04_Min { get; set; }
        public float VDC_05_Min { get; set; }
        public float VDC_06_Min { get; set; }
        public float VDC_07_Min { get; set; }
        public float VDC_08_Min { get; set; }
        public float VDC_09_Min { get; set; }
        public float VDC_10_Min { get; set; }
        public float VDC_11_Min { get; set; }
        public float VDC_12_Min { get; set; }
        public float VDC_13_Min { get; set; }
        public float VDC_14_Min { get; set; }
        public float VDC_15_Min { get; set; }
        public float VDC_16_Min { get; set; }
        public float VDC_17_Min { get; set; }
        public float VDC_18_Min { get; set; }
        public float VDC_19_Min { get; set; }
        public float VDC_20_Min { get; set; }
        public float VDC_21_Min { get; set; }
        public float VDC_22_Min { get; set; }
        public float VDC_23_Min { get; set; }
        public float VDC_24_Min { get; set; }
        /// <summary>
        /// VRms minima run from 198 to 245, with VRms_n_Min at 198 + 2*(n-1). The 48 minimum floats
        /// fill the 96 words of the (150, 96) pair exactly, since 48 * 2 = 96 and 150 + 96 = 246.
        /// </summary>
        public float VRms_01_Min { get; set; }
        public float VRms_02_Min { get; set; }
        public float VRms_03_Min { get; set; }
        public float VRms_04_Min { get; set; }
        public float VRms_05_Min { get; set; }
        public float VRms_06_Min { get; set; }
        public float VRms_07_Min { get; set; }
        public float VRms_08_Min { get; set; }
        public float VRms_09_Min { get; set; }
        public float VRms_10_Min { get; set; }
        public float VRms_11_Min { get; set; }
        public float VRms_12_Min { get; set; }
        public float VRms_13_Min { get; set; }
        public float VRms_14_Min { get; set; }
        public float VRms_15_Min { get; set; }
        public float VRms_16_Min { get; set; }
        public float VRms_17_Min { get; set; }
        public float VRms_18_Min { get; set; }
        public float VRms_19_Min { get; set; }
        public float VRms_20_Min { get; set; }
        public float VRms_21_Min { get; set; }
        public float VRms_22_Min { get; set; }
        public float VRms_23_Min { get; set; }
        /// <summary>
        /// VRms_24_Min at 244 and 245 is the last float MakeStuff reads; everything after it is a
        /// uint timestamp.
        /// </summary>
        public float VRms_24_Min { get; set; }
        /// <summary>
        /// Yields five ModbusBlockMeas pairs. Because this is an iterator, nothing is built until
        /// the sequence is enumerated, and each enumeration creates fresh instances. The first
        /// number of each pair equals the offset where a group begins in MakeStuff, and the numbers
        /// add up to the words that group uses. Changing an offset on one side alone breaks that
        /// match, so edit both together.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            // Covers the two validity values: 2 values * 2 words = 4 words from 0.
            yield return new ModbusBlockMeas(0000, 0004);
            // Starts at 4, where VDC_01_Max is read. 4 + 146 = 150, which is exactly where the
            // minima begin.
            yield return new ModbusBlockMeas(0004, 0146);
            // 96 words = 48 minima * 2 words, from 150 up to 246. The next pair then starts at
            // 250, not 246.
            yield return new ModbusBlockMeas(0150, 0096);
            // Starts 246 words past the maxima pair at 4, matching the 246-word distance between
            // each maximum and its timestamp. Its length of 146 repeats the length of the maxima
            // pair.
            yield return new ModbusBlockMeas(0250, 0146);
            // Starts 250 words past the minima pair at 150, matching that group's
            // value-to-timestamp distance. It spans 96 words, holding the 48 minimum timestamps
            // read from 400 to 495.
            yield return new ModbusBlockMeas(0400, 0096);
        }

        /// <summary>
        /// Decodes one snapshot from a buffer indexed from 0, setting every property in a single
        /// object initializer with literal offsets: 242 reads in all. ToUInt32 and ToFloat each
        /// take the buffer and an offset, and the 2-word stride between neighbours shows that each
        /// value draws on two consecutive ushorts. The decoded numbers are value types stored in
        /// the new object, so later writes to buffer do not change it.
        /// </summary>
        public static StuffMeasMvmPeak MakeStuff(ushort[] buffer) {
            // A null buffer, or one shorter than 500 words, returns null instead of throwing, so
            // callers must null-check the result. The highest read is ToUInt32 at 494, which
            // touches word 495, so any buffer passing this check keeps every index in range. For
            // example, a 480-word buffer holds all maxima and minima but still yields null,
            // because several timestamps would be out of reach.
            if((buffer == null) || (buffer.Length < 500)) return null;
            // The object initializer runs the parameterless constructor first, then performs the
            // assignments in source order. If any conversion call throws, the exception propagates
            // and the method returns no partly filled object.
            return new StuffMeasMvmPeak {
                ValidityBits_Diff = IDeviceEx.ToUInt32(buffer, 0000),
                ValidityBits_Gnd = IDeviceEx.ToUInt32(buffer, 0002),
                VDC_01_Max = IDeviceEx.ToFloat(buffer, 0004),
                VDC_02_Max = IDeviceEx.ToFloat(buffer, 0006),
                VDC_03_Max = IDeviceEx.ToFloat(buffer, 0008),
                VDC_04_Max = IDeviceEx.ToFloat(buffer, 0010),
                VDC_05_Max = IDeviceEx.ToFloat(buffer, 0012),
                VDC_06_Max = IDeviceEx.ToFloat(buffer, 0014),
                VDC_07_Max = IDeviceEx.ToFloat(buffer, 0016),
                VDC_08_Max = IDeviceEx.ToFloat(buffer, 0018),
                VDC_09_Max = IDeviceEx.ToFloat(buffer, 0020),
                VDC_10_Max = IDeviceEx.ToFloat(buffer, 0022),
                VDC_11_Max = IDeviceEx.ToFloat(buffer, 0024),
                VDC_12_Max = IDeviceEx.ToFloat(buffer, 0026),
                VDC_13_Max = IDeviceEx.ToFloat(buffer, 0028),
                VDC_14_Max = IDeviceEx.ToFloat(buffer, 0030),
                VDC_15_Max = IDeviceEx.ToFloat(buffer, 0032),
                VDC_16_Max = IDeviceEx.ToFloat(buffer, 0034),
                VDC_17_Max = IDeviceEx.ToFloat(buffer, 0036),
                VDC_18_Max = IDeviceEx.ToFloat(buffer, 0038),
                VDC_19_Max = IDeviceEx.ToFloat(buffer, 0040),
                VDC_20_Max = IDeviceEx.ToFloat(buffer, 0042),
                VDC_21_Max = IDeviceEx.ToFloat(buffer, 0044),
                VDC_22_Max = IDeviceEx.ToFloat(buffer, 0046),
                VDC_23_Max = IDeviceEx.ToFloat(buffer, 0048),
                VDC_24_Max = IDeviceEx.ToFloat(buffer, 0050),
                VRms_01_Max = IDeviceEx.ToFloat(buffer, 0052),
                VRms_02_Max = IDeviceEx.ToFloat(buffer, 0054),
                VRms_03_Max = IDeviceEx.ToFloat(buffer, 0056),
                VRms_04_Max = IDeviceEx.ToFloat(buffer, 0058),
                VRms_05_Max = IDeviceEx.ToFloat(buffer, 0060),
                VRms_06_Max = IDeviceEx.ToFloat(buffer, 0062),
                VRms_07_Max = IDeviceEx.ToFloat(buffer, 0064),
                VRms_08_Max = IDeviceEx.ToFloat(buffer, 0066),
                VRms_09_Max = IDeviceEx.ToFloat(buffer, 0068),
                VRms_10_Max = IDeviceEx.ToFloat(buffer, 0070),
                VRms_11_Max = IDeviceEx.ToFloat(buffer, 0072),
                VRms_12_Max = IDeviceEx.ToFloat(buffer, 0074),
                VRms_13_Max = IDeviceEx.ToFloat(buffer, 0076),
                VRms_14_Max = IDeviceEx.ToFloat(buffer, 0078),
                VRms_15_Max = IDeviceEx.ToFloat(buffer, 0080),
                VRms_16_Max = IDeviceEx.ToFloat(buffer, 0082),
                VRms_17_Max = IDeviceEx.ToFloat(buffer, 0084),
                VRms_18_Max = IDeviceEx.ToFloat(buffer, 0086),
                VRms_19_Max = IDeviceEx.ToFloat(buffer, 0088),
                VRms_20_Max = IDeviceEx.ToFloat(buffer, 0090),
                VRms_21_Max = IDeviceEx.ToFloat(buffer, 0092),
                VRms_22_Max = IDeviceEx.ToFloat(buffer, 0094),
                VRms_23_Max = IDeviceEx.ToFloat(buffer, 0096),
                VRms_24_Max = IDeviceEx.ToFloat(buffer, 0098),
                VDC_Gnd01_Max = IDeviceEx.ToFloat(buffer, 0100),
                VDC_Gnd02_Max = IDeviceEx.ToFloat(buffer, 0102),
                VDC_Gnd03_Max = IDeviceEx.ToFloat(buffer, 0104),
                VDC_Gnd04_Max = IDeviceEx.ToFloat(buffer, 0106),
                VDC_Gnd05_Max = IDeviceEx.ToFloat(buffer, 0108),
                VDC_Gnd06_Max = IDeviceEx.ToFloat(buffer, 0110),
                VDC_Gnd07_Max = IDeviceEx.ToFloat(buffer, 0112),
                VDC_Gnd08_Max = IDeviceEx.ToFloat(buffer, 0114),
                VDC_Gnd09_Max = IDeviceEx.ToFloat(buffer, 0116),
                VDC_Gnd10_Max = IDeviceEx.ToFloat(buffer, 0118),
                VDC_Gnd11_Max = IDeviceEx.ToFloat(buffer, 0120),
                VDC_Gnd12_Max = IDeviceEx.ToFloat(buffer, 0122),
                VDC_Gnd13_Max = IDeviceEx.ToFloat(buffer, 0124),
                VDC_Gnd14_Max = IDeviceEx.ToFloat(buffer, 0126),
                VDC_Gnd15_Max = IDeviceEx.ToFloat(buffer, 0128),
                VDC_Gnd16_Max = IDeviceEx.ToFloat(buffer, 0130),
                VDC_Gnd17_Max = IDeviceEx.ToFloat(buffer, 0132),
                VDC_Gnd18_Max = IDeviceEx.ToFloat(buffer, 0134),
                VDC_Gnd19_Max = IDeviceEx.ToFloat(buffer, 0136),
                VDC_Gnd20_Max = IDeviceEx.ToFloat(buffer, 0138),
                VDC_Gnd21_Max = IDeviceEx.ToFloat(buffer, 0140),
                VDC_Gnd22_Max = IDeviceEx.ToFloat(buffer, 0142),
                VDC_Gnd23_Max = IDeviceEx.ToFloat(buffer, 0144),
                VDC_Gnd24_Max = IDeviceEx.ToFloat(buffer, 0146),
                VDC_01_Min = IDeviceEx.ToFloat(buffer, 0150),
                VDC_02_Min = IDeviceEx.ToFloat(buffer, 0152),
                VDC_03_Min = IDeviceEx.ToFloat(buffer, 0154),
                VDC_04_Min = IDeviceEx.ToFloat(buffer, 0156),
                VDC_05_Min = IDeviceEx.ToFloat(buffer, 0158),
                VDC_06_Min = IDeviceEx.ToFloat(buffer, 0160),
                VDC_07_Min = IDeviceEx.ToFloat(buffer, 0162),
                VDC_08_Min = IDeviceEx.ToFloat(buffer, 0164),
                VDC_09_Min = IDeviceEx.ToFloat(buffer, 0166),
                VDC_10_Min = IDeviceEx.ToFloat(buffer, 0168),
                VDC_11_Min = IDeviceEx.ToFloat(buffer, 0170),
                VDC_12_Min = IDeviceEx.ToFloat(buffer, 0172),
                VDC_13_Min = IDeviceEx.ToFloat(buffer, 0174),
                VDC_14_Min = IDeviceEx.ToFloat(buffer, 0176),
                VDC_15_Min = IDeviceEx.ToFloat(buffer, 0178),
                VDC_16_Min = IDeviceEx.ToFloat(buffer, 0180),
                VDC_17_Min = IDeviceEx.ToFloat(buffer, 0182),
                VDC_18_Min = IDeviceEx.ToFloat(buffer, 0184),
                VDC_19_Min = IDeviceEx.ToFloat(buffer, 0186),
                VDC_20_Min = IDeviceEx.ToFloat(buffer, 0188),
                VDC_21_Min = IDeviceEx.ToFloat(buffer, 0190),
                VDC_22_Min = IDeviceEx.ToFloat(buffer, 0192),
                VDC_23_Min = IDeviceEx.ToFloat(buffer, 0194),
                VDC_24_Min = IDeviceEx.ToFloat(buffer, 0196),
                VRms_01_Min = IDeviceEx.ToFloat(buffer, 0198),
                VRms_02_Min = IDeviceEx.ToFloat(buffer, 0200),
                VRms_03_Min = IDeviceEx.ToFloat(buffer, 0202),
                VRms_04_Min = IDeviceEx.ToFloat(buffer, 0204),
                VRms_05_Min = IDeviceEx.ToFloat(buffer, 0206),
                VRms_06_Min = IDeviceEx.ToFloat(buffer, 0208),
                VRms_07_Min = IDeviceEx.ToFloat(buffer, 0210),
                VRms_08_Min = IDeviceEx.ToFloat(buffer, 0212),
                VRms_09_Min = IDeviceEx.ToFloat(buffer, 0214),
                VRms_10_Min = IDeviceEx.ToFloat(buffer, 0216),
                VRms_11_Min = IDeviceEx.ToFloat(buffer, 0218),
                VRms_12_Min = IDeviceEx.ToFloat(buffer, 0220),
                VRms_13_Min = IDeviceEx.ToFloat(buffer, 0222),
                VRms_14_Min = IDeviceEx.ToFloat(buffer, 0224),
                VRms_15_Min = IDeviceEx.ToFloat(buffer, 0226),
                VRms_16_Min = IDeviceEx.ToFloat(buffer, 0228),
                VRms_17_Min = IDeviceEx.ToFloat(buffer, 0230),
                VRms_18_Min = IDeviceEx.ToFloat(buffer, 0232),
                VRms_19_Min = IDeviceEx.ToFloat(buffer, 0234),
                VRms_20_Min = IDeviceEx.ToFloat(buffer, 0236),
                VRms_21_Min = IDeviceEx.ToFloat(buffer, 0238),
                VRms_22_Min = IDeviceEx.ToFloat(buffer, 0240),
                VRms_23_Min = IDeviceEx.ToFloat(buffer, 0242),
                VRms_24_Min = IDeviceEx.ToFloat(buffer, 0244),

                VDC_01_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0250),
                VDC_02_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0252),
                VDC_03_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0254),
                VDC_04_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0256),
                VDC_05_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0258),
                VDC_06_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0260),
                VDC_07_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0262),
                VDC_08_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0264),
                VDC_09_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0266),
                VDC_10_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0268),
                VDC_11_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0270),
                VDC_12_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0272),
                VDC_13_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0274),
                VDC_14_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0276),
                VDC_15_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0278),
                VDC_16_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0280),
                VDC_17_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0282),
                VDC_18_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0284),
                VDC_19_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0286),
                VDC_20_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0288),
                VDC_21_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0290),
                VDC_22_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0292),
                VDC_23_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0294),
                VDC_24_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0296),
                VRms_01_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0298),
                VRms_02_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0300),
                VRms_03_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0302),
                VRms_04_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0304),
                VRms_05_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0306),
                VRms_06_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0308),
                VRms_07_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0310),
                VRms_08_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0312),
                VRms_09_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0314),
                VRms_10_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0316),
                VRms_11_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0318),
                VRms_12_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0320),
                VRms_13_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0322),
                VRms_14_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0324),
                VRms_15_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0326),
                VRms_16_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0328),
                VRms_17_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0330),
                VRms_18_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0332),
                VRms_19_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0334),
                VRms_20_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0336),
                VRms_21_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0338),
                VRms_22_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0340),
                VRms_23_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0342),
                VRms_24_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0344),
                VDC_Gnd01_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0346),
                VDC_Gnd02_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0348),
                VDC_Gnd03_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0350),
                VDC_Gnd04_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0352),
                VDC_Gnd05_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0354),
                VDC_Gnd06_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0356),
                VDC_Gnd07_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0358),
                VDC_Gnd08_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0360),
                VDC_Gnd09_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0362),
                VDC_Gnd10_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0364),
                VDC_Gnd11_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0366),
                VDC_Gnd12_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0368),
                VDC_Gnd13_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0370),
                VDC_Gnd14_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0372),
                VDC_Gnd15_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0374),
                VDC_Gnd16_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0376),
                VDC_Gnd17_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0378),
                VDC_Gnd18_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0380),
                VDC_Gnd19_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0382),
                VDC_Gnd20_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0384),
                VDC_Gnd21_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0386),
                VDC_Gnd22_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0388),
                VDC_Gnd23_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0390),
                VDC_Gnd24_Max_Timestamp = IDeviceEx.ToUInt32(buffer, 0392),
                VDC_01_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0400),
                VDC_02_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0402),
                VDC_03_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0404),
                VDC_04_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0406),
                VDC_05_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0408),
                VDC_06_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0410),
                VDC_07_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0412),
                VDC_08_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0414),
                VDC_09_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0416),
                VDC_10_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0418),
                VDC_11_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0420),
                VDC_12_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0422),
                VDC_13_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0424),
                VDC_14_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0426),
                VDC_15_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0428),
                VDC_16_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0430),
                VDC_17_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0432),
                VDC_18_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0434),
                VDC_19_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0436),
                VDC_20_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0438),
                VDC_21_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0440),
                VDC_22_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0442),
                VDC_23_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0444),
                VDC_24_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0446),
                VRms_01_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0448),
                VRms_02_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0450),
                VRms_03_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0452),
                VRms_04_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0454),
                VRms_05_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0456),
                VRms_06_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0458),
                VRms_07_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0460),
                VRms_08_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0462),
                VRms_09_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0464),
                VRms_10_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0466),
                VRms_11_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0468),
                VRms_12_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0470),
                VRms_13_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0472),
                VRms_14_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0474),
                VRms_15_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0476),
                VRms_16_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0478),
                VRms_17_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0480),
                VRms_18_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0482),
                VRms_19_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0484),
                VRms_20_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0486),
                VRms_21_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0488),
                VRms_22_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0490),
                VRms_23_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0492),
                VRms_24_Min_Timestamp = IDeviceEx.ToUInt32(buffer, 0494),

            };
        }
    }
}
