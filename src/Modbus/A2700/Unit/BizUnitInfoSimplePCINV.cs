/*
 * Reads identity and state registers for a subunit's P and INV sides and decodes them into a
 * StuffUnitInfoSimplePCINV. Each side is read as one state register plus an info block holding a
 * product code, a two-register serial number and a module type.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
	public class BizUnitInfoSimplePCINV : IBizGetter<StuffUnitInfoSimplePCINV>
	{
		private readonly ushort _id;
		
		private readonly ModbusBlockRead _rStateP;
		private readonly ModbusBlockRead _rInfoP;
		private readonly ModbusBlockRead _rStateINV;
		private readonly ModbusBlockRead _rInfoINV;
		
		public BizUnitInfoSimplePCINV(ushort id)
		{
			_id = id;
			uint d = unchecked(700u * (id - 1u));

			_rStateP = new ModbusBlockRead(0, 10001 + d, 1);
			// Five registers: product code at index 0, serial number across indices 1–2, module
			// type at 3 and rating current at 4.
			_rInfoP = new ModbusBlockRead(0, 10011 + d, 5);
			_rStateINV = new ModbusBlockRead(0, 10091 + d, 1);
			// Four registers with the same layout as the P info block, but without the rating
			// current.
			_rInfoINV = new ModbusBlockRead(0, 10096 + d, 4);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _rStateP;
			yield return _rInfoP;

			yield return _rStateINV;
			yield return _rInfoINV;
		}

		public StuffUnitInfoSimplePCINV MakeStuff()
		{
			StuffUnitInfoSimplePCINV s = new StuffUnitInfoSimplePCINV();
			s.SubunitID = _id;

			s.OperationStateP = (OperationStateP)_rStateP.Buffer[0];
			s.ProductCodeP = _rInfoP.Buffer[0];
			s.SerialNumberP = IDeviceEx.ToUInt32(_rInfoP.Buffer, 1);
			s.ModuleTypeP = (ModuleTypeP) _rInfoP.Buffer[3];
			s.RatingCurrentP = _rInfoP.Buffer[4];
			
			s.OperationStateINV = (OperationStateINV)_rStateINV.Buffer[0];
			s.ProductCodeINV = _rInfoINV.Buffer[0];
			s.SerialNumberINV = IDeviceEx.ToUInt32(_rInfoINV.Buffer, 1);
			s.ModuleTypeINV = (ModuleTypeINV) _rInfoINV.Buffer[3];
			return s;
		}
    }
}
