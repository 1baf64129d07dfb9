/*
 * Reads only the status pair and the phasor X/Y components, as three small blocks instead of the
 * full 206-register snapshot. GetBlocksRead yields the status, voltage and current blocks. After
 * all three are filled, MakeStuff decodes each one from index 0 of its own buffer, two registers
 * per float.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
namespace LanvoNix.Modbus.A2700.Main
{
    public class BizMainPhasorData : IBizGetter<StuffMainPhasorData>
    {
        private readonly ModbusBlockRead _rValidity;
        private readonly ModbusBlockRead _rVoltage;
        private readonly ModbusBlockRead _rCurrent;
        public BizMainPhasorData()
        {
            // The voltage block starts 26 above the status block and the current block starts 88
            // above it. These are the same offsets at which BizMainMeasuredData decodes the
            // matching phasor fields. 24 registers hold twelve floats and 12 registers hold six.
            _rValidity = new ModbusBlockRead(0, 4001, 2);
            _rVoltage = new ModbusBlockRead(0, 4027, 24);
            _rCurrent = new ModbusBlockRead(0, 4089, 12);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rValidity;
            yield return _rVoltage;
            yield return _rCurrent;
        }
        public StuffMainPhasorData MakeStuff()
        {
            var data = new StuffMainPhasorData();
            data.Validity = _rValidity.Buffer[0];
            data.Heart_Beat = _rValidity.Buffer[1];
            data.Voltage_A_X = _rVoltage.Buffer.ToFloat(0);
            data.Voltage_A_Y = _rVoltage.Buffer.ToFloat(2);
            data.Voltage_B_X = _rVoltage.Buffer.ToFloat(4);
            data.Voltage_B_Y = _rVoltage.Buffer.ToFloat(6);
            data.Voltage_C_X = _rVoltage.Buffer.ToFloat(8);
            data.Voltage_C_Y = _rVoltage.Buffer.ToFloat(10);
            data.Voltage_AB_X = _rVoltage.Buffer.ToFloat(12);
            data.Voltage_AB_Y = _rVoltage.Buffer.ToFloat(14);
            data.Voltage_BC_X = _rVoltage.Buffer.ToFloat(16);
            data.Voltage_BC_Y = _rVoltage.Buffer.ToFloat(18);
            data.Voltage_CA_X = _rVoltage.Buffer.ToFloat(20);
            data.Voltage_CA_Y = _rVoltage.Buffer.ToFloat(22);
            data.Current_A_X = _rCurrent.Buffer.ToFloat(0);
            data.Current_A_Y = _rCurrent.Buffer.ToFloat(2);
            data.Current_B_X = _rCurrent.Buffer.ToFloat(4);
            data.Current_B_Y = _rCurrent.Buffer.ToFloat(6);
            data.Current_C_X = _rCurrent.Buffer.ToFloat(8);
            data.Current_C_Y = _rCurrent.Buffer.ToFloat(10);
            return data;
        }
    }
}
