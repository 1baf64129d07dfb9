/*
 * Reads the single LC operation-state register from a subunit's 700-register bank and returns it,
 * together with the id, as a StuffUnitInfoSimpleLC.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
	internal sealed class BizUnitInfoSimpleLC : IBizGetter<StuffUnitInfoSimpleLC>
	{
		private readonly ushort _id;
		
		private readonly ModbusBlockRead _rState;
		
		public BizUnitInfoSimpleLC(ushort id)
		{
			_id = id;
			// Id 1 reads 10071 and id 2 reads 10771.
			uint d = unchecked(700u * (id - 1u));

			_rState = new ModbusBlockRead(0, 10071 + d, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _rState;
		}

		public StuffUnitInfoSimpleLC MakeStuff()
		{
			StuffUnitInfoSimpleLC s = new StuffUnitInfoSimpleLC();
			s.SubunitID = _id;
			s.OperationState = (OperationStateLC)_rState.Buffer[0];
			return s;
		}
	}
}
