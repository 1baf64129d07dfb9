/*
 * Reads the table of modules found on the four inner ports and sends a list of module IDs to
 * assign. `BizUnitIDSetup` reads a trigger register at 5001 and then a 324-register table from
 * 5002, and `MakeStuff` unpacks that table into one `StuffUnitIDSetup` per module. Writing sends
 * 40 registers from 5006 followed by an apply that writes 1 to 5001. Every block uses unit 65535.
 * `StuffUnitIDSetup` derives a model name from the module type and CM property.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitIDSetup
    {
        public string IPAddress { get; set; }
        public ushort Order { get; set; }
        public InnerPortType Port { get; set; }
        public ushort ID { get; set; }
        public ModuleType Type { get; set; }
        public ModuleCmType Property { get; set; }
        /// <summary>
        /// The model name is always computed from `Type` and `Property`; the setter discards any
        /// value assigned to it.
        /// </summary>
        public string Model
        {
            get
            {
                return GetModel(Type, Property);
            }
            set { }
        }

        public ushort IDAssigning { get; set; }

        /// <summary>
        /// CM types combine a property prefix with the phase layout, for example CM3P with CMM
        /// gives "CMM-3P". Unknown types print both raw values as four hex digits: type 48 with
        /// property 1 gives "0030_0001".
        /// </summary>
        private static string GetModel(ModuleType type, ModuleCmType property)
        {
            switch(type)
            {
                case ModuleType.CM1P:
                    if(property == ModuleCmType.CMZ)
                        return "CMZ-1P";
                    if(property == ModuleCmType.CMD)
                        return "CMD-1P";
                    return "CM-1P";
                case ModuleType.CM3P:
                    if(property == ModuleCmType.CMZ)
                        return "CMZ-3P";
                    if(property == ModuleCmType.CMZ3P4W)
                        return "CMZ-3P4W";
                    if(property == ModuleCmType.CMM)
                        return "CMM-3P";
                    if(property == ModuleCmType.CMMZ)
                        return "CMMZ-3P";
                    return "CM-3P";
                case ModuleType.CM1P3F:
                    if(property == ModuleCmType.CMS)
                        return "CMS-1P3F";
                    return "CM-1P3F";
                case ModuleType.CM1P2F:
                    if(property == ModuleCmType.CMS)
                        return "CMS-1P2F";
                    return "CM-1P2F";
                case ModuleType.CM3P4W:
                    if(property == ModuleCmType.CMS)
                        return "CMS-3P4W";
                    return "CM-3P4W";
                case ModuleType.IO:
                    return "IO";
                case ModuleType.TEMP:
                    return "TEMP";
                case ModuleType.GW:
                    return "GW";
                case ModuleType.DCM:
                    return "DCM";
                case ModuleType.SAL:
                    return "SAL";
                case ModuleType.MVM:
                    return "MVM";
                case ModuleType.VOL:
                    return "VOL";
                case ModuleType.GWM:
                    return "GWM";
                default:
                    return string.Format("{0:X4}_{1:X4}", (ushort)type, (ushort)property);
            }
        }
    }

    public class BizUnitIDSetup : IBizGetter<List<StuffUnitIDSetup>>, IBizSetter<List<ushort>>
    {
        /// <summary>
        /// The fetch block reads one register at 5001, the same address that the apply block
        /// writes.
        /// </summary>
        public ModbusBlockRead _blkFetch = new ModbusBlockRead(65535u, 5001u, 1u);
        public ModbusBlockRead _blkGetData = new ModbusBlockRead(65535u, 5002u, 324u);
        /// <summary>
        /// The apply block always writes the value 1.
        /// </summary>
        public ModbusBlockWrite _blkApply = new ModbusBlockWrite(65535u, 5001u, 1u, new ushort[] { 1 });
        public ModbusBlockWrite _blkSetData = new ModbusBlockWrite(65535u, 5006u, 40u);

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _blkFetch;
            yield return _blkGetData;
        }
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _blkSetData;
            yield return _blkApply;
        }

        public List<StuffUnitIDSetup> MakeStuff()
        {
            // The table starts with four registers holding the module count of each port.
            ushort cntPort1 = _blkGetData.Buffer[0];
            ushort cntPort2 = _blkGetData.Buffer[1];
            ushort cntPort3 = _blkGetData.Buffer[2];
            ushort cntPort4 = _blkGetData.Buffer[3];

            // The table layout is 4 counts, then 40 assigning values (registers 4 to 43), then 280
            // descriptor registers (44 to 323). The descriptors hold 7 registers per module for up
            // to 40 modules, which adds up to the 324 registers read.
            var bufAssign = _blkGetData.Buffer.Skip(4).Take(40).ToList();
            var bufDesc = _blkGetData.Buffer.Skip(44).Take(280).ToList();

            List<InnerPortType> listPort = new List<InnerPortType>();

            // Ports are concatenated in port order. Counts 2, 0, 1, 0 give Port1, Port1, Port3.
            if(cntPort1 > 0)
                listPort.AddRange(Enumerable.Repeat(InnerPortType.Port1, cntPort1));
            if(cntPort2 > 0)
                listPort.AddRange(Enumerable.Repeat(InnerPortType.Port2, cntPort2));
            if(cntPort3 > 0)
                listPort.AddRange(Enumerable.Repeat(InnerPortType.Port3, cntPort3));
            if(cntPort4 > 0)
                listPort.AddRange(Enumerable.Repeat(InnerPortType.Port4, cntPort4));

            // `Take(40)` caps the result at the table's capacity. `Order` is the global position
            // across all ports, so in the example above the Port3 module has order 2 and reads
            // descriptor registers 14 to 16. Only the first three of each module's seven
            // descriptor registers are decoded.
            return listPort.Take(40).Select((port, offset) => new StuffUnitIDSetup()
            {
                Port = port,
                Order = (ushort)offset,
                ID = bufDesc[7 * offset + 0],
                Type = (ModuleType)bufDesc[7 * offset + 1],
                Property = (ModuleCmType)bufDesc[7 * offset + 2],
                IDAssigning = bufAssign[offset]
            }).ToList();
        }
        /// <summary>
        /// Copies the list into the 40-register write buffer from index 0. A null list is ignored,
        /// and a shorter list leaves the remaining registers with their previous contents.
        /// </summary>
        public void FillData(List<ushort> data)
        {
            if(data == null)
                return;
            for(int i = 0; i < data.Count; ++i)
                _blkSetData.Buffer[i] = data[i];
        }
    }
}
