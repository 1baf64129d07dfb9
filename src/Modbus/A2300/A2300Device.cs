/*
 * Reads one frame of measured data from an A2300 device over Modbus holding registers and builds a
 * MeasuredData object from it. It first reads the unit table to map each unit ID to its type
 * detail, then reads the frame header. If the frame index equals the caller's previous index it
 * stops early, and it also stops when the aggregation code is not a measurement. Otherwise it
 * reads the P/T block and then one 150-register block per subunit slot. Each block is decoded by
 * the MakeData method that matches the slot's type from the header.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Linq;
using LanvoNix.Util;
using LanvoNix.Modbus.A2300.Measured;
namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : LanvoNix.Modbus.IDevice
    {
        /// <summary>
        /// Read all the measured data of device
        /// </summary>
        public MeasuredData GetMeasuredData(ushort? prevIndex = null)
        {
            // 1. Get valid data
            var dataConnInfo = new ushort[1 + 1 + 1 + 40 + 40];
            // This read must come first because dictUnit is used later both for each slot's
            // SubunitTypeDetail and for a CT3P group's GroupTypes.
            _client.ReadHoldingRegisters(AddrUnitTable, (ushort)(dataConnInfo.Length), dataConnInfo);

            // Only the sum of these two counts is used. It sets how many ID/type pairs are taken
            // from the table.
            var iCountConnection = dataConnInfo[0 + 1];
            var iCountCartridge = dataConnInfo[1 + 1];

            // Pairs the ID at index 3+f with the type at index 43+f for the first (connections +
            // cartridges) entries. Any ID that appears more than once is dropped entirely, so no
            // duplicate key reaches ToDictionary. For example, IDs 0,1,1 keep only ID 0. A
            // combined count above 40 makes the type index pass the end of the 83-register buffer
            // and throws IndexOutOfRangeException.
            var dictUnit =
               Enumerable.Range(0, iCountConnection + iCountCartridge)
               .Select(f => new { ID = dataConnInfo[0 + 3 + f], Type = dataConnInfo[40 + 3 + f] })
               .GroupBy(f => f.ID)
               .Select(f => new { ID = f.Key, List = f.ToList() })
               .Where(f => f.List.Count == 1)
               .SelectMany(f => f.List)
               .ToDictionary(f => f.ID, f => f.Type);

            // Read up to Measured Data End Time (consists of 91 values)
            var md = new MeasuredData();

            // The 91-register header at 11001 holds the aggregation code at 0, the frame index at
            // 43, PT validity at 44, one subunit type per slot from 45, the start time at 85–87
            // and the end time at 88–90.
            var data = new ushort[91];
            _client.ReadHoldingRegisters(11001, (ushort)(data.Length), data);

            // The frame index lets a polling caller skip frames it already has.
            var measuredDataIndex = data[0 + 43];
            // 이전 키와 같으면 안읽음.
            if (prevIndex != null && prevIndex == measuredDataIndex)
            {
                // A null return means the frame has not changed, which is different from the
                // partly filled object returned below for frames that are not measurements.
                return null;
            }

            var aggregationSelection = (AggregationSelection)data[0];

            // Info
            var mdi = new MeasuredDataInfo();
            mdi.MeasuredDataIndex = measuredDataIndex;
            // The time is whole seconds (a 32-bit value over registers 85–86) plus milliseconds
            // (register 87), counted from the Unix epoch. For example, 1000 seconds and 250 ms
            // give 1970-01-01 00:16:40.250 UTC. Each term is multiplied as a long, so it cannot
            // overflow.
            mdi.StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
                .AddTicks(IDeviceEx.ToUInt32(data, 85) * TimeSpan.TicksPerSecond +
                 data[87] * TimeSpan.TicksPerMillisecond);
            // The end time uses the same layout at registers 88–90.
            mdi.EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
                .AddTicks(IDeviceEx.ToUInt32(data, 88) * TimeSpan.TicksPerSecond +
                 data[90] * TimeSpan.TicksPerMillisecond);
            mdi.AggregationSelection = aggregationSelection;
            // Info is set before the aggregation check, so even an early return still carries the
            // index, times and aggregation code.
            md.Info = mdi;

            var aggregationValue = (int)aggregationSelection;
            // Codes 0–6, codes 11–15 and Event are accepted. Any other code, such as 8, returns md
            // with only Info set and no PT or subunits.
            if ((aggregationValue < 0 || aggregationValue > 6)
                && (aggregationValue < 11 || aggregationValue > 15)
                && aggregationSelection != AggregationSelection.Event)
            {
                // Not Measured Data or Useless Data
                return md;
            }

            // 2. Read up to P/T

            var dataPT = new ushort[56];
            // The P/T block is 56 registers at 11101 and is read only for accepted aggregation
            // codes.
            _client.ReadHoldingRegisters(11101, (ushort)(dataPT.Length), dataPT);

            var sdp = MakeDataPT(dataPT);
            // Validity comes from header register 44, not from the P/T block itself.
            sdp.Validity = data[0 + 44] != 0;
            md.PT = sdp;

            // 3. Read up to CT,CY,CX,CZ

            for (int i = 0; i < CountUnits; i++)
            {
                // Slot i is looked up in dictUnit by its index.
                ushort subunitTypeDetail;
                // 65535 marks a slot with no unit-table entry, or one whose ID was dropped as a
                // duplicate.
                if (!dictUnit.TryGetValue((ushort)i, out subunitTypeDetail))
                    subunitTypeDetail = 65535; // INVALID

                // The slot's type byte in the header decides which block length is read and which
                // decoder is used.
                var subunitType = (SubunitTypeInfo)data[45 + i];

                switch (subunitType)
                {
                    // Every subunit block starts at 11201 + 150 × i, so slot 2 starts at 11501.
                    // Each case reads only as many registers of that block as its decoder needs.
                    case SubunitTypeInfo.CT3P:
                        {
                            // A CT3P block reads 141 registers.
                            var data5 = new ushort[151 - 10];
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data5.Length), data5);

                            var sds_ct3p = MakeDataCT3P(data5);
                            sds_ct3p.SubunitID = unchecked((ushort)i);
                            sds_ct3p.SubunitType = subunitType;
                            sds_ct3p.SubunitTypeDetail = subunitTypeDetail;
                            // Only the CT3P, DCM and GW results get a reference to the shared
                            // frame Info.
                            sds_ct3p.Info = mdi;
                            md.Subunits.Add(sds_ct3p);

                            //group read
                            var data6 = new ushort[8];
                            // The per-slot configuration is 16 registers apart starting at 51, so
                            // slot 3 reads from 99. Register 7 of these 8 holds the group ID.
                            _client.ReadHoldingRegisters((ushort)(51 + 16 * i), (ushort)(data6.Length), data6);
                            var groupid = data6[7];

                            // A group ID of zero means the slot belongs to no group, and Group,
                            // GroupIDs and GroupTypes stay unset.
                            if (data6[7] != 0)
                            {
                                // The group lookup can return null, and a group whose Enabled
                                // value is zero is ignored.
                                var groupinfo = GetSubunitGroupInfo(groupid);

                                if (groupinfo != null)
                                 if  (groupinfo.Enabled != 0)
                                   {
                                    sds_ct3p.Group = groupinfo.GroupID;

                                    // A two-CT group, or a phase-B unit ID of 255, lists only
                                    // phases A and C. Otherwise phases A, B and C are listed in
                                    // that order.
                                    if (groupinfo.Enabled == GroupEnableType.Enable2CT || groupinfo.UnitIDPhaseB == 255)
                                        sds_ct3p.GroupIDs = new ushort[] {
                                    unchecked((ushort)groupinfo.UnitIDPhaseA), 
                                    unchecked((ushort)groupinfo.UnitIDPhaseC), 
                                    };
                                    else
                                        sds_ct3p.GroupIDs = new ushort[] {
                                    unchecked((ushort)groupinfo.UnitIDPhaseA), 
                                    unchecked((ushort)groupinfo.UnitIDPhaseB), 
                                    unchecked((ushort)groupinfo.UnitIDPhaseC), 
                                    };


                                    // Each group member ID is looked up in dictUnit, and IDs that
                                    // are missing or were dropped as duplicates are skipped.
                                    // GroupTypes can therefore be shorter than GroupIDs and may
                                    // not line up with it by position.
                                    sds_ct3p.GroupTypes = sds_ct3p.GroupIDs
                                        .Select(f => AResult.Try(() => dictUnit[f]))
                                        .Where(f => f.IsValid)
                                        .Select(f => f.Data)
                                        .ToArray();
                                }
                            }
                        }
                        break;
                    case SubunitTypeInfo.CT1P:
                    // CT1P and CT1P3 share one 56-register decoder.
                    case SubunitTypeInfo.CT1P3:
                        {
                            var data5_1 = new ushort[56];
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data5_1.Length), data5_1);

                            var sds_ct1p = MakeDataCT1P(data5_1);
                            sds_ct1p.SubunitID = unchecked((ushort)i);
                            // Both types are stored as CT1P, so a CT1P3 slot cannot be told apart
                            // in the result.
                            sds_ct1p.SubunitType = (SubunitTypeInfo.CT1P);
                            sds_ct1p.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(sds_ct1p);
                        }
                        break;
                    case SubunitTypeInfo.VDC:
                        {
                            // 0 ~ 40 (41)
                            var data7 = new ushort[41];
                            // VDC and IDC both decode the first 41 registers of the block.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data7.Length), data7);

                            var dt = MakeDataVDC(data7);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.IDC:
                        {
                            // 0 ~ 40 (41)
                            var data7 = new ushort[41];
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data7.Length), data7);

                            var dt = MakeDataIDC(data7);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.DCM:
                        {
                            // DCM reads its 137 registers through the IModbusEx helper, which
                            // returns the array rather than filling one given by the caller.
                            var data8 = IModbusEx.ReadHoldingRegisters(_client, (ushort)(11201 + 150 * i), 137);

                            var dt = MakeDataDCM(data8);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            dt.Info = mdi;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.SMOKE:
                        {
                            var data1 = new ushort[151 - 10 - 97];
                            // SMOKE asks the device for 41 registers of its block.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 41, data1);

                            var dt = MakeDataSMOKE(data1);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.GAS:
                        {
                            var data1 = new ushort[151 - 10 - 95];
                            // GAS reads 46 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data1.Length), data1);

                            var dt = MakeDataGAS(data1);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.DI:
                        {
                            var data1 = new ushort[151 - 10 - 60];
                            // DI reads 81 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data1.Length), data1);

                            var dt = MakeDataDI(data1);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.DO:
                        {
                            var data1 = new ushort[151 - 10 - 108];
                            // DO reads 33 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data1.Length), data1);

                            var dt = MakeDataDO(data1);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.AO:
                        {
                            var data2 = new ushort[151 - 10 - 100];
                            // AO reads 41 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data2.Length), data2);

                            var dt = MakeDataAO(data2);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.TEMP:
                        {
                            var data3 = new ushort[9];
                            // TEMP reads only 9 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data3.Length), data3);

                            var dt = MakeDataTEMP(data3);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.TEMPV2:
                        {
                            var data4 = new ushort[151 - 10 - 72];
                            // TEMPV2 reads 69 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data4.Length), data4);

                            var dt = MakeDataTEMPV2(data4);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.CT1P3F:
                        {
                            var data9 = new ushort[150];
                            // CT1P3F is the one case that reads the whole 150-register block.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data9.Length), data9);

                            var dt = MakeDataCT1P3F(data9);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = (SubunitTypeInfo.CT1P3F);
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.CT1P2F:
                        {
                            var data10 = new ushort[151 - 10 - 27];
                            // CT1P2F reads 114 registers.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data10.Length), data10);

                            var dt = MakeDataCT1P2F(data10);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = (SubunitTypeInfo.CT1P2F);
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            md.Subunits.Add(dt);
                        }
                        break;
                    case SubunitTypeInfo.GW:
                        {
                            var data11 = new ushort[151 - 11];
                            // GW reads 140 registers, and it also gets the frame Info.
                            _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)(data11.Length), data11);

                            var dt = MakeDataGW(data11);
                            dt.SubunitID = unchecked((ushort)i);
                            dt.SubunitType = subunitType;
                            dt.SubunitTypeDetail = subunitTypeDetail;
                            dt.Info = mdi;
                            md.Subunits.Add(dt);
                        }
                        break;
                    // An INVALID slot adds nothing to Subunits, so the list can be shorter than
                    // CountUnits.
                    case SubunitTypeInfo.INVALID:
                        break;
                    default:
                        //새서브모듈을 대비해 생성함though디버깅시 변수 확인용
                        var dt2 = new MeasuredDataSubunitBase();
                        dt2.SubunitID = unchecked((ushort)i);
                        dt2.SubunitType = subunitType;
                        dt2.SubunitTypeDetail = subunitTypeDetail;
                        md.Subunits.Add(dt2);
                        break;
                }
            }

            // 4. Return
            return md;
        }
    }
}
