/*
 * Reads and writes the voltage and current event settings of one DCM module through two Modbus
 * register windows, one read/write unit per window. GetBlocksRead yields both read blocks, and
 * once they have been run MakeStuff decodes their buffers into a StuffUnitDcmEventSetup. For
 * writing, FillData encodes a StuffUnitDcmEventSetup into both write buffers and records which
 * sections to send. GetBlocksWriteSmart then returns only those sections' write blocks, or every
 * write block when no sections were given. Backup and restore hand out the same read and write
 * blocks directly.
 */
using System;
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitDcmEventSetup : IBizGetter<StuffUnitDcmEventSetup>, IBizSetterSmart<StuffUnitDcmEventSetup>, IBizBackup
	{
		public ushort ModuleID { get; private set; }

		public ushort RatingVoltage { get; private set; }

		public ushort RatingCurrent { get; private set; }

		public string Model { get; private set; }

		readonly ModbusBrickUnitReadWrite _rwEventVolt;
		readonly ModbusBrickUnitReadWrite _rwEventCurr;

		/// <summary>
		/// Shared between FillData and GetBlocksWriteSmart, so FillData must run first for a
		/// section choice to apply; null means send everything, and the value stays until the next
		/// FillData.
		/// </summary>
		List<SectionType> _sections = null;

		public BizUnitDcmEventSetup(ushort id, ushort ratingVoltage, ushort ratingCurrent, string model)
		{
			ModuleID = id;
			RatingVoltage = ratingVoltage;
			RatingCurrent = ratingCurrent;
			Model = model;

			_rwEventVolt = new ModbusBrickUnitReadWrite(0, 5441, 11, id, 1);
			_rwEventCurr = new ModbusBrickUnitReadWrite(0, 5461, 11, id, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			foreach (var r in _rwEventVolt.GetReadBlocks())
			{
				yield return r;
			}

			foreach (var r in _rwEventCurr.GetReadBlocks())
			{
				yield return r;
			}

			yield break;
		}

		/// <summary>
		/// Both windows share one layout: word 0 trigger, 1 time delay, 2–3 threshold, 4–5
		/// hysteresis, 6–7 low limit, 8 notification. Each float is rebuilt from two consecutive
		/// words, so the buffers must have been filled by a read beforehand.
		/// </summary>
		public StuffUnitDcmEventSetup MakeStuff()
		{
			return new StuffUnitDcmEventSetup
			{
				ModuleID = ModuleID,
				RatingVoltage = RatingVoltage,
				RatingCurrent = RatingCurrent,
				Model = Model,
				VoltageTrigger = (ModuleEventTrigger)_rwEventVolt.BlockRead.Buffer[0],
				VoltageTimeDelay = _rwEventVolt.BlockRead.Buffer[1],
				VoltageThreshold = IDeviceEx.ToFloat(_rwEventVolt.BlockRead.Buffer, 2),
				VoltageHysteresis = IDeviceEx.ToFloat(_rwEventVolt.BlockRead.Buffer, 4),
				VoltageLowLimit = IDeviceEx.ToFloat(_rwEventVolt.BlockRead.Buffer, 6),
				VoltageNotification = (EnableState)_rwEventVolt.BlockRead.Buffer[8],
				CurrentTrigger = (ModuleEventTrigger)_rwEventCurr.BlockRead.Buffer[0],
				CurrentTimeDelay = _rwEventCurr.BlockRead.Buffer[1],
				CurrentThreshold = IDeviceEx.ToFloat(_rwEventCurr.BlockRead.Buffer, 2),
				CurrentHysteresis = IDeviceEx.ToFloat(_rwEventCurr.BlockRead.Buffer, 4),
				CurrentLowLimit = IDeviceEx.ToFloat(_rwEventCurr.BlockRead.Buffer, 6),
				CurrentNotification = (EnableState)_rwEventCurr.BlockRead.Buffer[8]
			};
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			foreach (var r in _rwEventVolt.GetWriteBlocks())
			{
				yield return r;
			}

			foreach (var r in _rwEventCurr.GetWriteBlocks())
			{
				yield return r;
			}
		}

		#region possibility of writing event settings as set of conditions

		public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
		{
			// A null or empty section list falls back to the full write of both windows.
			if (_sections == null || !_sections.Any())
				return GetBlocksWrite();

			// Sorting by enum value fixes the send order whatever order the caller listed.
			// Sections this module does not own map to null and are dropped. OrderBy does not
			// remove duplicates, so a section listed twice has its blocks returned twice.
			var r = _sections
				.OrderBy(f => f)
				.Select(f =>
				{
					switch (f)
					{
						case SectionType.ModuleDcm_EventVoltage:
							return _rwEventVolt;

						case SectionType.ModuleDcm_EventCurrent:
							return _rwEventCurr;

						default:
							return null;
					}
				})
			.Where(f => f != null).ToList();

			// If every listed section belongs to another module, the result is empty rather than
			// the full write.
			return r.SelectMany(f => f.GetWriteBlocks());
		}

		public void FillData(StuffUnitDcmEventSetup data, List<SectionType> sections)
		{
			_sections = sections;
			FillDataInner(data);
		}

		public void FillData(StuffUnitDcmEventSetup data)
		{
			_sections = null;
			FillDataInner(data);
		}

		#endregion

		/// <summary>
		/// Uses the same word layout as MakeStuff. Both windows are always filled; the section list
		/// only decides which of them GetBlocksWriteSmart sends.
		/// </summary>
		void FillDataInner(StuffUnitDcmEventSetup data)
		{
			var ptVolt = FloatToWords(data.VoltageThreshold);
			var pgVolt = FloatToWords(data.VoltageHysteresis);
			var pvVolt = FloatToWords(data.VoltageLowLimit);
			_rwEventVolt.BlockWrite.Buffer[0] = (ushort)data.VoltageTrigger;
			_rwEventVolt.BlockWrite.Buffer[1] = data.VoltageTimeDelay;
			_rwEventVolt.BlockWrite.Buffer[2] = ptVolt[0];
			_rwEventVolt.BlockWrite.Buffer[3] = ptVolt[1];
			_rwEventVolt.BlockWrite.Buffer[4] = pgVolt[0];
			_rwEventVolt.BlockWrite.Buffer[5] = pgVolt[1];
			_rwEventVolt.BlockWrite.Buffer[6] = pvVolt[0];
			_rwEventVolt.BlockWrite.Buffer[7] = pvVolt[1];
			_rwEventVolt.BlockWrite.Buffer[8] = (ushort)data.VoltageNotification;

			var ptCurr = FloatToWords(data.CurrentThreshold);
			var pgCurr = FloatToWords(data.CurrentHysteresis);
			var pvCurr = FloatToWords(data.CurrentLowLimit);
			_rwEventCurr.BlockWrite.Buffer[0] = (ushort)data.CurrentTrigger;
			_rwEventCurr.BlockWrite.Buffer[1] = data.CurrentTimeDelay;
			_rwEventCurr.BlockWrite.Buffer[2] = ptCurr[0];
			_rwEventCurr.BlockWrite.Buffer[3] = ptCurr[1];
			_rwEventCurr.BlockWrite.Buffer[4] = pgCurr[0];
			_rwEventCurr.BlockWrite.Buffer[5] = pgCurr[1];
			_rwEventCurr.BlockWrite.Buffer[6] = pvCurr[0];
			_rwEventCurr.BlockWrite.Buffer[7] = pvCurr[1];
			_rwEventCurr.BlockWrite.Buffer[8] = (ushort)data.CurrentNotification;
		}

		/// <summary>
		/// Splits the float's IEEE bits into two words, high word first. BitConverter uses host
		/// byte order, so on a little-endian host 1.0f (0x3F800000) gives bytes 00 00 80 3F and
		/// words { 0x3F80, 0x0000 }.
		/// </summary>
		internal static ushort[] FloatToWords(float v)
		{
			var b = BitConverter.GetBytes(v);
			return new[] {
                (ushort)((b[3] << 8) | b[2]),
                (ushort)((b[1] << 8) | b[0]),
			};
		}

		/// <summary>
		/// Backup yields the read blocks and restore yields the write blocks in the same order,
		/// voltage then current, so the entries pair up by position.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _rwEventVolt.BlockRead;
			yield return _rwEventCurr.BlockRead;
			yield break;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _rwEventVolt.BlockWrite;
			yield return _rwEventCurr.BlockWrite;
			yield break;
		}
	}
}
