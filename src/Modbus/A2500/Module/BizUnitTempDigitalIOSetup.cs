/*
 * Configures the digital I/O of a temperature module through selector registers: the module ID is
 * written to a select register before the data registers of that module are read or written.
 * Reading writes the ID, reads one status word and then reads seven setup words. Writing sends the
 * ID, the seven setup words and a fixed value to the status register, then sends the ID to a
 * second selector and writes one control word. FillData fills the write buffers and records
 * sections, and GetBlocksWriteSmart picks block groups from them.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitTempDigitalIOSetup : IBizGetter<StuffUnitTempDigitalIOSetup>, IBizSetterSmart<StuffUnitTempDigitalIOSetup>, IBizBackup
	{
		public ushort ModuleID { get; private set; }

		List<SectionType> _sections = null;

		readonly ModbusBlockWrite _blkSetIDForData;
		readonly ModbusBlockRead _blkFetch;
		readonly ModbusBlockWrite _blkApply;
		readonly ModbusBlockRead _blkGetData;
		readonly ModbusBlockWrite _blkSetData;
		readonly ModbusBlockWrite _blkSetIDForCtrl;
		readonly ModbusBlockWrite _blkSetCtrl;

		public BizUnitTempDigitalIOSetup(ushort id)
		{
			ModuleID = id;

			// Each ID-select write is yielded before the blocks it selects, so the order in the
			// yield methods must be kept.
			_blkSetIDForData = new ModbusBlockWrite(0, 4501, new[] { id });
			_blkFetch = new ModbusBlockRead(0, 4502, 1);
			// Writes to the same register that _blkFetch reads, with a constant value.
			_blkApply = new ModbusBlockWrite(0, 4502, new ushort[] { 11 });
			_blkGetData = new ModbusBlockRead(0, 4509, 7);
			_blkSetData = new ModbusBlockWrite(0, 4509, 7u);
			_blkSetIDForCtrl = new ModbusBlockWrite(0, 6641, new[] { id });
			_blkSetCtrl = new ModbusBlockWrite(0, 6642, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _blkSetIDForData;
			yield return _blkFetch;
			yield return _blkGetData;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			yield return _blkSetIDForData;
			yield return _blkSetData;
			yield return _blkApply;
			yield return _blkSetIDForCtrl;
			yield return _blkSetCtrl;
		}

		/// <summary>
		/// DIOSetup sends ID, setup words and the apply write; DOControl sends ID and control word.
		/// Groups are sorted by enum value, unrelated sections are dropped, and an empty result is
		/// possible.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
		{
			if (_sections == null || !_sections.Any())
				return GetBlocksWrite();

			var r = _sections
				.OrderBy(f => f)
				.Select(f =>
				{
					switch (f)
					{
						case SectionType.ModuleTemp_DIOSetup:
							return new IModbusBlock[] { _blkSetIDForData, _blkSetData, _blkApply };

						case SectionType.ModuleTemp_DOControl:
							return new IModbusBlock[] { _blkSetIDForCtrl, _blkSetCtrl };

						default:
							return null;
					}
				})
			.Where(f => f != null)
			.SelectMany(f => f).ToList();

			return r;
		}

		/// <summary>
		/// The control register is never read, so DOControl is always reported as None.
		/// </summary>
		public StuffUnitTempDigitalIOSetup MakeStuff()
		{
			return new StuffUnitTempDigitalIOSetup
			{
				ModuleID = ModuleID,
				DIPolarity = (ModulePolarity)_blkGetData.Buffer[0],
				DOPolarity = (ModulePolarity)_blkGetData.Buffer[1],
				DOType = (ModuleDOMode)_blkGetData.Buffer[2],
				DOPeriod = _blkGetData.Buffer[3],
				DOOnTime = _blkGetData.Buffer[4],
				DOHoldTime = _blkGetData.Buffer[5],
				DOHoldMode = (ModuleDOHoldMode)_blkGetData.Buffer[6],
				DOControl = ModuleDOOperate.None
			};
		}

		public void FillData(StuffUnitTempDigitalIOSetup data)
		{
			_sections = null;
			FillDataInner(data);
		}

		public void FillData(StuffUnitTempDigitalIOSetup data, List<SectionType> sections)
		{
			_sections = sections;
			FillDataInner(data);
		}

		/// <summary>
		/// Fills the setup and control buffers every time; the section list only decides which of
		/// them are sent.
		/// </summary>
		public void FillDataInner(StuffUnitTempDigitalIOSetup data)
		{
			_blkSetData.Buffer[0] = (ushort)data.DIPolarity;
			_blkSetData.Buffer[1] = (ushort)data.DOPolarity;
			_blkSetData.Buffer[2] = (ushort)data.DOType;
			_blkSetData.Buffer[3] = data.DOPeriod;
			_blkSetData.Buffer[4] = data.DOOnTime;
			_blkSetData.Buffer[5] = data.DOHoldTime;
			_blkSetData.Buffer[6] = (ushort)data.DOHoldMode;
			_blkSetCtrl.Buffer[0] = (ushort)data.DOControl;
		}

		/// <summary>
		/// Backup and restore cover only the seven setup words, not the control word or the
		/// ID-select writes.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _blkGetData;
			yield break;
		}
		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _blkSetData;
			yield break;
		}
	}
}
