/*
 * Maps a device's event-detection settings onto Modbus register bricks and back. Each detection
 * section (dip, swell, fuse fail, phase missing and the three curve modes) owns a main brick. The
 * three curve modes also own an Addl brick that holds their notification target. GetBlocksRead
 * pulls all of these plus the voltage-type and AC-measurement bricks, and MakeStuff then decodes
 * the read buffers into StuffMainEventSetup, using those last two only to derive the reference
 * voltage. For writing, FillData first copies a StuffMainEventSetup into the write buffers and may
 * record a section filter, and GetBlocksWriteSmart then emits only the blocks of the selected
 * sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main {
	public sealed class BizMainEventSetup : IBizGetter<StuffMainEventSetup>, IBizSetterSmart<StuffMainEventSetup>, IBizBackup {
		private readonly ModbusBrickMainReadWrite _rwDip;
		private readonly ModbusBrickMainReadWrite _rwSwell;
		private readonly ModbusBrickMainReadWrite _rwFuseFail;
		private readonly ModbusBrickMainReadWrite _rwPhaseMissing;

		private readonly ModbusBrickMainReadWrite _rwSemiF47;
		private readonly ModbusBrickAddlReadWrite _rwSemiF47Addl;
		private readonly ModbusBrickMainReadWrite _rwItic;
		private readonly ModbusBrickAddlReadWrite _rwIticAddl;
		private readonly ModbusBrickMainReadWrite _rwIec61000;
		private readonly ModbusBrickAddlReadWrite _rwIec61000Addl;

		/// <summary>
		/// These two bricks appear in GetBlocksRead but in neither write path nor in backup or
		/// restore; MakeStuff reads them only to choose the reference voltage and its mode.
		/// </summary>
		private readonly ModbusBrickMainReadWrite _rwVoltageType;
		private readonly ModbusBrickUnitReadWriteSpecial _rwAcMeasurement;

		/// <summary>
		/// Section filter for GetBlocksWriteSmart, set by each FillData overload; null means every
		/// section is selected.
		/// </summary>
		private List<SectionType> _sections;

		public BizMainEventSetup() {
			_rwDip = new ModbusBrickMainReadWrite(0, 5101, 7, 1);
			_rwSwell = new ModbusBrickMainReadWrite(0, 5121, 7, 1);
			_rwFuseFail = new ModbusBrickMainReadWrite(0, 5141, 4, 1);
			_rwPhaseMissing = new ModbusBrickMainReadWrite(0, 5161, 4, 1);

			_rwSemiF47 = new ModbusBrickMainReadWrite(0, 5301, 2, 1);
			_rwSemiF47Addl = new ModbusBrickAddlReadWrite(0, 5318, 2);
			_rwItic = new ModbusBrickMainReadWrite(0, 5331, 2, 1);
			_rwIticAddl = new ModbusBrickAddlReadWrite(0, 5354, 2);
			_rwIec61000 = new ModbusBrickMainReadWrite(0, 5361, 2, 1);
			_rwIec61000Addl = new ModbusBrickAddlReadWrite(0, 5378, 2);

			_rwVoltageType = new ModbusBrickMainReadWrite(0, 4201, 2, 1);
			var locks = new ushort[] { 100, 2, 0 };
			_rwAcMeasurement = new ModbusBrickUnitReadWriteSpecial(0xFFFF, 62001, locks, 62011, 22, 1);
		}

		/// <summary>
		/// Yields the read blocks of all twelve bricks in a fixed order; their buffers must be
		/// filled from the device before MakeStuff decodes them.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksRead() {
			var bricks = new IModbusBrick[] { _rwDip, _rwSwell, _rwFuseFail, _rwPhaseMissing, 
				_rwSemiF47, _rwSemiF47Addl, _rwItic, _rwIticAddl, _rwIec61000, _rwIec61000Addl,

				_rwVoltageType,_rwAcMeasurement,
			};


			foreach (var pair in bricks) {
				foreach (var r in pair.GetReadBlocks())
					yield return r;
			}
		}

		/// <summary>
		/// Writes all ten section bricks whatever the section filter says; the voltage-type and
		/// AC-measurement bricks are never written here.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksWrite() {
			var bricks = new IModbusBrick[] { _rwDip, _rwSwell, _rwFuseFail, _rwPhaseMissing, 
				_rwSemiF47, _rwSemiF47Addl, _rwItic, _rwIticAddl, _rwIec61000, _rwIec61000Addl};


			foreach (var pair in bricks) {
				foreach (var r in pair.GetWriteBlocks())
					yield return r;
			}
		}

		/// <summary>
		/// Because this is an iterator, _sections is read only when the result is enumerated, so
		/// FillData with the wanted sections must run before enumeration. For a section with an
		/// Addl brick, its blocks are yielded ahead of the main brick's blocks.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksWriteSmart() {
			var selectedSections = new[] {
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_Dip, _rwDip, null),
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_Swell, _rwSwell, null),
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_FuseFail, _rwFuseFail, null),
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_PhaseMissing, _rwPhaseMissing, null),
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_SemiF47, _rwSemiF47, _rwSemiF47Addl),
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_Itic, _rwItic, _rwIticAddl),
				new SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite>(SectionType.Main_Iec61000, _rwIec61000, _rwIec61000Addl),
			}.Where(IsSectionSelected).ToList();

			// A selection that matches nothing, for example a sections list naming none of these
			// seven types, yields no blocks at all.
			if ((selectedSections == null) || (!selectedSections.Any())) yield break;

			foreach (var iter in selectedSections) {
				if (iter.Addl != null) {
					foreach (var n in iter.Addl.GetWriteBlocks())
						yield return n;
				}

				foreach (var n in iter.Main.GetWriteBlocks())
					yield return n;
			}
		}

		/// <summary>
		/// Decodes the read buffers, so the blocks from GetBlocksRead must have been read first.
		/// Dip and swell keep their notification at buffer indexes 4 and 5, fuse fail and phase
		/// missing at 1 and 2, and the three curve modes keep it at 0 and 1 of their Addl brick.
		/// </summary>
		public StuffMainEventSetup MakeStuff() {
			var stuff = new StuffMainEventSetup {
				DipDetection = (EnableState)_rwDip.BlockRead.Buffer[0],
				DipThreshold = _rwDip.BlockRead.Buffer[1],
				DipHysteresis = _rwDip.BlockRead.Buffer[2],
				DipNotification = ToModuleDONotification(_rwDip.BlockRead.Buffer, 4),

				SwellDetection = (EnableState)_rwSwell.BlockRead.Buffer[0],
				SwellThreshold = _rwSwell.BlockRead.Buffer[1],
				SwellHysteresis = _rwSwell.BlockRead.Buffer[2],
				SwellNotification = ToModuleDONotification(_rwSwell.BlockRead.Buffer, 4),

				FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0],
				FuseFailNotification = ToModuleDONotification(_rwFuseFail.BlockRead.Buffer, 1),

				PhaseMissingDetection = (EnableState)_rwPhaseMissing.BlockRead.Buffer[0],
				PhaseMissingNotification = ToModuleDONotification(_rwPhaseMissing.BlockRead.Buffer, 1),

				SemiF47Mode = (EnableState)_rwSemiF47.BlockRead.Buffer[0],
				SemiF47Notification = ToModuleDONotification(_rwSemiF47Addl.BlockRead.Buffer),

				IticMode = (EnableState)_rwItic.BlockRead.Buffer[0],
				IticNotification = ToModuleDONotification(_rwIticAddl.BlockRead.Buffer),

				Iec61000Mode = (EnableState)_rwIec61000.BlockRead.Buffer[0],
				Iec61000Notification = ToModuleDONotification(_rwIec61000Addl.BlockRead.Buffer),
			};

			var voltageType = (VoltageType)_rwVoltageType.BlockRead.Buffer[0];
			var wiringModeAc = (WiringModeAc)_rwAcMeasurement.BlockRead.Buffer[0];
			var refVoltageMode = (RefVoltageModeAc)_rwAcMeasurement.BlockRead.Buffer[5];
			var refVoltage = _rwAcMeasurement.BlockRead.Buffer.ToUInt32(6);

			// These defaults stay when the voltage type is not AC or the wiring and mode pair has
			// no case below: RefVoltage is then NaN and RefVoltageMode is 0xFFFF.
			var tuple = new { refVoltage = float.NaN, refVoltageMode = (RefVoltageModeAc)0xFFFF };

			if (voltageType == VoltageType.AC) {
				switch (wiringModeAc) {
					// An LL value is converted to line-to-neutral: a reading of 400 gives 400 / √3
					// = 230.940108 after rounding to six places, reported as LN.
					case WiringModeAc.WiringAc3P4W:
						if (refVoltageMode == RefVoltageModeAc.LL) {
							tuple = new {
								refVoltage = (float)System.Math.Round(refVoltage / System.Math.Sqrt(3), 6),
								refVoltageMode = RefVoltageModeAc.LN
							};
						} else if (refVoltageMode == RefVoltageModeAc.LN) {
							tuple = new {
								refVoltage = (float)refVoltage,
								refVoltageMode = RefVoltageModeAc.LN
							};
						}

						break;
					// Three-wire wiring accepts only LL; an LN setting here leaves the NaN
					// defaults.
					case WiringModeAc.WiringAc3P3W:
						if (refVoltageMode == RefVoltageModeAc.LL) {
							tuple = new {
								refVoltage = (float)refVoltage,
								refVoltageMode = RefVoltageModeAc.LL
							};
						}

						break;
					// Single-phase two-wire accepts only LN; an LL setting leaves the defaults.
					case WiringModeAc.WiringAc1P2W:
						if (refVoltageMode == RefVoltageModeAc.LN) {
							tuple = new {
								refVoltage = (float)refVoltage,
								refVoltageMode = RefVoltageModeAc.LN
							};
						}

						break;
					// An LL value is halved to get line-to-neutral, so 240 becomes 120 reported as
					// LN.
					case WiringModeAc.WiringAc1P3W:
						if (refVoltageMode == RefVoltageModeAc.LL) {
							tuple = new {
								refVoltage = (float)System.Math.Round(refVoltage / 2.0, 6),
								refVoltageMode = RefVoltageModeAc.LN
							};
						} else if (refVoltageMode == RefVoltageModeAc.LN) {
							tuple = new {
								refVoltage = (float)refVoltage,
								refVoltageMode = RefVoltageModeAc.LN
							};
						}

						break;
				}
			}

			stuff.RefVoltage = (float)tuple.refVoltage;
			stuff.RefVoltageMode = tuple.refVoltageMode;

			return stuff;
		}

		/// <summary>
		/// Clears any earlier section filter, so a later GetBlocksWriteSmart writes all seven
		/// sections.
		/// </summary>
		public void FillData(StuffMainEventSetup r) {
			_sections = null;
			FillDataInner(r);
		}

		/// <summary>
		/// Fills every write buffer just like FillData(r), but records which sections
		/// GetBlocksWriteSmart will emit.
		/// </summary>
		public void FillData(StuffMainEventSetup r, List<SectionType> sections) {
			_sections = sections;
			FillDataInner(r);
		}

		/// <summary>
		/// A null notification writes module and channel 0. Index 3 of the dip and swell buffers,
		/// which MakeStuff never reads, is always written as 0.
		/// </summary>
		private void FillDataInner(StuffMainEventSetup r) {
			_rwDip.BlockWrite.Buffer[0] = (ushort)r.DipDetection;
			_rwDip.BlockWrite.Buffer[1] = r.DipThreshold;
			_rwDip.BlockWrite.Buffer[2] = r.DipHysteresis;
			_rwDip.BlockWrite.Buffer[3] = 0;
			_rwDip.BlockWrite.Buffer[4] = r.DipNotification?.ModuleID ?? 0;
			_rwDip.BlockWrite.Buffer[5] = r.DipNotification?.ChannelID ?? 0;

			_rwSwell.BlockWrite.Buffer[0] = (ushort)r.SwellDetection;
			_rwSwell.BlockWrite.Buffer[1] = r.SwellThreshold;
			_rwSwell.BlockWrite.Buffer[2] = r.SwellHysteresis;
			_rwSwell.BlockWrite.Buffer[3] = 0;
			_rwSwell.BlockWrite.Buffer[4] = r.SwellNotification?.ModuleID ?? 0;
			_rwSwell.BlockWrite.Buffer[5] = r.SwellNotification?.ChannelID ?? 0;

			_rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
			_rwFuseFail.BlockWrite.Buffer[1] = r.FuseFailNotification?.ModuleID ?? 0;
			_rwFuseFail.BlockWrite.Buffer[2] = r.FuseFailNotification?.ChannelID ?? 0;

			_rwPhaseMissing.BlockWrite.Buffer[0] = (ushort)r.PhaseMissingDetection;
			_rwPhaseMissing.BlockWrite.Buffer[1] = r.PhaseMissingNotification?.ModuleID ?? 0;
			_rwPhaseMissing.BlockWrite.Buffer[2] = r.PhaseMissingNotification?.ChannelID ?? 0;

			_rwSemiF47.BlockWrite.Buffer[0] = (ushort)r.SemiF47Mode;
			_rwSemiF47Addl.BlockWrite.Buffer[0] = r.SemiF47Notification?.ModuleID ?? 0;
			_rwSemiF47Addl.BlockWrite.Buffer[1] = r.SemiF47Notification?.ChannelID ?? 0;

			_rwItic.BlockWrite.Buffer[0] = (ushort)r.IticMode;
			_rwIticAddl.BlockWrite.Buffer[0] = r.IticNotification?.ModuleID ?? 0;
			_rwIticAddl.BlockWrite.Buffer[1] = r.IticNotification?.ChannelID ?? 0;

			_rwIec61000.BlockWrite.Buffer[0] = (ushort)r.Iec61000Mode;
			_rwIec61000Addl.BlockWrite.Buffer[0] = r.Iec61000Notification?.ModuleID ?? 0;
			_rwIec61000Addl.BlockWrite.Buffer[1] = r.Iec61000Notification?.ChannelID ?? 0;
		}

		/// <summary>
		/// ElementAtOrDefault returns 0 for an index past the end of the buffer, so a short buffer
		/// gives a zero module or channel instead of throwing.
		/// </summary>
		internal static ModuleDONotification ToModuleDONotification(ushort[] buffer, int startIndex = 0) => new ModuleDONotification(buffer.ElementAtOrDefault(startIndex), buffer.ElementAtOrDefault(startIndex + 1));


		/// <summary>
		/// True for every section while _sections is null; otherwise true only for types contained
		/// in the list.
		/// </summary>
		private bool IsSectionSelected(SectionBricks<SectionType, ModbusBrickMainReadWrite, ModbusBrickAddlReadWrite> f) => _sections == null || _sections.Contains(f.Type);

		/// <summary>
		/// Backup and restore list the same ten bricks in the same order, so the read block and
		/// write block at each position belong to one brick.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup() {
			yield return _rwDip.BlockRead;
			yield return _rwSwell.BlockRead;
			yield return _rwFuseFail.BlockRead;
			yield return _rwPhaseMissing.BlockRead;
			yield return _rwSemiF47.BlockRead;
			yield return _rwSemiF47Addl.BlockRead;
			yield return _rwItic.BlockRead;
			yield return _rwIticAddl.BlockRead;
			yield return _rwIec61000.BlockRead;
			yield return _rwIec61000Addl.BlockRead;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore() {
			yield return _rwDip.BlockWrite;
			yield return _rwSwell.BlockWrite;
			yield return _rwFuseFail.BlockWrite;
			yield return _rwPhaseMissing.BlockWrite;
			yield return _rwSemiF47.BlockWrite;
			yield return _rwSemiF47Addl.BlockWrite;
			yield return _rwItic.BlockWrite;
			yield return _rwIticAddl.BlockWrite;
			yield return _rwIec61000.BlockWrite;
			yield return _rwIec61000Addl.BlockWrite;
		}
	}
}
