/*
 * Reads and writes a TEMP module's interface settings (system, backlight, buzzer and event-reset
 * registers) as one StuffUnitTempInterfaceSetup. As with the event setup, both sequences first
 * write the module id to 4501. A read then reads 4502, and a write ends with the fixed apply block
 * at 4502. MakeStuff decodes the four read blocks. FillData fills the four matching write blocks,
 * which backup and restore also use.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitTempInterfaceSetup : IBizGetter<StuffUnitTempInterfaceSetup>, IBizSetter<StuffUnitTempInterfaceSetup>, IBizSetter, IBizBackup
	{
		private readonly ModbusBlockWrite _blkSetID;
		private readonly ModbusBlockRead _blkFetch;
		private readonly ModbusBlockWrite _blkApply;
		private readonly ModbusBlockRead _blkGetSystem;
		private readonly ModbusBlockRead _blkGetBacklight;
		private readonly ModbusBlockRead _blkGetBuzzer;
		private readonly ModbusBlockRead _blkGetEventReset;

		private readonly ModbusBlockWrite _blkSetSystem;
		private readonly ModbusBlockWrite _blkSetBacklight;
		private readonly ModbusBlockWrite _blkSetBuzzer;
		private readonly ModbusBlockWrite _blkSetEventReset;

		public ushort ModuleID { get; private set; }

		public BizUnitTempInterfaceSetup (ushort id)
		{
			ModuleID = id;

			_blkSetID = new ModbusBlockWrite(0, 4501, new ushort[] { id });
			_blkFetch = new ModbusBlockRead(0, 4502, 1);
			_blkApply = new ModbusBlockWrite(0, 4502, new ushort[] { 11 });
			// Four registers, of which MakeStuff uses indexes 0, 2 and 3. Index 1 is skipped.
			_blkGetSystem = new ModbusBlockRead(0, 4503, 4);
			_blkSetSystem = new ModbusBlockWrite(0, 4503, 4u);
			_blkGetBacklight = new ModbusBlockRead(0, 4519, 3);
			_blkSetBacklight = new ModbusBlockWrite(0, 4519, 3u);
			_blkGetBuzzer = new ModbusBlockRead(0, 4525, 3);
			_blkSetBuzzer = new ModbusBlockWrite(0, 4525, 3u);
			_blkGetEventReset = new ModbusBlockRead(0, 4570, 2);
			_blkSetEventReset = new ModbusBlockWrite(0, 4570, 2u);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead ()
		{
			// The id write comes first, so the blocks read after it follow it.
			yield return _blkSetID;
			yield return _blkFetch;
			yield return _blkGetSystem;
			yield return _blkGetBacklight;
			yield return _blkGetBuzzer;
			yield return _blkGetEventReset;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite ()
		{
			yield return _blkSetID;
			yield return _blkSetSystem;
			yield return _blkSetBacklight;
			yield return _blkSetBuzzer;
			yield return _blkSetEventReset;

			// Sent after every settings block.
			yield return _blkApply;
		}

		public StuffUnitTempInterfaceSetup MakeStuff()
		{
			return new StuffUnitTempInterfaceSetup()
			{
				ModuleID = ModuleID,
				TrendInterval = _blkGetSystem.Buffer[0],
				SetupExitTimeout = _blkGetSystem.Buffer[2],
				SummaryType = (ModuleTempSummary)_blkGetSystem.Buffer[3],
				BacklightTimeout = _blkGetBacklight.Buffer[0],
				BacklightBrightness = _blkGetBacklight.Buffer[1],
				BacklightContrast = _blkGetBacklight.Buffer[2],
				BuzzerForButton = (EnableState)_blkGetBuzzer.Buffer[0],
				BuzzerPeriod = _blkGetBuzzer.Buffer[1],
				BuzzerOnTime = _blkGetBuzzer.Buffer[2],
				EventResetForDI = (ModuleEventReset)_blkGetEventReset.Buffer[0],
				EventResetForButton = (ModuleEventReset)_blkGetEventReset.Buffer[1],
			};
		}

		public void FillData(StuffUnitTempInterfaceSetup data)
		{
			// FillData touches only the four settings blocks. The id and apply buffers are fixed
			// at construction.
			_blkSetSystem.Buffer[0] = data.TrendInterval;
			// Buffer[1] is Reserved
			_blkSetSystem.Buffer [1] = 0;
			_blkSetSystem.Buffer [2] = data.SetupExitTimeout;
			_blkSetSystem.Buffer [3] = (ushort)data.SummaryType;

			_blkSetBacklight.Buffer [0] = data.BacklightTimeout;
			_blkSetBacklight.Buffer [1] = data.BacklightBrightness;
			_blkSetBacklight.Buffer [2] = data.BacklightContrast;

			_blkSetBuzzer.Buffer [0] = (ushort)data.BuzzerForButton;
			_blkSetBuzzer.Buffer [1] = data.BuzzerPeriod;
			_blkSetBuzzer.Buffer [2] = data.BuzzerOnTime;

			_blkSetEventReset.Buffer [0] = (ushort)data.EventResetForDI;
			_blkSetEventReset.Buffer[1] = (ushort)data.EventResetForButton;
		}

		#region IModbusBackupBiz

		/// <summary>
		/// The id, fetch and apply blocks are left out of backup and restore.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup ()
		{
			yield return _blkGetSystem;
			yield return _blkGetBacklight;
			yield return _blkGetBuzzer;
			yield return _blkGetEventReset;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore ()
		{
			yield return _blkSetSystem;
			yield return _blkSetBacklight;
			yield return _blkSetBuzzer;
			yield return _blkSetEventReset;
		}

		#endregion
	}
}
