/*
 * Reads peak (maximum and minimum) measurements from the device's Modbus holding registers and
 * decodes the raw 16-bit words into typed objects. GetMeasuredPeak first reads a unit table that
 * maps unit numbers to type details. It then reads a 91-register header at 11001. The header's
 * index lets a polling caller skip unchanged data, its aggregation selection decides whether any
 * per-subunit data is read, and its per-subunit type words pick each block's size and decoder.
 * Each subunit block starts at 17351 plus 350 times the subunit index. MakeDataTEMPV2 and
 * MakeDataGW decode other register layouts with the same IDeviceEx helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Util;
using System.Net.NetworkInformation;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Main;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Builds a temperature/humidity record from a register array that needs at least 69
        /// entries, because the last read starts at 67. Offsets step by two, one register pair per
        /// float. A sensor value is assigned only when its bit is set in both validity words.
        /// Otherwise the property keeps whatever the new object starts with.
        /// </summary>
        private LanvoNix.Modbus.A2300.Measured.MeasuredDataTEMPV2 MakeDataTEMPV2(ushort[] data)
        {
            var ml = new LanvoNix.Modbus.A2300.Measured.MeasuredDataTEMPV2();
            ml.TempUnit = (TempUnit)data[0];
            ml.TempOut = IDeviceEx.ToFloat(data, 1);
            var dataValidity = (TempValidity)data[3];
            var tsenValidity = (TempValidity)data[4];
            ml.DataValidity = dataValidity;
            ml.TsenValidity = tsenValidity;
            // The two masks are ANDed before testing. For example, if dataValidity has Tsen1 and
            // Tsen2 and tsenValidity has only Tsen2, then only TempIn2 and TempDiff2 are read.
            var tsen1Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Tsen1);
            var tsen2Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Tsen2);
            var tsen3Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Tsen3);
            var tsen4Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Tsen4);
            var tsen5Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Tsen5);
            var tsen6Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Tsen6);
            var thsen1Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Thsen1);
            var thsen2Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Thsen2);
            var thsen3Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Thsen3);
            var thsen4Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Thsen4);
            var thsen5Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Thsen5);
            var thsen6Valid = (dataValidity & tsenValidity).HasFlag(TempValidity.Thsen6);
            if (tsen1Valid) ml.TempIn1 = IDeviceEx.ToFloat(data, 5);
            if (tsen2Valid) ml.TempIn2 = IDeviceEx.ToFloat(data, 7);
            if (tsen3Valid) ml.TempIn3 = IDeviceEx.ToFloat(data, 9);
            if (tsen4Valid) ml.TempIn4 = IDeviceEx.ToFloat(data, 11);
            if (tsen5Valid) ml.TempIn5 = IDeviceEx.ToFloat(data, 13);
            if (tsen6Valid) ml.TempIn6 = IDeviceEx.ToFloat(data, 15);
            if (tsen1Valid) ml.TempDiff1 = IDeviceEx.ToFloat(data, 25);
            if (tsen2Valid) ml.TempDiff2 = IDeviceEx.ToFloat(data, 27);
            if (tsen3Valid) ml.TempDiff3 = IDeviceEx.ToFloat(data, 29);
            if (tsen4Valid) ml.TempDiff4 = IDeviceEx.ToFloat(data, 31);
            if (tsen5Valid) ml.TempDiff5 = IDeviceEx.ToFloat(data, 33);
            if (tsen6Valid) ml.TempDiff6 = IDeviceEx.ToFloat(data, 35);
            // The digital input and output words are copied as raw register values, without
            // conversion.
            ml.DIStatus = data[45];
            ml.DIOnHold = data[46];
            ml.DIOffHold = data[47];
            ml.DINumPulse = data[48];
            ml.DOStatus = data[51];
            ml.DONumPulse = data[52];
            if (thsen1Valid) ml.Humidity1 = IDeviceEx.ToFloat(data, 57);
            if (thsen2Valid) ml.Humidity2 = IDeviceEx.ToFloat(data, 59);
            if (thsen3Valid) ml.Humidity3 = IDeviceEx.ToFloat(data, 61);
            if (thsen4Valid) ml.Humidity4 = IDeviceEx.ToFloat(data, 63);
            if (thsen5Valid) ml.Humidity5 = IDeviceEx.ToFloat(data, 65);
            if (thsen6Valid) ml.Humidity6 = IDeviceEx.ToFloat(data, 67);
            return ml;
        }
        /// <summary>
        /// Each channel's type is a 4-bit field, packed three to a register in the first registers.
        /// Its value is a register pair starting at offset 20.
        /// </summary>
        private LanvoNix.Modbus.A2300.Measured.MeasuredDataGW MakeDataGW(ushort[] data)
        {
            var ret = new LanvoNix.Modbus.A2300.Measured.MeasuredDataGW();
            for (int i = 0; i < CountGWChannels; i++)
            {
                // For i = 4 this reads data[1] shifted right by 4, which is bits 4 to 7. For i = 2
                // it reads data[0] bits 8 to 11.
                int type = (data[i / 3] >> (i % 3 * 4)) & 0x000F;
                // For i = 4 the pair is data[28] and data[29]. Skip/Take returns fewer than two
                // elements, rather than throwing, when the array is too short.
                var arr = data.Skip(20 + i * 2).Take(2).ToArray();
                ret.SetValue(i, type, arr);
            }
            return ret;
        }
        /// <summary>
        /// Bit 3 acts as a presence flag, and the low three bits carry the type. For example,
        /// 0b1101 (13) gives type 5, while 0b0101 gives null.
        /// </summary>
        [Obsolete]
        private GatewayDataType? FromValue(int value)
        {
            return ((value & 0b1000) == 0b1000)
                ? (GatewayDataType?)(ushort)(value & 0b0111)
                : null;
        }
        /// <summary>
        /// Returns null when prevIndex equals the header's current index, so a poller passes back
        /// the last index it saw. Otherwise the result always carries Info. PT and Subunits are
        /// filled only for the aggregation selections listed in the switch.
        /// </summary>
        public MeasuredPeak GetMeasuredPeak(ushort? prevIndex = null)
        {
            var dataA = new ushort[SizeUnitTable];
            _client.ReadHoldingRegisters(AddrUnitTable, SizeUnitTable, dataA);
            // Builds a map from unit number to type detail: entry count is dataA[1] + dataA[2],
            // types start at offset 3 and units at offset 43. Any unit number that occurs more
            // than once is dropped, so ToDictionary never sees a duplicate key. For example, units
            // [0, 1, 1] keep only unit 0, and unit 1 later falls back to ushort.MaxValue.
            var dictUnit = Enumerable.Range(0, dataA[1] + dataA[2]).Select(f => new { Type = dataA[3 + f], Unit = dataA[43 + f], })
                .GroupBy(f => f.Unit)
                .Where(f => f.ToList().Count == 1)
                .SelectMany(f => f)
                .ToDictionary(f => f.Unit, f => f.Type);

            var mp = new MeasuredPeak();


            // Header layout as used below: offset 0 is the aggregation selection, 43 the data
            // index, 44 the PT validity flag, 45 onward one type word per subunit, and 85 to 90
            // the two frame time stamps.
            var data = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, data);
            var latestIndex = data[43];
            // A null prevIndex never equals a ushort under lifted comparison, so the first call
            // always reads the full data.
            if (prevIndex == latestIndex)
                return null;

            var aggr = (AggregationSelection)data[00];
            var info = new MeasuredDataInfo();
            info.MeasuredDataIndex = latestIndex;
            // Seconds (32-bit at offsets 85 to 86) become ticks at 10,000,000 per second, and
            // data[87] adds milliseconds at 10,000 ticks each. For example, 60 s and 500 ms give
            // 605,000,000 ticks, which is 1970-01-01 00:01:00.5 UTC.
            info.StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(IDeviceEx.ToUInt32(data, 85) * 10000000L + (long)data[87] * 10000);
            info.EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(IDeviceEx.ToUInt32(data, 88) * 10000000L + (long)data[90] * 10000);
            info.AggregationSelection = aggr;
            mp.Info = info;
            // Any aggregation value not listed falls through with no case, so the caller gets Info
            // alone with no PT and no subunits.
            switch (aggr)
            {
                case AggregationSelection.Aggregation1:
                case AggregationSelection.Aggregation2:
                case AggregationSelection.Aggregation3:
                case AggregationSelection.Aggregation4:
                case AggregationSelection.Aggregation5:
                case AggregationSelection.Aggregation6:
                case AggregationSelection.Aggregation11:
                case AggregationSelection.Aggregation12:
                case AggregationSelection.Aggregation13:
                case AggregationSelection.Aggregation14:
                case AggregationSelection.Aggregation15:
                case AggregationSelection.Aggregation1UnreleasedPeak:
                case AggregationSelection.Aggregation2UnreleasedPeak:
                case AggregationSelection.Aggregation3UnreleasedPeak:
                case AggregationSelection.Aggregation4UnreleasedPeak:
                case AggregationSelection.Aggregation5UnreleasedPeak:
                case AggregationSelection.Aggregation6UnreleasedPeak:
                case AggregationSelection.Aggregation11UnreleasedPeak:
                case AggregationSelection.Aggregation12UnreleasedPeak:
                case AggregationSelection.Aggregation13UnreleasedPeak:
                case AggregationSelection.Aggregation14UnreleasedPeak:
                case AggregationSelection.Aggregation15UnreleasedPeak:
                case AggregationSelection.DisplayPeak:
                    // The PT peak block is 104 registers long, matching the offsets MakePeakPT
                    // reads (up to 102 and 103).
                    var dataPT = new ushort[104];
                    _client.ReadHoldingRegisters(17201, 104, dataPT);
                    var pt = MakePeakPT(dataPT);
                    // Any nonzero header word at offset 44 marks the PT peaks as valid.
                    pt.Validity = data[44] != 0;
                    mp.PT = pt;

                    // Subunit i's type comes from header offset 45 + i, and its peak block from
                    // 17351 + 350 × i.
                    for (int i = 0; i < CountUnits; i++)
                    {
                        ushort subTypeDetail;
                        // A unit that was missing from the unit table, or dropped as a duplicate,
                        // gets ushort.MaxValue as its type detail.
                        if (!dictUnit.TryGetValue((ushort)i, out subTypeDetail))
                            subTypeDetail = ushort.MaxValue;
                        var subType = (SubunitTypeInfo)data[i + 45];

                        switch (subType)
                        {
                            case SubunitTypeInfo.CT3P:
                                {
                                    var dataCT3P = new ushort[304];
                                    // For i = 2 the block starts at 17351 + 700 = 18051. Only the
                                    // first 304 of the 350 reserved registers are read.
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 304, dataCT3P);
                                    var ct3p = MakePeakCT3P(dataCT3P);
                                    ct3p.SubunitID = (ushort)i;
                                    ct3p.SubunitType = subType;
                                    ct3p.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(ct3p);


                                    // Reads the subunit's 8-register entry at 51 + 16 × i. For i =
                                    // 3 that is registers 99 to 106. The last word holds a group
                                    // index, and 0 means the subunit belongs to no group.
                                    var dataA_ = new ushort[8];
                                    _client.ReadHoldingRegisters((ushort)(51 + 16 * i), 8, dataA_);
                                    var groupIDx = dataA_[7];
                                    if (groupIDx != 0)
                                    {
                                        var info_ = GetSubunitGroupInfo(groupIDx);
                                        // A null result or an UnDefine state leaves Group,
                                        // GroupIDs and GroupTypes unset.
                                        if (info_ != null && info_.Enabled != GroupEnableType.UnDefine)
                                        {
                                            ct3p.Group = info_.GroupID;
                                            // Two-CT groups, and groups whose phase B holds the
                                            // byte.MaxValue marker, list only phases A and C. All
                                            // other groups list A, B and C.
                                            if (info_.Enabled == GroupEnableType.Enable2CT || info_.UnitIDPhaseB == byte.MaxValue)
                                                ct3p.GroupIDs = new ushort[] { (ushort)info_.UnitIDPhaseA, (ushort)info_.UnitIDPhaseC, };
                                            else
                                                ct3p.GroupIDs = new ushort[] { (ushort)info_.UnitIDPhaseA, (ushort)info_.UnitIDPhaseB, (ushort)info_.UnitIDPhaseC, };
                                            // Each group member's unit type is looked up in
                                            // dictUnit. Only results marked valid are kept, so
                                            // GroupTypes can be shorter than GroupIDs and no
                                            // longer lines up with it by position.
                                            ct3p.GroupTypes = ct3p.GroupIDs.Select(f => AResult.Try(() => dictUnit[f])).Where(f => f.IsValid).Select(f => f.Data).ToArray();
                                        }
                                    }
                                }
                                break;
                            case SubunitTypeInfo.CT1P:
                            // CT1P3 shares the CT1P layout and decoder, and its SubunitType is
                            // recorded as CT1P rather than the header's value.
                            case SubunitTypeInfo.CT1P3:
                                {
                                    var dataCT1P = new ushort[82];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 82, dataCT1P);
                                    var ct1p = MakePeakCT1P(dataCT1P);
                                    ct1p.SubunitID = (ushort)i;
                                    ct1p.SubunitType = SubunitTypeInfo.CT1P;
                                    ct1p.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(ct1p);
                                }
                                break;
                            // CT1P3F and CT1P2F each use their own block length and decoder, but
                            // share the same per-subunit base address.
                            case SubunitTypeInfo.CT1P3F:
                                {
                                    var dataCT1P3F = new ushort[270];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 270, dataCT1P3F);
                                    var ct1p3f = MakePeakCT1P3F(dataCT1P3F);
                                    ct1p3f.SubunitID = (ushort)i;
                                    ct1p3f.SubunitType = SubunitTypeInfo.CT1P3F;
                                    ct1p3f.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(ct1p3f);
                                }
                                break;
                            case SubunitTypeInfo.CT1P2F:
                                {
                                    var dataCT1P2F = new ushort[174];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 174, dataCT1P2F);
                                    var ct1p2f = MakePeakCT1P2F(dataCT1P2F);
                                    ct1p2f.SubunitID = (ushort)i;
                                    ct1p2f.SubunitType = SubunitTypeInfo.CT1P2F;
                                    ct1p2f.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(ct1p2f);
                                }
                                break;
                            case SubunitTypeInfo.IDC:
                            // Current and voltage inputs share one 161-register layout and
                            // decoder, and each keeps its own header type.
                            case SubunitTypeInfo.VDC:
                                {
                                    var dataIO = new ushort[161];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 161, dataIO);
                                    var io = MakePeakIO(dataIO);
                                    io.SubunitID = (ushort)i;
                                    io.SubunitType = subType;
                                    io.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(io);
                                }
                                break;
                            // The relay output block has the same 161-register length as the input
                            // block but uses its own decoder.
                            case SubunitTypeInfo.DO:
                                {
                                    var dataDO = new ushort[161];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 161, dataDO);
                                    var relayDO = MakePeakDO(dataDO);
                                    relayDO.SubunitID = (ushort)i;
                                    relayDO.SubunitType = subType;
                                    relayDO.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(relayDO);
                                }
                                break;
                            case SubunitTypeInfo.DCM:
                                {
                                    var dataDCM = new ushort[97];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 97, dataDCM);
                                    var dcm = MakePeakDCM(dataDCM);
                                    dcm.SubunitID = (ushort)i;
                                    dcm.SubunitType = subType;
                                    dcm.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(dcm);
                                }
                                break;
                            // The older temperature layout is 24 registers long. TEMPV2 below
                            // reads 139 registers with a separate decoder.
                            case SubunitTypeInfo.TEMP:
                                {
                                    var dataTEMP = new ushort[24];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 24, dataTEMP);
                                    var temp = MakePeakTEMP(dataTEMP);
                                    temp.SubunitID = (ushort)i;
                                    temp.SubunitType = SubunitTypeInfo.TEMP;
                                    temp.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(temp);
                                }
                                break;
                            case SubunitTypeInfo.TEMPV2:
                                {
                                    var dataTEMP = new ushort[139];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 139, dataTEMP);
                                    var gauge = MakePeakTEMPV2(dataTEMP);
                                    gauge.SubunitID = (ushort)i;
                                    gauge.SubunitType = subType;
                                    gauge.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(gauge);
                                }
                                break;
                            // Gas and smoke blocks are 40 and 50 registers long respectively, each
                            // starting at the subunit's base address.
                            case SubunitTypeInfo.GAS:
                                {
                                    var dataGAS = new ushort[40];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 40, dataGAS);
                                    var gas = MakePeakGAS(dataGAS);
                                    gas.SubunitID = (ushort)i;
                                    gas.SubunitType = subType;
                                    gas.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(gas);
                                }
                                break;
                            case SubunitTypeInfo.SMOKE:
                                {
                                    var dataSMOKE = new ushort[50];
                                    _client.ReadHoldingRegisters((ushort)(17351 + 350 * i), 50, dataSMOKE);
                                    var smoke = MakePeakSMOKE(dataSMOKE);
                                    smoke.SubunitID = (ushort)i;
                                    smoke.SubunitType = subType;
                                    smoke.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(smoke);
                                }
                                break;
                            // Subunits marked INVALID add nothing to the list, so Subunits can
                            // hold fewer entries than CountUnits.
                            case SubunitTypeInfo.INVALID:
                                break;
                            // Any other type still gets a base entry with its ID, type and detail,
                            // without reading a register block, so callers can see it exists.
                            default:
                                {
                                    var subunit = new LanvoNix.Modbus.A2300.Measured.Peak.MeasuredPeakSubunitBase();
                                    subunit.SubunitID = (ushort)i;
                                    subunit.SubunitType = subType;
                                    subunit.SubunitTypeDetail = subTypeDetail;
                                    mp.Subunits.Add(subunit);
                                }
                                break;
                        }
                    }

                    break;
            }
            // On the peak path, Subunits is ordered by subunit index because entries are added
            // inside the ascending loop.
            return mp;
        }
        /// <summary>
        /// Decodes the 104-register PT block. Offsets 0 to 50 hold 26 floats, first 17 maxima and
        /// then 9 minima. Offsets 52 to 102 hold 26 32-bit time stamps in the same order, so each
        /// stamp sits 52 registers after its value. For example, Voltage_A_Max at 0 pairs with its
        /// stamp at 52.
        /// </summary>
        private LanvoNix.Modbus.A2300.Measured.Peak.MeasuredPeakPT MakePeakPT(ushort[] data)
        {
            var ml = new LanvoNix.Modbus.A2300.Measured.Peak.MeasuredPeakPT();
            ml.Voltage_A_Max = IDeviceEx.ToFloat(data, 0);
            ml.Voltage_B_Max = IDeviceEx.ToFloat(data, 2);
            ml.Voltage_C_Max = IDeviceEx.ToFloat(data, 4);
            ml.Voltage_LN_Average_Max = IDeviceEx.ToFloat(data, 6);
            ml.Voltage_AB_Max = IDeviceEx.ToFloat(data, 8);
            ml.Voltage_BC_Max = IDeviceEx.ToFloat(data, 10);
            ml.Voltage_CA_Max = IDeviceEx.ToFloat(data, 12);
            ml.Voltage_LL_Average_Max = IDeviceEx.ToFloat(data, 14);
            ml.Voltage_THD_A_Max = IDeviceEx.ToFloat(data, 16);
            ml.Voltage_THD_B_Max = IDeviceEx.ToFloat(data, 18);
            ml.Voltage_THD_C_Max = IDeviceEx.ToFloat(data, 20);
            ml.Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(data, 22);
            ml.Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(data, 24);
            ml.Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(data, 26);
            ml.Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(data, 28);
            // Temperature sits among the voltage maxima and has only a maximum, with no matching
            // minimum, so the minima list restarts at 34 with Voltage_A_Min.
            ml.Temperature_Max = IDeviceEx.ToFloat(data, 30);
            ml.Zero_Sequence_Component_Voltage_Max = IDeviceEx.ToFloat(data, 32);
            ml.Voltage_A_Min = IDeviceEx.ToFloat(data, 34);
            ml.Voltage_B_Min = IDeviceEx.ToFloat(data, 36);
            ml.Voltage_C_Min = IDeviceEx.ToFloat(data, 38);
            ml.Voltage_LN_Average_Min = IDeviceEx.ToFloat(data, 40);
            ml.Voltage_AB_Min = IDeviceEx.ToFloat(data, 42);
            ml.Voltage_BC_Min = IDeviceEx.ToFloat(data, 44);
            ml.Voltage_CA_Min = IDeviceEx.ToFloat(data, 46);
            ml.Voltage_LL_Average_Min = IDeviceEx.ToFloat(data, 48);
            ml.Zero_Sequence_Component_Voltage_Min = IDeviceEx.ToFloat(data, 50);
            // The time stamps are kept as raw 32-bit numbers and not converted to DateTime as the
            // frame times are, so callers do any conversion.
            ml.Voltage_A_Max_Timestamp = IDeviceEx.ToUInt32(data, 52);
            ml.Voltage_B_Max_Timestamp = IDeviceEx.ToUInt32(data, 54);
            ml.Voltage_C_Max_Timestamp = IDeviceEx.ToUInt32(data, 56);
            ml.Voltage_LN_Average_Max_Timestamp = IDeviceEx.ToUInt32(data, 58);
            ml.Voltage_AB_Max_Timestamp = IDeviceEx.ToUInt32(data, 60);
            ml.Voltage_BC_Max_Timestamp = IDeviceEx.ToUInt32(data, 62);
            ml.Voltage_CA_Max_Timestamp = IDeviceEx.ToUInt32(data, 64);
            ml.Voltage_LL_Average_Max_Timestamp = IDeviceEx.ToUInt32(data, 66);
            ml.Voltage_THD_A_Max_Timestamp = IDeviceEx.ToUInt32(data, 68);
            ml.Voltage_THD_B_Max_Timestamp = IDeviceEx.ToUInt32(data, 70);
            ml.Voltage_THD_C_Max_Timestamp = IDeviceEx.ToUInt32(data, 72);
            ml.Voltage_LN_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(data, 74);
            ml.Voltage_LL_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(data, 76);
            ml.Voltage_U0_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(data, 78);
            ml.Voltage_U2_Unbalance_Max_Timestamp = IDeviceEx.ToUInt32(data, 80);
            ml.Temperature_Max_Timestamp = IDeviceEx.ToUInt32(data, 82);
            ml.Zero_Sequence_Component_Voltage_Max_Timestamp = IDeviceEx.ToUInt32(data, 84);
            ml.Voltage_A_Min_Timestamp = IDeviceEx.ToUInt32(data, 86);
            ml.Voltage_B_Min_Timestamp = IDeviceEx.ToUInt32(data, 88);
            ml.Voltage_C_Min_Timestamp = IDeviceEx.ToUInt32(data, 90);
            ml.Voltage_LN_Average_Min_Timestamp = IDeviceEx.ToUInt32(data, 92);
            ml.Voltage_AB_Min_Timestamp = IDeviceEx.ToUInt32(data, 94);
            ml.Voltage_BC_Min_Timestamp = IDeviceEx.ToUInt32(data, 96);
            ml.Voltage_CA_Min_Timestamp = IDeviceEx.ToUInt32(data, 98);
            ml.Voltage_LL_Average_Min_Timestamp = IDeviceEx.ToUInt32(data, 100);
            ml.Zero_Sequence_Component_Voltage_Min_Timestamp = IDeviceEx.ToUInt32(data, 102);
            return ml;
        }
    }
}
