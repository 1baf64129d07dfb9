/*
 * Wraps a Modbus client with typed reads and writes for one power meter's register map. Each
 * getter reads a fixed block of holding registers and decodes the ushort words into a result
 * object. Floats and 32-bit integers span two consecutive words and are decoded by the IDeviceEx
 * helpers; enums and flags take one word each. Most configuration blocks share one layout: the
 * getter reads from the block's Execute register and skips index 0, and the setter writes the same
 * fields from the block's first configuration register, then writes 1 to Execute. Every member
 * goes through the single _client connection, which is the class's only state.
 * SetMeasurementControl, SetSystemCommandReboot and ResetDataUpdate block the caller with
 * Thread.Sleep.
 */
using System;

namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Implements IDevice over an IModbus connection. An instance comes from either constructor, or
    /// from a ModbusRtuClient through the implicit conversion. No member here opens, closes or
    /// disposes the connection, so the caller owns its lifetime.
    /// </summary>
    public class A3300EDevice : IDevice
    {
        /// <summary>
        /// The one connection every member reads and writes through. The first constructor always
        /// sets it to a non-null client. The second constructor sets it to null when the model
        /// check fails.
        /// </summary>
        IModbus _client = null;

        /// <summary>
        /// Stores the client before the null test, so a null argument throws ArgumentNullException
        /// with the parameter name "client". No register is read here, so a client attached to any
        /// meter model is accepted.
        /// </summary>
        public A3300EDevice(IModbus iModbus)
        {
            _client = iModbus;
            if (_client == null)
                throw new ArgumentNullException("client");
        }

        /// <summary>
        /// Unlike the other constructor, this one talks to the device: IsValidDevice reads register
        /// 1 during construction. If the model code is rejected, the field is cleared, and every
        /// later member that uses the client then throws NullReferenceException.
        /// </summary>
        public A3300EDevice(DaldadexType Alias, IModbus iModbus)
        {
            _client = iModbus;
            if (!IsValidDevice())
                _client = null;
        }

        /// <summary>
        /// A null ModbusRtuClient converts to a null device without throwing. Any other client is
        /// wrapped through the one-argument constructor, so the conversion never runs the model
        /// check.
        /// </summary>
        public static implicit operator A3300EDevice(ModbusRtuClient device)
        {
            if (device == null)
                return null;
            else
                return new A3300EDevice(device);
        }

        /// <summary>
        /// Writes 1 with no prior read, so the register ends at 1 whatever it held before.
        /// </summary>
        public void LockControl()
        {
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 1);
        }

        /// <summary>
        /// Reads the control lock register first and returns without writing when it already holds
        /// 0. Otherwise it sends four separate single-register writes to the same register, in the
        /// order shown.
        /// </summary>
        public void UnlockControl()
        {
            ushort[] control = new ushort[1];
            // A failed read throws out of the method before any write is sent.
            _client.ReadHoldingRegisters((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 1, control);
            // A raw value of 0 is the only value that skips the write sequence; any nonzero value,
            // including 1, leads to all four writes.
            if (control[0] == 0)
                return;
            // Each step is its own request, so if one write throws, the writes after it are never
            // sent and the sequence stays part-done.
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 0x08FC); // 2300
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 0x0000);
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 0x0640); // 1600
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 1);
        }

        /// <summary>
        /// Setup counterpart of LockControl: writes 1 to the setup lock register unconditionally.
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 1);
        }

        /// <summary>
        /// Same shape as UnlockControl, on the setup lock register. It returns early on 0;
        /// otherwise it writes four values in fixed order. Only the third value differs from the
        /// control sequence.
        /// </summary>
        public void UnlockSetup()
        {
            ushort[] control = new ushort[1];
            _client.ReadHoldingRegisters((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 1, control);
            if (control[0] == 0)
                return;
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 0x08FC);    // 2300
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 0x0000);
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 0x02BC);    // 700
            _client.WriteSingleRegister((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 1);
        }

        /// <summary>
        /// Has an empty body, so calling it sends no register traffic.
        /// </summary>
        public void UnlockCalibration() { }

        /// <summary>
        /// Has an empty body, like UnlockCalibration.
        /// </summary>
        public void LockCalibration() { }

        /// <summary>
        /// Register 1 holds the model code, and only 3301 and 3302 count as valid. GetAccuraType
        /// maps 3301 only, so a 3302 meter passes this check but is not classed there.
        /// </summary>
        public bool IsValidDevice()
        {
            // One-word buffer for a single read of the model code.
            ushort[] type = new ushort[1];
            // Literal address 1; GetAccuraType reads this same register for its model switch.
            _client.ReadHoldingRegisters(1, 1, type);
            // Any other value, including 0, yields false.
            return (type[0] == 3301) || (type[0] == 3302);
        }

        /// <summary>
        /// Returns both lock registers in one object, using two separate single-register reads.
        /// </summary>
        public StuffA3300ERemoteLockSetup GetRemoteLockSetup()
        {
            ushort[] control = new ushort[1];
            // Same register LockControl and UnlockControl use.
            _client.ReadHoldingRegisters((ushort)LogInOutAddressMapA3300E.RemoteControlSetup, 1, control);
            ushort[] setup = new ushort[1];
            // Same register LockSetup and UnlockSetup use.
            _client.ReadHoldingRegisters((ushort)LogInOutAddressMapA3300E.RemoteSetupSetup, 1, setup);

            StuffA3300ERemoteLockSetup retStuff = new StuffA3300ERemoteLockSetup();
            // The raw word is cast to LockType without a range check, so a number with no named
            // member passes through as an unnamed enum value.
            retStuff.ControlLock = (LockType)control[0];
            retStuff.SetupLock = (LockType)setup[0];
            return retStuff;
        }

        /// <summary>
        /// Reads three words starting at the aggregation block's Execute register. Index 0 is the
        /// Execute word and is ignored; indices 1 and 2 carry the source and the update mode.
        /// </summary>
        public StuffA3300EAggregationSetup GetAggregationSetup()
        {
            ushort[] retVal = new ushort[3];
            _client.ReadHoldingRegisters((ushort)AggregationExecCfgAddressMapA3300E.Execute, 3, retVal);

            StuffA3300EAggregationSetup retStuff = new StuffA3300EAggregationSetup();
            // Casts without validation, like the other enum fields in this class.
            retStuff.AggregationSelection = (AggregationSource)retVal[1];
            retStuff.UpdateMode = (UpdateMode)retVal[2];
            return retStuff;
        }

        /// <summary>
        /// Writes source and update mode as two consecutive words, in the same order the getter
        /// decodes them. It then writes 1 to Execute after the values.
        /// </summary>
        public void SetAggregationSetup(StuffA3300EAggregationSetup r)
        {
            ushort[] valArray = new ushort[2];
            valArray[0] = (ushort)r.AggregationSelection;
            valArray[1] = (ushort)r.UpdateMode;
            // Both fields go in one multi-register request, so they reach the device together.
            _client.WriteMultipleRegisters((ushort)AggregationExecCfgAddressMapA3300E.Cfg_AggregationSource, 2, valArray);
            _client.WriteSingleRegister((ushort)AggregationExecCfgAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Changes only the aggregation source; the update-mode register is not touched. It then
        /// writes 1 to Execute, as the full setter does.
        /// </summary>
        internal void SetAggregationSelection(AggregationSource selection)
        {
            _client.WriteSingleRegister((ushort)AggregationExecCfgAddressMapA3300E.Cfg_AggregationSource, (ushort)selection);
            _client.WriteSingleRegister((ushort)AggregationExecCfgAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads 31 registers: the Execute word at index 0 followed by 15 two-word signed values.
        /// Value k (counting from 0) starts at index 2k+1; for example KWhDelA, the fourth value (k
        /// = 3), starts at index 7.
        /// </summary>
        public StuffA3300EEnergyLevelSetup GetEnergyLevelSetup()
        {
            int COUNT = 15;
            // COUNT * 2 + 1 = 31 words; the extra word is the leading Execute register.
            ushort[] retVal = new ushort[COUNT * 2 + 1];
            _client.ReadHoldingRegisters((ushort)EnergyCfgAddressMapA3300E.Execute, (ushort)(COUNT * 2 + 1), retVal);

            StuffA3300EEnergyLevelSetup retStuff = new StuffA3300EEnergyLevelSetup();
            // Offsets are odd because the Execute word shifts every pair by one.
            retStuff.KWhRecA = IDeviceEx.ToInt32(retVal, 1);
            retStuff.KWhRecB = IDeviceEx.ToInt32(retVal, 3);
            retStuff.KWhRecC = IDeviceEx.ToInt32(retVal, 5);
            retStuff.KWhDelA = IDeviceEx.ToInt32(retVal, 7);
            retStuff.KWhDelB = IDeviceEx.ToInt32(retVal, 9);
            retStuff.KWhDelC = IDeviceEx.ToInt32(retVal, 11);
            retStuff.KVARhPositiveA = IDeviceEx.ToInt32(retVal, 13);
            retStuff.KVARhPositiveB = IDeviceEx.ToInt32(retVal, 15);
            retStuff.KVARhPositiveC = IDeviceEx.ToInt32(retVal, 17);
            retStuff.KVARhNegativeA = IDeviceEx.ToInt32(retVal, 19);
            retStuff.KVARhNegativeB = IDeviceEx.ToInt32(retVal, 21);
            retStuff.KVARhNegativeC = IDeviceEx.ToInt32(retVal, 23);
            retStuff.KVAhRecA = IDeviceEx.ToInt32(retVal, 25);
            retStuff.KVAhRecB = IDeviceEx.ToInt32(retVal, 27);
            retStuff.KVAhRecC = IDeviceEx.ToInt32(retVal, 29);

            return retStuff;
        }

        /// <summary>
        /// Packs the 15 values into 30 words, high word first, at even index 2k and odd index 2k+1.
        /// For example, KWhRecA = 70000 = 0x00011170 gives valArray[0] = 0x0001 and valArray[1] =
        /// 0x1170.
        /// </summary>
        public void SetEnergyLevelSetup(StuffA3300EEnergyLevelSetup r)
        {
            // No leading Execute slot here, unlike the getter's buffer, so the indices start at 0.
            ushort[] valArray = new ushort[15 * 2];
            valArray[0] = (ushort)(r.KWhRecA >> 16);
            valArray[1] = (ushort)(r.KWhRecA & 0xffff);
            valArray[2] = (ushort)(r.KWhRecB >> 16);
            valArray[3] = (ushort)(r.KWhRecB & 0xffff);
            valArray[4] = (ushort)(r.KWhRecC >> 16);
            valArray[5] = (ushort)(r.KWhRecC & 0xffff);
            valArray[6] = (ushort)(r.KWhDelA >> 16);
            valArray[7] = (ushort)(r.KWhDelA & 0xffff);
            valArray[8] = (ushort)(r.KWhDelB >> 16);
            valArray[9] = (ushort)(r.KWhDelB & 0xffff);
            valArray[10] = (ushort)(r.KWhDelC >> 16);
            valArray[11] = (ushort)(r.KWhDelC & 0xffff);
            valArray[12] = (ushort)(r.KVARhPositiveA >> 16);
            valArray[13] = (ushort)(r.KVARhPositiveA & 0xffff);
            valArray[14] = (ushort)(r.KVARhPositiveB >> 16);
            valArray[15] = (ushort)(r.KVARhPositiveB & 0xffff);
            valArray[16] = (ushort)(r.KVARhPositiveC >> 16);
            valArray[17] = (ushort)(r.KVARhPositiveC & 0xffff);
            valArray[18] = (ushort)(r.KVARhNegativeA >> 16);
            valArray[19] = (ushort)(r.KVARhNegativeA & 0xffff);
            valArray[20] = (ushort)(r.KVARhNegativeB >> 16);
            valArray[21] = (ushort)(r.KVARhNegativeB & 0xffff);
            valArray[22] = (ushort)(r.KVARhNegativeC >> 16);
            valArray[23] = (ushort)(r.KVARhNegativeC & 0xffff);
            valArray[24] = (ushort)(r.KVAhRecA >> 16);
            valArray[25] = (ushort)(r.KVAhRecA & 0xffff);
            valArray[26] = (ushort)(r.KVAhRecB >> 16);
            valArray[27] = (ushort)(r.KVAhRecB & 0xffff);
            valArray[28] = (ushort)(r.KVAhRecC >> 16);
            valArray[29] = (ushort)(r.KVAhRecC & 0xffff);
            // All 30 words go out in one request starting at the first calibration register.
            _client.WriteMultipleRegisters((ushort)EnergyCfgAddressMapA3300E.Calibration_KWHRECA_High, 15 * 2, valArray);

            // Execute is written only after the values, as the last step.
            _client.WriteSingleRegister((ushort)EnergyCfgAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads the main measurement block in one request and decodes it into a single object. It
        /// throws when the block's validity word is not exactly 1.
        /// </summary>
        public StuffA3300EMeasuredDataBase GetMeasuredDataBase()
        {
            // 142 is a count of two-word slots, not of registers.
            int MEASURE_DATA_BASE_COUNT = 142;
            int MEASURE_DATA_BASE_START = 11010;
            StuffA3300EMeasuredDataBase retStuff = new StuffA3300EMeasuredDataBase();
            // 142 * 2 = 284 words, indices 0 to 283.
            ushort[] retVal = new ushort[MEASURE_DATA_BASE_COUNT * 2];
            // Starts at the literal address 11010, which GetPhasorData also reads as its validity
            // word.
            _client.ReadHoldingRegisters((ushort)MEASURE_DATA_BASE_START, (ushort)(MEASURE_DATA_BASE_COUNT * 2), retVal);

            // Only a raw 1 counts as valid; 0, 2 or any other value makes Validity false.
            retStuff.Validity = (retVal[0] == 1);
            // Throws a bare System.Exception with no message before any other field is decoded, so
            // the caller never receives a half-filled object.
            if (!retStuff.Validity)
                throw new Exception();
            // Unsigned 32-bit count from words 1 and 2.
            retStuff.Aggregation_Count = IDeviceEx.ToUInt32(retVal, 1);
            // Keeps only the low four bits of word 3; for example 0x0021 decodes as 1, and the
            // upper twelve bits are dropped.
            retStuff.Phase_Sequence_Status = (PhaseSequenceMode)(retVal[3] & 0xf);
            // From here the measurements are two-word floats at even indices starting at 4.
            retStuff.Voltage_LN_A = IDeviceEx.ToFloat(retVal, 4);
            retStuff.Voltage_LN_B = IDeviceEx.ToFloat(retVal, 6);
            retStuff.Voltage_LN_C = IDeviceEx.ToFloat(retVal, 8);
            retStuff.Voltage_LN_Average = IDeviceEx.ToFloat(retVal, 10);
            retStuff.Current_A = IDeviceEx.ToFloat(retVal, 12);
            retStuff.Current_B = IDeviceEx.ToFloat(retVal, 14);
            retStuff.Current_C = IDeviceEx.ToFloat(retVal, 16);
            retStuff.Current_Average = IDeviceEx.ToFloat(retVal, 18);
            retStuff.Voltage_LL_AB = IDeviceEx.ToFloat(retVal, 20);
            retStuff.Voltage_LL_BC = IDeviceEx.ToFloat(retVal, 22);
            retStuff.Voltage_LL_CA = IDeviceEx.ToFloat(retVal, 24);
            retStuff.Voltage_LL_Average = IDeviceEx.ToFloat(retVal, 26);
            retStuff.KW_A = IDeviceEx.ToFloat(retVal, 28);
            retStuff.KW_B = IDeviceEx.ToFloat(retVal, 30);
            retStuff.KW_C = IDeviceEx.ToFloat(retVal, 32);
            retStuff.KW_Total = IDeviceEx.ToFloat(retVal, 34);
            retStuff.KVAR_A = IDeviceEx.ToFloat(retVal, 36);
            retStuff.KVAR_B = IDeviceEx.ToFloat(retVal, 38);
            retStuff.KVAR_C = IDeviceEx.ToFloat(retVal, 40);
            retStuff.KVAR_Total = IDeviceEx.ToFloat(retVal, 42);
            retStuff.KVA_A = IDeviceEx.ToFloat(retVal, 44);
            retStuff.KVA_B = IDeviceEx.ToFloat(retVal, 46);
            retStuff.KVA_C = IDeviceEx.ToFloat(retVal, 48);
            retStuff.KVA_Total = IDeviceEx.ToFloat(retVal, 50);
            retStuff.Power_Factor_A = IDeviceEx.ToFloat(retVal, 52);
            retStuff.Power_Factor_B = IDeviceEx.ToFloat(retVal, 54);
            retStuff.Power_Factor_C = IDeviceEx.ToFloat(retVal, 56);
            retStuff.Power_Factor_Total = IDeviceEx.ToFloat(retVal, 58);
            // Phase angles take one word each (60 to 63), so the two-word values resume at index
            // 64.
            retStuff.Phase_Angle_A = (PhaseAngle)retVal[60];
            retStuff.Phase_Angle_B = (PhaseAngle)retVal[61];
            retStuff.Phase_Angle_C = (PhaseAngle)retVal[62];
            retStuff.Phase_Angle_Total = (PhaseAngle)retVal[63];
            // Indices 64 to 111 hold signed 32-bit energy counters rather than floats.
            retStuff.KWh_Received = IDeviceEx.ToInt32(retVal, 64);
            retStuff.KWh_Delivered = IDeviceEx.ToInt32(retVal, 66);
            retStuff.KWh_Sum = IDeviceEx.ToInt32(retVal, 68);
            retStuff.KWh_Net = IDeviceEx.ToInt32(retVal, 70);
            retStuff.KVARh_Received = IDeviceEx.ToInt32(retVal, 72);
            retStuff.KVARh_Delivered = IDeviceEx.ToInt32(retVal, 74);
            retStuff.KVARh_Sum = IDeviceEx.ToInt32(retVal, 76);
            retStuff.KVARh_Net = IDeviceEx.ToInt32(retVal, 78);
            retStuff.KVAh_Total = IDeviceEx.ToInt32(retVal, 80);
            retStuff.KWh_Received_A = IDeviceEx.ToInt32(retVal, 82);
            retStuff.KWh_Received_B = IDeviceEx.ToInt32(retVal, 84);
            retStuff.KWh_Received_C = IDeviceEx.ToInt32(retVal, 86);
            retStuff.KWh_Delivered_A = IDeviceEx.ToInt32(retVal, 88);
            retStuff.KWh_Delivered_B = IDeviceEx.ToInt32(retVal, 90);
            retStuff.KWh_Delivered_C = IDeviceEx.ToInt32(retVal, 92);
            retStuff.KVARh_Positive_A = IDeviceEx.ToInt32(retVal, 94);
            retStuff.KVARh_Positive_B = IDeviceEx.ToInt32(retVal, 96);
            retStuff.KVARh_Positive_C = IDeviceEx.ToInt32(retVal, 98);
            retStuff.KVARh_Negative_A = IDeviceEx.ToInt32(retVal, 100);
            retStuff.KVARh_Negative_B = IDeviceEx.ToInt32(retVal, 102);
            retStuff.KVARh_Negative_C = IDeviceEx.ToInt32(retVal, 104);
            retStuff.KVAh_A = IDeviceEx.ToInt32(retVal, 106);
            retStuff.KVAh_B = IDeviceEx.ToInt32(retVal, 108);
            retStuff.KVAh_C = IDeviceEx.ToInt32(retVal, 110);
            // Demand values are floats again, from index 112 to 151.
            retStuff.Demand_KW_A = IDeviceEx.ToFloat(retVal, 112);
            retStuff.Demand_KW_B = IDeviceEx.ToFloat(retVal, 114);
            retStuff.Demand_KW_C = IDeviceEx.ToFloat(retVal, 116);
            retStuff.Demand_KW_Total = IDeviceEx.ToFloat(retVal, 118);
            retStuff.Demand_KW_Total_Prediction = IDeviceEx.ToFloat(retVal, 120);
            retStuff.Demand_KVAR_A = IDeviceEx.ToFloat(retVal, 122);
            retStuff.Demand_KVAR_B = IDeviceEx.ToFloat(retVal, 124);
            retStuff.Demand_KVAR_C = IDeviceEx.ToFloat(retVal, 126);
            retStuff.Demand_KVAR_Total = IDeviceEx.ToFloat(retVal, 128);
            retStuff.Demand_KVAR_Total_Prediction = IDeviceEx.ToFloat(retVal, 130);
            retStuff.Demand_KVA_A = IDeviceEx.ToFloat(retVal, 132);
            retStuff.Demand_KVA_B = IDeviceEx.ToFloat(retVal, 134);
            retStuff.Demand_KVA_C = IDeviceEx.ToFloat(retVal, 136);
            retStuff.Demand_KVA_Total = IDeviceEx.ToFloat(retVal, 138);
            retStuff.Demand_KVA_Total_Prediction = IDeviceEx.ToFloat(retVal, 140);
            retStuff.Demand_Current_A = IDeviceEx.ToFloat(retVal, 142);
            retStuff.Demand_Current_B = IDeviceEx.ToFloat(retVal, 144);
            retStuff.Demand_Current_C = IDeviceEx.ToFloat(retVal, 146);
            retStuff.Demand_Current_Average = IDeviceEx.ToFloat(retVal, 148);
            retStuff.Demand_Current_Average_Prediction = IDeviceEx.ToFloat(retVal, 150);
            // Jumps from index 151 to 192; words 152 to 191 are read but not decoded into any
            // field.
            retStuff.Fundamental_Voltage_A = IDeviceEx.ToFloat(retVal, 192);
            retStuff.Fundamental_Voltage_B = IDeviceEx.ToFloat(retVal, 194);
            retStuff.Fundamental_Voltage_C = IDeviceEx.ToFloat(retVal, 196);
            retStuff.Fundamental_Voltage_Average = IDeviceEx.ToFloat(retVal, 198);
            retStuff.Fundamental_Current_A = IDeviceEx.ToFloat(retVal, 200);
            retStuff.Fundamental_Current_B = IDeviceEx.ToFloat(retVal, 202);
            retStuff.Fundamental_Current_C = IDeviceEx.ToFloat(retVal, 204);
            retStuff.Fundamental_Current_Average = IDeviceEx.ToFloat(retVal, 206);
            retStuff.Voltage_THD_A = IDeviceEx.ToFloat(retVal, 208);
            retStuff.Voltage_THD_B = IDeviceEx.ToFloat(retVal, 210);
            retStuff.Voltage_THD_C = IDeviceEx.ToFloat(retVal, 212);
            retStuff.Current_THD_A = IDeviceEx.ToFloat(retVal, 214);
            retStuff.Current_THD_B = IDeviceEx.ToFloat(retVal, 216);
            retStuff.Current_THD_C = IDeviceEx.ToFloat(retVal, 218);
            retStuff.Current_TDD_A = IDeviceEx.ToFloat(retVal, 220);
            retStuff.Current_TDD_B = IDeviceEx.ToFloat(retVal, 222);
            retStuff.Current_TDD_C = IDeviceEx.ToFloat(retVal, 224);
            retStuff.Voltage_Phasor_A_X = IDeviceEx.ToFloat(retVal, 226);
            retStuff.Voltage_Phasor_A_Y = IDeviceEx.ToFloat(retVal, 228);
            retStuff.Voltage_Phasor_B_X = IDeviceEx.ToFloat(retVal, 230);
            retStuff.Voltage_Phasor_B_Y = IDeviceEx.ToFloat(retVal, 232);
            retStuff.Voltage_Phasor_C_X = IDeviceEx.ToFloat(retVal, 234);
            retStuff.Voltage_Phasor_C_Y = IDeviceEx.ToFloat(retVal, 236);
            retStuff.Current_Phasor_A_X = IDeviceEx.ToFloat(retVal, 238);
            retStuff.Current_Phasor_A_Y = IDeviceEx.ToFloat(retVal, 240);
            retStuff.Current_Phasor_B_X = IDeviceEx.ToFloat(retVal, 242);
            retStuff.Current_Phasor_B_Y = IDeviceEx.ToFloat(retVal, 244);
            retStuff.Current_Phasor_C_X = IDeviceEx.ToFloat(retVal, 246);
            retStuff.Current_Phasor_C_Y = IDeviceEx.ToFloat(retVal, 248);
            retStuff.Zero_Sequence_Component_Voltage = IDeviceEx.ToFloat(retVal, 250);
            retStuff.Zero_Sequence_Component_Current = IDeviceEx.ToFloat(retVal, 252);
            retStuff.Voltage_LN_Unbalance = IDeviceEx.ToFloat(retVal, 254);
            retStuff.Voltage_LL_Unbalance = IDeviceEx.ToFloat(retVal, 256);
            retStuff.Voltage_U0_Unbalance = IDeviceEx.ToFloat(retVal, 258);
            retStuff.Voltage_U2_Unbalance = IDeviceEx.ToFloat(retVal, 260);
            retStuff.Current_Unbalance = IDeviceEx.ToFloat(retVal, 262);
            retStuff.Current_U0_Unbalance = IDeviceEx.ToFloat(retVal, 264);
            retStuff.Current_U2_Unbalance = IDeviceEx.ToFloat(retVal, 266);
            retStuff.Crest_Factor_A = IDeviceEx.ToFloat(retVal, 268);
            retStuff.Crest_Factor_B = IDeviceEx.ToFloat(retVal, 270);
            retStuff.Crest_Factor_C = IDeviceEx.ToFloat(retVal, 272);
            retStuff.K_Factor_A = IDeviceEx.ToFloat(retVal, 274);
            retStuff.K_Factor_B = IDeviceEx.ToFloat(retVal, 276);
            retStuff.K_Factor_C = IDeviceEx.ToFloat(retVal, 278);
            retStuff.Frequency = IDeviceEx.ToFloat(retVal, 280);
            // Index 282 plus its partner word 283 is the last word of the 284 read.
            retStuff.Temperature = IDeviceEx.ToFloat(retVal, 282);
            return retStuff;
        }

        /// <summary>
        /// Reads 210 registers starting at Calc_Max_Voltage_LNa in one request. Mostly two-word
        /// floats, grouped as voltage maxima and minima, then current and power maxima and minima.
        /// </summary>
        public StuffA3300EMeasuredDataPeak GetMeasuredDataPeak()
        {
            StuffA3300EMeasuredDataPeak retStuff = new StuffA3300EMeasuredDataPeak();
            // 210 words, indices 0 to 209.
            ushort[] buffer = new ushort[210];
            _client.ReadHoldingRegisters((ushort)MaxMinDataAddressMapA3300E.Calc_Max_Voltage_LNa, 210, buffer);
            retStuff.Voltage_LN_A_Max = IDeviceEx.ToFloat(buffer, 0);
            retStuff.Voltage_LN_B_Max = IDeviceEx.ToFloat(buffer, 2);
            retStuff.Voltage_LN_C_Max = IDeviceEx.ToFloat(buffer, 4);
            retStuff.Voltage_LN_Average_Max = IDeviceEx.ToFloat(buffer, 6);
            retStuff.Voltage_LL_AB_Max = IDeviceEx.ToFloat(buffer, 8);
            retStuff.Voltage_LL_BC_Max = IDeviceEx.ToFloat(buffer, 10);
            retStuff.Voltage_LL_CA_Max = IDeviceEx.ToFloat(buffer, 12);
            retStuff.Voltage_LL_Average_Max = IDeviceEx.ToFloat(buffer, 14);
            retStuff.Voltage_THD_A_Max = IDeviceEx.ToFloat(buffer, 16);
            retStuff.Voltage_THD_B_Max = IDeviceEx.ToFloat(buffer, 18);
            retStuff.Voltage_THD_C_Max = IDeviceEx.ToFloat(buffer, 20);
            retStuff.Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(buffer, 22);
            retStuff.Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(buffer, 24);
            retStuff.Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(buffer, 26);
            retStuff.Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(buffer, 28);
            retStuff.Temperature_Max = IDeviceEx.ToFloat(buffer, 30);
            retStuff.ResidualVoltage_Max = IDeviceEx.ToFloat(buffer, 32);
            retStuff.Frequency_Max = IDeviceEx.ToFloat(buffer, 34);
            retStuff.Voltage_LN_A_Min = IDeviceEx.ToFloat(buffer, 36);
            retStuff.Voltage_LN_B_Min = IDeviceEx.ToFloat(buffer, 38);
            retStuff.Voltage_LN_C_Min = IDeviceEx.ToFloat(buffer, 40);
            retStuff.Voltage_LN_Average_Min = IDeviceEx.ToFloat(buffer, 42);
            retStuff.Voltage_LL_AB_Min = IDeviceEx.ToFloat(buffer, 44);
            retStuff.Voltage_LL_BC_Min = IDeviceEx.ToFloat(buffer, 46);
            retStuff.Voltage_LL_CA_Min = IDeviceEx.ToFloat(buffer, 48);
            retStuff.Voltage_LL_Average_Min = IDeviceEx.ToFloat(buffer, 50);
            retStuff.ResidualVoltage_Min = IDeviceEx.ToFloat(buffer, 52);
            retStuff.Frequency_Min = IDeviceEx.ToFloat(buffer, 54);
            retStuff.Current_A_Max = IDeviceEx.ToFloat(buffer, 56);
            retStuff.Current_B_Max = IDeviceEx.ToFloat(buffer, 58);
            retStuff.Current_C_Max = IDeviceEx.ToFloat(buffer, 60);
            retStuff.Current_Average_Max = IDeviceEx.ToFloat(buffer, 62);
            retStuff.ResidualCurrent_Max = IDeviceEx.ToFloat(buffer, 64);
            retStuff.KW_A_Max = IDeviceEx.ToFloat(buffer, 66);
            retStuff.KW_B_Max = IDeviceEx.ToFloat(buffer, 68);
            retStuff.KW_C_Max = IDeviceEx.ToFloat(buffer, 70);
            retStuff.KW_Total_Max = IDeviceEx.ToFloat(buffer, 72);
            retStuff.KVAR_A_Max = IDeviceEx.ToFloat(buffer, 74);
            retStuff.KVAR_B_Max = IDeviceEx.ToFloat(buffer, 76);
            retStuff.KVAR_C_Max = IDeviceEx.ToFloat(buffer, 78);
            retStuff.KVAR_Total_Max = IDeviceEx.ToFloat(buffer, 80);
            retStuff.KVA_A_Max = IDeviceEx.ToFloat(buffer, 82);
            retStuff.KVA_B_Max = IDeviceEx.ToFloat(buffer, 84);
            retStuff.KVA_C_Max = IDeviceEx.ToFloat(buffer, 86);
            retStuff.KVA_Total_Max = IDeviceEx.ToFloat(buffer, 88);
            retStuff.Power_Factor_A_Max = IDeviceEx.ToFloat(buffer, 90);
            retStuff.Power_Factor_B_Max = IDeviceEx.ToFloat(buffer, 92);
            retStuff.Power_Factor_C_Max = IDeviceEx.ToFloat(buffer, 94);
            retStuff.Power_Factor_Total_Max = IDeviceEx.ToFloat(buffer, 96);
            // Phase angles take single words 98 to 101, so the floats resume at 102.
            retStuff.Phase_Angle_A_Max = (PhaseAngle)buffer[98];
            retStuff.Phase_Angle_B_Max = (PhaseAngle)buffer[99];
            retStuff.Phase_Angle_C_Max = (PhaseAngle)buffer[100];
            retStuff.Phase_Angle_Total_Max = (PhaseAngle)buffer[101];
            retStuff.Demand_KW_A_Max = IDeviceEx.ToFloat(buffer, 102);
            retStuff.Demand_KW_B_Max = IDeviceEx.ToFloat(buffer, 104);
            retStuff.Demand_KW_C_Max = IDeviceEx.ToFloat(buffer, 106);
            retStuff.Demand_KW_Total_Max = IDeviceEx.ToFloat(buffer, 108);
            retStuff.Demand_KVAR_A_Max = IDeviceEx.ToFloat(buffer, 110);
            retStuff.Demand_KVAR_B_Max = IDeviceEx.ToFloat(buffer, 112);
            retStuff.Demand_KVAR_C_Max = IDeviceEx.ToFloat(buffer, 114);
            retStuff.Demand_KVAR_Total_Max = IDeviceEx.ToFloat(buffer, 116);
            retStuff.Demand_KVA_A_Max = IDeviceEx.ToFloat(buffer, 118);
            retStuff.Demand_KVA_B_Max = IDeviceEx.ToFloat(buffer, 120);
            retStuff.Demand_KVA_C_Max = IDeviceEx.ToFloat(buffer, 122);
            retStuff.Demand_KVA_Total_Max = IDeviceEx.ToFloat(buffer, 124);
            retStuff.Demand_Current_A_Max = IDeviceEx.ToFloat(buffer, 126);
            retStuff.Demand_Current_B_Max = IDeviceEx.ToFloat(buffer, 128);
            retStuff.Demand_Current_C_Max = IDeviceEx.ToFloat(buffer, 130);
            retStuff.Demand_Current_Average_Max = IDeviceEx.ToFloat(buffer, 132);
            retStuff.Current_THD_A_Max = IDeviceEx.ToFloat(buffer, 134);
            retStuff.Current_THD_B_Max = IDeviceEx.ToFloat(buffer, 136);
            retStuff.Current_THD_C_Max = IDeviceEx.ToFloat(buffer, 138);
            retStuff.Current_TDD_A_Max = IDeviceEx.ToFloat(buffer, 140);
            retStuff.Current_TDD_B_Max = IDeviceEx.ToFloat(buffer, 142);
            retStuff.Current_TDD_C_Max = IDeviceEx.ToFloat(buffer, 144);
            retStuff.Current_Unbalance_Max = IDeviceEx.ToFloat(buffer, 146);
            retStuff.Current_U0_Unbalance_Max = IDeviceEx.ToFloat(buffer, 148);
            retStuff.Current_U2_Unbalance_Max = IDeviceEx.ToFloat(buffer, 150);
            retStuff.Crest_Factor_A_Max = IDeviceEx.ToFloat(buffer, 152);
            retStuff.Crest_Factor_B_Max = IDeviceEx.ToFloat(buffer, 154);
            retStuff.Crest_Factor_C_Max = IDeviceEx.ToFloat(buffer, 156);
            retStuff.K_Factor_A_Max = IDeviceEx.ToFloat(buffer, 158);
            retStuff.K_Factor_B_Max = IDeviceEx.ToFloat(buffer, 160);
            retStuff.K_Factor_C_Max = IDeviceEx.ToFloat(buffer, 162);
            // Minima for current and power start at index 164, after all their maxima.
            retStuff.Current_A_Min = IDeviceEx.ToFloat(buffer, 164);
            retStuff.Current_B_Min = IDeviceEx.ToFloat(buffer, 166);
            retStuff.Current_C_Min = IDeviceEx.ToFloat(buffer, 168);
            retStuff.Current_Average_Min = IDeviceEx.ToFloat(buffer, 170);
            retStuff.ResidualCurrent_Min = IDeviceEx.ToFloat(buffer, 172);
            retStuff.KW_A_Min = IDeviceEx.ToFloat(buffer, 174);
            retStuff.KW_B_Min = IDeviceEx.ToFloat(buffer, 176);
            retStuff.KW_C_Min = IDeviceEx.ToFloat(buffer, 178);
            retStuff.KW_Total_Min = IDeviceEx.ToFloat(buffer, 180);
            retStuff.KVAR_A_Min = IDeviceEx.ToFloat(buffer, 182);
            retStuff.KVAR_B_Min = IDeviceEx.ToFloat(buffer, 184);
            retStuff.KVAR_C_Min = IDeviceEx.ToFloat(buffer, 186);
            retStuff.KVAR_Total_Min = IDeviceEx.ToFloat(buffer, 188);
            retStuff.KVA_A_Min = IDeviceEx.ToFloat(buffer, 190);
            retStuff.KVA_B_Min = IDeviceEx.ToFloat(buffer, 192);
            retStuff.KVA_C_Min = IDeviceEx.ToFloat(buffer, 194);
            retStuff.KVA_Total_Min = IDeviceEx.ToFloat(buffer, 196);
            retStuff.Power_Factor_A_Min = IDeviceEx.ToFloat(buffer, 198);
            retStuff.Power_Factor_B_Min = IDeviceEx.ToFloat(buffer, 200);
            retStuff.Power_Factor_C_Min = IDeviceEx.ToFloat(buffer, 202);
            retStuff.Power_Factor_Total_Min = IDeviceEx.ToFloat(buffer, 204);
            // Final four single-word phase angles, 206 to 209, ending exactly at the buffer's end.
            retStuff.Phase_Angle_A_Min = (PhaseAngle)buffer[206];
            retStuff.Phase_Angle_B_Min = (PhaseAngle)buffer[207];
            retStuff.Phase_Angle_C_Min = (PhaseAngle)buffer[208];
            retStuff.Phase_Angle_Total_Min = (PhaseAngle)buffer[209];

            // Stores the same array the fields were decoded from, so the caller also gets the raw
            // words.
            retStuff.Buffer = buffer;
            return retStuff;
        }

        /// <summary>
        /// Decodes the same 210-word layout as GetMeasuredDataPeak, from a block starting at
        /// Volatile_Max_Voltage_LNa. Buffer is not assigned on this result.
        /// </summary>
        public StuffA3300EMeasuredDataPeak GetMeasuredDataPeakNonvolatile()
        {
            StuffA3300EMeasuredDataPeak retStuff = new StuffA3300EMeasuredDataPeak();
            ushort[] buffer = new ushort[210];
            // Same length and offsets as the other peak read; only the start address differs.
            _client.ReadHoldingRegisters((ushort)MaxMinDataAddressMapA3300E.Volatile_Max_Voltage_LNa, 210, buffer);
            retStuff.Voltage_LN_A_Max = IDeviceEx.ToFloat(buffer, 0);
            retStuff.Voltage_LN_B_Max = IDeviceEx.ToFloat(buffer, 2);
            retStuff.Voltage_LN_C_Max = IDeviceEx.ToFloat(buffer, 4);
            retStuff.Voltage_LN_Average_Max = IDeviceEx.ToFloat(buffer, 6);
            retStuff.Voltage_LL_AB_Max = IDeviceEx.ToFloat(buffer, 8);
            retStuff.Voltage_LL_BC_Max = IDeviceEx.ToFloat(buffer, 10);
            retStuff.Voltage_LL_CA_Max = IDeviceEx.ToFloat(buffer, 12);
            retStuff.Voltage_LL_Average_Max = IDeviceEx.ToFloat(buffer, 14);
            retStuff.Voltage_THD_A_Max = IDeviceEx.ToFloat(buffer, 16);
            retStuff.Voltage_THD_B_Max = IDeviceEx.ToFloat(buffer, 18);
            retStuff.Voltage_THD_C_Max = IDeviceEx.ToFloat(buffer, 20);
            retStuff.Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(buffer, 22);
            retStuff.Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(buffer, 24);
            retStuff.Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(buffer, 26);
            retStuff.Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(buffer, 28);
            retStuff.Temperature_Max = IDeviceEx.ToFloat(buffer, 30);
            retStuff.ResidualVoltage_Max = IDeviceEx.ToFloat(buffer, 32);
            retStuff.Frequency_Max = IDeviceEx.ToFloat(buffer, 34);
            retStuff.Voltage_LN_A_Min = IDeviceEx.ToFloat(buffer, 36);
            retStuff.Voltage_LN_B_Min = IDeviceEx.ToFloat(buffer, 38);
            retStuff.Voltage_LN_C_Min = IDeviceEx.ToFloat(buffer, 40);
            retStuff.Voltage_LN_Average_Min = IDeviceEx.ToFloat(buffer, 42);
            retStuff.Voltage_LL_AB_Min = IDeviceEx.ToFloat(buffer, 44);
            retStuff.Voltage_LL_BC_Min = IDeviceEx.ToFloat(buffer, 46);
            retStuff.Voltage_LL_CA_Min = IDeviceEx.ToFloat(buffer, 48);
            retStuff.Voltage_LL_Average_Min = IDeviceEx.ToFloat(buffer, 50);
            retStuff.ResidualVoltage_Min = IDeviceEx.ToFloat(buffer, 52);
            retStuff.Frequency_Min = IDeviceEx.ToFloat(buffer, 54);
            retStuff.Current_A_Max = IDeviceEx.ToFloat(buffer, 56);
            retStuff.Current_B_Max = IDeviceEx.ToFloat(buffer, 58);
            retStuff.Current_C_Max = IDeviceEx.ToFloat(buffer, 60);
            retStuff.Current_Average_Max = IDeviceEx.ToFloat(buffer, 62);
            retStuff.ResidualCurrent_Max = IDeviceEx.ToFloat(buffer, 64);
            retStuff.KW_A_Max = IDeviceEx.ToFloat(buffer, 66);
            retStuff.KW_B_Max = IDeviceEx.ToFloat(buffer, 68);
            retStuff.KW_C_Max = IDeviceEx.ToFloat(buffer, 70);
            retStuff.KW_Total_Max = IDeviceEx.ToFloat(buffer, 72);
            retStuff.KVAR_A_Max = IDeviceEx.ToFloat(buffer, 74);
            retStuff.KVAR_B_Max = IDeviceEx.ToFloat(buffer, 76);
            retStuff.KVAR_C_Max = IDeviceEx.ToFloat(buffer, 78);
            retStuff.KVAR_Total_Max = IDeviceEx.ToFloat(buffer, 80);
            retStuff.KVA_A_Max = IDeviceEx.ToFloat(buffer, 82);
            retStuff.KVA_B_Max = IDeviceEx.ToFloat(buffer, 84);
            retStuff.KVA_C_Max = IDeviceEx.ToFloat(buffer, 86);
            retStuff.KVA_Total_Max = IDeviceEx.ToFloat(buffer, 88);
            retStuff.Power_Factor_A_Max = IDeviceEx.ToFloat(buffer, 90);
            retStuff.Power_Factor_B_Max = IDeviceEx.ToFloat(buffer, 92);
            retStuff.Power_Factor_C_Max = IDeviceEx.ToFloat(buffer, 94);
            retStuff.Power_Factor_Total_Max = IDeviceEx.ToFloat(buffer, 96);
            retStuff.Phase_Angle_A_Max = (PhaseAngle)buffer[98];
            retStuff.Phase_Angle_B_Max = (PhaseAngle)buffer[99];
            retStuff.Phase_Angle_C_Max = (PhaseAngle)buffer[100];
            retStuff.Phase_Angle_Total_Max = (PhaseAngle)buffer[101];
            retStuff.Demand_KW_A_Max = IDeviceEx.ToFloat(buffer, 102);
            retStuff.Demand_KW_B_Max = IDeviceEx.ToFloat(buffer, 104);
            retStuff.Demand_KW_C_Max = IDeviceEx.ToFloat(buffer, 106);
            retStuff.Demand_KW_Total_Max = IDeviceEx.ToFloat(buffer, 108);
            retStuff.Demand_KVAR_A_Max = IDeviceEx.ToFloat(buffer, 110);
            retStuff.Demand_KVAR_B_Max = IDeviceEx.ToFloat(buffer, 112);
            retStuff.Demand_KVAR_C_Max = IDeviceEx.ToFloat(buffer, 114);
            retStuff.Demand_KVAR_Total_Max = IDeviceEx.ToFloat(buffer, 116);
            retStuff.Demand_KVA_A_Max = IDeviceEx.ToFloat(buffer, 118);
            retStuff.Demand_KVA_B_Max = IDeviceEx.ToFloat(buffer, 120);
            retStuff.Demand_KVA_C_Max = IDeviceEx.ToFloat(buffer, 122);
            retStuff.Demand_KVA_Total_Max = IDeviceEx.ToFloat(buffer, 124);
            retStuff.Demand_Current_A_Max = IDeviceEx.ToFloat(buffer, 126);
            retStuff.Demand_Current_B_Max = IDeviceEx.ToFloat(buffer, 128);
            retStuff.Demand_Current_C_Max = IDeviceEx.ToFloat(buffer, 130);
            retStuff.Demand_Current_Average_Max = IDeviceEx.ToFloat(buffer, 132);
            retStuff.Current_THD_A_Max = IDeviceEx.ToFloat(buffer, 134);
            retStuff.Current_THD_B_Max = IDeviceEx.ToFloat(buffer, 136);
            retStuff.Current_THD_C_Max = IDeviceEx.ToFloat(buffer, 138);
            retStuff.Current_TDD_A_Max = IDeviceEx.ToFloat(buffer, 140);
            retStuff.Current_TDD_B_Max = IDeviceEx.ToFloat(buffer, 142);
            retStuff.Current_TDD_C_Max = IDeviceEx.ToFloat(buffer, 144);
            retStuff.Current_Unbalance_Max = IDeviceEx.ToFloat(buffer, 146);
            retStuff.Current_U0_Unbalance_Max = IDeviceEx.ToFloat(buffer, 148);
            retStuff.Current_U2_Unbalance_Max = IDeviceEx.ToFloat(buffer, 150);
            retStuff.Crest_Factor_A_Max = IDeviceEx.ToFloat(buffer, 152);
            retStuff.Crest_Factor_B_Max = IDeviceEx.ToFloat(buffer, 154);
            retStuff.Crest_Factor_C_Max = IDeviceEx.ToFloat(buffer, 156);
            retStuff.K_Factor_A_Max = IDeviceEx.ToFloat(buffer, 158);
            retStuff.K_Factor_B_Max = IDeviceEx.ToFloat(buffer, 160);
            retStuff.K_Factor_C_Max = IDeviceEx.ToFloat(buffer, 162);
            retStuff.Current_A_Min = IDeviceEx.ToFloat(buffer, 164);
            retStuff.Current_B_Min = IDeviceEx.ToFloat(buffer, 166);
            retStuff.Current_C_Min = IDeviceEx.ToFloat(buffer, 168);
            retStuff.Current_Average_Min = IDeviceEx.ToFloat(buffer, 170);
            retStuff.ResidualCurrent_Min = IDeviceEx.ToFloat(buffer, 172);
            retStuff.KW_A_Min = IDeviceEx.ToFloat(buffer, 174);
            retStuff.KW_B_Min = IDeviceEx.ToFloat(buffer, 176);
            retStuff.KW_C_Min = IDeviceEx.ToFloat(buffer, 178);
            retStuff.KW_Total_Min = IDeviceEx.ToFloat(buffer, 180);
            retStuff.KVAR_A_Min = IDeviceEx.ToFloat(buffer, 182);
            retStuff.KVAR_B_Min = IDeviceEx.ToFloat(buffer, 184);
            retStuff.KVAR_C_Min = IDeviceEx.ToFloat(buffer, 186);
            retStuff.KVAR_Total_Min = IDeviceEx.ToFloat(buffer, 188);
            retStuff.KVA_A_Min = IDeviceEx.ToFloat(buffer, 190);
            retStuff.KVA_B_Min = IDeviceEx.ToFloat(buffer, 192);
            retStuff.KVA_C_Min = IDeviceEx.ToFloat(buffer, 194);
            retStuff.KVA_Total_Min = IDeviceEx.ToFloat(buffer, 196);
            retStuff.Power_Factor_A_Min = IDeviceEx.ToFloat(buffer, 198);
            retStuff.Power_Factor_B_Min = IDeviceEx.ToFloat(buffer, 200);
            retStuff.Power_Factor_C_Min = IDeviceEx.ToFloat(buffer, 202);
            retStuff.Power_Factor_Total_Min = IDeviceEx.ToFloat(buffer, 204);
            retStuff.Phase_Angle_A_Min = (PhaseAngle)buffer[206];
            retStuff.Phase_Angle_B_Min = (PhaseAngle)buffer[207];
            retStuff.Phase_Angle_C_Min = (PhaseAngle)buffer[208];
            retStuff.Phase_Angle_Total_Min = (PhaseAngle)buffer[209];
            return retStuff;
        }

        /// <summary>
        /// Combines two reads into one object: five words from the control block's Execute
        /// register, and three words from literal address 19100.
        /// </summary>
        public StuffA3300EMeasurementControl GetMeasurementControl()
        {
            StuffA3300EMeasurementControl retStuff = new StuffA3300EMeasurementControl();

            // Word 0 is the Execute register itself; it decodes to SubDemandSyncCommand, not to a
            // commit flag.
            ushort[] retStuff1 = new ushort[5];
            _client.ReadHoldingRegisters((ushort)MeasurementControlAddressMapA3300E.Execute, 5, retStuff1);
            ushort[] retStuff2 = new ushort[3];
            // Only word 2 of this read is used, as the demo mode timeout.
            _client.ReadHoldingRegisters(19100, 3, retStuff2);

            // Any nonzero raw value maps to true.
            retStuff.SubDemandSyncCommand = (retStuff1[0] == 0 ? false : true);
            retStuff.DemandReset = (retStuff1[1] == 0 ? false : true);
            retStuff.MinMaxReset = (retStuff1[2] == 0 ? false : true);
            retStuff.EnergyReset = (retStuff1[3] == 0 ? false : true);
            retStuff.DemoMode = (DemoModeA3300EType)retStuff1[4];
            retStuff.DemoModeTimeout = retStuff2[2];
            return retStuff;
        }

        /// <summary>
        /// Writes the demo mode timeout and the AM register first, then the five control words
        /// starting at Execute. It blocks the caller for 250 ms at the end.
        /// </summary>
        public void SetMeasurementControl(StuffA3300EMeasurementControl control)
        {
            // Six slots, though the multi-register write below sends only the first five.
            ushort[] valArray = new ushort[6];
            valArray[0] = (ushort)(control.SubDemandSyncCommand == false ? 0 : 1);
            valArray[1] = (ushort)(control.DemandReset == false ? 0 : 1);
            valArray[2] = (ushort)(control.MinMaxReset == false ? 0 : 1);
            valArray[3] = (ushort)(control.EnergyReset == false ? 0 : 1);
            valArray[4] = (ushort)control.DemoMode;
            // Index 5 is sent by its own single-register write, not by the block write.
            valArray[5] = control.DemoModeTimeout;
            _client.WriteSingleRegister((ushort)MeasurementControlB_AddressMapA3300E.DemoModeTimeout, valArray[5]);
            // Writes 1 to AM after the timeout and before the control words.
            _client.WriteSingleRegister((ushort)MeasurementControlB_AddressMapA3300E.AM, 1);
            // Count 5 sends indices 0 to 4. The word at Execute carries SubDemandSyncCommand, and
            // no separate Execute=1 write follows, unlike the other setters.
            _client.WriteMultipleRegisters((ushort)MeasurementControlAddressMapA3300E.Execute, 5, valArray);
            // Blocks the calling thread for 250 ms on every call.
            System.Threading.Thread.Sleep(250);

        }

        /// <summary>
        /// Reads nine single-word status flags starting at the event Status register and casts each
        /// to its enum. Nothing is skipped here, unlike the setup blocks.
        /// </summary>
        public StuffA3300EMeasurementEvent GetMeasurementEvent()
        {
            StuffA3300EMeasurementEvent retStuff = new StuffA3300EMeasurementEvent();
            ushort[] retVal = new ushort[9];
            _client.ReadHoldingRegisters((ushort)MeasurementEventAddressMapA3300E.Status, 9, retVal);

            retStuff.FuseFailA = (FuseFail)retVal[0];
            retStuff.FuseFailB = (FuseFail)retVal[1];
            retStuff.FuseFailC = (FuseFail)retVal[2];
            retStuff.OpenPhaseA = (OpenPhase)retVal[3];
            retStuff.OpenPhaseB = (OpenPhase)retVal[4];
            retStuff.OpenPhaseC = (OpenPhase)retVal[5];
            retStuff.TemperatureOver = (TemperatureOver)retVal[6];
            // Words 7 and 8 are LED and backlight states, decoded as OnOffState.
            retStuff.EventLEDStatus = (OnOffState)retVal[7];
            retStuff.EventBacklightStatus = (OnOffState)retVal[8];
            return retStuff;
        }

        /// <summary>
        /// Reads nine words from the event block's Execute register and ignores index 0. The
        /// remaining eight follow the same order the setter writes.
        /// </summary>
        public StuffA3300EMeasurementEventSetup GetMeasurementEventSetup()
        {
            StuffA3300EMeasurementEventSetup retStuff = new StuffA3300EMeasurementEventSetup();
            ushort[] retVal = new ushort[9];
            _client.ReadHoldingRegisters((ushort)MeasurementEventAddressMapA3300E.Execute, 9, retVal);

            retStuff.FuseFailDetectionMode = (OnOffState)retVal[1];
            retStuff.BlackOutDetectionMode = (OnOffState)retVal[2];
            retStuff.TemperatureOverDetectionMode = (OnOffState)retVal[3];
            // The temperature thresholds are raw ushort words with no scaling applied.
            retStuff.TemperatureEventStartValue = retVal[4];
            retStuff.TemperatrueEventEndValue = retVal[5];
            retStuff.EventLEDClear = (ClearState)retVal[6];
            retStuff.EventBacklightClear = (ClearState)retVal[7];
            retStuff.EventLogClear = (ClearState)retVal[8];
            return retStuff;
        }

        /// <summary>
        /// Writes the eight setup words in one request starting at Cfg_OL, then writes 1 to
        /// Execute.
        /// </summary>
        public void SetMeasurementEventSetup(StuffA3300EMeasurementEventSetup r)
        {
            ushort[] valArray = new ushort[8];
            valArray[0] = (ushort)r.FuseFailDetectionMode;
            valArray[1] = (ushort)r.BlackOutDetectionMode;
            valArray[2] = (ushort)r.TemperatureOverDetectionMode;
            // Indices are one lower than in the getter because this write starts after the Execute
            // register.
            valArray[3] = r.TemperatureEventStartValue;
            valArray[4] = r.TemperatrueEventEndValue;
            valArray[5] = (ushort)r.EventLEDClear;
            valArray[6] = (ushort)r.EventBacklightClear;
            valArray[7] = (ushort)r.EventLogClear;
            // Eight values fill the request; no slot is left unset.
            _client.WriteMultipleRegisters((ushort)MeasurementEventAddressMapA3300E.Cfg_OL, 8, valArray);
            _client.WriteSingleRegister((ushort)MeasurementEventAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads 27 words from the system configuration Execute register. Most fields are one word,
        /// but primary voltage, primary current, nominal TDD current and both reference values span
        /// two words.
        /// </summary>
        public StuffA3300EMeasurementSetup GetMeasurementSetup()
        {
            ushort[] retVal = new ushort[27];
            _client.ReadHoldingRegisters((ushort)SystemCfgAddressMapA3300E.Execute, 27, retVal);

            StuffA3300EMeasurementSetup retStuff = new StuffA3300EMeasurementSetup();
            retStuff.WiringMode = (WiringMode)retVal[1];
            retStuff.PhaseSequence = (PhaseSequenceMode)retVal[2];
            retStuff.MinimumMeasuredVoltage = retVal[3];
            // Words 4 and 5 form the unsigned value; word 6 follows as a single-word field.
            retStuff.PrimaryVoltage = IDeviceEx.ToUInt32(retVal, 4);
            retStuff.SecondaryVoltage = retVal[6];
            retStuff.PrimaryCurrent = IDeviceEx.ToUInt32(retVal, 7);
            retStuff.SeocondaryCurrent = retVal[9];
            retStuff.DemandEvaluationPowerSource = (DemandEvaluationPowerSource)retVal[10];
            retStuff.NumOfSubdemand = retVal[11];
            retStuff.SubDemandUpdatePeriod = retVal[12];
            retStuff.DemandPredictionResponse = retVal[13];
            retStuff.QMethod = (QMethod)retVal[14];
            retStuff.SMethod = (SMethod)retVal[15];
            retStuff.TddSource = (TddSource)retVal[16];
            retStuff.NominalTddCurrent = IDeviceEx.ToUInt32(retVal, 17);
            // Word 20 is skipped; RefVoltage starts at 21.
            retStuff.MinimumMeasuredCurrent = retVal[19];
            retStuff.RefVoltage = IDeviceEx.ToUInt32(retVal, 21);
            retStuff.RefCurrent = IDeviceEx.ToUInt32(retVal, 23);
            // Word 25 holds two fields: the high byte is the sign and the low byte the invalid
            // setting. For example 0x0102 gives sign 1 and invalid 2.
            retStuff.PowerFactorSign = (PowerFactorSign)(retVal[25] >> 8);
            retStuff.PowerFactorInvalid = (PowerFactorInvalid)(retVal[25] & 0xff);
            retStuff.ReactivePowerSign = (ReactivePowerSign)retVal[26];
            return retStuff;
        }

        /// <summary>
        /// Writes 26 words starting at Cfg_WiringMode, with each index one below the getter's, then
        /// writes 1 to Execute. Two-word values go high word first.
        /// </summary>
        public void SetMeasurementSetup(StuffA3300EMeasurementSetup r)
        {
            int COUNT = 26;
            ushort[] valArray = new ushort[COUNT];
            valArray[0] = (ushort)r.WiringMode;
            valArray[1] = (ushort)r.PhaseSequence;
            valArray[2] = r.MinimumMeasuredVoltage;
            // For example PrimaryVoltage = 100000 = 0x000186A0 is written as 0x0001 then 0x86A0.
            valArray[3] = (ushort)((r.PrimaryVoltage >> 16));
            valArray[4] = (ushort)((r.PrimaryVoltage & 0xffff));
            valArray[5] = r.SecondaryVoltage;
            valArray[6] = (ushort)((r.PrimaryCurrent >> 16));
            valArray[7] = (ushort)((r.PrimaryCurrent & 0xffff));
            valArray[8] = r.SeocondaryCurrent;
            valArray[9] = (ushort)r.DemandEvaluationPowerSource;
            valArray[10] = r.NumOfSubdemand;
            valArray[11] = r.SubDemandUpdatePeriod;
            valArray[12] = r.DemandPredictionResponse;
            valArray[13] = (ushort)r.QMethod;
            valArray[14] = (ushort)r.SMethod;
            valArray[15] = (ushort)r.TddSource;
            valArray[16] = (ushort)((r.NominalTddCurrent >> 16));
            valArray[17] = (ushort)((r.NominalTddCurrent & 0xffff));
            valArray[18] = r.MinimumMeasuredCurrent;
            // Index 19 is never assigned, so that register is always written as 0; it matches
            // getter word 20, which is not decoded.
            valArray[20] = (ushort)((r.RefVoltage >> 16));
            valArray[21] = (ushort)((r.RefVoltage & 0xffff));
            valArray[22] = (ushort)((r.RefCurrent >> 16));
            valArray[23] = (ushort)((r.RefCurrent & 0xffff));
            // & binds tighter than |, so only PowerFactorInvalid is masked to a byte. Sign 1 and
            // invalid 2 give 0x0100 | 0x02 = 0x0102.
            int i = ((ushort)r.PowerFactorSign << 8) | (ushort)r.PowerFactorInvalid & 0xff;
            valArray[24] = (ushort)i;
            valArray[25] = (ushort)r.ReactivePowerSign;
            // All 26 words go in one request before the Execute write.
            _client.WriteMultipleRegisters((ushort)SystemCfgAddressMapA3300E.Cfg_WiringMode, 26, valArray);
            _client.WriteSingleRegister((ushort)SystemCfgAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads six words from the serial block's Execute register; index 0 is ignored. The other
        /// five carry address, baud rate, parity, stop bits and protocol.
        /// </summary>
        public StuffA3300ESerialSetup GetSerialSetup()
        {
            ushort[] retVal = new ushort[6];
            _client.ReadHoldingRegisters((ushort)SerialAddressMapA3300E.Execute, 6, retVal);

            StuffA3300ESerialSetup retStuff = new StuffA3300ESerialSetup();
            retStuff.DeviceAddr = retVal[1];
            retStuff.BaudRate = (BaudRate)retVal[2];
            retStuff.Parity = (UserParity)retVal[3];
            retStuff.StopBits = (UserStopBits)retVal[4];
            retStuff.ProtocolSelection = (ProtocolType)retVal[5];
            return retStuff;
        }

        /// <summary>
        /// Writes the five serial settings starting at Cfg_System_ComAddress, then writes 1 to
        /// Execute over the same connection.
        /// </summary>
        public void SetSerialSetup(StuffA3300ESerialSetup r)
        {
            int COUNT = 5;
            ushort[] valArray = new ushort[COUNT];
            valArray[0] = r.DeviceAddr;
            valArray[1] = (ushort)r.BaudRate;
            valArray[2] = (ushort)r.Parity;
            valArray[3] = (ushort)r.StopBits;
            valArray[4] = (ushort)r.ProtocolSelection;

            _client.WriteMultipleRegisters((ushort)SerialAddressMapA3300E.Cfg_System_ComAddress, 5, valArray);
            // Sent with the current link settings, after the new values are already in place.
            _client.WriteSingleRegister((ushort)SerialAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads two words from the energy display Execute register and decodes only index 1.
        /// </summary>
        public StuffA3300EExtendedSetup GetExtendedSetup()
        {
            ushort[] retVal = new ushort[2];
            _client.ReadHoldingRegisters((ushort)EnergyDisplayAddressMapA3300E.Execute, 2, retVal);

            StuffA3300EExtendedSetup retStuff = new StuffA3300EExtendedSetup();
            retStuff.EnergyDigit = (EnergyDisplayDigit)retVal[1];
            return retStuff;
        }

        /// <summary>
        /// Writes the single energy digit setting, then writes 1 to Execute.
        /// </summary>
        public void SetExtendedSetup(StuffA3300EExtendedSetup r)
        {
            int COUNT = 1;
            ushort[] valArray = new ushort[COUNT];
            valArray[0] = (ushort)r.EnergyDigit;
            // Goes through the multi-register call even for one word.
            _client.WriteMultipleRegisters((ushort)EnergyDisplayAddressMapA3300E.Cfg_EnergyDigit, 1, valArray);
            _client.WriteSingleRegister((ushort)EnergyDisplayAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads 11 words from the user interface Execute register. Indices 1 to 9 are decoded;
        /// index 0 and index 10 are not.
        /// </summary>
        public StuffA3300EUserInterfaceSetup GetUserInterfaceSetup()
        {
            ushort[] retVal = new ushort[11];
            _client.ReadHoldingRegisters((ushort)UserInterfaceAddressMapA3300E.Execute, 11, retVal);

            StuffA3300EUserInterfaceSetup retStuff = new StuffA3300EUserInterfaceSetup();
            // Timeouts and duty values are raw ushort words with no unit conversion.
            retStuff.BacklightOffTimeout = retVal[1];
            retStuff.BacklightDutyHigh = retVal[2];
            retStuff.BacklightDutyMiddle = retVal[3];
            retStuff.BacklightDutyLow = retVal[4];
            retStuff.SetupExitTimeout = retVal[5];
            retStuff.EnergyDisplayType = (EnergyDisplayType)retVal[6];
            retStuff.LocalSetupLock = (LockType)retVal[7];
            retStuff.EventBacklightTime = retVal[8];
            retStuff.BeepEnable = (OnOffState)retVal[9];
            return retStuff;
        }

        /// <summary>
        /// Writes ten words starting at Cfg_BackLightOffTimeout, then writes 1 to Execute.
        /// </summary>
        public void SetUserInterfaceSetup(StuffA3300EUserInterfaceSetup r)
        {
            // Only indices 0 to 8 are assigned, so the tenth word is always written as 0.
            int COUNT = 10;
            ushort[] valArray = new ushort[COUNT];
            valArray[0] = r.BacklightOffTimeout;
            valArray[1] = r.BacklightDutyHigh;
            valArray[2] = r.BacklightDutyMiddle;
            valArray[3] = r.BacklightDutyLow;
            valArray[4] = r.SetupExitTimeout;
            valArray[5] = (ushort)r.EnergyDisplayType;
            valArray[6] = (ushort)r.LocalSetupLock;
            valArray[7] = r.EventBacklightTime;
            valArray[8] = (ushort)r.BeepEnable;
            _client.WriteMultipleRegisters((ushort)UserInterfaceAddressMapA3300E.Cfg_BackLightOffTimeout, 10, valArray);
            _client.WriteSingleRegister((ushort)UserInterfaceAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads 20 words from literal address 10000 and decodes identity and version fields.
        /// </summary>
        public StuffA3300ESystemInfo GetSystemInfo()
        {
            ushort[] retVal = new ushort[20];
            _client.ReadHoldingRegisters(10000, 20, retVal);

            StuffA3300ESystemInfo retStuff = new StuffA3300ESystemInfo();
            retStuff.ProductID = retVal[0];
            // Unsigned 32-bit serial number from words 1 and 2.
            retStuff.SerialNumber = IDeviceEx.ToUInt32(retVal, 1);
            // Vendor name is taken from the ten words at indices 3 to 12.
            retStuff.VendorName = IDeviceEx.ToStringWithAsciiEncoding(retVal, 3, 10);
            // Versions and PCB identifiers are raw single words, not decoded further.
            retStuff.HardwareVersion = retVal[13];
            retStuff.FirmwareVersion = retVal[14];
            retStuff.MapVersion = retVal[15];
            retStuff.BootloaderVersion = retVal[16];
            retStuff.PcbID1 = retVal[17];
            retStuff.PcbID2 = retVal[18];
            // The last word, index 19, is cast to CtType.
            retStuff.CtType = (CtType)retVal[19];
            return retStuff;
        }

        /// <summary>
        /// Returns two waveform captures whose blocks sit Increase registers apart, starting at the
        /// waveform Execute register.
        /// </summary>
        public WaveformData[] GetWaveforms()
        {
            WaveformData[] retStuff = new WaveformData[2];
            for (int i = 0; i < 2; i++)
            {
                // Block i starts at Execute + Increase × i; block 0 starts at Execute itself and
                // block 1 one Increase later.
                ushort waveformAddress = (ushort)((int)WaveformCurrentAddressMapA3300E.Execute +
                    ((int)WaveformCurrentAddressMapA3300E.Increase * i));
                // A capture with an invalid flag still takes its slot, so the array always has two
                // entries.
                retStuff[i] = GetWaveformData(waveformAddress);
            }
            return retStuff;
        }
        /// <summary>
        /// Reads one block: a validity word at the given address, then, only when valid, 396 data
        /// words right after it.
        /// </summary>
        private WaveformData GetWaveformData(ushort address)
        {
            ushort[] retVal = new ushort[1];
            // Execute
            _client.ReadHoldingRegisters(address, 1, retVal);
            WaveformData retStuff = new WaveformData();
            // Only a raw 1 counts as valid.
            retStuff.Validity = retVal[0] == 1 ? true : false;
            // Returns the object with Validity false and sends no second read; the caller gets an
            // object, not null.
            if (!retStuff.Validity)
                return retStuff;

            // 396 = 12 words for six two-word scale factors + 6 channels × 64 samples.
            retVal = new ushort[396];
            // Data starts one register past the validity word.
            _client.ReadHoldingRegisters((ushort)(address + 1), 396, retVal);
            // Six scale factors at indices 0, 2, 4, 6, 8 and 10.
            retStuff.ScaleFactor[0] = IDeviceEx.ToFloat(retVal, 0);
            retStuff.ScaleFactor[1] = IDeviceEx.ToFloat(retVal, 2);
            retStuff.ScaleFactor[2] = IDeviceEx.ToFloat(retVal, 4);
            retStuff.ScaleFactor[3] = IDeviceEx.ToFloat(retVal, 6);
            retStuff.ScaleFactor[4] = IDeviceEx.ToFloat(retVal, 8);
            retStuff.ScaleFactor[5] = IDeviceEx.ToFloat(retVal, 10);
            for (int i = 0; i < 64; i++)
            {
                // Channel k occupies indices 12 + 64k to 75 + 64k. The short cast reinterprets
                // each word as signed, so 0xFFFF becomes -1.
                retStuff.PhaseA_Voltage_Waveform[i] = (short)retVal[12 + i];
                retStuff.PhaseB_Voltage_Waveform[i] = (short)retVal[76 + i];
                retStuff.PhaseC_Voltage_Waveform[i] = (short)retVal[140 + i];
                retStuff.PhaseA_Current_Waveform[i] = (short)retVal[204 + i];
                retStuff.PhaseB_Current_Waveform[i] = (short)retVal[268 + i];
                retStuff.PhaseC_Current_Waveform[i] = (short)retVal[332 + i];
            }
            return retStuff;
        }

        /// <summary>
        /// Checks the word at 11010, the same validity word GetMeasuredDataBase reads, then reads
        /// 24 registers as twelve two-word floats.
        /// </summary>
        public PhasorData GetPhasorData()
        {
            ushort[] retVal = new ushort[1];
            _client.ReadHoldingRegisters(11010, 1, retVal);
            // Returns null only on a raw 0. Any nonzero value proceeds, whereas
            // GetMeasuredDataBase requires exactly 1.
            if (retVal[0] == 0)
                return null;

            PhasorData retStuff = new PhasorData();
            ushort[] buffer = new ushort[24];
            // Voltage X/Y pairs for phases A to C come first, then current pairs.
            _client.ReadHoldingRegisters((ushort)PhasorAddressMapA3300E.Voltage_PhaseA_X, 24, buffer);
            retStuff.Voltage_PhaseA_X = IDeviceEx.ToFloat(buffer, 0);
            retStuff.Voltage_PhaseA_Y = IDeviceEx.ToFloat(buffer, 2);
            retStuff.Voltage_PhaseB_X = IDeviceEx.ToFloat(buffer, 4);
            retStuff.Voltage_PhaseB_Y = IDeviceEx.ToFloat(buffer, 6);
            retStuff.Voltage_PhaseC_X = IDeviceEx.ToFloat(buffer, 8);
            retStuff.Voltage_PhaseC_Y = IDeviceEx.ToFloat(buffer, 10);
            retStuff.Current_PhaseA_X = IDeviceEx.ToFloat(buffer, 12);
            retStuff.Current_PhaseA_Y = IDeviceEx.ToFloat(buffer, 14);
            retStuff.Current_PhaseB_X = IDeviceEx.ToFloat(buffer, 16);
            retStuff.Current_PhaseB_Y = IDeviceEx.ToFloat(buffer, 18);
            retStuff.Current_PhaseC_X = IDeviceEx.ToFloat(buffer, 20);
            retStuff.Current_PhaseC_Y = IDeviceEx.ToFloat(buffer, 22);
            return retStuff;
        }

        /// <summary>
        /// Reads the harmonic Execute word as a validity flag. When valid, it reads six equal
        /// channel blocks in one request, fills the six harmonic arrays, and calls CalculateThd.
        /// </summary>
        public HarmonicData GetHarmonicData()
        {

            ushort[] retVal = new ushort[1];
            // This read happens before the length is computed and before the validity test.
            _client.ReadHoldingRegisters((ushort)HarmonicsAddressMapA3300E.Execute, 1, retVal);
            HarmonicData retStuff = new HarmonicData();
            // sizeof(float) is 4, so this is (4·H/2)·6/2 = 6·H registers for H = HARMONIC_COUNT.
            // For example H = 64 gives 384.
            UInt32 totalLength = (sizeof(float) * HarmonicData.HARMONIC_COUNT / 2) * 6 / 2;

            retStuff.Validity = retVal[0] == 1 ? true : false;
            // Returns null rather than the object with Validity false, unlike GetWaveformData.
            if (!retStuff.Validity)
                return null;

            ushort[] buffer = new ushort[totalLength];
            // The whole 6·H range goes in one request; the ushort cast holds as long as 6·H stays
            // within 65535.
            _client.ReadHoldingRegisters((ushort)HarmonicsAddressMapA3300E.Voltage_PhaseA_1st, (ushort)totalLength, buffer);

            // Each channel block is sizeof(float)·H/2/2 = H registers and holds H/2 floats.
            // Channel c, entry i starts at c·H + 2i; with H = 64, phase B voltage entry 3 is at 64
            // + 6 = 70.
            for (int i = 0; i < HarmonicData.HARMONIC_COUNT / 2; i++)
            {
                retStuff.Voltage_PhaseA_Harmonics[i] = IDeviceEx.ToFloat(buffer, (i * 2));
                retStuff.Voltage_PhaseB_Harmonics[i] = IDeviceEx.ToFloat(buffer, (0 + sizeof(float) * HarmonicData.HARMONIC_COUNT / 2 / 2) + (i * 2));
                retStuff.Voltage_PhaseC_Harmonics[i] = IDeviceEx.ToFloat(buffer, (0 + sizeof(float) * HarmonicData.HARMONIC_COUNT / 2 / 2 * 2) + (i * 2));
                retStuff.Current_PhaseA_Harmonics[i] = IDeviceEx.ToFloat(buffer, (0 + sizeof(float) * HarmonicData.HARMONIC_COUNT / 2 / 2 * 3) + (i * 2));
                retStuff.Current_PhaseB_Harmonics[i] = IDeviceEx.ToFloat(buffer, (0 + sizeof(float) * HarmonicData.HARMONIC_COUNT / 2 / 2 * 4) + (i * 2));
                retStuff.Current_PhaseC_Harmonics[i] = IDeviceEx.ToFloat(buffer, (0 + sizeof(float) * HarmonicData.HARMONIC_COUNT / 2 / 2 * 5) + (i * 2));
            }
            // Runs only after all six arrays are filled, so it sees the complete data.
            retStuff.CalculateThd();
            return retStuff;
        }

        /// <summary>
        /// Writes the page number directly with no Execute step.
        /// </summary>
        public void SetDisplayPage(DIsplayPage page)
        {
            _client.WriteSingleRegister((ushort)HmiAddressMapA3300E.DisplayPage, (ushort)page);
        }

        /// <summary>
        /// Decodes eight words from Cfg_Voltage_PhaseSelection: the voltage sequence and three
        /// voltage directions, then the same four for current.
        /// </summary>
        public StuffA3300ESourceSelectSetup GetSourceSelectSetup()
        {
            ushort[] retVal = new ushort[8];
            _client.ReadHoldingRegisters((ushort)SystemCfgAddressMapA3300E.Execute, 1, retVal);
            _client.ReadHoldingRegisters((ushort)PhaseSelectAddressMapA3300E.Cfg_Voltage_PhaseSelection, 8, retVal);

            StuffA3300ESourceSelectSetup retStuff = new StuffA3300ESourceSelectSetup();
            // The indices match the order SetSourceSelectSetup writes.
            retStuff.VoltageSequence = (PhaseSelection)retVal[0];
            retStuff.VoltageDirecion1 = (PhaseDirection)retVal[1];
            retStuff.VoltageDirecion2 = (PhaseDirection)retVal[2];
            retStuff.VoltageDirecion3 = (PhaseDirection)retVal[3];
            retStuff.CurrentSequence = (PhaseSelection)retVal[4];
            retStuff.CurrentDirecion1 = (PhaseDirection)retVal[5];
            retStuff.CurrentDirecion2 = (PhaseDirection)retVal[6];
            retStuff.CurrentDirecion3 = (PhaseDirection)retVal[7];
            return retStuff;
        }

        /// <summary>
        /// Writes the eight phase selection words in one request. It then writes 1 to
        /// SystemCfgAddressMapA3300E.Execute, the same register SetMeasurementSetup uses.
        /// </summary>
        public void SetSourceSelectSetup(StuffA3300ESourceSelectSetup r)
        {
            int VSPS_COUNT = 8;
            ushort[] valArray = new ushort[VSPS_COUNT];
            valArray[0] = (ushort)r.VoltageSequence;
            valArray[1] = (ushort)r.VoltageDirecion1;
            valArray[2] = (ushort)r.VoltageDirecion2;
            valArray[3] = (ushort)r.VoltageDirecion3;
            valArray[4] = (ushort)r.CurrentSequence;
            valArray[5] = (ushort)r.CurrentDirecion1;
            valArray[6] = (ushort)r.CurrentDirecion2;
            valArray[7] = (ushort)r.CurrentDirecion3;
            _client.WriteMultipleRegisters((ushort)PhaseSelectAddressMapA3300E.Cfg_Voltage_PhaseSelection, 8, valArray);
            // Executes through the system configuration block, not through a block of the phase
            // selection map.
            _client.WriteSingleRegister((ushort)SystemCfgAddressMapA3300E.Execute, 1);
        }

        /// <summary>
        /// Reads the same wiring mode word that GetMeasurementSetup decodes at index 1, fetching
        /// only two words.
        /// </summary>
        public WiringMode GetWiringMode()
        {
            ushort[] retVal = new ushort[2];
            _client.ReadHoldingRegisters((ushort)SystemCfgAddressMapA3300E.Execute, 2, retVal);
            return (WiringMode)retVal[1];
        }

        /// <summary>
        /// Sends both reads on every call, including when the model code is not 3301 and the
        /// measuring method code goes unused. It maps the pair to a DaldadexType.
        /// </summary>
        public DaldadexType GetAccuraType()
        {
            ushort[] DeviceModelCode = new ushort[1];
            ushort[] MeasuringMethodCode = new ushort[1];
            // Same register IsValidDevice reads.
            _client.ReadHoldingRegisters(1, 1, DeviceModelCode);
            _client.ReadHoldingRegisters((ushort)DeviceInformationAddressMapA3300E.MeasuringMethodCode, 1, MeasuringMethodCode);
            DaldadexType retVal = DaldadexType.None;

            switch (DeviceModelCode[0])
            {
                // Model 3000 maps directly, with no look at the measuring method.
                case 3000: retVal = DaldadexType.A3000F; break;
                case 3301:
                    {
                        // Only method code 3302 selects A3300EN; 3301 and every other value give
                        // A3300E.
                        if (MeasuringMethodCode[0] == 3302)
                            retVal = DaldadexType.A3300EN;
                        else if (MeasuringMethodCode[0] == 3301)
                            retVal = DaldadexType.A3300E;
                        else
                            retVal = DaldadexType.A3300E;
                    }
                    break;
                // Any model code not listed above returns None.
                default: retVal = DaldadexType.None; break;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the reboot command, waits 5 seconds, then writes 0 to the same register.
        /// Exceptions from either write are swallowed, so the method returns normally either way
        /// after about five seconds.
        /// </summary>
        public void SetSystemCommandReboot()
        {
            try
            {
                _client.WriteSingleRegister((ushort)SystemCommandAddressMapA3300E.Reboot, (ushort)SystemCommand.Reboot);
            }
            catch
            {
            }
            // Waits between the command and the clear whether or not the first write succeeded.
            System.Threading.Thread.Sleep(5000);
            try
            {
                // Clears the command register back to 0.
                _client.WriteSingleRegister((ushort)SystemCommandAddressMapA3300E.Reboot, 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the A3300ENx address map and A33xxSystemCmdType. It sends one write with no wait
        /// and no clearing write, and swallows any exception.
        /// </summary>
        public void SetSystemCommandRebootA3300EN()
        {
            try
            {
                _client.WriteSingleRegister((ushort)SystemCommandAddressMapA3300ENx.Reboot, (ushort)A33xxSystemCmdType.Reboot);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fetches the record through IBizGetterEx.GetData with a BizMeasBaseV2 descriptor. A null
        /// result is replaced with a new empty object, so callers never get null from this method.
        /// </summary>
        public LanvoNix.Modbus.A3300EN.Measured.StuffMeasBaseV2 GetA3300ENMeasuredBaseV2()
        {
            LanvoNix.Modbus.A3300EN.Measured.StuffMeasBaseV2 ret =
                Serial.IBizGetterEx.GetData<LanvoNix.Modbus.A3300EN.Measured.StuffMeasBaseV2>(_client, new LanvoNix.Modbus.A3300EN.Measured.BizMeasBaseV2());
            // An empty object cannot be told apart from a real reading by type alone.
            if (ret == null)
                ret = new LanvoNix.Modbus.A3300EN.Measured.StuffMeasBaseV2();
            return ret;
        }

        /// <summary>
        /// Same pattern as GetA3300ENMeasuredBaseV2, using the BizMeasBase descriptor.
        /// </summary>
        public LanvoNix.Modbus.A3300EN.Measured.StuffMeasBase GetA3300ENMeasuredBase()
        {
            LanvoNix.Modbus.A3300EN.Measured.StuffMeasBase ret =
                Serial.IBizGetterEx.GetData<LanvoNix.Modbus.A3300EN.Measured.StuffMeasBase>(_client, new LanvoNix.Modbus.A3300EN.Measured.BizMeasBase());
            // A null from GetData becomes a default-constructed object.
            if (ret == null)
                ret = new LanvoNix.Modbus.A3300EN.Measured.StuffMeasBase();
            return ret;
        }

        /// <summary>
        /// Same pattern, using the BizMeasNoVol descriptor.
        /// </summary>
        public LanvoNix.Modbus.A3300EN.Measured.StuffMeasNoVol GetA3300ENMeasuredNoVol()
        {
            LanvoNix.Modbus.A3300EN.Measured.StuffMeasNoVol ret =
                Serial.IBizGetterEx.GetData<LanvoNix.Modbus.A3300EN.Measured.StuffMeasNoVol>(_client, new LanvoNix.Modbus.A3300EN.Measured.BizMeasNoVol());
            // A null from GetData again becomes a default-constructed object.
            if (ret == null)
                ret = new LanvoNix.Modbus.A3300EN.Measured.StuffMeasNoVol();
            return ret;
        }

        /// <summary>
        /// Writes four fixed values to the InitSave register in array order and sleeps one second
        /// after each write, including the last. A call blocks for about four seconds, and no
        /// exception is caught.
        /// </summary>
        public void ResetDataUpdate()
        {
            // The values are sent exactly as listed and in this order.
            ushort[] keys = { 2014, 6, 23, 0x5A };
            for (int i = 0; i < keys.Length; i++)
            {
                // If a write throws, the remaining values are not sent.
                _client.WriteSingleRegister((ushort)SystemCmdA33xxENAddressMap.InitSave, keys[i]);
                // Pause after each write, so four writes take about four seconds.
                System.Threading.Thread.Sleep(1000);
            }
        }
    }
}
