/*
 * Maps a DCM module's digital-output settings between Modbus register blocks and a
 * StuffUnitDcmDigitalOutputSetup. Reads go through a read/write brick built from 6601, 8 and the
 * module id. Writes use that brick plus a one-register control block at 6621. MakeStuff decodes
 * the brick's read buffer after a read. FillData copies an object into the write buffers, and the
 * overload that takes sections limits which blocks GetBlocksWriteSmart returns. Backup and restore
 * cover only the brick's blocks, not the control block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitDcmDigitalOutputSetup : IBizGetter<StuffUnitDcmDigitalOutputSetup>, IBizSetterSmart<StuffUnitDcmDigitalOutputSetup>, IBizBackup
	{
		private List<SectionType> _sections;

		private readonly ModbusBrickUnitReadWrite _rwDigitalOutput;
		private readonly ModbusBlockWrite _wControl;

		public ushort ModuleID { get; private set; }
		public string Model { get; private set; }

		public BizUnitDcmDigitalOutputSetup (ushort id, string model)
		{
			ModuleID = id;
			Model = model;

			_rwDigitalOutput = new ModbusBrickUnitReadWrite(0, 6601, 8, id, 1);
			_wControl = new ModbusBlockWrite(0, 6621, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead ()
		{
			foreach (var blk in _rwDigitalOutput.GetReadBlocks())
				yield return blk;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite ()
		{
			yield return _wControl;

			foreach (var blk in _rwDigitalOutput.GetWriteBlocks())
				yield return blk;
		}

		public IEnumerable<IModbusBlock> GetBlocksWriteSmart ()
		{
			// A null or empty section list falls back to the full write, which sends the control
			// block before the setup blocks.
			if(_sections?.Any() != true)
				return GetBlocksWrite();

			var blks = _sections
				.OrderBy(f => f)
				.SelectMany(f =>
				{
					switch (f)
					{
						case SectionType.ModuleDcm_DOSetup: return _rwDigitalOutput.GetWriteBlocks();
						case SectionType.ModuleDcm_DOControl: return new IModbusBlock[] { _wControl };
					}

					// Any other section contributes no blocks.
					return new IModbusBlock[0];
				})
				.Where(f => f != null)
				.ToList();

			return blks;
		}

		public StuffUnitDcmDigitalOutputSetup MakeStuff ()
		{
			return new StuffUnitDcmDigitalOutputSetup()
			{
				ModuleID = ModuleID,
				Model = Model,
				Polarity = (ModulePolarity)_rwDigitalOutput.BlockRead.Buffer[0],
				Mode = (ModuleDOMode)_rwDigitalOutput.BlockRead.Buffer[1],
				Period = _rwDigitalOutput.BlockRead.Buffer[2],
				OnTime = _rwDigitalOutput.BlockRead.Buffer[3],
				HoldTime = _rwDigitalOutput.BlockRead.Buffer[4],
				HoldMode = (ModuleDOHoldMode)_rwDigitalOutput.BlockRead.Buffer[5],
				DOControl = ModuleDOOperate.None,
			};
		}

		public void FillData(StuffUnitDcmDigitalOutputSetup data)
		{
			// Clears any earlier section choice so that GetBlocksWriteSmart sends everything.
			_sections = null;
			FillDataInner(data);
		}

		public void FillData(StuffUnitDcmDigitalOutputSetup data, List<SectionType> sections)
		{
			_sections = sections;
			FillDataInner(data);
		}

		public void FillDataInner(StuffUnitDcmDigitalOutputSetup data)
		{
			_rwDigitalOutput.BlockWrite.Buffer[0] = (ushort)data.Polarity;
			_rwDigitalOutput.BlockWrite.Buffer[1] = (ushort)data.Mode;
			_rwDigitalOutput.BlockWrite.Buffer[2] = data.Period;
			_rwDigitalOutput.BlockWrite.Buffer[3] = data.OnTime;
			_rwDigitalOutput.BlockWrite.Buffer[4] = data.HoldTime;
			_rwDigitalOutput.BlockWrite.Buffer[5] = (ushort)data.HoldMode;

			// This is always filled, but it is only sent when the full write or the DOControl
			// section includes the control block.
			_wControl.Buffer[0] = (ushort)data.DOControl;
		}

		#region IModbusBackupBiz

		public IEnumerable<ModbusBlockRead> GetBlockBackup ()
		{
			yield return _rwDigitalOutput.BlockRead;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore ()
		{
			yield return _rwDigitalOutput.BlockWrite;
		}

		#endregion
	}
}
