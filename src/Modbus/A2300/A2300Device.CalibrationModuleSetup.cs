/*
 * Reads calibration tables from subunits, and saves or restores subunit configuration and energy
 * backup data for the device. The three single-read calibration methods share one pattern. Each
 * writes a selector to AddrCalSelect: the unit ID, sometimes with a type code in the high byte.
 * Each then reads a fixed-size block of holding registers from AddrCalData and decodes it by fixed
 * offsets into parameter objects. The dual-frequency methods write a frequency to register 9008
 * and 1 to register 9001, wait a fixed time, and then call a single-frequency reader, first for 60
 * and then for 50. The setup methods walk the subunits that are currently managed and connected,
 * choose an action by product type, and pair each unit with backup entries by subunit ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.A2300.Backup;
using LanvoNix.Modbus.A2300.Calib;
using System.Threading;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        #region CT-CalibrationParameterCurrent

        /// <summary>
        /// Builds a CalParameterCurrent by reading the same 170-register block twice. The first
        /// read, with register 61003 at 1, gives the ZCT entries. The second read, with it at 0,
        /// gives the high-gain and normal-gain entries and the date fields. Items are appended in
        /// the order high gain, normal gain, ZCT, so CurrentItems ends with 3 × (H + N + Z)
        /// entries.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter_1P3F(ushort unitID, 
            int ratedCurrent, ushort? frequencyDesignated = null)
        {
            CalParameterCurrent calParameter = new CalParameterCurrent();
            ushort baseRegister = AddrCalData;

            // The selector is written once and serves both reads below. This table uses the plain
            // unit ID, with no type code in the high byte, unlike the IO (0x05) and DCM (0x06)
            // readers.
            _client.WriteSingleRegister(AddrCalSelect, unitID);

            ushort[] dataZCT = new ushort[170];
            // The order of the two write/read pairs matters: dataZCT must be read while the
            // setting is 1 and data after it is reset. Whatever mode the device held before, a
            // completed call leaves register 61003 at 0.
            _client.WriteSingleRegister(61003, 1); //Developemnt Setting Address - must set "1" before getting TC calibration values
            _client.ReadHoldingRegisters(baseRegister, 170, dataZCT);

            ushort[] data = new ushort[170];
            _client.WriteSingleRegister(61003, 0); //Developemnt Setting Address - Set back to 0 after getting TC calibration values
            _client.ReadHoldingRegisters(baseRegister, 170, data);

            calParameter.UnitID = unitID;

            // Registers 168 and 169 each pack two values: the low bytes hold month and day, the
            // high bytes hold SplitCore and Frequency. For example, data[168] = 0x0105 gives
            // SplitCore 1 and month 5, and data[169] = 0x3C0F gives Frequency 60 and day 15.
            calParameter.CalibrationYear = data[167];
            calParameter.CalibrationMonth = (ushort)(data[168] & 0xff);
            calParameter.CalibrationDay = (ushort)(data[169] & 0xff);
            calParameter.SplitCore = (ushort)(data[168] >> 8);
            calParameter.Frequency = (ushort)(data[169] >> 8);
            // A caller-supplied frequency wins, and the frequency read from the table is used only
            // when the argument is null. This is how the dual-frequency wrapper tags each result
            // 60 or 50.
            calParameter.FrequencyDesignated = frequencyDesignated ?? calParameter.Frequency;

            // Register 165 must equal exactly 1 for the counts in 162 and 163 to be used. Any
            // other value sets both counts to zero, so neither of the next two loops runs.
            bool has20V = (data[165] == 1);

            calParameter.NumberOfHGainCurrent = has20V ? data[162] : (ushort)0;
            calParameter.NumberOfNGainCurrent = has20V ? data[163] : (ushort)0;

            // High-gain layout for index i: the 32-bit X values sit at offsets 0, 12 and 24 plus
            // 2·i, the signed Y values at 36, 42 and 48 plus i, and the signed phase values at 54,
            // 60 and 66 plus i. For i = 1, the first-phase item reads X at offset 2, Y from
            // data[37] and phase from data[55].
            for (int i = 0; i < calParameter.NumberOfHGainCurrent; i++)
            {
                // Casting ushort to short reinterprets the raw register as a signed value, so
                // 0xFFFE becomes -2.
                var gainH0 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = data.ToInt32(0 + (i * 2)),
                    MagnitudeY = (short)data[36 + i],
                    PhaseY = (short)data[54 + i],
                };

                var gainH2 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = data.ToInt32(12 + (i * 2)),
                    MagnitudeY = (short)data[42 + i],
                    PhaseY = (short)data[60 + i],
                };

                var gainH4 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = data.ToInt32(24 + (i * 2)),
                    MagnitudeY = (short)data[48 + i],
                    PhaseY = (short)data[66 + i],
                };

                // Insertion order interleaves the phases per index. With two indices, the list
                // reads first/second/third for index 0, then first/second/third for index 1.
                calParameter.CurrentItems.Add(gainH0);
                calParameter.CurrentItems.Add(gainH2);
                calParameter.CurrentItems.Add(gainH4);
            }

            // The normal-gain block has the same shape at higher offsets: X at 72, 84 and 96 plus
            // 2·i, Y at 120, 126 and 132 plus i, and phase at 144, 150 and 156 plus i. For i = 2,
            // the second-phase item reads X at 88, Y from data[128] and phase from data[152].
            for (int i = 0; i < calParameter.NumberOfNGainCurrent; i++)
            {
                var gainN0 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = data.ToInt32(72 + (i * 2)),
                    MagnitudeY = (short)data[120 + i],
                    PhaseY = (short)data[144 + i]
                };

                var gainN2 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = data.ToInt32(84 + (i * 2)),
                    MagnitudeY = (short)data[126 + i],
                    PhaseY = (short)data[150 + i]
                };

                var gainN4 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = data.ToInt32(96 + (i * 2)),
                    MagnitudeY = (short)data[132 + i],
                    PhaseY = (short)data[156 + i]
                };

                calParameter.CurrentItems.Add(gainN0);
                calParameter.CurrentItems.Add(gainN2);
                calParameter.CurrentItems.Add(gainN4);
            }

            // ZCT presence and count come from dataZCT, the block read while the development
            // setting was 1. Its flag at 166 must equal 1, and its count sits at 164.
            bool hasZCT = (dataZCT[166] == 1);

            calParameter.NumberOfZCT = hasZCT ? dataZCT[164] : (ushort)0;

            // ZCT items reuse the high-gain X and Y offsets, but within dataZCT, and have no phase
            // value, so PhaseY is fixed at 0.
            for (int i = 0; i < calParameter.NumberOfZCT; i++)
            {
                var gainZ0 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = dataZCT.ToInt32(0 + (i * 2)),
                    MagnitudeY = (short)dataZCT[36 + i],
                    PhaseY = 0,
                };

                var gainZ2 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = dataZCT.ToInt32(12 + (i * 2)),
                    MagnitudeY = (short)dataZCT[42 + i],
                    PhaseY = 0,
                };

                var gainZ4 = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = dataZCT.ToInt32(24 + (i * 2)),
                    MagnitudeY = (short)dataZCT[48 + i],
                    PhaseY = 0,
                };

                calParameter.CurrentItems.Add(gainZ0);
                calParameter.CurrentItems.Add(gainZ2);
                calParameter.CurrentItems.Add(gainZ4);
            }

            // If no flag is set, no items are added, and the result still carries the unit ID,
            // date, SplitCore and frequency fields.
            return calParameter;
        }

        /// <summary>
        /// Reads an IO unit's calibration. The selector carries 0x05 in the high byte, so unit ID 3
        /// becomes 0x0503. The 37-register block is decoded into eight channel items plus status
        /// and date fields.
        /// </summary>
        public CalParameterIO GetIOCalibrationParameter(ushort unitID)
        {
            CalParameterIO calParameter = new CalParameterIO();
            ushort baseRegister = AddrCalData;
            _client.WriteSingleRegister(AddrCalSelect, (ushort)(unitID | 0x0500));

            ushort[] data = new ushort[37];
            _client.ReadHoldingRegisters(baseRegister, 37, data);

            calParameter.UnitID = unitID;

            // Channels are numbered 1 to 8 but stored at zero-based positions. Gain floats start
            // at offset 0 and offset floats at offset 16, two registers apart, so channel 3 (i =
            // 2) reads its gain at 4 and its offset at 20.
            for (int i = 0; i < 8; i++)
            {
                calParameter.Items.Add(new CalParameterItemIO()
                {
                    ChannelID = i + 1,
                    Gain = data.ToFloat(0 + i * 2),
                    Offset = data.ToFloat(16 + i * 2)
                });
            }

            // The raw value of register 32 is cast to ChannelTypeIO as is. Month and day take only
            // the low byte of their registers.
            calParameter.DoneChannels = (ChannelTypeIO)data[32];
            calParameter.CalibrationYear = data[33];
            calParameter.CalibrationMonth = (ushort)(data[34] & 0xff);
            calParameter.CalibrationDay = (ushort)(data[35] & 0xff);
            calParameter.CalibrationVer = data[36];

            return calParameter;
        }

        /// <summary>
        /// Reads a DCM unit's calibration with selector unitID | 0x0600. The 90-register block
        /// holds three separately flagged tables (voltage, high current, normal current), each with
        /// its own count, plus separate voltage and current dates and versions.
        /// </summary>
        public CalParameterDCM GetDCMCalibrationParameter(ushort unitID)
        {
            CalParameterDCM calParameter = new CalParameterDCM();
            ushort baseRegister = AddrCalData;
            _client.WriteSingleRegister(AddrCalSelect, (ushort)(unitID | 0x0600));

            ushort[] data = new ushort[90];
            _client.ReadHoldingRegisters(baseRegister, 90, data);

            calParameter.UnitID = unitID;

            // Each flag must equal exactly 1, or its count is forced to 0 and that table yields no
            // items. The date, version and offset fields below are decoded in every case.
            bool hasVolatage = (data[30] == 1);
            bool hasCurrentHigh = (data[88] == 1);
            bool hasCurrentNormal = (data[89] == 1);

            calParameter.NumberOfVoltage = hasVolatage ? data[25] : (ushort)0;
            calParameter.NumberOfCurrHigh = hasCurrentHigh ? data[82] : (ushort)0;
            calParameter.NumberOfCurrNorm = hasCurrentNormal ? data[83] : (ushort)0;

            calParameter.CalibVoltYear = data[26];
            calParameter.CalibVoltMonth = (ushort)(data[27] & 0xff);
            calParameter.CalibVoltDay = (ushort)(data[28] & 0xff);
            calParameter.CalibVoltVer = data[29];
            calParameter.CalibCurrYear = data[84];
            calParameter.CalibCurrMonth = (ushort)(data[85] & 0xff);
            calParameter.CalibCurrDay = (ushort)(data[86] & 0xff);
            calParameter.CalibCurrVer = data[87];

            // Offsets and temperature are read as signed 16-bit values, so a raw 0xFFFF gives -1.
            calParameter.VoltageOffset = (short)data[24];
            calParameter.CurrHighOffset = (short)data[79];
            calParameter.CurrNormOffset = (short)data[80];
            calParameter.CurrTemperature = (short)data[81];


            // Voltage items read X at 0 + 2·i and the compensated gain at 12 + 2·i, so for i = 1
            // the floats come from offsets 2 and 14.
            for (int i = 0; i < calParameter.NumberOfVoltage; i++)
            {
                calParameter.Items.Add(new CalParameterItemDCM()
                {
                    GainType = ParameterGainType.Voltage,
                    Index = i,
                    XValue = data.ToFloat(0 + (i * 2)),
                    CompensatedGain = data.ToFloat(12 + (i * 2))
                });
            }

            // High-current items use the same stride starting at 31 and 43, so for i = 2 they read
            // X at 35 and the gain at 47.
            for (int i = 0; i < calParameter.NumberOfCurrHigh; i++)
            {
                calParameter.Items.Add(new CalParameterItemDCM()
                {
                    GainType = ParameterGainType.CurrentHigh,
                    Index = i,
                    XValue = data.ToFloat(31 + (i * 2)),
                    CompensatedGain = data.ToFloat(43 + (i * 2))
                });
            }

            // Normal-current items start at 55 and 67. All three groups share one Items list,
            // ordered voltage, high current, normal current.
            for (int i = 0; i < calParameter.NumberOfCurrNorm; i++)
            {
                calParameter.Items.Add(new CalParameterItemDCM()
                {
                    GainType = ParameterGainType.CurrentNormal,
                    Index = i,
                    XValue = data.ToFloat(55 + (i * 2)),
                    CompensatedGain = data.ToFloat(67 + (i * 2))
                });
            }

            return calParameter;
        }

        /// <summary>
        /// Reads the table at two frequencies, 60 first and then 50. Each one needs a write to
        /// 9008, a write to 9001 and a 750 ms blocking pause, so the call takes at least 1.5 s.
        /// Register 9008 is left holding 50.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble(ushort unitID, int ratedCurrent)
        {
            CalParameterCurrentDouble calParameter = new CalParameterCurrentDouble();

            //60Hz
            var freq60 = System.BitConverter.ToUInt16(new byte[] { 60, 0 }, 0);
            // BitConverter builds the value from the bytes 60 and 0 in host byte order, so on a
            // little-endian host the register receives 60.
            _client.WriteSingleRegister(9008, freq60);
            _client.WriteSingleRegister(9001, 1);
            // No register is polled for completion. This fixed pause is the only wait between the
            // trigger write and the read.
            System.Threading.Thread.Sleep(750);
            calParameter.Data60 = GetCTCalibrationParameter(unitID, ratedCurrent, 60);

            //50Hz
            var freq50 = System.BitConverter.ToUInt16(new byte[] { 50, 0 }, 0);
            _client.WriteSingleRegister(9008, freq50);
            _client.WriteSingleRegister(9001, 1);
            System.Threading.Thread.Sleep(750);
            calParameter.Data50 = GetCTCalibrationParameter(unitID, ratedCurrent, 50);

            return calParameter;
        }

        /// <summary>
        /// Runs the same sequence with the single-phase reader and a 1000 ms pause per frequency,
        /// so the call takes at least 2 s.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble_1P(ushort unitID, int ratedCurrent)
        {
            CalParameterCurrentDouble calParameter = new CalParameterCurrentDouble();

            //60Hz
            var freq60 = System.BitConverter.ToUInt16(new byte[] { 60, 0 }, 0);
            _client.WriteSingleRegister(9008, freq60);
            _client.WriteSingleRegister(9001, 1);
            System.Threading.Thread.Sleep(1000);
            calParameter.Data60 = GetCTCalibrationParameter_1P(unitID, ratedCurrent, 60);

            //50Hz
            var freq50 = System.BitConverter.ToUInt16(new byte[] { 50, 0 }, 0);
            _client.WriteSingleRegister(9008, freq50);
            _client.WriteSingleRegister(9001, 1);
            System.Threading.Thread.Sleep(1000);
            calParameter.Data50 = GetCTCalibrationParameter_1P(unitID, ratedCurrent, 50);

            return calParameter;
        }

        /// <summary>
        /// Runs the same sequence with a 1000 ms pause. Each GetCTCalibrationParameter_1P3F call
        /// also sets register 61003 to 1 and back to 0.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble_1P3F(ushort unitID, int ratedCurrent)
        {
            CalParameterCurrentDouble calParameter = new CalParameterCurrentDouble();

            //60Hz
            var freq60 = System.BitConverter.ToUInt16(new byte[] { 60, 0 }, 0);
            _client.WriteSingleRegister(9008, freq60);
            _client.WriteSingleRegister(9001, 1);
            System.Threading.Thread.Sleep(1000);
            calParameter.Data60 = GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, 60);

            //50Hz
            var freq50 = System.BitConverter.ToUInt16(new byte[] { 50, 0 }, 0);
            _client.WriteSingleRegister(9008, freq50);
            _client.WriteSingleRegister(9001, 1);
            System.Threading.Thread.Sleep(1000);
            calParameter.Data50 = GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, 50);

            return calParameter;
        }

        /// <summary>
        /// Returns the raw value of register 61003, the register that
        /// GetCTCalibrationParameter_1P3F sets to 1 and then resets to 0.
        /// </summary>
        public ushort GetDevelopmentMode()
        {
            ushort[] reg = new ushort[1];
            _client.ReadHoldingRegisters(61003, 1, reg);
            return reg[0];
        }

        /// <summary>
        /// Writes the given mode to register 61003 unchanged. A later
        /// GetCTCalibrationParameter_1P3F call overwrites it with 0.
        /// </summary>
        public void SetDevelopmentMode(ushort mode)
        {
            _client.WriteSingleRegister(61003, mode);
        }

        #endregion

        #region Data Module Setup
        /// <summary>
        /// Builds a configuration backup from subunits that are currently both managed and
        /// connected. Each per-type list stays null until a unit of that type is seen, so a type
        /// with no such unit stays null rather than empty.
        /// </summary>
        public DataModuleSetup GetDataModuleSetup()
        {
            DataModuleSetup backup = new DataModuleSetup();

            var units = this.GetListComplexSubunitStateInfo();

            foreach (var unit in units)
            {
                // The unit is kept only when both flags compare equal to true, and any other value
                // skips it.
                if (unit.IsManaged != true || unit.IsConnected != true) continue;

                var product = SubunitTypeTranslater.GetProductType(unit.UnitType);

                // Product types with no case here match nothing and are skipped silently, both
                // here and during restore.
                switch (product)
                {
                    case ManagedSubunitType.CT3P:
                    // CT1P2F units are stored in the CT3P list and restored through the CT3P
                    // update path.
                    case ManagedSubunitType.CT1P2F: //1P2F has same functionality as CT3P
                        if (backup.CT3P == null) backup.CT3P = new List<Config.ConfigCT3P>();
                        var config3P = GetConfigCT3P(unit.UnitID, unit.UnitType);
                        backup.CT3P.Add(config3P);
                        break;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        if (backup.CT1P == null) backup.CT1P = new List<Config.ConfigCT1P>();
                        var config = GetConfigCT1P(unit.UnitID, unit.UnitType);
                        backup.CT1P.Add(config);
                        break;

                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        if (backup.CT1P3F == null) backup.CT1P3F = new List<Config.ConfigCT1P3F>();
                        var config1P3F = GetConfigCT1P3F(unit.UnitID, unit.UnitType);
                        backup.CT1P3F.Add(config1P3F);
                        break;

                    // The channel types (IDC, VDC, DO) add a list per unit through AddRange, while
                    // the other types add one object. The list is created before the Make call, so
                    // it can be empty but non-null when that call returns null.
                    case ManagedSubunitType.IDC:
                        if (backup.IDCChannel == null) backup.IDCChannel = new List<Config.ConfigIDCChannel>();
                        var idc = this.MakeConfigIDCChannel(unit.UnitID);
                        if (idc != null) backup.IDCChannel.AddRange(idc);
                        break;

                    case ManagedSubunitType.VDC:
                        if (backup.VDCChannel == null) backup.VDCChannel = new List<Config.ConfigVDCChannel>();
                        var vdc = this.MakeConfigVDCChannel(unit.UnitID);
                        if (vdc != null) backup.VDCChannel.AddRange(vdc);
                        break;

                    case ManagedSubunitType.DO:
                        if (backup.DOChannel == null) backup.DOChannel = new List<ConfigDOChannel>();
                        var dos = this.MakeConfigDOChannel(unit.UnitID);
                        if (dos != null) backup.DOChannel.AddRange(dos);
                        break;

                    case ManagedSubunitType.SMOKE:
                        if (backup.SM == null) backup.SM = new List<ConfigSM>();
                        var sm = this.MakeConfigSM(unit.UnitID);
                        if (sm != null) backup.SM.Add(sm);
                        break;

                    case ManagedSubunitType.GAS:
                        if (backup.GAS == null) backup.GAS = new List<ConfigGAS>();
                        var gas = this.MakeConfigGAS(unit.UnitID);
                        if (gas != null) backup.GAS.Add(gas);
                        break;

                    case ManagedSubunitType.TEMP:
                        if (backup.TEMP == null) backup.TEMP = new List<ConfigTEMP>();
                        var temp = this.MakeConfigTEMP(unit.UnitID);
                        if (temp != null) backup.TEMP.Add(temp);
                        break;
                    case ManagedSubunitType.TEMPV2:
                        if (backup.TEMPV2 == null) backup.TEMPV2 = new List<ConfigTEMPV2>();
                        var tempNew = this.MakeConfigTEMPV2(unit.UnitID);
                        if (tempNew != null) backup.TEMPV2.Add(tempNew);
                        break;

                    // DCM units are saved only in DCM_New, built by the version-2 builder, which
                    // also receives the unit type.
                    case ManagedSubunitType.DCM:
                        if (backup.DCM_New == null) backup.DCM_New = new List<ConfigDCM_New>();
                        var dcm_n = this.MakeConfigDCMVer2(unit.UnitID, unit.UnitType);
                        if (dcm_n!= null) backup.DCM_New.Add(dcm_n);
                        break;
                }
            }

            return backup;
        }

        /// <summary>
        /// Restores a backup by walking the device's current units, not the backup's entries.
        /// Entries for absent, unmanaged or disconnected subunits are ignored, and a unit with no
        /// matching entry keeps its configuration. Matching uses SubunitID only, and the saved unit
        /// type is not compared.
        /// </summary>
        public void SetDataModuleSetup(DataModuleSetup backup)
        {
            if (backup == null) return;

            var units = this.GetListComplexSubunitStateInfo();

            foreach (var info in units)
            {
                if (info.IsManaged != true || info.IsConnected != true) continue;

                var product = SubunitTypeTranslater.GetProductType(info.UnitType);

                switch (product)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F: //1P2F has same functionality as CT3P
                        if (backup.CT3P == null) break;
                        // FirstOrDefault takes the first entry if the backup holds duplicates for
                        // one subunit. The CT update methods take only the config object, which
                        // carries its own SubunitID.
                        var ct3p = backup.CT3P.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (ct3p == null) break;
                        this.UpdateCT3PConfig(ct3p);
                        break;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        if (backup.CT1P == null) break;
                        var ct1p = backup.CT1P.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (ct1p == null) break;
                        this.UpdateCT1PConfig(ct1p);
                        break;

                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        if (backup.CT1P3F == null) break;
                        var ct1p3f = backup.CT1P3F.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (ct1p3f == null) break;
                        this.UpdateCT1P3FConfig(ct1p3f);
                        break;

                    case ManagedSubunitType.IDC:
                        if (backup.IDCChannel == null) break;
                        // Channel types gather every entry for the unit and send them in one call.
                        // An empty match is skipped rather than sent.
                        var idcs = backup.IDCChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                        if (idcs.Count <= 0) break;
                        this.SetConfigIDCChannel(info.UnitID, idcs);
                        break;

                    case ManagedSubunitType.VDC:
                        if (backup.VDCChannel == null) break;
                        var vdcs = backup.VDCChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                        if (vdcs.Count <= 0) break;
                        this.SetConfigVDCChannel(info.UnitID, vdcs);
                        break;

                    case ManagedSubunitType.DO:
                        if (backup.DOChannel == null) break;
                        var dos = backup.DOChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                        if (dos.Count <= 0) break;
                        this.SetConfigDOChannel(info.UnitID, dos);
                        break;

                    case ManagedSubunitType.SMOKE:
                        if (backup.SM == null) break;
                        var sm = backup.SM.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (sm == null) break;
                        this.SetConfigSM(info.UnitID, sm);
                        break;

                    case ManagedSubunitType.GAS:
                        if (backup.GAS == null) break;
                        var gas = backup.GAS.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (gas == null) break;
                        this.SetConfigGAS(info.UnitID, gas);
                        break;

                    case ManagedSubunitType.TEMP:
                        if (backup.TEMP == null) break;
                        var temp = backup.TEMP.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (temp == null) break;
                        this.SetConfigTEMP(info.UnitID, temp);
                        break;
                    case ManagedSubunitType.TEMPV2:
                        if (backup.TEMPV2 == null) break;
                        var tempNew = backup.TEMPV2.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (tempNew == null) break;
                        this.SetConfigTEMPV2(info.UnitID, tempNew);
                        break;

                    case ManagedSubunitType.DCM:
                        if (backup.DCM_New == null) break;
                        // DCM restore reads only DCM_New and applies it through the version-2
                        // setter.
                        var dcm_n = backup.DCM_New.FirstOrDefault(f => f.SubunitID == info.UnitID);
                        if (dcm_n == null) break;
                        this.SetConfigDCMVer2(info.UnitID, dcm_n);
                        break;
                }
            }
        }

        /// <summary>
        /// Wraps the result of GetBackupDataList in a DataModuleEnergySet without filtering it.
        /// </summary>
        public DataModuleEnergySet GetDataModuleEnergySet()
        {
            DataModuleEnergySet enerSet = new DataModuleEnergySet();
            enerSet.Data = GetBackupDataList();

            return enerSet;
        }

        /// <summary>
        /// A null set or a null Data list is ignored without error. Otherwise the list is passed as
        /// is to UpdateSubunitBackupData.
        /// </summary>
        public void SetDataModuleEnergySet(DataModuleEnergySet backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            UpdateSubunitBackupData(backup.Data);
        }

        /// <summary>
        /// DCM counterpart of the energy backup, built from GetBackupDataListDCM.
        /// </summary>
        public DataModuleEnergySetDCM GetDataModuleEnergySetDCM()
        {
            DataModuleEnergySetDCM enerSet = new DataModuleEnergySetDCM();
            enerSet.Data = GetBackupDataListDCM();

            return enerSet;
        }

        /// <summary>
        /// Applies the same null guards as SetDataModuleEnergySet, then hands the list to
        /// UpdateSubunitBackupDataDCM.
        /// </summary>
        public void SetDataModuleEnergySetDCM(DataModuleEnergySetDCM backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            UpdateSubunitBackupDataDCM(backup.Data);
        }



        #endregion
    }
}
