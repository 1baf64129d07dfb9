/*
 * Converts between flat arrays of 16-bit register values and the unit's setup, information and
 * name records. The Make methods read fixed register positions and cast codes to enum types. They
 * also unpack bit-packed registers and ASCII strings, and tag each new record with the given
 * subunit id. The list builders walk fixed-size slots and drop empty or excluded entries. The
 * MakeBuffer methods go the other way: they write record fields into a fresh array, pack flags
 * into bits, split wide numbers into high-word-first registers and swap string bytes within each
 * register. No method checks buffer length, so a buffer that is too short makes direct indexing
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace LanvoNix.Modbus.A2700
{
	/// <summary>
	/// Holds no mutable state: every method builds a new result from its arguments alone, so the
	/// methods can be called in any order.
	/// </summary>
	internal static class InnerMethods
	{
		/// <summary>
		/// Composite format for every formatted serial number: the text from one register, followed
		/// by a 32-bit number padded with zeros to at least six digits. With a prefix "AB" and the
		/// number 1234 it gives "AB001234", while 1234567 keeps all seven digits.
		/// </summary>
		private static readonly string FORMAT_SN = "{0}{1:D6}";


		#region : MakeXXX :
		/// <summary>
		/// Register 0 is not read. Fields sit at indices 1–15, each one place later than where
		/// MakeBufferUnitMeasurement writes it, so both methods must move together when a field is
		/// added. CtPrimary spans registers 4 and 5. The buffer needs at least 16 registers.
		/// </summary>
		internal static Unit.StuffUnitMeasurementSetup MakeStuffUnitMeasurement(ushort id, ushort[] buffer)
		{
			// Codes are cast straight to enum types; C# accepts any numeric value in such a cast,
			// so an unknown code becomes an undefined enum value rather than an exception.
			return new Unit.StuffUnitMeasurementSetup()
			{
				SubunitID = id,
				MotorType = (Unit.MotorType)buffer[1],
				VoltageTypeSelection = (Unit.VoltageType)buffer[2],
				VoltagePhase = buffer[3],
				CtPrimary = IDeviceEx.ToUInt32(buffer, 4),
				CtSecondary = buffer[6],
				CurrentDirection = (CurrentDirection)buffer[7],
				FullLoadCurrent1st = buffer[8],
				FullLoadCurrent2nd = buffer[9],
				MinimumMeasuredCurrent = buffer[10],
				MinimumMeasuredZctCurrent = buffer[11],
				ReferenceActivePower = buffer[12],
				StartToRunThreshold = buffer[13],
				StartToRunTimeDelay = buffer[14],
				StartToRunCondition = (Unit.StartToRunCondition)buffer[15],
			};
		}
		/// <summary>
		/// Reads registers 1–14 only, so bufferC must hold at least 15 entries. The LED period and
		/// on-time pairs are copied as raw numbers.
		/// </summary>
		internal static Unit.StuffUnitUISetupCommon MakeUnitUISetupCommon(ushort id, ushort[] bufferC)
		{
			return new Unit.StuffUnitUISetupCommon
			{
				SubunitID = id,
				EventLedPeriodC = bufferC[1],
				EventLedOnTimeC = bufferC[2],
				CommLedPeriodC = bufferC[3],
				CommLedOnTimeC = bufferC[4],
                AlarmLedPeriodC = bufferC[5],
                AlarmLedOnTimeC = bufferC[6],
                FaultLedPeriodC = bufferC[7],
				FaultLedOnTimeC = bufferC[8],
				DeviceLedPeriodC = bufferC[9],
				DeviceLedOnTimeC = bufferC[10],
				ControlButtonTimeDelay = bufferC[11],
				RunConfirmWindow = (EnableState)bufferC[12],
                StopConfirmWindow = (EnableState)bufferC[13],
                StopExtensionTime = bufferC[14],
            };
		}
		/// <summary>
		/// Reads registers 1–4, so bufferP needs at least 5 entries; register 0 is not used.
		/// </summary>
		internal static Unit.StuffUnitUISetupP MakeUnitUISetupP(ushort id, ushort[] bufferP)
		{
			return new Unit.StuffUnitUISetupP
			{
				SubunitID = id,
				LcdBacklightTimeoutP = bufferP[1],
				SetupExitTimeoutP = bufferP[2],
				SelfRotationDisplayP = (Unit.SelfRotationP)bufferP[3],
				PageOfRemoteControlP = (Unit.PageTypeP)bufferP[4],
			};
		}
		/// <summary>
		/// Reads registers 1–13 of bufferD, with register 9 split into two buzzer switches; the
		/// buffer needs at least 14 entries.
		/// </summary>
		internal static Unit.StuffUnitUISetupD MakeUnitUISetupD(ushort id, ushort[] bufferD)
		{
			// Register 9 is decoded as a flag set. Each buzzer setting below becomes Enable only
			// when all bits of its flag are present, so one register feeds two independent
			// switches and a value with neither flag disables both.
			Unit.BuzzerFunctionD bF = (Unit.BuzzerFunctionD)bufferD[9];
			return new Unit.StuffUnitUISetupD
			{
				SubunitID = id,
				LcdBacklightTimeoutD = bufferD[1],
				LcdBacklightBrightnessD = bufferD[2],
				LcdBacklightContrastD = bufferD[3],
				LcdDisplayControlD = (Unit.DisplayControlD)bufferD[4],
				ModeOfControlD = (Unit.ModeTypeD)bufferD[5],
				ColumnOfModeD = (Unit.ColumnTypeD)bufferD[6],
				PageOfColumnD = (Unit.PageTypeD)bufferD[7],
				LcdForcesBlinkD = (Unit.BlinkModeD)bufferD[8],
				BuzzerForButtonD = bF.HasFlag(Unit.BuzzerFunctionD.Button) ? EnableState.Enable : EnableState.Disable,
				BuzzerForFaultAlarmD = bF.HasFlag(Unit.BuzzerFunctionD.FaultAlarm) ? EnableState.Enable : EnableState.Disable,
				BuzzerPeriodD = bufferD[10],
				BuzzerOnTimeD = bufferD[11],
				SetupExitTimeoutD = bufferD[12],
				MotorLedD = (Unit.MotorLEDTypeD)bufferD[13],
			};
		}
		/// <summary>
		/// Reads registers 1–7: four LED colour codes, a buzzer flag register at 5, then period and
		/// on-time. bufferL needs at least 8 entries.
		/// </summary>
		internal static Unit.StuffUnitUISetupLC MakeUnitUISetupLC(ushort id, ushort[] bufferL)
		{
			// Same flag-set decoding as the D panel, here from register 5: each buzzer switch is
			// Enable only when its flag's bits are all set.
			Unit.BuzzerFunctionLC bF = (Unit.BuzzerFunctionLC)bufferL[5];
			return new Unit.StuffUnitUISetupLC
			{
				SubunitID = id,
				Run1LedColorLC = (Unit.LedColorLC)bufferL[1],
				Run2LedColorLC = (Unit.LedColorLC)bufferL[2],
				StopLedColorLC = (Unit.LedColorLC)bufferL[3],
				TestResetLedColorLC = (Unit.LedColorLC)bufferL[4],
				BuzzerForButtonLC = bF.HasFlag(Unit.BuzzerFunctionLC.Button) ? EnableState.Enable : EnableState.Disable,
				BuzzerForFaultAlarmLC = bF.HasFlag(Unit.BuzzerFunctionLC.FaultAlarm) ? EnableState.Enable : EnableState.Disable,
				BuzzerPeriodLC = bufferL[6],
				BuzzerOnTimeLC = bufferL[7],
			};
		}
        /// <summary>
        /// Reads registers 1–33 and 35–89; register 34 is not mapped to any field. Fields of one
        /// function are not always next to each other. For example, the Psr fault function is at
        /// 25, but its threshold, run enable and delay sit at 72–74, and the Ocr startup blocking
        /// and curve settings sit at 84, 88 and 89. The buffer needs at least 90 registers.
        /// </summary>
        internal static Unit.StuffUnitProtectionSetup MakeStuffUnitProtectionSetup(ushort id, ushort[] buffer)
        {
            // Field order here follows MakeBufferUnitProtection one index higher; keep both in
            // step, including the unmapped gap at 34, which the writer leaves as zero at its slot
            // 33.
            return new Unit.StuffUnitProtectionSetup
            {
                SubunitID = id,
                ThrFaultFunction = (Unit.FaultEnableType)buffer[1],
                ThrAlarmFunction = (AlarmEnableType)buffer[2],
                ThrAlarmThreshold = buffer[3],
                ThrMotorTripClass = buffer[4],
                ThrServiceFactor = buffer[5],
                ThrCurrentUnbalanceFactor = buffer[6],
                ThrInputCurrent = (Unit.InputCurrentType)buffer[7],
                ThrCoolingMode = (Unit.ThrCoolingModeType)buffer[8],
                ThrFaultResetTimeout = buffer[9],
                ThrPauseTime = buffer[10],
                ThrRestartLevel = buffer[11],
                OcrFaultFunction = (Unit.FaultEnableType)buffer[12],
                OcrAlarmFunction = (AlarmEnableType)buffer[13],
                OcrFaultThreshold = buffer[14],
                OcrFaultTimeDelay = buffer[15],
                OcrAlarmThreshold = buffer[16],
                OcrAlarmTimeDelay = buffer[17],
                PocrFaultFunction = (Unit.FaultEnableType)buffer[18],
                PocrAlarmFunction = (AlarmEnableType)buffer[19],
                PocrFaultThreshold = buffer[20],
                PocrFaultTimeDelay = buffer[21],
                PocrAlarmThreshold = buffer[22],
                PocrStartupTimeDelay = buffer[23],
                PocrCalculationMethod = (Unit.CurrentCalculation)buffer[24],
                PsrFaultFunction = (Unit.FaultEnableType)buffer[25],
                UbcrFaultFunction = (Unit.FaultEnableType)buffer[26],
                UbcrAlarmFunction = (AlarmEnableType)buffer[27],
                UbcrFaultThreshold = buffer[28],
                UbcrFaultTimeDelay = buffer[29],
                UbcrAlarmThreshold = buffer[30],
                UbcrAlarmTimeDelay = buffer[31],
                UbcrStartupTimeDelay = buffer[32],
                UbcrCalculationMethod = (Unit.CurrentCalculation)buffer[33],
                JamFaultFunction = (Unit.FaultEnableType)buffer[35],
                JamAlarmFunction = (AlarmEnableType)buffer[36],
                JamFaultThreshold = buffer[37],
                JamFaultTimeDelay = buffer[38],
                JamAlarmThreshold = buffer[39],
                JamAlarmTimeDelay = buffer[40],
                JamCalculationMethod = (Unit.JamCalculation)buffer[41],
                GrZctFaultFunction = (Unit.FaultEnableType)buffer[42],
                GrZctAlarmFunction = (AlarmEnableType)buffer[43],
                GrZctFaultThreshold = buffer[44],
                GrZctFaultTimeDelay = buffer[45],
                GrZctAlarmThreshold = buffer[46],
                GrZctAlarmTimeDelay = buffer[47],
                GrZctStartupBlocking = (Unit.StartupBlockingType)buffer[48],
                GrZctStartupTimeDelay = buffer[49],
                GrCtFaultFunction = (Unit.FaultEnableType)buffer[50],
                GrCtAlarmFunction = (AlarmEnableType)buffer[51],
                GrCtFaultThreshold = buffer[52],
                GrCtFaultTimeDelay = buffer[53],
                GrCtAlarmThreshold = buffer[54],
                GrCtAlarmTimeDelay = buffer[55],
                GrCtStartupBlocking = (Unit.StartupBlockingType)buffer[56],
                GrCtStartupTimeDelay = buffer[57],
                UcrFaultFunction = (Unit.FaultEnableType)buffer[58],
                UcrAlarmFunction = (AlarmEnableType)buffer[59],
                UcrFaultThreshold = buffer[60],
                UcrFaultTimeDelay = buffer[61],
                UcrAlarmThreshold = buffer[62],
                UcrAlarmTimeDelay = buffer[63],
                LsrFaultFunction = (Unit.FaultEnableType)buffer[64],
                LsrAlarmFunction = (AlarmEnableType) buffer[65],
                McsFaultFunction = (Unit.FaultEnableType) buffer[66],
                McsFaultThreshold = buffer[67],
                McsFaultTimeDelay = buffer[68],
                IocrFaultFunction = (Unit.FaultEnableType) buffer[69],
                IocrFaultThreshold = buffer[70],
                IocrFaultTimeDelay = buffer[71],
                PsrFaultThreshold = buffer[72],
                PsrRunEnable = (Unit.EnableType)buffer[73],
                PsrFaultTimeDelay = buffer[74],
                UvrFaultFunction = (Unit.FaultEnableType) buffer[75],
                UvrAlarmFunction = (AlarmEnableType)buffer[76],
                UvrFaultThreshold = buffer[77],
                UvrFaultTimeDelay = buffer[78],
                UvrAlarmThreshold = buffer[79],
                UvrAlarmTimeDelay = buffer[80],
                LtocrFaultFunction = (Unit.FaultEnableType) buffer[81],
                LtocrFaultThreshold = buffer[82],
                LtocrFaultTimeDelay = buffer[83],
                OcrStartupBlocking = (Unit.EnableType)buffer[84],
                IocrAlarmFunction = (AlarmEnableType)buffer[85],
                IocrAlarmThreshold = buffer[86],
                IocrAlarmTimeDelay = buffer[87],
                OcrCurveType = (Unit.OcrCurveType)buffer[88],
                OcrTimeMultiplier = buffer[89],
            };
        }
        /// <summary>
        /// Use codes for inputs 1–10 come from registers 1–10, and those for inputs 11–15 from
        /// registers 12–16. Register 11 between them is the packed polarity word. The buffer needs
        /// at least 17 registers.
        /// </summary>
        internal static Unit.StuffUnitDISetup MakeUnitDISetup(ushort id, ushort[] bufferDI)
		{
            // Bit n of this register (n from 0 to 14) gives the polarity of input n+1, and bit 15
            // is ignored. For 0x0005, inputs 1 and 3 get polarity value 1 and every other input
            // gets 0.
            ushort polarity = bufferDI[11];

            return new Unit.StuffUnitDISetup()
            {
                SubunitID = id,
                DI_Use_01 = (Unit.DigitalInputUse)bufferDI[1],
                DI_Use_02 = (Unit.DigitalInputUse)bufferDI[2],
                DI_Use_03 = (Unit.DigitalInputUse)bufferDI[3],
                DI_Use_04 = (Unit.DigitalInputUse)bufferDI[4],
                DI_Use_05 = (Unit.DigitalInputUse)bufferDI[5],
                DI_Use_06 = (Unit.DigitalInputUse)bufferDI[6],
                DI_Use_07 = (Unit.DigitalInputUse)bufferDI[7],
                DI_Use_08 = (Unit.DigitalInputUse)bufferDI[8],
                DI_Use_09 = (Unit.DigitalInputUse)bufferDI[9],
                DI_Use_10 = (Unit.DigitalInputUse)bufferDI[10],
                DI_Use_11 = (Unit.DigitalInputUse)bufferDI[12],
                DI_Use_12 = (Unit.DigitalInputUse)bufferDI[13],
                DI_Use_13 = (Unit.DigitalInputUse)bufferDI[14],
                DI_Use_14 = (Unit.DigitalInputUse)bufferDI[15],
                DI_Use_15 = (Unit.DigitalInputUse)bufferDI[16],
                DI_Polarity_01 = (Unit.DigitalInputPolarity)(polarity & 1),
                DI_Polarity_02 = (Unit.DigitalInputPolarity)(polarity >> 1 & 1),
                DI_Polarity_03 = (Unit.DigitalInputPolarity)(polarity >> 2 & 1),
                DI_Polarity_04 = (Unit.DigitalInputPolarity)(polarity >> 3 & 1),
                DI_Polarity_05 = (Unit.DigitalInputPolarity)(polarity >> 4 & 1),
                DI_Polarity_06 = (Unit.DigitalInputPolarity)(polarity >> 5 & 1),
                DI_Polarity_07 = (Unit.DigitalInputPolarity)(polarity >> 6 & 1),
                DI_Polarity_08 = (Unit.DigitalInputPolarity)(polarity >> 7 & 1),
                DI_Polarity_09 = (Unit.DigitalInputPolarity)(polarity >> 8 & 1),
                DI_Polarity_10 = (Unit.DigitalInputPolarity)(polarity >> 9 & 1),
                DI_Polarity_11 = (Unit.DigitalInputPolarity)(polarity >> 10 & 1),
                DI_Polarity_12 = (Unit.DigitalInputPolarity)(polarity >> 11 & 1),
                DI_Polarity_13 = (Unit.DigitalInputPolarity)(polarity >> 12 & 1),
                DI_Polarity_14 = (Unit.DigitalInputPolarity)(polarity >> 13 & 1),
                DI_Polarity_15 = (Unit.DigitalInputPolarity)(polarity >> 14 & 1),
            };
		}
		/// <summary>
		/// Register 5 is skipped: outputs 1–4 come from registers 1–4 and outputs 5–13 from
		/// registers 6–14, so the buffer needs at least 15 registers.
		/// </summary>
		internal static Unit.StuffUnitDOSetup MakeUnitDOSetup(ushort id, ushort[] bufferDO)
		{
            return new Unit.StuffUnitDOSetup()
            {
                SubunitID = id,
                DO_Use_01 = (Unit.DigitalOutputUse)bufferDO[1],
                DO_Use_02 = (Unit.DigitalOutputUse)bufferDO[2],
                DO_Use_03 = (Unit.DigitalOutputUse)bufferDO[3],
                DO_Use_04 = (Unit.DigitalOutputUse)bufferDO[4],
                DO_Use_05 = (Unit.DigitalOutputUse)bufferDO[6],
                DO_Use_06 = (Unit.DigitalOutputUse)bufferDO[7],
                DO_Use_07 = (Unit.DigitalOutputUse)bufferDO[8],
                DO_Use_08 = (Unit.DigitalOutputUse)bufferDO[9],
                DO_Use_09 = (Unit.DigitalOutputUse)bufferDO[10],
                DO_Use_10 = (Unit.DigitalOutputUse)bufferDO[11],
                DO_Use_11 = (Unit.DigitalOutputUse)bufferDO[12],
                DO_Use_12 = (Unit.DigitalOutputUse)bufferDO[13],
                DO_Use_13 = (Unit.DigitalOutputUse)bufferDO[14],
            };

		}

		/// <summary>
		/// Reads registers 1–4: the source and range codes, then the high and low values as raw
		/// numbers.
		/// </summary>
		internal static Unit.StuffUnitDCAOSetup MakeUnitDCAOSetup(ushort id, ushort[] bufferDCAO)
		{
			return new Unit.StuffUnitDCAOSetup
			{
				SubunitID = id,
				SourceType = (Unit.AnalogInputSourceType)bufferDCAO[1],
				RangeType = (Unit.AnalogInputRangeType)bufferDCAO[2],
				HighValue = bufferDCAO[3],
				LowValue = bufferDCAO[4],
			};
		}
		
		/// <summary>
		/// Reads registers 1–4. MakeBufferUnitDC485Setup writes the same four fields one index
		/// lower, so the two must keep the same order.
		/// </summary>
		internal static Unit.StuffUnitDC485Setup MakeUnitDC485Setup(ushort id, ushort[] bufferDC485)
		{
			return new Unit.StuffUnitDC485Setup
			{
				SubunitID = id,
				DeviceAddr = bufferDC485[1],
				BaudRate = (Main.BaudRate)bufferDC485[2],
				Parity = (Main.Parity)bufferDC485[3],
				StopBits = (Main.StopBits)bufferDC485[4],
			};
		}

        /// <summary>
        /// Reads five 64-bit counters, each spanning four registers starting at 1, 5, 9, 13 and 17,
        /// so the buffer needs at least 21 registers. MakeBufferUnitEnergy writes them high word
        /// first at 0, 4, 8, 12 and 16.
        /// </summary>
        internal static Unit.StuffUnitEnergySetup MakeStuffUnitEnergySetup(ushort id, ushort[] buffer)
        {
            return new Unit.StuffUnitEnergySetup()
            {
                SubunitID = id,
                WhReceived = IDeviceEx.ToInt64(buffer, 1),
                WhDelivered = IDeviceEx.ToInt64(buffer, 5),
                VARhReceived = IDeviceEx.ToInt64(buffer, 9),
                VARhDelivered = IDeviceEx.ToInt64(buffer, 13),
                VAh = IDeviceEx.ToInt64(buffer, 17)
            };
        }
        /// <summary>
        /// Most registers are copied one to one, but five are packed. Registers 15, 16, 41 and 42
        /// each hold ten one-bit start/stop switches, and register 20 holds four two-bit diagnostic
        /// codes. Registers 33–35 are not read, and the buffer needs at least 44 registers.
        /// MakeBufferUnitMotorControl writes the same layout one index lower.
        /// </summary>
        internal static Unit.StuffUnitMotorControlSetup MakeStuffUnitMotorControlSetup(ushort id, ushort[] buffer)
        {
            // The four switch words share one bit layout: bit 0 start DI, bit 1 stop DI, bits 2–3
            // start/stop HMI1, bits 4–5 HMI2, bits 6–7 NET and bits 8–9 LC. Bits 10–15 are
            // ignored. For 0x0201, only start DI and stop LC come out as 1.
            ushort loReSource = buffer[15];
            ushort reReSource = buffer[16];
            // Two bits per check: bits 0–1 start command check, 2–3 run check back, 4–5 stop
            // command check and 6–7 stop check back. For 0x00E4 they decode as 0, 1, 2 and 3, and
            // bits 8–15 are ignored.
            ushort commandCheck = buffer[20];
            ushort loLoSource = buffer[41];
            ushort reLoSource = buffer[42];

            // Every bit field below is masked to one bit (or to two bits for the diagnostic
            // codes), so stray high bits in a register never leak into a neighbouring setting.
            return new Unit.StuffUnitMotorControlSetup()
            {
                SubunitID = id,
                EmergencyStartFunction = (EnableState)buffer[1],
                StarterFunc = (Unit.StarterType)buffer[2],
                LCCheckFunc = (EnableState)buffer[3],
                ControlTransferMode = (Unit.TransferMode)buffer[4],
                TransitionTimeout = buffer[5],
                Step1Timeout = buffer[6],
                Step1EndThreshold = buffer[7],
                CTSensingPosition = (Unit.CtPosition)buffer[8],
                ControlDirectTransition = (Unit.OnOffType)buffer[9],
                SoftStopEnable = (EnableState)buffer[10],
                RunningDownTimeDelay = buffer[11],
                InverterOnTimeDelay = buffer[12],
                ActuatorType = (Unit.ActuatorType)buffer[13],
                ExecutionTimeout = buffer[14],
                StartLimitFunction = (EnableState)buffer[17],
                StartLimitAllowedStartNumber = buffer[18],
                StartLimitTimeWindow = buffer[19],
                AutoRestartFunction = (EnableState)buffer[21],
                AutoRestartEnableTime = buffer[22],
                AutoRestartDisableTime = buffer[23],
                AutoRestartTimeDelay = buffer[24],
                FaultResetMode = (Unit.ResetMode)buffer[25],
                FaultRemoteResetEnable = (EnableState)buffer[26],
                AutoResetGroup1Attempts = (Unit.AttemptCount)buffer[27],
                AutoResetGroup1TimeDelay = buffer[28],
                AutoResetGroup2Attempts = (Unit.AttemptCount)buffer[29],
                AutoResetGroup2TimeDelay = buffer[30],
                AutoResetGroup3Attempts = (Unit.AttemptCount)buffer[31],
                AutoResetGroup3TimeDelay = buffer[32],
                InverterSupport = (EnableState)buffer[36],
                InverterSelectButton = (Unit.InverterSelector)buffer[37],
                InverterAutoBypass = (EnableState)buffer[38],
                InverterFaultEnable = (Unit.InverterFaultType)buffer[39],
                InverterAlarmEnable = (Unit.InverterAlarmType)buffer[40],
                MotorControlBlocking = (EnableState)buffer[43],
                LoRe_StartDI = (EnableState)(loReSource & 1),
                LoRe_StopDI = (EnableState)(loReSource >> 1 & 1),
                LoRe_StartHMI1 = (EnableState)(loReSource >> 2 & 1),
                LoRe_StopHMI1 = (EnableState)(loReSource >> 3 & 1),
                LoRe_StartHMI2 = (EnableState)(loReSource >> 4 & 1),
                LoRe_StopHMI2 = (EnableState)(loReSource >> 5 & 1),
                Hide_LoRe_StartNET = (EnableState)(loReSource >> 6 & 1),
                LoRe_StopNET = (EnableState)(loReSource >> 7 & 1),
                LoRe_StartLC = (EnableState)(loReSource >> 8 & 1),
                LoRe_StopLC = (EnableState)(loReSource >> 9 & 1),
                ReRe_StartDI = (EnableState)(reReSource & 1),
                ReRe_StopDI = (EnableState)(reReSource >> 1 & 1),
                ReRe_StartHMI1 = (EnableState)(reReSource >> 2 & 1),
                ReRe_StopHMI1 = (EnableState)(reReSource >> 3 & 1),
                ReRe_StartHMI2 = (EnableState)(reReSource >> 4 & 1),
                ReRe_StopHMI2 = (EnableState)(reReSource >> 5 & 1),
                Hide_ReRe_StartNET = (EnableState)(reReSource >> 6 & 1),
                Hide_ReRe_StopNET = (EnableState)(reReSource >> 7 & 1),
                ReRe_StartLC = (EnableState)(reReSource >> 8 & 1),
                ReRe_StopLC = (EnableState)(reReSource >> 9 & 1),
                LoLo_StartDI = (EnableState)(loLoSource & 1),
                LoLo_StopDI = (EnableState)(loLoSource >> 1 & 1),
                LoLo_StartHMI1 = (EnableState)(loLoSource >> 2 & 1),
                LoLo_StopHMI1 = (EnableState)(loLoSource >> 3 & 1),
                LoLo_StartHMI2 = (EnableState)(loLoSource >> 4 & 1),
                LoLo_StopHMI2 = (EnableState)(loLoSource >> 5 & 1),
                Hide_LoLo_StartNET = (EnableState)(loLoSource >> 6 & 1),
                LoLo_StopNET = (EnableState)(loLoSource >> 7 & 1),
                LoLo_StartLC = (EnableState)(loLoSource >> 8 & 1),
                LoLo_StopLC = (EnableState)(loLoSource >> 9 & 1),
                ReLo_StartDI = (EnableState)(reLoSource & 1),
                ReLo_StopDI = (EnableState)(reLoSource >> 1 & 1),
                ReLo_StartHMI1 = (EnableState)(reLoSource >> 2 & 1),
                ReLo_StopHMI1 = (EnableState)(reLoSource >> 3 & 1),
                ReLo_StartHMI2 = (EnableState)(reLoSource >> 4 & 1),
                ReLo_StopHMI2 = (EnableState)(reLoSource >> 5 & 1),
                Hide_ReLo_StartNET = (EnableState)(reLoSource >> 6 & 1),
                ReLo_StopNET = (EnableState)(reLoSource >> 7 & 1),
                ReLo_StartLC = (EnableState)(reLoSource >> 8 & 1),
                ReLo_StopLC = (EnableState)(reLoSource >> 9 & 1),
                StartCommandCheck = (Unit.DiagnosticType)(commandCheck & 3),
                RunCheckBack = (Unit.DiagnosticType)(commandCheck >> 2 & 3),
                StopCommandCheck = (Unit.DiagnosticType)(commandCheck >> 4 & 3),
                StopCheckBack = (Unit.DiagnosticType)(commandCheck >> 6 & 3)
            };
        }
        /// <summary>
        /// Reads enable/level pairs for operating time, non-operating time, start count, average
        /// starting current and average starting time from registers 1–12. The two average checks
        /// also carry a minimum start number, at 9 and 12. The buffer needs at least 13 registers.
        /// </summary>
        internal static Unit.StuffUnitMaintenanceSetup MakeStuffUnitMaintenanceSetup(ushort id, ushort[] buffer)
        {
            return new Unit.StuffUnitMaintenanceSetup()
            {
                SubunitID = id,
                OperatingTimeLimitEnable = (Unit.EventEnable)buffer[1],
                OperatingTimeLimitLevel = buffer[2],
                NonOperatingTimeLimitEnable = (Unit.EventEnable)buffer[3],
                NonOperatingTimeLimitLevel = buffer[4],
                StartsCountLimitEnable = (Unit.EventEnable)buffer[5],
                StartsCountLimitLevel = buffer[6],
                AverageStartingCurrentLimitEnable = (Unit.EventEnable)buffer[7],
                AverageStartingCurrentLimitLevel = buffer[8],
                AverageStartingCurrentLimitMinStartNumber = buffer[9],
                AverageStartingTimeLimitEnable = (Unit.EventEnable)buffer[10],
                AverageStartingTimeLimitLevel = buffer[11],
                AverageStartingTimeLimitMinStartNumber = buffer[12]
            };
        }
        /// <summary>
        /// Reads four text fields of 15 registers each, at 1, 16, 31 and 49. Year, month and day
        /// sit at 46–48, between the third and fourth texts, so the buffer needs at least 64
        /// registers. MakeBufferUnitDesc uses the same layout one register lower.
        /// </summary>
        internal static Unit.StuffUnitDescSetup MakeStuffUnitDescSetup(ushort id, ushort[] buffer)
		{
            return new Unit.StuffUnitDescSetup()
            {
                SubunitID = id,
                PanelName = IDeviceEx.ToStringWithAsciiEncoding(buffer, 1, 15, new[] { '\0' }),
                MotorName = IDeviceEx.ToStringWithAsciiEncoding(buffer, 16, 15, new[] { '\0' }),
                Location = IDeviceEx.ToStringWithAsciiEncoding(buffer, 31, 15, new[] { '\0' }),
                Year = buffer[46],
                Month = buffer[47],
                Day = buffer[48],
                UserArea = IDeviceEx.ToStringWithAsciiEncoding(buffer, 49, 15, new[] { '\0' })
            };
		}

        /// <summary>
        /// Unlike the other setup readers, this one reads from index 0: register 0 is the mode and
        /// register 1 the exit timeout. MakeBufferUnitDemoMode instead puts the subunit id first,
        /// so its output is not a mirror of this input.
        /// </summary>
        internal static Unit.StuffUnitDemoMode MakeStuffUnitDemoMode(ushort id, ushort[] buffer)
        {
            return new Unit.StuffUnitDemoMode
            {
                SubunitID = id,
                DemoMode = (Unit.UnitDemoMode)buffer[0],
                ExitTimeout = buffer[1]
            };
        }
        
        /// <summary>
        /// Reads registers 1 and 2. MakeBufferUnitSystem writes the same two values at 0 and 1.
        /// </summary>
        internal static Unit.StuffUnitSystemSetup MakeStuffUnitSystemSetup(ushort id, ushort[] buffer)
        {
            return new Unit.StuffUnitSystemSetup()
            { 
                SubunitID = id,
                EepromSaveEnableTime = buffer[1],
                ChargingRefVoltage = buffer[2]
            };
        }
        #region : 내부 함수 : MakeItemUnitStarterFuncList
        /// <summary>
        /// Register 1 must equal exactly 1; any other value returns an empty list and no slots are
        /// read. Ten slots of 11 registers follow from index 2, each holding the starter type and
        /// then a 10-register name. Slot 3 reads its type at 35 and its name from 36–45. The last
        /// slot ends at 111, so the buffer needs 112 registers.
        /// </summary>
        internal static List<Unit.ItemUnitStarterFunc> MakeItemUnitStarterFuncList(ushort id, ushort[] bStarter)
        {
            ushort count = bStarter[1];
            if (count != 1) return new List<Unit.ItemUnitStarterFunc>();

            List<Unit.ItemUnitStarterFunc> list = new List<Unit.ItemUnitStarterFunc>();

            for (int i = 0; i < 10; i++)
            {
                Unit.StarterType starterType = (Unit.StarterType)bStarter[i * 11 + 2];
                // OverloadRelay slots are dropped, but Order keeps the slot index. Results can
                // therefore have gaps such as 0, 2, 3, and Order must not be treated as a list
                // position.
                if (starterType == Unit.StarterType.OverloadRelay) continue;

                list.Add(new Unit.ItemUnitStarterFunc()
                {
                    SubunitID = id,
                    Order = (ushort)i,
                    StarterType = starterType,
                    StarterName = IDeviceEx.ToStringWithAsciiEncoding(bStarter, i * 11 + 3, 10, new[] { '\0' }),
                });
            }
            return list;
        }
        #endregion
        #region : 내부 함수 : MakeItemUnitStarterTimerList
        /// <summary>
        /// Uses the same count-of-one gate as the starter list. Ten slots of 15 registers follow
        /// from index 2: Max, Min and Value, then a 12-register name. Slot 2 reads 32, 33 and 34,
        /// with its name at 35–46. The buffer needs 152 registers.
        /// </summary>
        internal static List<Unit.ItemUnitStarterTimer> MakeItemUnitStarterTimerList(ushort id, ushort[] bVariable)
        {
            ushort count = bVariable[1];
            if (count != 1) return new List<Unit.ItemUnitStarterTimer>();

            List<Unit.ItemUnitStarterTimer> list = new List<Unit.ItemUnitStarterTimer>();

            for (int i = 0; i < 10; i++)
            {
                string valueName = IDeviceEx.ToStringWithAsciiEncoding(bVariable, i * 15 + 5, 12, new[] { '\0' });
                // A blank name marks an unused slot. It is skipped with continue, so later slots
                // are still read, and Order keeps the slot index rather than the count of entries
                // found.
                if (string.IsNullOrWhiteSpace(valueName)) continue;

                list.Add(new Unit.ItemUnitStarterTimer()
                {
                    SubunitID = id,
                    Order = (ushort)i,
                    Max = bVariable[i * 15 + 2],
                    Min = bVariable[i * 15 + 3],
                    Value = bVariable[i * 15 + 4],
                    ValueName = valueName
                });
            }
            return list;
        }
        #endregion
        #region : 내부 함수 : MakeItemDIOName

        /// <summary>
        /// Carries the result being filled. The Add helpers take it by ref, so every call works on
        /// the same collector owned by MakeItemUnitDIOName.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct NameCollector
        {
            public Unit.ItemUnitDIOName result;
        }
        /// <summary>
        /// Adds a name only when it has visible text and the key is not yet present. The first name
        /// for a key therefore wins, and later duplicates, including the defaults added at the end,
        /// are ignored.
        /// </summary>
        private static void AddInputName(Unit.DigitalInputUse key, string value, ref NameCollector a)
        {
            if (!string.IsNullOrWhiteSpace(value) && !a.result.ListDI.ContainsKey(key)) a.result.ListDI.Add(key, value);
        }
        /// <summary>
        /// Applies the same first-wins, non-blank rule to the output name map.
        /// </summary>
        private static void AddOutputName(Unit.DigitalOutputUse key, string value, ref NameCollector a)
        {
            if (!string.IsNullOrWhiteSpace(value) && !a.result.ListDO.ContainsKey(key)) a.result.ListDO.Add(key, value);
        }
        
        /// <summary>
        /// Walks up to 14 records of 10 registers from index 1; each record holds a count, a
        /// category code and an 8-register name. Input categories 0x0101–0x010F map to General1–15,
        /// and output categories 0x0201–0x020D map to General1–13. For example, count 1, category
        /// 0x0103 and name "PUMP" give ListDI[General3] = "PUMP".
        /// </summary>
        internal static Unit.ItemUnitDIOName MakeItemUnitDIOName(ushort id, ushort[] buffer)
        {
            NameCollector outs;
            // The struct's only field must be assigned before the collector is passed by ref,
            // because C# rejects a ref to a local that is not definitely assigned.
            outs.result = new Unit.ItemUnitDIOName() { SubunitID = id };

            for (int i = 0; i < 14; i++)
            {
                ushort count = buffer[i * 10 + 1];
                // Count is unsigned, so this matches only zero. The scan stops at the first record
                // whose count is zero, whose category is zero or whose name is blank, and records
                // after it are not read even if filled.
                if (count <= 0) break;
                ushort category = buffer[i * 10 + 2];
                if (category == 0) break;
                string name = IDeviceEx.ToStringWithAsciiEncoding(buffer, i * 10 + 3, 8, new[] { '\0' });
                if (string.IsNullOrWhiteSpace(name)) break;

                // The high byte of the category selects the input map (0x01) or the output map
                // (0x02), and the low byte selects the channel.
                switch (category)
                {
                    case 0x0101: AddInputName(Unit.DigitalInputUse.General1, name, ref outs); break;
                    case 0x0102: AddInputName(Unit.DigitalInputUse.General2, name, ref outs); break;
                    case 0x0103: AddInputName(Unit.DigitalInputUse.General3, name, ref outs); break;
                    case 0x0104: AddInputName(Unit.DigitalInputUse.General4, name, ref outs); break;
                    case 0x0105: AddInputName(Unit.DigitalInputUse.General5, name, ref outs); break;
                    case 0x0106: AddInputName(Unit.DigitalInputUse.General6, name, ref outs); break;
                    case 0x0107: AddInputName(Unit.DigitalInputUse.General7, name, ref outs); break;
                    case 0x0108: AddInputName(Unit.DigitalInputUse.General8, name, ref outs); break;
                    case 0x0109: AddInputName(Unit.DigitalInputUse.General9, name, ref outs); break;
                    case 0x010A: AddInputName(Unit.DigitalInputUse.General10, name, ref outs); break;
                    case 0x010B: AddInputName(Unit.DigitalInputUse.General11, name, ref outs); break;
                    case 0x010C: AddInputName(Unit.DigitalInputUse.General12, name, ref outs); break;
                    case 0x010D: AddInputName(Unit.DigitalInputUse.General13, name, ref outs); break;
                    case 0x010E: AddInputName(Unit.DigitalInputUse.General14, name, ref outs); break;
                    case 0x010F: AddInputName(Unit.DigitalInputUse.General15, name, ref outs); break;

                    case 0x0201: AddOutputName(Unit.DigitalOutputUse.General1, name, ref outs); break;
                    case 0x0202: AddOutputName(Unit.DigitalOutputUse.General2, name, ref outs); break;
                    case 0x0203: AddOutputName(Unit.DigitalOutputUse.General3, name, ref outs); break;
                    case 0x0204: AddOutputName(Unit.DigitalOutputUse.General4, name, ref outs); break;
                    case 0x0205: AddOutputName(Unit.DigitalOutputUse.General5, name, ref outs); break;
                    case 0x0206: AddOutputName(Unit.DigitalOutputUse.General6, name, ref outs); break;
                    case 0x0207: AddOutputName(Unit.DigitalOutputUse.General7, name, ref outs); break;
                    case 0x0208: AddOutputName(Unit.DigitalOutputUse.General8, name, ref outs); break;
                    case 0x0209: AddOutputName(Unit.DigitalOutputUse.General9, name, ref outs); break;
                    case 0x020A: AddOutputName(Unit.DigitalOutputUse.General10, name, ref outs); break;
                    case 0x020B: AddOutputName(Unit.DigitalOutputUse.General11, name, ref outs); break;
                    case 0x020C: AddOutputName(Unit.DigitalOutputUse.General12, name, ref outs); break;
                    case 0x020D: AddOutputName(Unit.DigitalOutputUse.General13, name, ref outs); break;
                    // Unknown categories are ignored, but unlike the three checks above they do
                    // not end the scan; the next record is still read.
                    default: break;
                }
            }

            // Fallback names are applied after the scan. Because the helpers keep the first entry,
            // these only fill input General1, input General2 and output General1 when the device
            // supplied no name for them.
            AddInputName(Unit.DigitalInputUse.General1, "GDI-1", ref outs);
            AddInputName(Unit.DigitalInputUse.General2, "GDI-2", ref outs);
            AddOutputName(Unit.DigitalOutputUse.General1, "GDO-1", ref outs);

            if (!outs.result.ListDI.Any() && !outs.result.ListDO.Any()) return null;

            return outs.result;
        }

        #endregion
        #region : 내부 함수 : MakeItemMainLogicParam
        /// <summary>
        /// Register 0 must be 0x8000, or an empty list is returned. Ten records of 20 registers
        /// follow from index 1. Each holds an enable code, a 12-register name and a data type, then
        /// min, max and value starting two registers apart. Record 2 reads enable 41, name 42–53,
        /// type 54, min 55, max 57 and value 59.
        /// </summary>
        internal static List<Main.ItemMainLogicParam> MakeItemMainLogicParam(ushort[] buffer)
        {
            if (buffer[0] != 0x8000)
                return new List<Main.ItemMainLogicParam>();

            List<Main.ItemMainLogicParam> list = new List<Main.ItemMainLogicParam>();
            for (int i = 0; i < 10; i++)
            {
                EnableState enable = (EnableState)buffer[i * 20 + 1];
                // Records that are disabled, unnamed, or whose data type fails
                // ItemMainLogicParamEx.IsValid are skipped one at a time. Unlike the name reader,
                // a bad record does not stop the scan, and Order still holds the record index.
                if (enable == EnableState.Disable) continue;
                string name = IDeviceEx.ToStringWithAsciiEncoding(buffer, i * 20 + 2, 12, new[] { '\0' });
                if (string.IsNullOrWhiteSpace(name)) continue;
                // The data type chosen here decides both whether the record is kept and how
                // GetValue decodes the min, max and value registers below.
                Main.MainLogicDataType type = (Main.MainLogicDataType)buffer[i * 20 + 14];
                if (!Main.ItemMainLogicParamEx.IsValid(type)) continue;
                list.Add(new Main.ItemMainLogicParam()
                {
                    Order = (ushort)i,
                    Enable = enable,
                    DataType = type,
                    ParamName = name,
                    Min = Main.ItemMainLogicParamEx.GetValue(type, buffer, i * 20 + 15),
                    Max = Main.ItemMainLogicParamEx.GetValue(type, buffer, i * 20 + 17),
                    Value = Main.ItemMainLogicParamEx.GetValue(type, buffer, i * 20 + 19)
                });
            }
            return list;
        }
        #endregion

        #endregion
        #region @ PDP2 @
        /// <summary>
        /// Reads three modules from one buffer: registers 0–26 form the P block, 27–46 the D block
        /// and 47–69 the P2 block, each re-indexed from zero. The D block follows
        /// MakeStuffUnitInfoD's layout, and the P block follows MakeStuffUnitInfoP's layout plus an
        /// MCU type at 22. The highest register read is absolute 64, so shorter buffers give short
        /// slices and indexing throws.
        /// </summary>
        internal static Unit.StuffUnitInfoPDP2 MakeStuffUnitInfoPDP2(ushort id, ushort[] buffer)
        {
            // Block P, absolute registers 0–26; registers 3–9 and 23–26 of it are not read.
            ushort[] bufferP = buffer.Skip(0).Take(27).ToArray();
            // Block D, absolute registers 27–46; registers 1–6 and 17–19 of it are not read.
            ushort[] bufferD = buffer.Skip(27).Take(20).ToArray();
            // Block P2, absolute registers 47–69; only its register 0 and registers 6–17 are read.
            ushort[] bufferL = buffer.Skip(47).Take(23).ToArray();

            // Serial strings join a one-register prefix with the 32-bit number that starts at the
            // next register, through FORMAT_SN: P uses 10 and 11, D uses 7 and 8, and P2 uses 6
            // and 7.
            return new Unit.StuffUnitInfoPDP2
            {
                SubunitID = id,

                // Infomation : P
                OperationStateP = (Unit.OperationStateP)bufferP[0],
                LCMatchingStateP = (Unit.MatchingStateP)bufferP[1],
                LCCheckFunc = (EnableState)bufferP[2],
                SerialNumberP = string.Format(FORMAT_SN, IDeviceEx.ToStringWithAsciiEncoding(bufferP[10]), IDeviceEx.ToUInt32(bufferP, 11)),
                ModuleTypeP = (Unit.ModuleTypeP)bufferP[13],
                RatingCurrentP = bufferP[14],
                MotorFlcP = bufferP[15],

                FirmwareVersionP = bufferP[16],
                BootloaderVersionP = bufferP[17],
                EepromMapVersionP = bufferP[18],
                PlcLogicVersionP = bufferP[19],

                MainBoardHwRevisionNumberP = bufferP[20],
                MainBoardPcbVersionP = bufferP[21],
                McuTypeP = (Unit.McuTypeP)bufferP[22],


                // Infomation : D
                OperationStateD = (Unit.OperationStatePD)bufferD[0],
                SerialNumberD = string.Format(FORMAT_SN, IDeviceEx.ToStringWithAsciiEncoding(bufferD[7]), IDeviceEx.ToUInt32(bufferD, 8)),
                ModuleTypeD = (Unit.ModuleTypeD)bufferD[10],

                FirmwareVersionD = bufferD[11],
                BootloaderVersionD = bufferD[12],
                EepromMapVersionD = bufferD[13],
                
                HwRevisionNumberD = bufferD[14],
                PcbVersionD = bufferD[15],
                ModuleTypeDCH = (Unit.ModuleTypeDCH)bufferD[16],

                // Infomation : P2
                OperationStateP2 = (Unit.OperationStateP2)bufferL[0],
                SerialNumberP2 = string.Format(FORMAT_SN, IDeviceEx.ToStringWithAsciiEncoding(bufferL[6]), IDeviceEx.ToUInt32(bufferL, 7)),
                ModuleTypeP2 = (Unit.ModuleTypeP)bufferL[9],
                RatingCurrentP2 = bufferL[10],
                MotorFlcP2 = bufferL[11],

                FirmwareVersionP2 = bufferL[12],
                BootloaderVersionP2 = bufferL[13],
                EepromMapVersionP2 = bufferL[14],
                PlcLogicVersionP2 = bufferL[15],

                MainBoardHwRevisionNumberP2 = bufferL[16],
                MainBoardPcbVersionP2 = bufferL[17],
            };
        }

        /// <summary>
        /// Uses the same layout as the D block in MakeStuffUnitInfoPDP2: state at 0, serial prefix
        /// at 7 with its number at 8, module type at 10, and version and revision values at 11–16.
        /// The buffer needs at least 17 registers.
        /// </summary>
        internal static Unit.StuffUnitInfoD MakeStuffUnitInfoD(ushort id, ushort[] bufferD)
        {
            // <1> 구조체를 만들고 리턴합니다.
            return new Unit.StuffUnitInfoD
            {
                SubunitID = id,
                OperationStateD = (Unit.OperationStatePD)bufferD[0],
                SerialNumberD = string.Format(FORMAT_SN, IDeviceEx.ToStringWithAsciiEncoding(bufferD[7]), IDeviceEx.ToUInt32(bufferD, 8)),
                ModuleTypeD = (Unit.ModuleTypeD)bufferD[10],
                FirmwareVersionD = bufferD[11],
                BootloaderVersionD = bufferD[12],
                EepromMapVersionD = bufferD[13],
                HwRevisionNumberD = bufferD[14],
                PcbVersionD = bufferD[15],
                ModuleTypeDCH = (Unit.ModuleTypeDCH)bufferD[16],
            };
        }
		#endregion


		#region @@ Diag Stuff @@
		/// <summary>
		/// Uses the same layout as the P block of MakeStuffUnitInfoPDP2. Here, though, the serial
		/// prefix register and the 32-bit number are returned separately as raw numbers, not as a
		/// formatted string, and register 22 is not read. The buffer needs at least 22 registers.
		/// </summary>
		internal static Unit.StuffUnitInfoP MakeStuffUnitInfoP(ushort id, ushort[] bufferP)
        {
            // <1> 구조체를 만들고 리턴합니다.
            return new Unit.StuffUnitInfoP
            {
                SubunitID = id,

                OperationStateP = (Unit.OperationStateP)bufferP[0],

                LCMatchingStateP = (Unit.MatchingStateP)bufferP[1],
                LCCheckFunc = (EnableState)bufferP[2],

                ProductCodeP = bufferP[10],
                SerialNumberP = IDeviceEx.ToUInt32(bufferP, 11),

                ModuleTypeP = (Unit.ModuleTypeP)bufferP[13],
                RatingCurrentP = bufferP[14],
                MotorFlcP = bufferP[15],

                FirmwareVersionP = bufferP[16],
                BootloaderVersionP = bufferP[17],
                EepromMapVersionP = bufferP[18],
                PlcLogicVersionP = bufferP[19],

                MainBoardHwRevisionNumberP = bufferP[20],
                MainBoardPcbVersionP = bufferP[21],
            };
        }

        /// <summary>
        /// Register 2 packs three things. Bit 15 clear means Disconnected; bit 15 set with bit 14
        /// clear means Operating; both set means Failed. The low 14 bits are the voltage in every
        /// case. So 0x8064 gives Operating and 100, 0xC064 gives Failed and 100, and 0x0064 gives
        /// Disconnected and still 100.
        /// </summary>
        internal static Unit.StuffUnitInfoLC MakeStuffUnitInfoLC(ushort id, ushort[] buffer)
        {
            // The lock state comes from register 5 and the serial from registers 7 and 8;
            // versions, revisions and module type fill 10–15, so the buffer needs at least 16
            // registers.
            return new Unit.StuffUnitInfoLC
            {
                SubunitID = id,
                OperationState = (Unit.OperationStateLC)buffer[0],
                MatchingState = (Unit.MatchingStateLC)buffer[1],
                PowerModuleStateFlag = (buffer[2] & 0x8000) != 0x8000 ? Unit.PowerModuleStateLC.Disconnected : (buffer[2] & 0x4000) != 0x4000 ? Unit.PowerModuleStateLC.Operating : Unit.PowerModuleStateLC.Failed,
                PowerModuleStateVoltage = (ushort)(buffer[2] & 0x3FFF),
                LockState = (Unit.LCLockState)buffer[5],
                SerialNumber = string.Format(FORMAT_SN, IDeviceEx.ToStringWithAsciiEncoding(buffer[7]), IDeviceEx.ToUInt32(buffer, 8)),
                FirmwareVersion = buffer[10],
                BootloaderVersion = buffer[11],
                EepromMapVersion = buffer[12],
                MainBoardHwRevisionNumber = buffer[13],
                MainBoardPcbVersion = buffer[14],
                ModuleType = (Unit.ModuleTypeLC)buffer[15]
            };
        }

        /// <summary>
        /// Reads the state at 0, the serial prefix at 5 with its number from 6, the module type at
        /// 8, and version and revision values at 9–13. The buffer needs at least 14 registers.
        /// </summary>
        internal static Unit.StuffUnitInfoINV MakeStuffUnitInfoINV(ushort id, ushort[] buffer)
        {
            return new Unit.StuffUnitInfoINV
            {
                SubunitID = id,
                OperationState = (Unit.OperationStateINV)buffer[0],
                SerialNumber = string.Format(FORMAT_SN, IDeviceEx.ToStringWithAsciiEncoding(buffer[5]), IDeviceEx.ToUInt32(buffer, 6)),
                ModuleType = (Unit.ModuleTypeINV)buffer[8],
                FirmwareVersion = buffer[9],
                BootloaderVersion = buffer[10],
                EepromMapVersion = buffer[11],
                MainBoardHwRevisionNumber = buffer[12],
                MainBoardPcbVersion = buffer[13]
            };
        }
		#endregion


		#region : MakeBufferXXX :
		/// <summary>
		/// Returns size - 2 registers that mirror MakeStuffUnitDescSetup one index lower. Each text
		/// is ASCII-encoded, padded with zero bytes or cut to exactly 30 bytes, then swapped within
		/// each byte pair. After the block copy on a little-endian host, the first character of
		/// each pair lands in the high byte, so "AB" becomes the register value 0x4142.
		/// </summary>
		internal static ushort[] MakeBufferUnitDesc(Unit.StuffUnitDescSetup r, uint size)
        {
            // size is unsigned, so a size below 2 wraps to a huge length in the subtraction and
            // the allocation throws instead of producing an empty array.
            ushort[] buf = new ushort[size - 2];

            // The sort keeps pairs in order (Index / 2) and puts the odd byte first within each
            // pair (descending Index % 2), turning b0 b1 b2 b3 into b1 b0 b3 b2. Encoding.ASCII
            // turns non-ASCII characters into '?', and text longer than 30 bytes loses its tail.
            byte[] panelName = Encoding.ASCII.GetBytes(r.PanelName).Concat(Enumerable.Repeat((byte)0, 30)).Take(30).Select((value, index) => new { Value = value, Index = index })
                .OrderBy(f => f.Index / 2).ThenByDescending(f => f.Index % 2).Select(f => f.Value).ToArray();
            byte[] motorName = Encoding.ASCII.GetBytes(r.MotorName).Concat(Enumerable.Repeat((byte)0, 30)).Take(30).Select((value, index) => new { Value = value, Index = index })
                .OrderBy(f => f.Index / 2).ThenByDescending(f => f.Index % 2).Select(f => f.Value).ToArray();
            byte[] location = Encoding.ASCII.GetBytes(r.Location).Concat(Enumerable.Repeat((byte)0, 30)).Take(30).Select((value, index) => new { Value = value, Index = index })
                .OrderBy(f => f.Index / 2).ThenByDescending(f => f.Index % 2).Select(f => f.Value).ToArray();
            byte[] userArea = Encoding.ASCII.GetBytes(r.UserArea).Concat(Enumerable.Repeat((byte)0, 30)).Take(30).Select((value, index) => new { Value = value, Index = index })
                .OrderBy(f => f.Index / 2).ThenByDescending(f => f.Index % 2).Select(f => f.Value).ToArray();

            // Buffer.BlockCopy offsets count bytes, not registers: 0, 30, 60 and 96 are registers
            // 0, 15, 30 and 48, leaving 45–47 for the date written next. size must be at least 65
            // to hold the last 30 bytes.
            Buffer.BlockCopy(panelName, 0, buf, 0, 30);
            Buffer.BlockCopy(motorName, 0, buf, 30, 30);
            Buffer.BlockCopy(location, 0, buf, 60, 30);
            Buffer.BlockCopy(userArea, 0, buf, 96, 30);

            buf[45] = r.Year;
            buf[46] = r.Month;
            buf[47] = r.Day;

            return buf;
        }
        /// <summary>
        /// Writes registers 0–14, so size must be at least 17. Each field sits one index lower than
        /// MakeStuffUnitMeasurement reads it.
        /// </summary>
        internal static ushort[] MakeBufferUnitMeasurement(Unit.StuffUnitMeasurementSetup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];
            
            buf[0] = (ushort)r.MotorType;
            buf[1] = (ushort)r.VoltageTypeSelection;
            buf[2] = r.VoltagePhase;
            // CtPrimary is split high 16 bits first, then low: 70000 (0x00011170) gives 1 here and
            // 0x1170 in the next register.
            buf[3] = (ushort)(r.CtPrimary >> 16);
            buf[4] = (ushort)(r.CtPrimary & 0xFFFF);
            buf[5] = r.CtSecondary;
            buf[6] = (ushort)r.CurrentDirection;
            buf[7] = r.FullLoadCurrent1st;
            buf[8] = r.FullLoadCurrent2nd;
            buf[9] = r.MinimumMeasuredCurrent;
            buf[10] = r.MinimumMeasuredZctCurrent;
            buf[11] = r.ReferenceActivePower;
            buf[12] = r.StartToRunThreshold;
            buf[13] = r.StartToRunTimeDelay;
            buf[14] = (ushort)r.StartToRunCondition;

            return buf;
        }
        /// <summary>
        /// Writes 0–32 and 34–88, so size must be at least 91. Slot 33 is never assigned and stays
        /// zero, matching the register that MakeStuffUnitProtectionSetup does not map.
        /// </summary>
        internal static ushort[] MakeBufferUnitProtection(Unit.StuffUnitProtectionSetup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];

            buf[0] = (ushort)r.ThrFaultFunction;
            buf[1] = (ushort)r.ThrAlarmFunction;
            buf[2] = r.ThrAlarmThreshold;
            buf[3] = r.ThrMotorTripClass;
            buf[4] = r.ThrServiceFactor;
            buf[5] = r.ThrCurrentUnbalanceFactor;
            buf[6] = (ushort)r.ThrInputCurrent;
            buf[7] = (ushort)r.ThrCoolingMode;
            buf[8] = r.ThrFaultResetTimeout;
            buf[9] = r.ThrPauseTime;
            buf[10] = r.ThrRestartLevel;
            buf[11] = (ushort)r.OcrFaultFunction;
            buf[12] = (ushort)r.OcrAlarmFunction;
            buf[13] = r.OcrFaultThreshold;
            buf[14] = r.OcrFaultTimeDelay;
            buf[15] = r.OcrAlarmThreshold;
            buf[16] = r.OcrAlarmTimeDelay;
            buf[17] = (ushort)r.PocrFaultFunction;
            buf[18] = (ushort)r.PocrAlarmFunction;
            buf[19] = r.PocrFaultThreshold;
            buf[20] = r.PocrFaultTimeDelay;
            buf[21] = r.PocrAlarmThreshold;
            buf[22] = r.PocrStartupTimeDelay;
            buf[23] = (ushort)r.PocrCalculationMethod;
            buf[24] = (ushort)r.PsrFaultFunction;
            buf[25] = (ushort)r.UbcrFaultFunction;
            buf[26] = (ushort)r.UbcrAlarmFunction;
            buf[27] = r.UbcrFaultThreshold;
            buf[28] = r.UbcrFaultTimeDelay;
            buf[29] = r.UbcrAlarmThreshold;
            buf[30] = r.UbcrAlarmTimeDelay;
            buf[31] = r.UbcrStartupTimeDelay;
            buf[32] = (ushort)r.UbcrCalculationMethod;
            buf[34] = (ushort)r.JamFaultFunction;
            buf[35] = (ushort)r.JamAlarmFunction;
            buf[36] = r.JamFaultThreshold;
            buf[37] = r.JamFaultTimeDelay;
            buf[38] = r.JamAlarmThreshold;
            buf[39] = r.JamAlarmTimeDelay;
            buf[40] = (ushort)r.JamCalculationMethod;
            buf[41] = (ushort)r.GrZctFaultFunction;
            buf[42] = (ushort)r.GrZctAlarmFunction;
            buf[43] = r.GrZctFaultThreshold;
            buf[44] = r.GrZctFaultTimeDelay;
            buf[45] = r.GrZctAlarmThreshold;
            buf[46] = r.GrZctAlarmTimeDelay;
            buf[47] = (ushort)r.GrZctStartupBlocking;
            buf[48] = r.GrZctStartupTimeDelay;
            buf[49] = (ushort)r.GrCtFaultFunction;
            buf[50] = (ushort)r.GrCtAlarmFunction;
            buf[51] = r.GrCtFaultThreshold;
            buf[52] = r.GrCtFaultTimeDelay;
            buf[53] = r.GrCtAlarmThreshold;
            buf[54] = r.GrCtAlarmTimeDelay;
            buf[55] = (ushort)r.GrCtStartupBlocking;
            buf[56] = r.GrCtStartupTimeDelay;
            buf[57] = (ushort)r.UcrFaultFunction;
            buf[58] = (ushort)r.UcrAlarmFunction;
            buf[59] = r.UcrFaultThreshold;
            buf[60] = r.UcrFaultTimeDelay;
            buf[61] = r.UcrAlarmThreshold;
            buf[62] = r.UcrAlarmTimeDelay;
            buf[63] = (ushort)r.LsrFaultFunction;
            buf[64] = (ushort)r.LsrAlarmFunction;
            buf[65] = (ushort)r.McsFaultFunction;
            buf[66] = r.McsFaultThreshold;
            buf[67] = r.McsFaultTimeDelay;
            buf[68] = (ushort)r.IocrFaultFunction;
            buf[69] = r.IocrFaultThreshold;
            buf[70] = r.IocrFaultTimeDelay;
            buf[71] = r.PsrFaultThreshold;
            buf[72] = (ushort)r.PsrRunEnable;
            buf[73] = r.PsrFaultTimeDelay;
            buf[74] = (ushort)r.UvrFaultFunction;
            buf[75] = (ushort)r.UvrAlarmFunction;
            buf[76] = r.UvrFaultThreshold;
            buf[77] = r.UvrFaultTimeDelay;
            buf[78] = r.UvrAlarmThreshold;
            buf[79] = r.UvrAlarmTimeDelay;
            buf[80] = (ushort)r.LtocrFaultFunction;
            buf[81] = r.LtocrFaultThreshold;
            buf[82] = r.LtocrFaultTimeDelay;
            buf[83] = (ushort)r.OcrStartupBlocking;
            buf[84] = (ushort)r.IocrAlarmFunction;
            buf[85] = r.IocrAlarmThreshold;
            buf[86] = r.IocrAlarmTimeDelay;
            buf[87] = (ushort)r.OcrCurveType;
            buf[88] = r.OcrTimeMultiplier;

            return buf;
        }
        /// <summary>
        /// Writes registers 0–3, so size must be at least 6; the order matches MakeUnitDC485Setup
        /// one index lower.
        /// </summary>
        internal static ushort[] MakeBufferUnitDC485Setup(Unit.StuffUnitDC485Setup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];

            buf[0] = r.DeviceAddr;
            buf[1] = (ushort)r.BaudRate;
            buf[2] = (ushort)r.Parity;
            buf[3] = (ushort)r.StopBits;

            return buf;
        }
        /// <summary>
        /// Writes registers 0–1, so size must be at least 4.
        /// </summary>
        internal static ushort[] MakeBufferUnitSystem(Unit.StuffUnitSystemSetup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];

            buf[0] = r.EepromSaveEnableTime;
            buf[1] = r.ChargingRefVoltage;

            return buf;
        }

        /// <summary>
        /// Packs the same bit layouts that MakeStuffUnitMotorControlSetup unpacks and writes
        /// everything one index lower. The four switch words go to 14, 15, 40 and 41, and the
        /// diagnostic word goes to 19. Slots 32–34 are never assigned and stay zero, and size must
        /// be at least 45.
        /// </summary>
        internal static ushort[] MakeBufferUnitMotorControl(Unit.StuffUnitMotorControlSetup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];

            // Each flag's numeric value is cast and shifted into its bit, and nothing masks it, so
            // every flag must be 0 or 1 for the bits to stay separate. With only LoRe_StartDI and
            // LoRe_StopLC at 1 the word is 0x0201, which the reader decodes back to the same two
            // flags.
            int val14 = ((ushort)r.LoRe_StartDI) | ((ushort)r.LoRe_StopDI << 1) |
                        ((ushort)r.LoRe_StartHMI1 << 2) | ((ushort)r.LoRe_StopHMI1 << 3) |
                        ((ushort)r.LoRe_StartHMI2 << 4) | ((ushort)r.LoRe_StopHMI2 << 5) |
                        ((ushort)r.Hide_LoRe_StartNET << 6) | ((ushort)r.LoRe_StopNET << 7) |
                        ((ushort)r.LoRe_StartLC << 8) | ((ushort)r.LoRe_StopLC << 9);
            int val15 = ((ushort)r.ReRe_StartDI) | ((ushort)r.ReRe_StopDI << 1) |
                        ((ushort)r.ReRe_StartHMI1 << 2) | ((ushort)r.ReRe_StopHMI1 << 3) |
                        ((ushort)r.ReRe_StartHMI2 << 4) | ((ushort)r.ReRe_StopHMI2 << 5) |
                        ((ushort)r.Hide_ReRe_StartNET << 6) | ((ushort)r.Hide_ReRe_StopNET << 7) |
                        ((ushort)r.ReRe_StartLC << 8) | ((ushort)r.ReRe_StopLC << 9);
            int val40 = ((ushort)r.LoLo_StartDI) | ((ushort)r.LoLo_StopDI << 1) |
                        ((ushort)r.LoLo_StartHMI1 << 2) | ((ushort)r.LoLo_StopHMI1 << 3) |
                        ((ushort)r.LoLo_StartHMI2 << 4) | ((ushort)r.LoLo_StopHMI2 << 5) |
                        ((ushort)r.Hide_LoLo_StartNET << 6) | ((ushort)r.LoLo_StopNET << 7) |
                        ((ushort)r.LoLo_StartLC << 8) | ((ushort)r.LoLo_StopLC << 9);
            int val41 = ((ushort)r.ReLo_StartDI) | ((ushort)r.ReLo_StopDI << 1) |
                        ((ushort)r.ReLo_StartHMI1 << 2) | ((ushort)r.ReLo_StopHMI1 << 3) |
                        ((ushort)r.ReLo_StartHMI2 << 4) | ((ushort)r.ReLo_StopHMI2 << 5) |
                        ((ushort)r.Hide_ReLo_StartNET << 6) | ((ushort)r.ReLo_StopNET << 7) |
                        ((ushort)r.ReLo_StartLC << 8) | ((ushort)r.ReLo_StopLC << 9);
            // Places two bits per code at shifts 0, 2, 4 and 6, so each code must fit in 0–3.
            // Codes 0, 1, 2 and 3 give 0xE4, which the reader splits back into the same values.
            int val19 =((ushort)r.StartCommandCheck) | ((ushort)r.RunCheckBack<<2)|
                        ((ushort)r.StopCommandCheck << 4) | ((ushort)r.StopCheckBack<<6);

            buf[0] = (ushort)r.EmergencyStartFunction;
            buf[1] = (ushort)r.StarterFunc;
            buf[2] = (ushort)r.LCCheckFunc;
            buf[3] = (ushort)r.ControlTransferMode;
            buf[4] = r.TransitionTimeout;
            buf[5] = r.Step1Timeout;
            buf[6] = r.Step1EndThreshold;
            buf[7] = (ushort)r.CTSensingPosition;
            buf[8] = (ushort)r.ControlDirectTransition;
            buf[9] = (ushort)r.SoftStopEnable;
            buf[10] = r.RunningDownTimeDelay;
            buf[11] = r.InverterOnTimeDelay;
            buf[12] = (ushort)r.ActuatorType;
            buf[13] = r.ExecutionTimeout;
            buf[14] = (ushort)val14;
            buf[15] = (ushort)val15;
            buf[16] = (ushort)r.StartLimitFunction;
            buf[17] = r.StartLimitAllowedStartNumber;
            buf[18] = r.StartLimitTimeWindow;
            buf[19] = (ushort)val19;
            buf[20] = (ushort)r.AutoRestartFunction;
            buf[21] = r.AutoRestartEnableTime;
            buf[22] = r.AutoRestartDisableTime;
            buf[23] = r.AutoRestartTimeDelay;
            buf[24] = (ushort)r.FaultResetMode;
            buf[25] = (ushort)r.FaultRemoteResetEnable;
            buf[26] = (ushort)r.AutoResetGroup1Attempts;
            buf[27] = r.AutoResetGroup1TimeDelay;
            buf[28] = (ushort)r.AutoResetGroup2Attempts;
            buf[29] = r.AutoResetGroup2TimeDelay;
            buf[30] = (ushort)r.AutoResetGroup3Attempts;
            buf[31] = r.AutoResetGroup3TimeDelay;
            buf[35] = (ushort)r.InverterSupport;
            buf[36] = (ushort)r.InverterSelectButton;
            buf[37] = (ushort)r.InverterAutoBypass;
            buf[38] = (ushort)r.InverterFaultEnable;
            buf[39] = (ushort)r.InverterAlarmEnable;
            buf[40] = (ushort)val40;
            buf[41] = (ushort)val41;
            buf[42] = (ushort)r.MotorControlBlocking;

            return buf;
        }

        /// <summary>
        /// Writes registers 0–11, one index lower than MakeStuffUnitMaintenanceSetup reads them, so
        /// size must be at least 14.
        /// </summary>
        internal static ushort[] MakeBufferUnitMaintenance(Unit.StuffUnitMaintenanceSetup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];
            buf[0] = (ushort)r.OperatingTimeLimitEnable;
            buf[1] = r.OperatingTimeLimitLevel;
            buf[2] = (ushort)r.NonOperatingTimeLimitEnable;
            buf[3] = r.NonOperatingTimeLimitLevel;
            buf[4] = (ushort)r.StartsCountLimitEnable;
            buf[5] = r.StartsCountLimitLevel;
            buf[6] = (ushort)r.AverageStartingCurrentLimitEnable;
            buf[7] = r.AverageStartingCurrentLimitLevel;
            buf[8] = r.AverageStartingCurrentLimitMinStartNumber;
            buf[9] = (ushort)r.AverageStartingTimeLimitEnable;
            buf[10] = r.AverageStartingTimeLimitLevel;
            buf[11] = r.AverageStartingTimeLimitMinStartNumber;
            return buf;
        }

        /// <summary>
        /// Writes each 64-bit counter as four registers, highest 16 bits first, at 0, 4, 8, 12 and
        /// 16, so size must be at least 22. WhReceived 0x0000000100020003 becomes 0, 1, 2, 3. For a
        /// negative value the shift copies the sign and the cast keeps the low 16 bits, so -1
        /// becomes four 0xFFFF registers.
        /// </summary>
        internal static ushort[] MakeBufferUnitEnergy(Unit.StuffUnitEnergySetup r, uint size)
        {
            ushort[] buf = new ushort[size - 2];
            buf[0] = (ushort)(r.WhReceived >> 48);
            buf[1] = (ushort)((r.WhReceived >> 32) & 0xFFFF);
            buf[2] = (ushort)((r.WhReceived >> 16) & 0xFFFF);
            buf[3] = (ushort)(r.WhReceived & 0xFFFF);
            buf[4] = (ushort)(r.WhDelivered >> 48);
            buf[5] = (ushort)((r.WhDelivered >> 32) & 0xFFFF);
            buf[6] = (ushort)((r.WhDelivered >> 16) & 0xFFFF);
            buf[7] = (ushort)(r.WhDelivered & 0xFFFF);
            buf[8] = (ushort)(r.VARhReceived >> 48);
            buf[9] = (ushort)((r.VARhReceived >> 32) & 0xFFFF);
            buf[10] = (ushort)((r.VARhReceived >> 16) & 0xFFFF);
            buf[11] = (ushort)(r.VARhReceived & 0xFFFF);
            buf[12] = (ushort)(r.VARhDelivered >> 48);
            buf[13] = (ushort)((r.VARhDelivered >> 32) & 0xFFFF);
            buf[14] = (ushort)((r.VARhDelivered >> 16) & 0xFFFF);
            buf[15] = (ushort)(r.VARhDelivered & 0xFFFF);
            buf[16] = (ushort)(r.VAh >> 48);
            buf[17] = (ushort)((r.VAh >> 32) & 0xFFFF);
            buf[18] = (ushort)((r.VAh >> 16) & 0xFFFF);
            buf[19] = (ushort)(r.VAh & 0xFFFF);
            return buf;
        }

        /// <summary>
        /// Unlike the other writers, this array has the full size and starts with the subunit id,
        /// followed by the mode and the timeout, so size must be at least 3.
        /// </summary>
        internal static ushort[] MakeBufferUnitDemoMode(Unit.StuffUnitDemoMode r, uint size)
        {
            ushort[] buf = new ushort[size];
            buf[0] = r.SubunitID;
            buf[1] = (ushort)r.DemoMode;
            buf[2] = r.ExitTimeout;
            return buf;
        }

        /// <summary>
        /// Writes only the panel name into registers 0–14, using the same padding, cut and byte
        /// swap as MakeBufferUnitDesc. size must be at least 17, and any registers past 14 stay
        /// zero.
        /// </summary>
        internal static ushort[] MakeBufferPanelName(Stuff<string> r, uint size)
        {
            ushort[] buf = new ushort[size - 2];
            byte[] panelName = Encoding.ASCII.GetBytes(r.Value).Concat(Enumerable.Repeat((byte)0, 30)).Take(30).Select((value, index) => new { Value = value, Index = index })
                .OrderBy(f => f.Index / 2).ThenByDescending(f => f.Index % 2).Select(f => f.Value).ToArray();

            Buffer.BlockCopy(panelName, 0, buf, 0, 30);
            return buf;
        }

        /// <summary>
        /// Returns a full-size array with the subunit id at 0 and the clear-command code at 1; size
        /// must be at least 2, and later registers stay zero.
        /// </summary>
        internal static ushort[] MakeBufferCommandClear(Stuff<CommandMotorClearType> r, uint size)
        {
            ushort[] buf = new ushort[size];
            buf[0] = r.SubunitID;
            buf[1] = (ushort)r.Value;
            return buf;
        }
        #endregion
    }
}
