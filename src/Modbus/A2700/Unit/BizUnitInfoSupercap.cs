/*
 * Reads the operation state and main-board hardware revision of a subunit's PC and INV sides, one
 * register each, and returns them as a StuffUnitInfoSupercap. The state registers share their
 * addresses with the PCINV reader; only the revision registers differ.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
	public class BizUnitInfoSupercap : IBizGetter<StuffUnitInfoSupercap>
    {
		private readonly ushort _id;
		
		private readonly ModbusBlockRead _rStatePC;
		private readonly ModbusBlockRead _rVersionPC;
		private readonly ModbusBlockRead _rStateINV;
		private readonly ModbusBlockRead _rVersionINV;

		public BizUnitInfoSupercap(ushort id)
		{
			_id = id;
            // Id 1 adds 0 and id 2 adds 700, so the INV revision of id 2 is at 10803.
            uint d = unchecked(700u * (id - 1u));
            
            _rStatePC = new ModbusBlockRead(0, 10001 + d, 1);
			_rVersionPC = new ModbusBlockRead(0, 10021 + d, 1);
			
			_rStateINV = new ModbusBlockRead(0, 10091 + d, 1);
			_rVersionINV = new ModbusBlockRead(0, 10103 + d, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
        {
	        yield return _rStatePC;
	        yield return _rVersionPC;

	        yield return _rStateINV;
	        yield return _rVersionINV;
        }

        public StuffUnitInfoSupercap MakeStuff()
		{
			var s = new StuffUnitInfoSupercap();
			s.SubunitID = _id;
			
			s.OperationStatePC = (OperationStateP) _rStatePC.Buffer[0];
			s.MainBoardHwRevisionNumberPC = _rVersionPC.Buffer[0];
			
			s.OperationStateINV = (OperationStateINV) _rStateINV.Buffer[0];
			s.MainBoardHwRevisionNumberINV = _rVersionINV.Buffer[0];
			return s;
		}
    }
}
