/*
 * Holds the highest and lowest AC voltage readings and their timestamps, decoded from a flat array
 * of 16-bit register words. MakeWords lists four register ranges, and MakeStuff decodes the same
 * ranges into properties at fixed offsets. The offsets in the two methods must be kept in step.
 * Each range is a run of two-word values: maxima from word 0, minima from 150, maximum timestamps
 * from 250 and minimum timestamps from 400. The array passed to MakeStuff is indexed by those
 * absolute word numbers, so it must span at least 500 words even though the gaps between ranges
 * are never read.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Peak {
	/// <summary>
	/// Voltage peak record that also exposes child subunit info and a wiring mode through its
	/// interface.
	/// </summary>
	public class StuffMeasVolAcPeak : StuffMeasPeak, IMeasVolParent {
		/// <summary>
		/// MakeStuff never fills this list, so it stays null until a caller assigns one.
		/// </summary>
		public List<StuffSubunitInfoVol> ModuleChildren { get; set; }

		/// <summary>
		/// Maxima are read in this exact order from word 0, two words apart: VLNA_Max at 0,
		/// VLLAB_Max at 10, Frequency_Max at 36, and VSeqRmsLLNegative_Max at 66. That gives 34
		/// values and 68 words in total.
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
		public float VFundLNA_Max { get; set; }
		public float VFundLNB_Max { get; set; }
		public float VFundLNC_Max { get; set; }
		public float VFundLNAverage_Max { get; set; }
		public float VFundLNResidual_Max { get; set; }
		public float VFundLLAB_Max { get; set; }
		public float VFundLLBC_Max { get; set; }
		public float VFundLLCA_Max { get; set; }
		public float VFundLLAverage_Max { get; set; }
		public float Frequency_Max { get; set; }
		public float VThdLNA_Max { get; set; }
		public float VThdLNB_Max { get; set; }
		public float VThdLNC_Max { get; set; }
		public float VThdLLAB_Max { get; set; }
		public float VThdLLBC_Max { get; set; }
		public float VThdLLCA_Max { get; set; }
		public float VLNUnbalance_Max { get; set; }
		public float VLLUnbalance_Max { get; set; }
		public float VLNUnbalanceU0_Max { get; set; }
		public float VLNUnbalanceU2_Max { get; set; }
		public float VSeqRmsLNPositive_Max { get; set; }
		public float VSeqRmsLNNegative_Max { get; set; }
		public float VSeqRmsLNZero_Max { get; set; }
		public float VSeqRmsLLPositive_Max { get; set; }
		public float VSeqRmsLLNegative_Max { get; set; }

		/// <summary>
		/// Only the first 19 quantities have a minimum, ending with Frequency_Min at relative
		/// offset 36. THD, unbalance and sequence values are kept as maxima only.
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
		public float VFundLNA_Min { get; set; }
		public float VFundLNB_Min { get; set; }
		public float VFundLNC_Min { get; set; }
		public float VFundLNAverage_Min { get; set; }
		public float VFundLNResidual_Min { get; set; }
		public float VFundLLAB_Min { get; set; }
		public float VFundLLBC_Min { get; set; }
		public float VFundLLCA_Min { get; set; }
		public float VFundLLAverage_Min { get; set; }
		public float Frequency_Min { get; set; }
		/// <summary>
		/// Each maximum timestamp sits 250 words after its value. For example, VLLAB_Max is read at
		/// word 10 and VLLAB_Max_TimeStamp at word 260. Timestamps are decoded as 32-bit unsigned
		/// integers rather than floats.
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
		/// Each minimum timestamp sits 250 words after its minimum. For example, VLNA_Min is read
		/// at word 150 and its timestamp at word 400, while Frequency_Min at 186 pairs with word
		/// 436.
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
		/// MakeStuff sets this only through ModuleWiringValue, never directly.
		/// </summary>
		public WiringModeAc WiringAc { get; set; }
		/// <summary>
		/// Numeric view of WiringAc for the interface. The enum casts in both directions do no
		/// range check, so a number with no named WiringModeAc member is stored as it is and
		/// returned unchanged.
		/// </summary>
		public UInt16 ModuleWiringValue {
			get => (UInt16)WiringAc;
			set => WiringAc = (WiringModeAc)value;
		}

		/// <summary>
		/// The four pairs match what MakeStuff reads. Blocks at 0 and 250 each hold 34 two-word
		/// values (68 words), and blocks at 150 and 400 each hold 19 (38 words). Adding a quantity
		/// means changing the length here, the offsets in MakeStuff, and the matching timestamp
		/// block.
		/// </summary>
		public static IEnumerable<ModbusBlockMeas> MakeWords() {
			// Maxima span words 0 through 67.
			yield return new ModbusBlockMeas(0, 68);
			// Minima span words 150 through 187.
			yield return new ModbusBlockMeas(150, 38);

			// Maximum timestamps span words 250 through 317, mirroring the first block.
			yield return new ModbusBlockMeas(250, 68);
			// Minimum timestamps span words 400 through 437, mirroring the second block.
			yield return new ModbusBlockMeas(400, 38);
		}

		/// <summary>
		/// Builds a record from a buffer addressed by absolute register number, not from the four
		/// blocks packed end to end. A packed buffer would be only 212 words long, fail the length
		/// check and return null.
		/// </summary>
		public static StuffMeasVolAcPeak MakeStuff(UInt16[] data) {
			// Null or any array under 500 words yields null rather than an exception. The last
			// word read is near 437, so arrays of 438 to 499 words are still rejected.
			if (data == null || data.Length < 500)
				return null;
			var result = new StuffMeasVolAcPeak();
			// Wiring is not read from the data. It is always set to the enum value whose number is
			// 0.
			result.ModuleWiringValue = 0;

			// Relative offsets below step by 2 because every value uses two consecutive words.
			// Offset 36 in each block is always frequency, and the other positions are shared
			// between value and timestamp blocks.
			var index = 0;
			result.VLNA_Max = data.ToFloat(index + 0);
			result.VLNB_Max = data.ToFloat(index + 2);
			result.VLNC_Max = data.ToFloat(index + 4);
			result.VLNAverage_Max = data.ToFloat(index + 6);
			result.VLNResidual_Max = data.ToFloat(index + 8);
			result.VLLAB_Max = data.ToFloat(index + 10);
			result.VLLBC_Max = data.ToFloat(index + 12);
			result.VLLCA_Max = data.ToFloat(index + 14);
			result.VLLAverage_Max = data.ToFloat(index + 16);
			result.VFundLNA_Max = data.ToFloat(index + 18);
			result.VFundLNB_Max = data.ToFloat(index + 20);
			result.VFundLNC_Max = data.ToFloat(index + 22);
			result.VFundLNAverage_Max = data.ToFloat(index + 24);
			result.VFundLNResidual_Max = data.ToFloat(index + 26);
			result.VFundLLAB_Max = data.ToFloat(index + 28);
			result.VFundLLBC_Max = data.ToFloat(index + 30);
			result.VFundLLCA_Max = data.ToFloat(index + 32);
			result.VFundLLAverage_Max = data.ToFloat(index + 34);
			result.Frequency_Max = data.ToFloat(index + 36);
			result.VThdLNA_Max = data.ToFloat(index + 38);
			result.VThdLNB_Max = data.ToFloat(index + 40);
			result.VThdLNC_Max = data.ToFloat(index + 42);
			result.VThdLLAB_Max = data.ToFloat(index + 44);
			result.VThdLLBC_Max = data.ToFloat(index + 46);
			result.VThdLLCA_Max = data.ToFloat(index + 48);
			result.VLNUnbalance_Max = data.ToFloat(index + 50);
			result.VLLUnbalance_Max = data.ToFloat(index + 52);
			result.VLNUnbalanceU0_Max = data.ToFloat(index + 54);
			result.VLNUnbalanceU2_Max = data.ToFloat(index + 56);
			result.VSeqRmsLNPositive_Max = data.ToFloat(index + 58);
			result.VSeqRmsLNNegative_Max = data.ToFloat(index + 60);
			result.VSeqRmsLNZero_Max = data.ToFloat(index + 62);
			result.VSeqRmsLLPositive_Max = data.ToFloat(index + 64);
			result.VSeqRmsLLNegative_Max = data.ToFloat(index + 66);

			// Restarts at 150 for minima. The relative offsets 0 to 36 match those of the maxima
			// with the same names.
			index = 150;
			result.VLNA_Min = data.ToFloat(index + 0);
			result.VLNB_Min = data.ToFloat(index + 2);
			result.VLNC_Min = data.ToFloat(index + 4);
			result.VLNAverage_Min = data.ToFloat(index + 6);
			result.VLNResidual_Min = data.ToFloat(index + 8);
			result.VLLAB_Min = data.ToFloat(index + 10);
			result.VLLBC_Min = data.ToFloat(index + 12);
			result.VLLCA_Min = data.ToFloat(index + 14);
			result.VLLAverage_Min = data.ToFloat(index + 16);
			result.VFundLNA_Min = data.ToFloat(index + 18);
			result.VFundLNB_Min = data.ToFloat(index + 20);
			result.VFundLNC_Min = data.ToFloat(index + 22);
			result.VFundLNAverage_Min = data.ToFloat(index + 24);
			result.VFundLNResidual_Min = data.ToFloat(index + 26);
			result.VFundLLAB_Min = data.ToFloat(index + 28);
			result.VFundLLBC_Min = data.ToFloat(index + 30);
			result.VFundLLCA_Min = data.ToFloat(index + 32);
			result.VFundLLAverage_Min = data.ToFloat(index + 34);
			// Frequency_Min, at word 186, is the last value in the minima block. Words 188 to 249
			// are skipped.
			result.Frequency_Min = data.ToFloat(index + 36);

			// Maximum timestamps use the same 34 relative offsets as the maxima block, shifted by
			// 250.
			index = 250;
			result.VLNA_Max_TimeStamp = data.ToUInt32(index + 0);
			result.VLNB_Max_TimeStamp = data.ToUInt32(index + 2);
			result.VLNC_Max_TimeStamp = data.ToUInt32(index + 4);
			result.VLNAverage_Max_TimeStamp = data.ToUInt32(index + 6);
			result.VLNResidual_Max_TimeStamp = data.ToUInt32(index + 8);
			result.VLLAB_Max_TimeStamp = data.ToUInt32(index + 10);
			result.VLLBC_Max_TimeStamp = data.ToUInt32(index + 12);
			result.VLLCA_Max_TimeStamp = data.ToUInt32(index + 14);
			result.VLLAverage_Max_TimeStamp = data.ToUInt32(index + 16);
			result.VFundLNA_Max_TimeStamp = data.ToUInt32(index + 18);
			result.VFundLNB_Max_TimeStamp = data.ToUInt32(index + 20);
			result.VFundLNC_Max_TimeStamp = data.ToUInt32(index + 22);
			result.VFundLNAverage_Max_TimeStamp = data.ToUInt32(index + 24);
			result.VFundLNResidual_Max_TimeStamp = data.ToUInt32(index + 26);
			result.VFundLLAB_Max_TimeStamp = data.ToUInt32(index + 28);
			result.VFundLLBC_Max_TimeStamp = data.ToUInt32(index + 30);
			result.VFundLLCA_Max_TimeStamp = data.ToUInt32(index + 32);
			result.VFundLLAverage_Max_TimeStamp = data.ToUInt32(index + 34);
			result.Frequency_Max_TimeStamp = data.ToUInt32(index + 36);
			result.VThdLNA_Max_TimeStamp = data.ToUInt32(index + 38);
			result.VThdLNB_Max_TimeStamp = data.ToUInt32(index + 40);
			result.VThdLNC_Max_TimeStamp = data.ToUInt32(index + 42);
			result.VThdLLAB_Max_TimeStamp = data.ToUInt32(index + 44);
			result.VThdLLBC_Max_TimeStamp = data.ToUInt32(index + 46);
			result.VThdLLCA_Max_TimeStamp = data.ToUInt32(index + 48);
			result.VLNUnbalance_Max_TimeStamp = data.ToUInt32(index + 50);
			result.VLLUnbalance_Max_TimeStamp = data.ToUInt32(index + 52);
			result.VLNUnbalanceU0_Max_TimeStamp = data.ToUInt32(index + 54);
			result.VLNUnbalanceU2_Max_TimeStamp = data.ToUInt32(index + 56);
			result.VSeqRmsLNPositive_Max_TimeStamp = data.ToUInt32(index + 58);
			result.VSeqRmsLNNegative_Max_TimeStamp = data.ToUInt32(index + 60);
			result.VSeqRmsLNZero_Max_TimeStamp = data.ToUInt32(index + 62);
			result.VSeqRmsLLPositive_Max_TimeStamp = data.ToUInt32(index + 64);
			// Word 316 holds the last maximum timestamp. Words 318 to 399 are skipped.
			result.VSeqRmsLLNegative_Max_TimeStamp = data.ToUInt32(index + 66);


			// Minimum timestamps use the same 19 relative offsets as the minima block, shifted by
			// 250 again (150 + 250 = 400).
			index = 400;
			result.VLNA_Min_TimeStamp = data.ToUInt32(index + 0);
			result.VLNB_Min_TimeStamp = data.ToUInt32(index + 2);
			result.VLNC_Min_TimeStamp = data.ToUInt32(index + 4);
			result.VLNAverage_Min_TimeStamp = data.ToUInt32(index + 6);
			result.VLNResidual_Min_TimeStamp = data.ToUInt32(index + 8);
			result.VLLAB_Min_TimeStamp = data.ToUInt32(index + 10);
			result.VLLBC_Min_TimeStamp = data.ToUInt32(index + 12);
			result.VLLCA_Min_TimeStamp = data.ToUInt32(index + 14);
			result.VLLAverage_Min_TimeStamp = data.ToUInt32(index + 16);
			result.VFundLNA_Min_TimeStamp = data.ToUInt32(index + 18);
			result.VFundLNB_Min_TimeStamp = data.ToUInt32(index + 20);
			result.VFundLNC_Min_TimeStamp = data.ToUInt32(index + 22);
			result.VFundLNAverage_Min_TimeStamp = data.ToUInt32(index + 24);
			result.VFundLNResidual_Min_TimeStamp = data.ToUInt32(index + 26);
			result.VFundLLAB_Min_TimeStamp = data.ToUInt32(index + 28);
			result.VFundLLBC_Min_TimeStamp = data.ToUInt32(index + 30);
			result.VFundLLCA_Min_TimeStamp = data.ToUInt32(index + 32);
			result.VFundLLAverage_Min_TimeStamp = data.ToUInt32(index + 34);
			result.Frequency_Min_TimeStamp = data.ToUInt32(index + 36);
			// Returns a fully populated record. Every value and timestamp property is assigned
			// once, with ModuleChildren as the only property left at its default.
			return result;
		}
	}
}
