/*
 * Reads four single registers from a subunit's 700-register bank, covering the P operation state,
 * the P MCU type, the D operation state and the D module type. MakeStuff casts each one into the
 * matching field of a StuffUnitInfoSimplePD, so MakeStuff reflects whatever the buffers hold when
 * it is called.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
    internal sealed class BizUnitInfoSimplePD : IBizGetter<StuffUnitInfoSimplePD>
    {
        private readonly ushort _id;

        private readonly ModbusBlockRead _rStateP;
        private readonly ModbusBlockRead _rMcuTypeP;
        private readonly ModbusBlockRead _rStateD;
        private readonly ModbusBlockRead _rModuleTypeD;
        
        public BizUnitInfoSimplePD(ushort id)
        {
	        _id = id;
	        // Id 1 adds 0 and id 3 adds 1400, so the P state of id 3 is read at 11401.
	        uint d = unchecked(700u * (id - 1u));

	        _rStateP = new ModbusBlockRead(0, 10001 + d, 1);
	        _rMcuTypeP = new ModbusBlockRead(0, 10023 + d, 1);
	        _rStateD = new ModbusBlockRead(0, 10028 + d, 1);
	        // Same register that BizUnitDIOSetup and BizUnitInfoSimpleD read for the D module
	        // type.
	        _rModuleTypeD = new ModbusBlockRead(0, 10038 + d, 1);
        }
        
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
	        yield return _rStateP;
	        yield return _rMcuTypeP;
	        yield return _rStateD;
	        yield return _rModuleTypeD;
        }

        public StuffUnitInfoSimplePD MakeStuff()
        {
	        StuffUnitInfoSimplePD s = new StuffUnitInfoSimplePD();
	        s.SubunitID = _id;
	        s.OperationStateP = (OperationStateP)_rStateP.Buffer[0];
	        s.McuTypeP = (McuTypeP)_rMcuTypeP.Buffer[0];
	        s.OperationStateD = (OperationStatePD) _rStateD.Buffer[0];
	        s.ModuleTypeD = (ModuleTypeD) _rModuleTypeD.Buffer[0];
	        return s;
        }
    }
}
