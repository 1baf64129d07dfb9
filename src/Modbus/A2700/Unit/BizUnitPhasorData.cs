/*
 * Builds a phasor snapshot for one subunit from Modbus registers. The constructor fixes each
 * block's start address and register count. GetBlocksRead hands those block objects to the caller
 * to be read, and MakeStuff decodes the same objects' buffers into a StuffUnitPhasorData, so
 * MakeStuff shows only what was read into the blocks before it runs. Main voltages sit at one
 * fixed address for every subunit, while the module, current and voltage blocks move by 700
 * registers per subunit.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
    using Common;
    using ModbusBrickUnitRead = LanvoNix.Modbus.A2700.ModbusBrickUnitRead;

    internal sealed class BizUnitPhasorData : IBizGetter<StuffUnitPhasorData>
    {
        private readonly ushort _id;

        private readonly ModbusBlockRead _rMainVolt;
        private readonly ModbusBlockRead _rModulePC, _rModuleINV;
        private readonly ModbusBlockRead _rUnitCurr, _rUnitVolt;
        private readonly ModbusBrickUnitRead _rCtrl;
        private readonly ModbusBlockRead _rInverter;

        public BizUnitPhasorData(ushort id)
        {
            _id = id;

            // Subunits count from 1: id 1 gives offset 0 and id 3 gives 1400, so the unit voltage
            // block for id 3 starts at 10647 + 1400 = 12047.
            var ofsD = 700u * (id - 1u);

            // 24 registers hold 12 floats, each taken from two registers at even offsets 0 to 22:
            // six phase x/y values, then six line-to-line x/y values.
            _rMainVolt = new ModbusBlockRead(0u, 4027, 24);
            _rModulePC = new ModbusBlockRead(0u, 10014 + ofsD, 1);
            _rModuleINV = new ModbusBlockRead(0u, 10099 + ofsD, 1);
            // 12 registers give x/y floats for phases A, B and C, and the voltage block below is
            // laid out the same way for AB, BC and CA.
            _rUnitCurr = new ModbusBlockRead(0u, 10473 + ofsD, 12);
            _rUnitVolt = new ModbusBlockRead(0u, 10647 + ofsD, 12);
            _rCtrl = new ModbusBrickUnitRead(0u, 51711, 2, id);
            _rInverter = new ModbusBlockRead(0u, 51748, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rMainVolt;
            yield return _rModulePC;
            yield return _rModuleINV;
            yield return _rUnitCurr;
            yield return _rUnitVolt;
            foreach (var ii in _rCtrl.GetBlocks()) yield return ii;
            yield return _rInverter;
        }

        public StuffUnitPhasorData MakeStuff()
        {
            return new StuffUnitPhasorData
            {
                SubunitID = _id,
                ModuleTypeP = (ModuleTypeP)_rModulePC.Buffer[0],
                ModuleTypeINV = (ModuleTypeINV)_rModuleINV.Buffer[0],
                InverterSupport = (EnableState)_rInverter.Buffer[0],

                MainVoltAx = _rMainVolt.Buffer.ToFloat(0),
                MainVoltAy = _rMainVolt.Buffer.ToFloat(2),
                MainVoltBx = _rMainVolt.Buffer.ToFloat(4),
                MainVoltBy = _rMainVolt.Buffer.ToFloat(6),
                MainVoltCx = _rMainVolt.Buffer.ToFloat(8),
                MainVoltCy = _rMainVolt.Buffer.ToFloat(10),

                MainVoltAbx = _rMainVolt.Buffer.ToFloat(12),
                MainVoltAby = _rMainVolt.Buffer.ToFloat(14),
                MainVoltBcx = _rMainVolt.Buffer.ToFloat(16),
                MainVoltBcy = _rMainVolt.Buffer.ToFloat(18),
                MainVoltCax = _rMainVolt.Buffer.ToFloat(20),
                MainVoltCay = _rMainVolt.Buffer.ToFloat(22),

                UnitVoltAbx = _rUnitVolt.Buffer.ToFloat(0),
                UnitVoltAby = _rUnitVolt.Buffer.ToFloat(2),
                UnitVoltBcx = _rUnitVolt.Buffer.ToFloat(4),
                UnitVoltBcy = _rUnitVolt.Buffer.ToFloat(6),
                UnitVoltCax = _rUnitVolt.Buffer.ToFloat(8),
                UnitVoltCay = _rUnitVolt.Buffer.ToFloat(10),

                UnitCurrAx = _rUnitCurr.Buffer.ToFloat(0),
                UnitCurrAy = _rUnitCurr.Buffer.ToFloat(2),
                UnitCurrBx = _rUnitCurr.Buffer.ToFloat(4),
                UnitCurrBy = _rUnitCurr.Buffer.ToFloat(6),
                UnitCurrCx = _rUnitCurr.Buffer.ToFloat(8),
                UnitCurrCy = _rUnitCurr.Buffer.ToFloat(10),
            };
        }
    }
}
