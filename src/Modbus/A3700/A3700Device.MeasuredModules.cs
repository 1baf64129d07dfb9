/*
 * Turns raw 16-bit register arrays from an A3700 device into typed measurement records, and reads
 * one peak-measurement frame over Modbus. Each MakeData helper reads from fixed array positions.
 * Some positions hold one status word per channel and some hold bit-packed flag words split with
 * shift-and-mask. Values such as currents and counters are read in two-register steps through
 * IDeviceEx.ToFloat, and some are multiplied by SCALE. GetMeasuredPeak uses the shared _client to
 * read a header block first. It returns null early when the frame index has not changed. Otherwise
 * it decodes the time frame and, for the aggregation selections it handles, reads the main block
 * and each present module slot, passing them to the MakePeak builders.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
	using LanvoNix.Modbus.A3700.Measured;
	using LanvoNix.Modbus.A3700.Measured.Peak;

	public partial class A3700Device : IDevice 
	{
		#region Measured

		/// <summary>
		/// Builds a 12-channel digital-input record. Channel n's status is the raw word data[n +
		/// 3], so channels 1 to 12 read data[4] to data[15]. Three bit-packed words follow, each
		/// also stored whole: data[16] holds duality errors, data[17] rising holds and data[18]
		/// falling holds. Channel n takes bit n-1 of its word; for example, data[16] = 0x0005 marks
		/// channels 1 and 3. Pulse counters start at index 22 and step by two, so channel 12 starts
		/// at 44.
		/// </summary>
		private MeasuredDataDI MakeDataDI(ushort[] data)
		{
			// data = n.0; offset = 3
			return new MeasuredDataDI
			{
				Status_DI_Channel1 = data[+1 + 3],
				Status_DI_Channel2 = data[+2 + 3],
				Status_DI_Channel3 = data[+3 + 3],
				Status_DI_Channel4 = data[+4 + 3],
				Status_DI_Channel5 = data[+5 + 3],
				Status_DI_Channel6 = data[+6 + 3],
				Status_DI_Channel7 = data[+7 + 3],
				Status_DI_Channel8 = data[+8 + 3],
				Status_DI_Channel9 = data[+9 + 3],
				Status_DI_Channel10 = data[+10 + 3],
				Status_DI_Channel11 = data[+11 + 3],
				Status_DI_Channel12 = data[+12 + 3],

				DI_DualityError = data[13 + 3],
				DI_RisingHold = data[14 + 3],
				DI_FallingHold = data[15 + 3],

				DualityError_DI_Channel1 = (DualityError)(data[13 + 3] & 0x01),
				DualityError_DI_Channel2 = (DualityError)((data[13 + 3] >> 1) & 0x01),
				DualityError_DI_Channel3 = (DualityError)((data[13 + 3] >> 2) & 0x01),
				DualityError_DI_Channel4 = (DualityError)((data[13 + 3] >> 3) & 0x01),
				DualityError_DI_Channel5 = (DualityError)((data[13 + 3] >> 4) & 0x01),
				DualityError_DI_Channel6 = (DualityError)((data[13 + 3] >> 5) & 0x01),
				DualityError_DI_Channel7 = (DualityError)((data[13 + 3] >> 6) & 0x01),
				DualityError_DI_Channel8 = (DualityError)((data[13 + 3] >> 7) & 0x01),
				DualityError_DI_Channel9 = (DualityError)((data[13 + 3] >> 8) & 0x01),
				DualityError_DI_Channel10 = (DualityError)((data[13 + 3] >> 9) & 0x0001),
				DualityError_DI_Channel11 = (DualityError)((data[13 + 3] >> 10) & 0x01),
				DualityError_DI_Channel12 = (DualityError)((data[13 + 3] >> 11) & 0x01),

				RisingHold_DI_Channel1 = (HoldingStatus)(data[14 + 3] & 0x01),
				RisingHold_DI_Channel2 = (HoldingStatus)((data[14 + 3] >> 1) & 0x01),
				RisingHold_DI_Channel3 = (HoldingStatus)((data[14 + 3] >> 2) & 0x01),
				RisingHold_DI_Channel4 = (HoldingStatus)((data[14 + 3] >> 3) & 0x01),
				RisingHold_DI_Channel5 = (HoldingStatus)((data[14 + 3] >> 4) & 0x01),
				RisingHold_DI_Channel6 = (HoldingStatus)((data[14 + 3] >> 5) & 0x01),
				RisingHold_DI_Channel7 = (HoldingStatus)((data[14 + 3] >> 6) & 0x01),
				RisingHold_DI_Channel8 = (HoldingStatus)((data[14 + 3] >> 7) & 0x01),
				RisingHold_DI_Channel9 = (HoldingStatus)((data[14 + 3] >> 8) & 0x01),
				RisingHold_DI_Channel10 = (HoldingStatus)((data[14 + 3] >> 9) & 0x01),
				RisingHold_DI_Channel11 = (HoldingStatus)((data[14 + 3] >> 10) & 0x01),
				RisingHold_DI_Channel12 = (HoldingStatus)((data[14 + 3] >> 11) & 0x01),

				FallingHold_DI_Channel1 = (HoldingStatus)(data[15 + 3] & 0x01),
				FallingHold_DI_Channel2 = (HoldingStatus)((data[15 + 3] >> 1) & 0x01),
				FallingHold_DI_Channel3 = (HoldingStatus)((data[15 + 3] >> 2) & 0x01),
				FallingHold_DI_Channel4 = (HoldingStatus)((data[15 + 3] >> 3) & 0x01),
				FallingHold_DI_Channel5 = (HoldingStatus)((data[15 + 3] >> 4) & 0x01),
				FallingHold_DI_Channel6 = (HoldingStatus)((data[15 + 3] >> 5) & 0x01),
				FallingHold_DI_Channel7 = (HoldingStatus)((data[15 + 3] >> 6) & 0x01),
				FallingHold_DI_Channel8 = (HoldingStatus)((data[15 + 3] >> 7) & 0x01),
				FallingHold_DI_Channel9 = (HoldingStatus)((data[15 + 3] >> 8) & 0x01),
				FallingHold_DI_Channel10 = (HoldingStatus)((data[15 + 3] >> 9) & 0x01),
				FallingHold_DI_Channel11 = (HoldingStatus)((data[15 + 3] >> 10) & 0x01),
				FallingHold_DI_Channel12 = (HoldingStatus)((data[15 + 3] >> 11) & 0x01),

				PulseCounter_DI_Channel1 = IDeviceEx.ToFloat(data, 22),
				PulseCounter_DI_Channel2 = IDeviceEx.ToFloat(data, 24),
				PulseCounter_DI_Channel3 = IDeviceEx.ToFloat(data, 26),
				PulseCounter_DI_Channel4 = IDeviceEx.ToFloat(data, 28),
				PulseCounter_DI_Channel5 = IDeviceEx.ToFloat(data, 30),
				PulseCounter_DI_Channel6 = IDeviceEx.ToFloat(data, 32),
				PulseCounter_DI_Channel7 = IDeviceEx.ToFloat(data, 34),
				PulseCounter_DI_Channel8 = IDeviceEx.ToFloat(data, 36),
				PulseCounter_DI_Channel9 = IDeviceEx.ToFloat(data, 38),
				PulseCounter_DI_Channel10 = IDeviceEx.ToFloat(data, 40),
				PulseCounter_DI_Channel11 = IDeviceEx.ToFloat(data, 42),
				PulseCounter_DI_Channel12 = IDeviceEx.ToFloat(data, 44)
			};
		}

		/// <summary>
		/// Builds a 6-channel digital-output record from two arrays. Contact status for channel n
		/// is data[n + 15], which is data[16] to data[21], cast straight to ContactStatus. Pulse
		/// counters start at index 22 in steps of two. Remaining time for channel n is timed[n], so
		/// timed[0] is not read and timed needs at least 7 entries.
		/// </summary>
		private MeasuredDataDO MakeDataDO(ushort[] data, ushort[] timed)
		{
			// data = input.18; offset = 15
			return new MeasuredDataDO
			{
				Status_DO_Channel1 = ((ContactStatus)data[+1 + 15]),
				Status_DO_Channel2 = ((ContactStatus)data[+2 + 15]),
				Status_DO_Channel3 = ((ContactStatus)data[+3 + 15]),
				Status_DO_Channel4 = ((ContactStatus)data[+4 + 15]),
				Status_DO_Channel5 = ((ContactStatus)data[+5 + 15]),
				Status_DO_Channel6 = ((ContactStatus)data[+6 + 15]),

				PulseCounter_DO_Channel1 = IDeviceEx.ToFloat(data, 22),
				PulseCounter_DO_Channel2 = IDeviceEx.ToFloat(data, 24),
				PulseCounter_DO_Channel3 = IDeviceEx.ToFloat(data, 26),
				PulseCounter_DO_Channel4 = IDeviceEx.ToFloat(data, 28),
				PulseCounter_DO_Channel5 = IDeviceEx.ToFloat(data, 30),
				PulseCounter_DO_Channel6 = IDeviceEx.ToFloat(data, 32),

				RemainTime_DO_Channel1 = timed[+1],
				RemainTime_DO_Channel2 = timed[+2],
				RemainTime_DO_Channel3 = timed[+3],
				RemainTime_DO_Channel4 = timed[+4],
				RemainTime_DO_Channel5 = timed[+5],
				RemainTime_DO_Channel6 = timed[+6]
			};
		}

		/// <summary>
		/// Six analog-input channels. Over-range flags are bits 0 to 5 of the single word data[4].
		/// User-scaled values occupy indices 22 to 32 and input currents occupy 34 to 44, both in
		/// two-register steps. Only the input currents are multiplied by SCALE.
		/// </summary>
		private MeasuredDataAI MakeDataAI(ushort[] data)
		{
			// data = n.0; offset = 3
			return new MeasuredDataAI
			{
				OverflagStatus_AI_Channel1 = (OnOffType)(ushort)((data[+1 + 3] >> 0) & 0x01),
				OverflagStatus_AI_Channel2 = (OnOffType)(ushort)((data[+1 + 3] >> 1) & 0x01),
				OverflagStatus_AI_Channel3 = (OnOffType)(ushort)((data[+1 + 3] >> 2) & 0x01),
				OverflagStatus_AI_Channel4 = (OnOffType)(ushort)((data[+1 + 3] >> 3) & 0x01),
				OverflagStatus_AI_Channel5 = (OnOffType)(ushort)((data[+1 + 3] >> 4) & 0x01),
				OverflagStatus_AI_Channel6 = (OnOffType)(ushort)((data[+1 + 3] >> 5) & 0x01),

				UserScaledValue_Current_AI_Channel1 = IDeviceEx.ToFloat(data, 22),
				UserScaledValue_Current_AI_Channel2 = IDeviceEx.ToFloat(data, 24),
				UserScaledValue_Current_AI_Channel3 = IDeviceEx.ToFloat(data, 26),
				UserScaledValue_Current_AI_Channel4 = IDeviceEx.ToFloat(data, 28),
				UserScaledValue_Current_AI_Channel5 = IDeviceEx.ToFloat(data, 30),
				UserScaledValue_Current_AI_Channel6 = IDeviceEx.ToFloat(data, 32),

				Input_Current_AI_Channel1 = IDeviceEx.ToFloat(data, 34) * SCALE,
				Input_Current_AI_Channel2 = IDeviceEx.ToFloat(data, 36) * SCALE,
				Input_Current_AI_Channel3 = IDeviceEx.ToFloat(data, 38) * SCALE,
				Input_Current_AI_Channel4 = IDeviceEx.ToFloat(data, 40) * SCALE,
				Input_Current_AI_Channel5 = IDeviceEx.ToFloat(data, 42) * SCALE,
				Input_Current_AI_Channel6 = IDeviceEx.ToFloat(data, 44) * SCALE
			};
		}

		/// <summary>
		/// Six analog-output channels, with the two float blocks in the reverse order of the AI
		/// layout. Output currents, multiplied by SCALE, start at index 22 and user-scaled values
		/// start at 34. No status or flag words are read.
		/// </summary>
		private MeasuredDataAO MakeDataAO(ushort[] data)
		{
			return new MeasuredDataAO
			{
				Output_Current_AO_Channel1 = IDeviceEx.ToFloat(data, 22) * SCALE,
				Output_Current_AO_Channel2 = IDeviceEx.ToFloat(data, 24) * SCALE,
				Output_Current_AO_Channel3 = IDeviceEx.ToFloat(data, 26) * SCALE,
				Output_Current_AO_Channel4 = IDeviceEx.ToFloat(data, 28) * SCALE,
				Output_Current_AO_Channel5 = IDeviceEx.ToFloat(data, 30) * SCALE,
				Output_Current_AO_Channel6 = IDeviceEx.ToFloat(data, 32) * SCALE,

				UserScaledValue_Current_AO_Channel1 = IDeviceEx.ToFloat(data, 34),
				UserScaledValue_Current_AO_Channel2 = IDeviceEx.ToFloat(data, 36),
				UserScaledValue_Current_AO_Channel3 = IDeviceEx.ToFloat(data, 38),
				UserScaledValue_Current_AO_Channel4 = IDeviceEx.ToFloat(data, 40),
				UserScaledValue_Current_AO_Channel5 = IDeviceEx.ToFloat(data, 42),
				UserScaledValue_Current_AO_Channel6 = IDeviceEx.ToFloat(data, 44)
			};
		}

		/// <summary>
		/// Four analog outputs plus two digital outputs. The outputs use indices 22 to 28 and their
		/// user-scaled values use 34 to 40, as in the AO layout. The DO pulse counters fill indices
		/// 30 and 32, where the AO layout puts outputs 5 and 6. DO contact status is data[16] and
		/// data[17], and remaining times are timed[1] and timed[2].
		/// </summary>
		private MeasuredDataA4D2 MakeDataA4D2(ushort[] data, ushort[] timed)
		{
			// data = input.18; offset = 15
			return new MeasuredDataA4D2
			{
				Output_Current_AO_Channel1 = IDeviceEx.ToFloat(data, 22) * SCALE,
				Output_Current_AO_Channel2 = IDeviceEx.ToFloat(data, 24) * SCALE,
				Output_Current_AO_Channel3 = IDeviceEx.ToFloat(data, 26) * SCALE,
				Output_Current_AO_Channel4 = IDeviceEx.ToFloat(data, 28) * SCALE,

				UserScaledValue_Current_AO_Channel1 = IDeviceEx.ToFloat(data, 34),
				UserScaledValue_Current_AO_Channel2 = IDeviceEx.ToFloat(data, 36),
				UserScaledValue_Current_AO_Channel3 = IDeviceEx.ToFloat(data, 38),
				UserScaledValue_Current_AO_Channel4 = IDeviceEx.ToFloat(data, 40),

				Status_DO_Channel1 = ((ContactStatus)data[+1 + 15]),
				Status_DO_Channel2 = ((ContactStatus)data[+2 + 15]),

				PulseCounter_DO_Channel1 = IDeviceEx.ToFloat(data, 30),
				PulseCounter_DO_Channel2 = IDeviceEx.ToFloat(data, 32),

				RemainTime_DO_Channel1 = timed[+1],
				RemainTime_DO_Channel2 = timed[+2]
			};
		}

		/// <summary>
		/// Two analog outputs plus four digital outputs. Output currents sit at 22 and 24 and
		/// user-scaled values at 34 and 36, with the four DO pulse counters filling 26 to 32
		/// between them. DO channel n reads status data[n + 15] and remaining time timed[n], so
		/// timed needs at least 5 entries.
		/// </summary>
		private MeasuredDataA2D4 MakeDataA2D4(ushort[] data, ushort[] timed)
		{
			// data = input.18; offset = 15
			return new MeasuredDataA2D4
			{
				Output_Current_AO_Channel1 = IDeviceEx.ToFloat(data, 22) * SCALE,
				Output_Current_AO_Channel2 = IDeviceEx.ToFloat(data, 24) * SCALE,

				UserScaledValue_Current_AO_Channel1 = IDeviceEx.ToFloat(data, 34),
				UserScaledValue_Current_AO_Channel2 = IDeviceEx.ToFloat(data, 36),

				PulseCounter_DO_Channel1 = IDeviceEx.ToFloat(data, 26),
				PulseCounter_DO_Channel2 = IDeviceEx.ToFloat(data, 28),
				PulseCounter_DO_Channel3 = IDeviceEx.ToFloat(data, 30),
				PulseCounter_DO_Channel4 = IDeviceEx.ToFloat(data, 32),

				Status_DO_Channel1 = ((ContactStatus)data[+1 + 15]),
				Status_DO_Channel2 = ((ContactStatus)data[+2 + 15]),
				Status_DO_Channel3 = ((ContactStatus)data[+3 + 15]),
				Status_DO_Channel4 = ((ContactStatus)data[+4 + 15]),

				RemainTime_DO_Channel1 = timed[+1],
				RemainTime_DO_Channel2 = timed[+2],
				RemainTime_DO_Channel3 = timed[+3],
				RemainTime_DO_Channel4 = timed[+4]
			};
		}

		/// <summary>
		/// Four digital inputs, one digital output and DC readings. DI status is data[4] to
		/// data[7], cast to ContactStatus. Word data[8] is kept whole and also split into three
		/// over-range flags: bit 0 for voltage, bit 1 for DC current and bit 2 for battery current.
		/// The duality, rising-hold and falling-hold words are data[17], data[18] and data[19], one
		/// position later than in MakeDataDI; channel n again takes bit n-1. DO contact status is
		/// data[16].
		/// </summary>
		private MeasuredDataDC MakeDataDC(ushort[] data, ushort[] timed)
		{
			// Floats run in two-register steps from index 22: voltage, DC current and battery
			// current first, then the DI pulse counters at 28 to 34, then the DO pulse counter at
			// 36.
			return new MeasuredDataDC
			{
				Status_DI_Channel1 = ((ContactStatus)data[+1 + 3]),
				Status_DI_Channel2 = ((ContactStatus)data[+2 + 3]),
				Status_DI_Channel3 = ((ContactStatus)data[+3 + 3]),
				Status_DI_Channel4 = ((ContactStatus)data[+4 + 3]),

				Status_DC_Overflag = data[8],
				Overflag_DC_Voltage = (OnOffType)(ushort)((data[+1 + 7] >> 0) & 0x01),
				Overflag_DC_Current = (OnOffType)(ushort)((data[+1 + 7] >> 1) & 0x01),
				Overflag_Batterry_Current = (OnOffType)(ushort)((data[+1 + 7] >> 2) & 0x01),

				DI_DualityError = data[13 + 4],
				DI_RisingHold = data[14 + 4],
				DI_FallingHold = data[15 + 4],

				DualityError_DI_Channel1 = (DualityError)(data[13 + 4] & 0x01),
				DualityError_DI_Channel2 = (DualityError)((data[13 + 4] >> 1) & 0x01),
				DualityError_DI_Channel3 = (DualityError)((data[13 + 4] >> 2) & 0x01),
				DualityError_DI_Channel4 = (DualityError)((data[13 + 4] >> 3) & 0x01),

				RisingHold_DI_Channel1 = (HoldingStatus)(data[14 + 4] & 0x01),
				RisingHold_DI_Channel2 = (HoldingStatus)((data[14 + 4] >> 1) & 0x01),
				RisingHold_DI_Channel3 = (HoldingStatus)((data[14 + 4] >> 2) & 0x01),
				RisingHold_DI_Channel4 = (HoldingStatus)((data[14 + 4] >> 3) & 0x01),

				FallingHold_DI_Channel1 = (HoldingStatus)(data[15 + 4] & 0x01),
				FallingHold_DI_Channel2 = (HoldingStatus)((data[15 + 4] >> 1) & 0x01),
				FallingHold_DI_Channel3 = (HoldingStatus)((data[15 + 4] >> 2) & 0x01),
				FallingHold_DI_Channel4 = (HoldingStatus)((data[15 + 4] >> 3) & 0x01),

				DC_Voltage = IDeviceEx.ToFloat(data, 22),
				DC_Current = IDeviceEx.ToFloat(data, 24),
				Batterry_Current = IDeviceEx.ToFloat(data, 26),
				PulseCounter_DI_Channel1 = IDeviceEx.ToFloat(data, 28),
				PulseCounter_DI_Channel2 = IDeviceEx.ToFloat(data, 30),
				PulseCounter_DI_Channel3 = IDeviceEx.ToFloat(data, 32),
				PulseCounter_DI_Channel4 = IDeviceEx.ToFloat(data, 34),

				Status_DO_Channel1 = ((ContactStatus)data[+1 + 15]),

				PulseCounter_DO_Channel1 = IDeviceEx.ToFloat(data, 36),

				RemainTime_DO_Channel1 = timed[+1]
			};
		}

		/// <summary>
		/// Three RTD channels. Over-range flags are bits 0 to 2 of data[4], which is also stored
		/// whole. Unlike the other layouts, each channel spans four registers with resistance and
		/// temperature interleaved: channel 1 uses 22 and 24, channel 2 uses 26 and 28, and channel
		/// 3 uses 30 and 32.
		/// </summary>
		private MeasuredDataRTD MakeDataRTD(ushort[] data)
		{
			// data = n.0; offset = 3
			var measured = new MeasuredDataRTD
			{
				Status_RTD_Temperature_Overflag = data[+1 + 3],
				OverflagStatus_RTD_Channel1 = (OnOffType)(ushort)((data[+1 + 3] >> 0) & 0x01),
				OverflagStatus_RTD_Channel2 = (OnOffType)(ushort)((data[+1 + 3] >> 1) & 0x01),
				OverflagStatus_RTD_Channel3 = (OnOffType)(ushort)((data[+1 + 3] >> 2) & 0x01)
			};

			// Resistances are assigned before the temperature lines because those lines read them
			// back from the record; reversing the order would test values not yet read.
			measured.Resistence_Channel1 = IDeviceEx.ToFloat(data, 22);
			measured.Resistence_Channel2 = IDeviceEx.ToFloat(data, 26);
			measured.Resistence_Channel3 = IDeviceEx.ToFloat(data, 30);

			// At or above RTD_OPEN_VALUE, the temperature register is skipped and the temperature
			// is set to RTD_OPEN_VALUE itself, so both fields carry the same marker value.
			measured.Temperature_Channel1 = (measured.Resistence_Channel1 >= RTD_OPEN_VALUE) ? RTD_OPEN_VALUE : IDeviceEx.ToFloat(data, 24);
			measured.Temperature_Channel2 = (measured.Resistence_Channel2 >= RTD_OPEN_VALUE) ? RTD_OPEN_VALUE : IDeviceEx.ToFloat(data, 28);
			measured.Temperature_Channel3 = (measured.Resistence_Channel3 >= RTD_OPEN_VALUE) ? RTD_OPEN_VALUE : IDeviceEx.ToFloat(data, 32);

			return measured;
		}

		/// <summary>
		/// Six leakage-current channels plus one digital output. Over-range flags are bits 0 to 5
		/// of data[4], which is also stored whole. Leakage currents sit at 22 to 32 and are not
		/// scaled. The DO reads status from data[16], its pulse counter from 34 and its remaining
		/// time from timed[1].
		/// </summary>
		private MeasuredDataELD MakeDataELD(ushort[] data, ushort[] timed)
		{
			// data = n.0; offset = 3
			return new MeasuredDataELD
			{
				Status_ELD_Leakage_Current_Overflag = data[+1 + 3],

				OverflagStatus_ELD_Channel1 = (OnOffType)(ushort)((data[+1 + 3] >> 0) & 0x01),
				OverflagStatus_ELD_Channel2 = (OnOffType)(ushort)((data[+1 + 3] >> 1) & 0x01),
				OverflagStatus_ELD_Channel3 = (OnOffType)(ushort)((data[+1 + 3] >> 2) & 0x01),
				OverflagStatus_ELD_Channel4 = (OnOffType)(ushort)((data[+1 + 3] >> 3) & 0x01),
				OverflagStatus_ELD_Channel5 = (OnOffType)(ushort)((data[+1 + 3] >> 4) & 0x01),
				OverflagStatus_ELD_Channel6 = (OnOffType)(ushort)((data[+1 + 3] >> 5) & 0x01),

				Leakage_Current_Channel1 = IDeviceEx.ToFloat(data, 22),
				Leakage_Current_Channel2 = IDeviceEx.ToFloat(data, 24),
				Leakage_Current_Channel3 = IDeviceEx.ToFloat(data, 26),
				Leakage_Current_Channel4 = IDeviceEx.ToFloat(data, 28),
				Leakage_Current_Channel5 = IDeviceEx.ToFloat(data, 30),
				Leakage_Current_Channel6 = IDeviceEx.ToFloat(data, 32),

				Status_DO_Channel1 = ((ContactStatus)data[+1 + 15]),
				PulseCounter_DO_Channel1 = IDeviceEx.ToFloat(data, 34),
				RemainTime_DO_Channel1 = timed[1],
			};
		}

		#endregion
		#region Измерения (мгновенные)

		/// <summary>
		/// Lets a caller poll by passing the previous frame's MeasuredDataIndex; while the device
		/// reports that same index, the result is null. Any non-null result carries Info, and Main
		/// and module entries are added only for the selections in the switch.
		/// </summary>
		public MeasuredPeak GetMeasuredPeak(uint? prevIndex = null)
		{
			var measured = new MeasuredPeak();
			// индексы и флаги модулей
			var data = new ushort[91];
			// Header layout used below: data[0] is the aggregation selection, the frame index
			// starts at 12, data[14] is validity, data[15..23] are slot presence flags,
			// data[24..32] are slot module types, and 33 to 38 hold the start and end times.
			this._client.ReadHoldingRegisters(11001, 91, data);

			var index = IDeviceEx.ToUInt32(data, 12);
			// The check runs before any further read, so an unchanged frame costs only this one
			// header read. A null prevIndex always continues.
			if (prevIndex != null && prevIndex == index) return null;
			var type = (AggregationSelection)data[0];
			// Each time is a 32-bit count of seconds since the Unix epoch, at 10,000,000 ticks per
			// second, plus a word at 10,000 ticks per unit, which is milliseconds. For example,
			// seconds = 60 and word = 250 give 602,500,000 ticks, which is 00:01:00.250 UTC on 1
			// January 1970. The long multipliers keep large second counts from overflowing int.
			var info = new MeasuredDataInfo
			{
				MeasuredDataIndex = index,
				StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
					IDeviceEx.ToInt32(data, 33) *10000000L + data[35]*10000L),
				EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
					IDeviceEx.ToInt32(data, 36)*10000000L + data[38]*10000L),
				AggregationSelection = type
			};

			measured.Info = info;

			// Every listed selection, its UnreleasedPeak variant and Event share one path.
			switch (type)
			{
				case AggregationSelection.Aggregation1: case AggregationSelection.Aggregation2:
				case AggregationSelection.Aggregation3: case AggregationSelection.Aggregation4:
				case AggregationSelection.Aggregation5: case AggregationSelection.Aggregation6:
				case AggregationSelection.Aggregation11: case AggregationSelection.Aggregation12:
				case AggregationSelection.Aggregation13: case AggregationSelection.Aggregation14:
				case AggregationSelection.Aggregation15:
				case AggregationSelection.Aggregation1UnreleasedPeak: case AggregationSelection.Aggregation2UnreleasedPeak:
				case AggregationSelection.Aggregation3UnreleasedPeak: case AggregationSelection.Aggregation4UnreleasedPeak:
				case AggregationSelection.Aggregation5UnreleasedPeak: case AggregationSelection.Aggregation6UnreleasedPeak:
				case AggregationSelection.Aggregation11UnreleasedPeak: case AggregationSelection.Aggregation12UnreleasedPeak:
				case AggregationSelection.Aggregation13UnreleasedPeak: case AggregationSelection.Aggregation14UnreleasedPeak:
				case AggregationSelection.Aggregation15UnreleasedPeak:
				case AggregationSelection.Event:
					// параметры модулей
					var measuredMain = new ushort[278];
					// Main parameters come from 278 registers at 13001 and instantaneous values
					// from 266 registers at 14001; MakePeakMain receives both arrays.
					this._client.ReadHoldingRegisters(13001, 278, measuredMain);
					// мгновенные данные модулей
					var peak = new ushort[266];
					this._client.ReadHoldingRegisters(14001, 266, peak);
					var main = MakePeakMain(measuredMain, peak);
					// Any non-zero header word data[14] marks the main block valid.
					main.Validity = data[14] != 0;
					measured.Main = main;

					// Checks nine module slots. A slot is read only when its presence flag data[15
					// + i] is exactly 1, so other non-zero values also skip it.
					for (int i = 0; i < 9; i++)
					{
						// если модуля нет
						if (data[15 + i] != 1) continue;
						// The slot's type word chooses both the register count and the MakePeak
						// builder; a type with no case here adds no module entry.
						var module = (ModuleTypeInfo)data[24 + i];
						switch (module)
						{
							case ModuleTypeInfo.AI:
								var ai = new ushort[86];
								// Each slot has a 200-register window starting at 15001 + 200*i.
								// Slot index 2 starts at 15401, and the last slot (i = 8) starts
								// at 16601, which still fits in a ushort. Only the count varies by
								// type: 86 for AI, RTD and ELD, 98 for AO, 94 for A4D2, 90 for
								// A2D4 and 80 for DC.
								this._client.ReadHoldingRegisters((ushort)(15001 + 200*i), 86, ai);
								var moduleAI = MakePeakAI(ai);
								// ModuleID is the 1-based slot number, i + 1.
								moduleAI.ModuleID = (ushort)(i + 1);
								moduleAI.ModuleType = module;
								// Modules are appended in slot order, so a module's list position
								// differs from its slot number whenever an earlier slot is
								// skipped.
								measured.Modules.Add(moduleAI);
								break;
							case ModuleTypeInfo.AO:
								var ao = new ushort[98];
								this._client.ReadHoldingRegisters((ushort)(15001 + 200*i), 98, ao);
								var moduleAO = MakePeakAO(ao);
								moduleAO.ModuleID = (ushort)(i + 1);
								moduleAO.ModuleType = module;
								measured.Modules.Add(moduleAO);
								break;
							case ModuleTypeInfo.A4D2:
								var a4d2 = new ushort[94];
								this._client.ReadHoldingRegisters((ushort)(15001 + 200 * i), 94, a4d2);
								var moduleA4D2 = MakePeakA4D2(a4d2);
								moduleA4D2.ModuleID = (ushort)(i + 1);
								moduleA4D2.ModuleType = module;
								measured.Modules.Add(moduleA4D2);
								break;
							case ModuleTypeInfo.A2D4:
								var a2d4 = new ushort[90];
								this._client.ReadHoldingRegisters((ushort)(15001 + 200 * i), 90, a2d4);
								var moduleA2D4 = MakePeakA2D4(a2d4);
								moduleA2D4.ModuleID = (ushort)(i + 1);
								moduleA2D4.ModuleType = module;
								measured.Modules.Add(moduleA2D4);
								break;
							case ModuleTypeInfo.DC:
								var dc = new ushort[80];
								this._client.ReadHoldingRegisters((ushort)(15001 + 200 * i), 80, dc);
								var moduleDC = MakePeakDC(dc);
								moduleDC.ModuleID = (ushort)(i + 1);
								moduleDC.ModuleType = module;
								measured.Modules.Add(moduleDC);
								break;
							case ModuleTypeInfo.RTD:
								var rtd = new ushort[86];
								this._client.ReadHoldingRegisters((ushort)(15001 + 200 * i), 86, rtd);
								var moduleRTD = MakePeakRTD(rtd);
								moduleRTD.ModuleID = (ushort)(i + 1);
								moduleRTD.ModuleType = module;
								measured.Modules.Add(moduleRTD);
								break;
							case ModuleTypeInfo.ELD:
								var eld = new ushort[86];
								this._client.ReadHoldingRegisters((ushort)(15001 + 200 * i), 86, eld);
								var moduleELD = MakePeakELD(eld);
								moduleELD.ModuleID = (ushort)(i + 1);
								moduleELD.ModuleType = module;
								measured.Modules.Add(moduleELD);
								break;
						}
					}
					break;
				// Other selections return the header-only result, with no main or module reads.
				default: return measured;
			}

			return measured;
		}

		#endregion
	}
}
