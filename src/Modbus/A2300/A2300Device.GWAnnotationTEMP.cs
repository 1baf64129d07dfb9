/*
 * Reads gateway channels, temperature subunits and annotation counters from an A2300 device
 * through Modbus holding registers on _client. The 91-register subunit table at 11001 keeps one
 * type code per subunit from word 45. Each subunit's own block starts at 11201 + 150 × index.
 * Gateway channels are decoded from packed 4-bit descriptors. Temperature subunits are also
 * checked against the unit table at AddrUnitTable.
 */
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.UserExpr;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        public List<MeasuredGWChannel> GetMeasuredDataGWChannels()
        {
            ushort[] datas = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, datas);

            List<MeasuredGWChannel> flds = new List<MeasuredGWChannel>();
            for (int i = 0; i < CountUnits; i++)
            {
                // The type code sits at word 45 + i of the 91 words read, so CountUnits above 46
                // would index past the array.
                SubunitTypeInfo subunitValidity = (SubunitTypeInfo)datas[45 + i];

                if(subunitValidity != SubunitTypeInfo.GW)
                {
                    continue;
                }

                ushort[] data = new ushort[140];
                // Only GW subunits trigger this extra read; for subunit 2 the block starts at
                // 11201 + 300 = 11501.
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 140, data);

                List<MeasuredGWChannel> fld = MakeDataGWChannels((ushort)i, data);

                flds.AddRange(fld);
            }
            return flds;
        }

        List<MeasuredGWChannel> MakeDataGWChannels(ushort subunitID, ushort[] data)
        {
            List<MeasuredGWChannel> flds = new List<MeasuredGWChannel>();

            for (int i = 0; i < CountGWChannels; i++)
            {
                // Each leading word packs three 4-bit descriptors, so channel index 4 uses word 1
                // shifted by 4 (bits 4–7).
                int v = (data[i / 3] >> ((i % 3) * 4)) & 0x000F;

                // Bit value 8 marks the channel as present, and the low three bits give its data
                // type.
                if ((v & 8) != 8)
                {
                    continue;
                }

                GatewayDataType dataType = (GatewayDataType)(v & 7);

                // Values take two registers per channel from word 20, so index 3 uses words 26–27;
                // within 140 words this fits up to 60 channels.
                byte[] bytesValue = data.ToByteArray(20 + i * 2, 2);

                flds.Add(new MeasuredGWChannel()
                {
                    SubunitID = subunitID,
                    ChannelID = (ushort)(i + 1),
                    DataType = dataType,
                    BytesValue = bytesValue
                });
            }

            return flds;
        }

        public AnnotationGlobal GetAnnotationGlobal()
        {
            ushort[] datas = new ushort[101];
            _client.ReadHoldingRegisters(4900, 101, datas);

            // The counters sit every fifth register from offset 2, and only these five of the 101
            // words are used.
            return new AnnotationGlobal()
            {
                NextNumber_PCW = datas[2],
                NextNumber_CDA = datas[7],
                NextNumber_DI = datas[12],
                NextNumber_PN = datas[17],
                NextNumber_GN = datas[22],
            };
        }

        public void SetAnnotationGlobal(AnnotationGlobal data)
        {
            _client.WriteSingleRegister(4902, data.NextNumber_PCW);
            _client.WriteSingleRegister(4907, data.NextNumber_CDA);
            _client.WriteSingleRegister(4912, data.NextNumber_DI);
            _client.WriteSingleRegister(4917, data.NextNumber_PN);
            _client.WriteSingleRegister(4922, data.NextNumber_GN);

            // The 1 goes to the block's first register only after all five counters have been
            // written.
            _client.WriteSingleRegister(4900,1);
        }

        public List<MeasuredDataTEMP> GetMeasuredData_TEMP()
        {
            ushort[] dataA = new ushort[SizeUnitTable];
            _client.ReadHoldingRegisters(AddrUnitTable, SizeUnitTable, dataA);

            // Entries number dataA[1] + dataA[2], with IDs from word 3 and types from word 43. An
            // ID that appears more than once is dropped entirely, so ToDictionary never meets a
            // duplicate key. For example, IDs [0, 2, 2] keep only 0.
            var dictUnit = Enumerable.Range(0, (dataA[1] + dataA[2]))
                .Select( (f) => new { UnitID = dataA[3 + f], UnitType = dataA[43 + f] })
                .GroupBy((f) => f.UnitID )
                .Select((f) => new { UnitID = f.Key, List = f.ToList() })
                .Where((f) => f.List.Count == 1 )
                .SelectMany((f) => f.List )
                .ToDictionary((f) => f.UnitID, (f) => f.UnitType);

            ushort[] data = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, data);

            AggregationSelection aggSelect = (AggregationSelection)data[0];
            int selection = (int)aggSelect;
            // Selections 0–6, 11–15 or Event pass; any other value returns null rather than an
            // empty list.
            if ((selection < 0 || selection > 6)
                && (selection < 11 || selection > 15)
                && aggSelect != AggregationSelection.Event)
            {
                return null;
            }

            // A subunit is kept only if it appears exactly once in the unit table and is marked
            // TEMP in the 11001 table.
            var units = Enumerable.Range(0, CountUnits)
                .Where( (f) => dictUnit.ContainsKey((ushort)f))
                .Select( (f) => new { SubunitID = (ushort)f, SubunitValidity = (SubunitTypeInfo)data[45 + f], SubunitTypeDetail = dictUnit[(ushort)f] })
                .Where( (f) => f.SubunitValidity == SubunitTypeInfo.TEMP)
                .ToList();

            List<MeasuredDataTEMP> flds = new List<MeasuredDataTEMP>();
            foreach (var f in units)
            {
                ushort[] d = new ushort[9];
                // Only the first 9 registers of the subunit's block are read.
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * f.SubunitID), 9, d);

                MeasuredDataTEMP fld = MakeDataTEMP(d);
                fld.SubunitID = f.SubunitID;
                fld.SubunitType = f.SubunitValidity;
                fld.SubunitTypeDetail = f.SubunitTypeDetail;


                flds.Add(fld);
            }
            return flds;
        }
    }
}
