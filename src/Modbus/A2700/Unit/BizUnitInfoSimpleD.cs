/*
 * Reads three single registers from a subunit's 700-register bank: the D operation state, the D
 * module type and the DCH module type. MakeStuff casts them into a StuffUnitInfoSimpleD. Call it
 * after the blocks from GetBlocksRead have been read.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
	internal sealed class BizUnitInfoSimpleD : IBizGetter<StuffUnitInfoSimpleD>
    {
		private readonly ushort _id;

        private readonly ModbusBlockRead _rState;
        private readonly ModbusBlockRead _rTypeD;
        private readonly ModbusBlockRead _rTypeDCH;
        
        public BizUnitInfoSimpleD(ushort id)
        {
	        _id = id;
	        // Each subunit id selects a 700-register bank, so id 2 reads its state at 10028 + 700
	        // = 10728.
	        uint d = unchecked(700u * (id - 1u));

	        _rState = new ModbusBlockRead(0, 10028 + d, 1);
	        _rTypeD = new ModbusBlockRead(0, 10038 + d, 1);
	        _rTypeDCH = new ModbusBlockRead(0, 10044 + d, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
	        yield return _rState;
	        yield return _rTypeD;
	        yield return _rTypeDCH;
        }

        public StuffUnitInfoSimpleD MakeStuff()
        {
	        StuffUnitInfoSimpleD s = new StuffUnitInfoSimpleD();
	        s.SubunitID = _id;
	        s.OperationStateD = (OperationStatePD)_rState.Buffer[0];
	        s.ModuleTypeD = (ModuleTypeD)_rTypeD.Buffer[0];
	        s.ModuleTypeDCH = (ModuleTypeDCH) _rTypeDCH.Buffer[0];
	        return s;
        }
    }
}
