/*
 * Reads and writes a TEMP module's event setup. There are seven threshold events of four registers
 * each at 4531 (28 registers) and one difference event of six registers at 4561. They are decoded
 * with the temperature unit from the locale block at 3021. Both sequences send the module id to
 * 4501 first. A read then reads 4502, and a write finishes with the fixed apply block at 4502.
 * MakeStuff turns the read buffers into eight StuffUnitTempEventSetup entries. FillData sends each
 * entry back to its slot by ModuleSelection.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitTempEventSetupMerged : IBizGetter<StuffUnitTempEventSetupMerged>, IBizSetter<StuffUnitTempEventSetupMerged>, IBizSetter, IBizBackup
	{
		private readonly ModbusBlockWrite _blkSetID;
		private readonly ModbusBlockRead _blkFetch;
		private readonly ModbusBlockWrite _blkApply;

		// event thr
		private readonly ModbusBlockRead _blkGetEvents;
		private readonly ModbusBlockWrite _blkSetEvents;

		// event diff
		private readonly ModbusBlockRead _blkGetEventDiff;
		private readonly ModbusBlockWrite _blkSetEventDiff;

		// event thr / diff need unit(in setup)
		private readonly ModbusBlockRead _blkGetLocale;

		public ushort ModuleID { get; private set; }
		public ModuleType ModuleType => ModuleType.TEMP;

		public BizUnitTempEventSetupMerged (ushort id)
		{
			ModuleID = id;
			
			// The id register is written in both the read and the write sequences, ahead of the
			// event blocks.
			_blkSetID = new ModbusBlockWrite(0, 4501, new ushort[] { id });
			_blkFetch = new ModbusBlockRead(0, 4502, 1);
			// A fixed one-register value that GetBlocksWrite sends last, after all event
			// registers.
			_blkApply = new ModbusBlockWrite(0, 4502, new ushort[] { 11 });

			_blkGetEvents = new ModbusBlockRead(0, 4531, 28);
			_blkSetEvents = new ModbusBlockWrite(0, 4531, 28u);

			_blkGetEventDiff = new ModbusBlockRead(0, 4561, 6);
			_blkSetEventDiff = new ModbusBlockWrite(0, 4561, 6u);

			_blkGetLocale = new ModbusBlockRead(0, 3021, 4);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead ()
		{
			yield return _blkGetLocale; // this is for unit info
			// A write block placed in the read sequence, after the locale read and before the
			// fetch and event reads.
			yield return _blkSetID;
			yield return _blkFetch;
			yield return _blkGetEvents;
			yield return _blkGetEventDiff;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite ()
		{
			yield return _blkSetID;
			yield return _blkSetEvents;
			yield return _blkSetEventDiff;
			yield return _blkApply;
		}

		public StuffUnitTempEventSetupMerged MakeStuff ()
		{
			// The unit is the third of the four locale registers, and it is copied into every
			// event.
			var unit = (TempUnit)_blkGetLocale.Buffer[2];

			var stuff = new StuffUnitTempEventSetupMerged()
			{
				ModuleID = ModuleID,
				TemperatureUnit = unit,
			};

			// Slot k starts at buffer offset 4k. For example, Tsen3 uses buffer indexes 12 to 15,
			// which are registers 4543 to 4546 from the 4531 start. The difference event comes
			// last.
			stuff.Events = new List<StuffUnitTempEventSetup>()
			{
				GetEventThr(0,  ModuleTempSelection.Temp, unit),
				GetEventThr(4,  ModuleTempSelection.Tsen1, unit),
				GetEventThr(8,  ModuleTempSelection.Tsen2, unit),
				GetEventThr(12, ModuleTempSelection.Tsen3, unit),
				GetEventThr(16, ModuleTempSelection.Tsen4, unit),
				GetEventThr(20, ModuleTempSelection.Tsen5, unit),
				GetEventThr(24, ModuleTempSelection.Tsen6, unit),
				GetEventDiff(unit),
			};
            
			return stuff;
		}

		public void FillData (StuffUnitTempEventSetupMerged data)
		{
			// A null Events list throws here. Selections not matched below are ignored. If a
			// selection appears twice, the later entry wins. Slots with no entry keep whatever
			// their write buffer already held.
			foreach (var it in data.Events)
			{
				switch (it.ModuleSelection)
				{
					case ModuleTempSelection.Temp  : SetEventThr( 0, it); break;
					case ModuleTempSelection.Tsen1 : SetEventThr( 4, it); break;
					case ModuleTempSelection.Tsen2 : SetEventThr( 8, it); break;
					case ModuleTempSelection.Tsen3 : SetEventThr(12, it); break;
					case ModuleTempSelection.Tsen4 : SetEventThr(16, it); break;
					case ModuleTempSelection.Tsen5 : SetEventThr(20, it); break;
					case ModuleTempSelection.Tsen6 : SetEventThr(24, it); break;
					case ModuleTempSelection.MaxMin: SetEventDiff(    it); break;
				}
			}
		}

		#region Private

		private StuffUnitTempEventSetup GetEventThr (int offset, ModuleTempSelection selection, TempUnit unit)
		{
			return new StuffUnitTempEventSetup()
			{
				ModuleID = ModuleID,
				ModuleSelection = selection,
				ModuleTempUnit = unit,
				Function = (ModuleEventTrigger)_blkGetEvents.Buffer[offset + 0],
				Threshold = (short)_blkGetEvents.Buffer[offset + 1],
				TimeDelay = _blkGetEvents.Buffer[offset + 2],
				DOTrigger = (EnableState)_blkGetEvents.Buffer[offset + 3],
			};
		}

		/// <summary>
		/// DiffSelectionA and DiffSelectionB are filled only here. Threshold events leave them at
		/// their defaults.
		/// </summary>
		private StuffUnitTempEventSetup GetEventDiff (TempUnit unit)
		{
			return new StuffUnitTempEventSetup()
			{
				ModuleID = ModuleID,
				ModuleSelection = ModuleTempSelection.MaxMin,

				ModuleTempUnit = unit,

				Function = (ModuleEventTrigger)_blkGetEventDiff.Buffer[0],
				Threshold = (short)_blkGetEventDiff.Buffer[1],
				TimeDelay = _blkGetEventDiff.Buffer[2],
				DOTrigger = (EnableState)_blkGetEventDiff.Buffer[3],
				DiffSelectionA = (ModuleTempSelection)_blkGetEventDiff.Buffer[4],
				DiffSelectionB = (ModuleTempSelection)_blkGetEventDiff.Buffer[5],
			};
		}

		private void SetEventThr (int offset, StuffUnitTempEventSetup thr)
		{
			_blkSetEvents.Buffer[offset + 0] = (ushort)thr.Function;
			// The cast to ushort reverses the read cast, so -10 is stored as 65526.
			_blkSetEvents.Buffer[offset + 1] = (ushort)thr.Threshold;
			_blkSetEvents.Buffer[offset + 2] = thr.TimeDelay;
			_blkSetEvents.Buffer[offset + 3] = (ushort)thr.DOTrigger;
		}

		private void SetEventDiff (StuffUnitTempEventSetup diff)
		{
			_blkSetEventDiff.Buffer[0] = (ushort)diff.Function;
			_blkSetEventDiff.Buffer[1] = (ushort)diff.Threshold;
			_blkSetEventDiff.Buffer[2] = diff.TimeDelay;
			_blkSetEventDiff.Buffer[3] = (ushort)diff.DOTrigger;
			_blkSetEventDiff.Buffer[4] = (ushort)diff.DiffSelectionA;
			_blkSetEventDiff.Buffer[5] = (ushort)diff.DiffSelectionB;
		}
		
		#endregion

		#region IModbusBackupBiz

		/// <summary>
		/// Backup skips the locale, id and fetch/apply blocks and saves only the event registers.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup ()
		{
			yield return _blkGetEvents;
			yield return _blkGetEventDiff;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore ()
		{
			yield return _blkSetEvents;
			yield return _blkSetEventDiff;
		}

		#endregion
	}
}
