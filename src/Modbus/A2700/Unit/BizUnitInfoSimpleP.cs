/*
 * Reads the P operation state and the two-register block holding the P module type and rating
 * current from a subunit's bank, then maps them into a StuffUnitInfoSimpleP.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
	internal sealed class BizUnitInfoSimpleP : IBizGetter<StuffUnitInfoSimpleP>
	{
		private readonly ushort _id;
		
		private readonly ModbusBlockRead _rState;
		private readonly ModbusBlockRead _rRating;
		
		public BizUnitInfoSimpleP(ushort id)
		{
			_id = id;
			uint d = unchecked(700u * (id - 1u));

			_rState = new ModbusBlockRead(0, 10001 + d, 1);
			// Same address and length that BizUnitDIOSetup uses for the module type and rating
			// current.
			_rRating = new ModbusBlockRead(0, 10014 + d, 2);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _rState;
			yield return _rRating;
		}

		public StuffUnitInfoSimpleP MakeStuff()
		{
			return new StuffUnitInfoSimpleP
			{
				SubunitID = _id,
				ModuleTypeP = (ModuleTypeP) _rRating.Buffer[0],
				RatingCurrentP = _rRating.Buffer[1],
				OperationStateP = (OperationStateP) _rState.Buffer[0],
			};
		}
	}
}
