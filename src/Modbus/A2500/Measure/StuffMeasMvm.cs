/*
 * Decodes an array of Modbus register words into one measurement record for 24 channels, each with
 * a DC voltage, an RMS voltage and a VdcVcom voltage, plus minimum, maximum and average summaries
 * for each of those three quantities. MakeWords describes the word block to request, and MakeStuff
 * turns the words that come back into a new StuffMeasMvm. MakeStuff reads a 32-bit validity mask
 * first, then the three per-channel values, and copies every raw value into the numbered
 * properties. It computes the summaries only over channels whose mask bit is set and whose value
 * is finite.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    //VSetup
    //A2500(Compact)指令手冊(DF5163D) P6
    //[0]Measure 的通訊公定義產生器 = StuffMeasMvm.MakeStuff( buffer )
    //Modbus Variant 的通訊公定義產生器 = StuffVariant.MakeWords(StuffMeasMvm.MakeWords())
    //Modbus Protocol https://modbus.org/docs/Modbus_over_serial_line_V1_02.pdf

    public class StuffMeasMvm : StuffMeas
    {
        /// <summary>
        /// Bit n, counting from 0, marks channel n+1 as valid. The numbered properties below are
        /// filled even for invalid channels, so callers must check validity through this mask.
        /// </summary>
        public UInt32 ValidityBits { get; set; }
        /// <summary>
        /// Per-channel DC values for channels 1 to 24, read from buffer words 2, 4, ... 48 whether
        /// or not the channel is valid, so they can hold NaN or infinity.
        /// </summary>
        public float VDC_01 { get; set; }
        public float VDC_02 { get; set; }
        public float VDC_03 { get; set; }
        public float VDC_04 { get; set; }
        public float VDC_05 { get; set; }
        public float VDC_06 { get; set; }
        public float VDC_07 { get; set; }
        public float VDC_08 { get; set; }
        public float VDC_09 { get; set; }
        public float VDC_10 { get; set; }
        public float VDC_11 { get; set; }
        public float VDC_12 { get; set; }
        public float VDC_13 { get; set; }
        public float VDC_14 { get; set; }
        public float VDC_15 { get; set; }
        public float VDC_16 { get; set; }
        public float VDC_17 { get; set; }
        public float VDC_18 { get; set; }
        public float VDC_19 { get; set; }
        public float VDC_20 { get; set; }
        public float VDC_21 { get; set; }
        public float VDC_22 { get; set; }
        public float VDC_23 { get; set; }
        public float VDC_24 { get; set; }
        /// <summary>
        /// Per-channel RMS values, read from words 50, 52, ... 96 and filled in the same unfiltered
        /// way as the DC values.
        /// </summary>
        public float VRms_01 { get; set; }
        public float VRms_02 { get; set; }
        public float VRms_03 { get; set; }
        public float VRms_04 { get; set; }
        public float VRms_05 { get; set; }
        public float VRms_06 { get; set; }
        public float VRms_07 { get; set; }
        public float VRms_08 { get; set; }
        public float VRms_09 { get; set; }
        public float VRms_10 { get; set; }
        public float VRms_11 { get; set; }
        public float VRms_12 { get; set; }
        public float VRms_13 { get; set; }
        public float VRms_14 { get; set; }
        public float VRms_15 { get; set; }
        public float VRms_16 { get; set; }
        public float VRms_17 { get; set; }
        public float VRms_18 { get; set; }
        public float VRms_19 { get; set; }
        public float VRms_20 { get; set; }
        public float VRms_21 { get; set; }
        public float VRms_22 { get; set; }
        public float VRms_23 { get; set; }
        public float VRms_24 { get; set; }
        /// <summary>
        /// Per-channel values read from the VdcVcom slots at words 100, 102, ... 146; the VDCVCom
        /// summaries below are computed from these same values.
        /// </summary>
        public float VDC_Gnd01 { get; set; }
        public float VDC_Gnd02 { get; set; }
        public float VDC_Gnd03 { get; set; }
        public float VDC_Gnd04 { get; set; }
        public float VDC_Gnd05 { get; set; }
        public float VDC_Gnd06 { get; set; }
        public float VDC_Gnd07 { get; set; }
        public float VDC_Gnd08 { get; set; }
        public float VDC_Gnd09 { get; set; }
        public float VDC_Gnd10 { get; set; }
        public float VDC_Gnd11 { get; set; }
        public float VDC_Gnd12 { get; set; }
        public float VDC_Gnd13 { get; set; }
        public float VDC_Gnd14 { get; set; }
        public float VDC_Gnd15 { get; set; }
        public float VDC_Gnd16 { get; set; }
        public float VDC_Gnd17 { get; set; }
        public float VDC_Gnd18 { get; set; }
        public float VDC_Gnd19 { get; set; }
        public float VDC_Gnd20 { get; set; }
        public float VDC_Gnd21 { get; set; }
        public float VDC_Gnd22 { get; set; }
        public float VDC_Gnd23 { get; set; }
        public float VDC_Gnd24 { get; set; }
        /// <summary>
        /// Each summary property stays null when no channel is both valid and finite for that
        /// quantity, so null means nothing was summarised, not zero.
        /// </summary>
        public float? VDC_Average { get; set; }
        public float? VDC_Max { get; set; }
        public float? VDC_Min { get; set; }
        /// <summary>
        /// Channel numbers are 1-based and match the suffix of the numbered properties, so channel
        /// 1 is VDC_01.
        /// </summary>
        public int? VDC_Max_Channel { get; set; }
        public int? VDC_Min_Channel { get; set; }
        public float? VRms_Average { get; set; }
        public float? VRms_Max { get; set; }
        public float? VRms_Min { get; set; }
        public int? VRms_Max_Channel { get; set; }
        public int? VRms_Min_Channel { get; set; }
        public float? VDCVCom_Average { get; set; }
        public float? VDCVCom_Max { get; set; }
        public float? VDCVCom_Min { get; set; }
        public int? VDCVCom_Max_Channel { get; set; }
        public int? VDCVCom_Min_Channel { get; set; }
        /// <summary>
        /// 來自 MCU 用 Modbus 方式 Master 來收集各 PCI Vmax Vmin 之部分
        /// 包含 Modbus R0202 ~ R0360
        /// </summary>
        /// <returns>Modbus-Word 的使用範圍</returns>
        public static IEnumerable<ModbusBlockMeas> MakeWords() { yield return new ModbusBlockMeas(0, 148); }
        /// <summary>
        /// 用 Modbus 值製作 MCU資料
        /// </summary>
        public static StuffMeasMvm MakeStuff(ushort[] buffer)
        {
            // A null buffer, or one shorter than 500 words, yields null instead of a partial
            // record, so callers must handle a null result.
            if (buffer == null || buffer.Length < 500) return null;
            // The mask is read starting at word 0, and the channel floats follow from word 2,
            // spaced two words apart.
            var validityBits = IDeviceEx.ToUInt32(buffer, 0);
            // Builds one entry per channel. Index is 1-based, IsValid tests bit idx of the mask,
            // and the three values come from bands starting at words 2, 50 and 100. For example,
            // channel 5 (idx 4) takes IsValid from bit 4, Vdc from word 10, Vrms from word 58 and
            // VdcVcom from word 108. A mask of 0x5 marks only channels 1 and 3 as valid.
            var vDC = Enumerable.Range(0, 24).Select(idx => new { Index = idx + 1, IsValid = (((validityBits >> idx) & 1) == 1), Vdc = IDeviceEx.ToFloat(buffer, 2 + 2 * idx), Vrms = IDeviceEx.ToFloat(buffer, 50 + 2 * idx), VdcVcom = IDeviceEx.ToFloat(buffer, 100 + 2 * idx) }).ToList();
            // Drops invalid channels and NaN or infinite readings, then sorts by value and, for
            // equal values, by channel number, so First is the minimum and Last is the maximum.
            // With ties, the minimum reports the lowest channel and the maximum the highest: if
            // channels 3 and 7 both hold the top value 1.2, VDC_Max_Channel becomes 7.
            var vDC_Filterd = vDC.Where(f => f.IsValid).Where(f => !float.IsNaN(f.Vdc) && !float.IsInfinity(f.Vdc)).OrderBy(f => f.Vdc).ThenBy(f => f.Index).ToList();
            // Applies the same filtering and ordering to the RMS values. A channel can appear here
            // yet be missing from the DC list when only its DC reading is not finite.
            var vRms_Filterd = vDC.Where(f => f.IsValid).Where(f => !float.IsNaN(f.Vrms) && !float.IsInfinity(f.Vrms)).OrderBy(f => f.Vrms).ThenBy(f => f.Index).ToList();
            // Applies the same filtering and ordering to the VdcVcom values, which feed the
            // VDCVCom summaries.
            var vDC_Gnd_Filterd = vDC.Where(f => f.IsValid).Where(f => !float.IsNaN(f.VdcVcom) && !float.IsInfinity(f.VdcVcom)).OrderBy(f => f.VdcVcom).ThenBy(f => f.Index).ToList();
            // The numbered properties come from the unfiltered list, which always holds 24
            // entries, so every ElementAtOrDefault index from 0 to 23 finds an entry.
            var retVal = new StuffMeasMvm
            {
                ValidityBits = validityBits,
                VDC_01 = vDC.ElementAtOrDefault(0).Vdc,
                VDC_02 = vDC.ElementAtOrDefault(1).Vdc,
                VDC_03 = vDC.ElementAtOrDefault(2).Vdc,
                VDC_04 = vDC.ElementAtOrDefault(3).Vdc,
                VDC_05 = vDC.ElementAtOrDefault(4).Vdc,
                VDC_06 = vDC.ElementAtOrDefault(5).Vdc,
                VDC_07 = vDC.ElementAtOrDefault(6).Vdc,
                VDC_08 = vDC.ElementAtOrDefault(7).Vdc,
                VDC_09 = vDC.ElementAtOrDefault(8).Vdc,
                VDC_10 = vDC.ElementAtOrDefault(9).Vdc,
                VDC_11 = vDC.ElementAtOrDefault(10).Vdc,
                VDC_12 = vDC.ElementAtOrDefault(11).Vdc,
                VDC_13 = vDC.ElementAtOrDefault(12).Vdc,
                VDC_14 = vDC.ElementAtOrDefault(13).Vdc,
                VDC_15 = vDC.ElementAtOrDefault(14).Vdc,
                VDC_16 = vDC.ElementAtOrDefault(15).Vdc,
                VDC_17 = vDC.ElementAtOrDefault(16).Vdc,
                VDC_18 = vDC.ElementAtOrDefault(17).Vdc,
                VDC_19 = vDC.ElementAtOrDefault(18).Vdc,
                VDC_20 = vDC.ElementAtOrDefault(19).Vdc,
                VDC_21 = vDC.ElementAtOrDefault(20).Vdc,
                VDC_22 = vDC.ElementAtOrDefault(21).Vdc,
                VDC_23 = vDC.ElementAtOrDefault(22).Vdc,
                VDC_24 = vDC.ElementAtOrDefault(23).Vdc,
                VRms_01 = vDC.ElementAtOrDefault(0).Vrms,
                VRms_02 = vDC.ElementAtOrDefault(1).Vrms,
                VRms_03 = vDC.ElementAtOrDefault(2).Vrms,
                VRms_04 = vDC.ElementAtOrDefault(3).Vrms,
                VRms_05 = vDC.ElementAtOrDefault(4).Vrms,
                VRms_06 = vDC.ElementAtOrDefault(5).Vrms,
                VRms_07 = vDC.ElementAtOrDefault(6).Vrms,
                VRms_08 = vDC.ElementAtOrDefault(7).Vrms,
                VRms_09 = vDC.ElementAtOrDefault(8).Vrms,
                VRms_10 = vDC.ElementAtOrDefault(9).Vrms,
                VRms_11 = vDC.ElementAtOrDefault(10).Vrms,
                VRms_12 = vDC.ElementAtOrDefault(11).Vrms,
                VRms_13 = vDC.ElementAtOrDefault(12).Vrms,
                VRms_14 = vDC.ElementAtOrDefault(13).Vrms,
                VRms_15 = vDC.ElementAtOrDefault(14).Vrms,
                VRms_16 = vDC.ElementAtOrDefault(15).Vrms,
                VRms_17 = vDC.ElementAtOrDefault(16).Vrms,
                VRms_18 = vDC.ElementAtOrDefault(17).Vrms,
                VRms_19 = vDC.ElementAtOrDefault(18).Vrms,
                VRms_20 = vDC.ElementAtOrDefault(19).Vrms,
                VRms_21 = vDC.ElementAtOrDefault(20).Vrms,
                VRms_22 = vDC.ElementAtOrDefault(21).Vrms,
                VRms_23 = vDC.ElementAtOrDefault(22).Vrms,
                VRms_24 = vDC.ElementAtOrDefault(23).Vrms,
                VDC_Gnd01 = vDC.ElementAtOrDefault(0).VdcVcom,
                VDC_Gnd02 = vDC.ElementAtOrDefault(1).VdcVcom,
                VDC_Gnd03 = vDC.ElementAtOrDefault(2).VdcVcom,
                VDC_Gnd04 = vDC.ElementAtOrDefault(3).VdcVcom,
                VDC_Gnd05 = vDC.ElementAtOrDefault(4).VdcVcom,
                VDC_Gnd06 = vDC.ElementAtOrDefault(5).VdcVcom,
                VDC_Gnd07 = vDC.ElementAtOrDefault(6).VdcVcom,
                VDC_Gnd08 = vDC.ElementAtOrDefault(7).VdcVcom,
                VDC_Gnd09 = vDC.ElementAtOrDefault(8).VdcVcom,
                VDC_Gnd10 = vDC.ElementAtOrDefault(9).VdcVcom,
                VDC_Gnd11 = vDC.ElementAtOrDefault(10).VdcVcom,
                VDC_Gnd12 = vDC.ElementAtOrDefault(11).VdcVcom,
                VDC_Gnd13 = vDC.ElementAtOrDefault(12).VdcVcom,
                VDC_Gnd14 = vDC.ElementAtOrDefault(13).VdcVcom,
                VDC_Gnd15 = vDC.ElementAtOrDefault(14).VdcVcom,
                VDC_Gnd16 = vDC.ElementAtOrDefault(15).VdcVcom,
                VDC_Gnd17 = vDC.ElementAtOrDefault(16).VdcVcom,
                VDC_Gnd18 = vDC.ElementAtOrDefault(17).VdcVcom,
                VDC_Gnd19 = vDC.ElementAtOrDefault(18).VdcVcom,
                VDC_Gnd20 = vDC.ElementAtOrDefault(19).VdcVcom,
                VDC_Gnd21 = vDC.ElementAtOrDefault(20).VdcVcom,
                VDC_Gnd22 = vDC.ElementAtOrDefault(21).VdcVcom,
                VDC_Gnd23 = vDC.ElementAtOrDefault(22).VdcVcom,
                VDC_Gnd24 = vDC.ElementAtOrDefault(23).VdcVcom
            };
            // Each summary block runs only when its filtered list is non-empty; otherwise its five
            // properties are left null.
            if (vDC_Filterd.Any())
            {
                // The average covers only the filtered channels. With valid finite readings of
                // 1.0, 2.0 and 4.0 on three channels, the result is about 2.33, no matter how many
                // of the 24 channels were dropped.
                retVal.VDC_Average = vDC_Filterd.Average(f => f.Vdc);
                retVal.VDC_Min = vDC_Filterd.First().Vdc;
                retVal.VDC_Min_Channel = vDC_Filterd.First().Index;
                retVal.VDC_Max = vDC_Filterd.Last().Vdc;
                retVal.VDC_Max_Channel = vDC_Filterd.Last().Index;
            }

            // The RMS summaries follow the same rules, independently of whether the DC list was
            // empty.
            if (vRms_Filterd.Any())
            {
                retVal.VRms_Average = vRms_Filterd.Average(f => f.Vrms);
                retVal.VRms_Min = vRms_Filterd.First().Vrms;
                retVal.VRms_Min_Channel = vRms_Filterd.First().Index;
                retVal.VRms_Max = vRms_Filterd.Last().Vrms;
                retVal.VRms_Max_Channel = vRms_Filterd.Last().Index;
            }

            // The VdcVcom summaries likewise depend only on their own filtered list, so they can
            // be present while the DC or RMS summaries are null.
            if (vDC_Gnd_Filterd.Any())
            {
                retVal.VDCVCom_Average = vDC_Gnd_Filterd.Average(f => f.VdcVcom);
                retVal.VDCVCom_Min = vDC_Gnd_Filterd.First().VdcVcom;
                retVal.VDCVCom_Min_Channel = vDC_Gnd_Filterd.First().Index;
                retVal.VDCVCom_Max = vDC_Gnd_Filterd.Last().VdcVcom;
                retVal.VDCVCom_Max_Channel = vDC_Gnd_Filterd.Last().Index;
            }

            // The record is returned with any empty-summary fields still null.
            return retVal;
        }
    }
}
