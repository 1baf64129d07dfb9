/*
 * Reads and writes one raw ushort block of a unit at a fixed address and size. The read and write
 * bricks are built from the same address, size and unit ID, so GetBlocksRead with MakeStuff and
 * GetBlocksWrite with FillData address the same range.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
	public sealed class BizUnitCommon 
		: Common.IBizGetter<ushort[]>, Common.IBizGetter
		, Common.IBizSetter<ushort[]>, Common.IBizSetter
	{
		private readonly ushort _id;
		public ushort ID { get { return _id; } }

		private readonly ushort _ratingCurrent;
		public ushort RatingCurrent { get { return _ratingCurrent; } }

		private readonly ushort _motorFlc;
		public ushort MotorFlc { get { return _motorFlc; } }

		private readonly ModbusBrickUnitRead _getter;
		private readonly ModbusBrickUnitWrite _setter;
		
		public BizUnitCommon(ushort id, ushort ratingCurrent, ushort motorFlc, uint addr, uint size) {
			_id = id;
			_ratingCurrent = ratingCurrent;
			_motorFlc = motorFlc;
			_getter = new ModbusBrickUnitRead(0, addr, size, id);
			_setter = new ModbusBrickUnitWrite(0, addr, size, id, 1);
		}
		/// <summary>
		/// Leaves RatingCurrent and MotorFlc at 0.
		/// </summary>
		public BizUnitCommon(ushort id, uint addr, uint size) {
			_id = id;
			_ratingCurrent = 0;
			_motorFlc = 0;
			_getter = new ModbusBrickUnitRead(0, addr, size, id);
			_setter = new ModbusBrickUnitWrite(0, addr, size, id, 1);
		}
		
		public IEnumerable<IModbusBlock> GetBlocksRead() { return _getter.GetBlocks(); }
		/// <summary>
		/// Returns the read brick's buffer as it stands; no copy is made in this method.
		/// </summary>
		public ushort[] MakeStuff() { return _getter.BlockValue.Buffer; }

		public IEnumerable<IModbusBlock> GetBlocksWrite() { return _setter.GetBlocks(); }
		public void FillData(ushort[] data) { _setter.BlockValue.Buffer = data; }
	}
}
