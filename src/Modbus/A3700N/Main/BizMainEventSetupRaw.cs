/*
 * Maps the device's event-detection settings between Modbus register blocks and a
 * StuffMainEventSetupRaw object. It covers dip, Dip3, swell, fuse fail, phase open, blackout and
 * the SemiF47, ITIC and IEC 61000 curve events. Reading runs GetBlocksRead, then an outside
 * transfer fills the read buffers, then MakeStuff decodes them. Writing runs FillData, which fills
 * the write buffers and records the chosen sections, then GetBlocksWrite or GetBlocksWriteSmart
 * returns the blocks to send. Apart from the block buffers, the only state shared between calls is
 * _sections, so FillData must run before GetBlocksWriteSmart.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>Read와 Write의 Blocks를 모두 관리하여 대처</summary>
    public sealed class BizMainEventSetupRaw : IBizGetter<StuffMainEventSetupRaw>, IBizSetterSmart<StuffMainEventSetupRaw>, IBizBackup
    {
        /// <summary>
        /// Dip layout as MakeStuff and FillDataInner use it: detection at buffer index 0, threshold
        /// at 1, hysteresis at 2, and the packed module/channel register at index 4.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwDip;

        /// <summary>
        /// Dip3 layout: detection at index 0, ratio at 1, delay time at 2, packed module/channel at
        /// 3.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwDip3;

        /// <summary>
        /// Swell uses the same layout as dip: detection, threshold, hysteresis at indices 0 to 2,
        /// and packed module/channel at 4.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwSwell;

        /// <summary>
        /// Fuse fail, phase open and blackout share one layout: detection at index 0 and packed
        /// module/channel at index 1.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwFuseFail;

        private readonly ModbusBrickMainReadWrite _rwPhaseOpen;

        private readonly ModbusBrickMainReadWrite _rwBlackout;

        /// <summary>
        /// For the three curve events, the brick holds only the mode at index 0. The packed
        /// module/channel register sits at a separate address and has its own single-register read
        /// and write blocks.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwSemiF47;
        private readonly ModbusBlockRead _rSemiF47;
        private readonly ModbusBlockWrite _wSemiF47;

        private readonly ModbusBrickMainReadWrite _rwItic;
        private readonly ModbusBlockRead _rItic;
        private readonly ModbusBlockWrite _wItic;

        private readonly ModbusBrickMainReadWrite _rwIec61000;
        private readonly ModbusBlockRead _rIec61000;
        private readonly ModbusBlockWrite _wIec61000;



        /// <summary>
        /// The curve events' module/channel registers at 5318, 5354 and 5378 are one register each.
        /// Every other value lives in a brick, whose read and write buffers are separate, so
        /// MakeStuff and FillDataInner never touch the same array.
        /// </summary>
        public BizMainEventSetupRaw()
        {
            _rwDip = new ModbusBrickMainReadWrite(0, 5101, (3 * 2), 1);

            _rwDip3 = new ModbusBrickMainReadWrite(0, 5111, (2 * 2) + 1, 1);

            _rwSwell = new ModbusBrickMainReadWrite(0, 5121, (3 * 2), 1);

            _rwFuseFail = new ModbusBrickMainReadWrite(0, 5141, (1 * 2) + 1, 1);

            _rwPhaseOpen = new ModbusBrickMainReadWrite(0, 5161, (1 * 2) + 1, 1);

            _rwBlackout = new ModbusBrickMainReadWrite(0, 5401, (1 * 2) + 1, 1);

            _rwSemiF47 = new ModbusBrickMainReadWrite(0, 5301, (1 * 2), 1);

            _rSemiF47 = new ModbusBlockRead(baseAddress: 0, address: 5318, length: 1);
            _wSemiF47 = new ModbusBlockWrite(baseAddress: 0, address: 5318, length: 1);

            _rwIec61000 = new ModbusBrickMainReadWrite(0, 5361, (1 * 2), 1);

            _rIec61000 = new ModbusBlockRead(baseAddress: 0, address: 5378, length: 1);
            _wIec61000 = new ModbusBlockWrite(baseAddress: 0, address: 5378, length: 1);

            _rwItic = new ModbusBrickMainReadWrite(0, 5331, (1 * 2), 1);

            _rItic = new ModbusBlockRead(baseAddress: 0, address: 5354, length: 1);
            _wItic = new ModbusBlockWrite(baseAddress: 0, address: 5354, length: 1);
        }



        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new List<IModbusBlock>();

            // These six bricks have no separate module/channel register, so one loop serves them.
            // The array order fixes the order of the returned blocks.
            var xs = new[] { _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout };
            foreach (var x in xs)
                list.AddRange(x.GetReadBlocks());

            list.AddRange(_rwSemiF47.GetReadBlocks());
            // On read, each curve event's module/channel block comes after its brick's blocks.
            // GetBlocksWrite puts it before them.
            list.Add(_rSemiF47);

            list.AddRange(_rwItic.GetReadBlocks());
            list.Add(_rItic);

            list.AddRange(_rwIec61000.GetReadBlocks());
            list.Add(_rIec61000);

            return list;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var list = new List<IModbusBlock>();

            var xs = new[] { _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout };
            foreach (var x in xs)
                list.AddRange(x.GetWriteBlocks());

            // The single module/channel register is queued ahead of the mode brick's write blocks,
            // the reverse of the read order.
            list.Add(_wSemiF47);
            list.AddRange(_rwSemiF47.GetWriteBlocks());

            list.Add(_wItic);
            list.AddRange(_rwItic.GetWriteBlocks());

            list.Add(_wIec61000);
            list.AddRange(_rwIec61000.GetWriteBlocks());

            return list;
        }

        /// <summary>
        /// Section filter for GetBlocksWriteSmart. Null or empty means every block is written. It
        /// is set only by the two FillData overloads.
        /// </summary>
        private List<SectionType> _sections;

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null list gives null from `?.Any()`, and null is not equal to true. So both null
            // and an empty list fall back to the full GetBlocksWrite.
            if (_sections?.Any() != true)
                return GetBlocksWrite();

            // Sorting by the enum's underlying value gives a fixed send order whatever order the
            // caller listed. Duplicates are not removed, so a section listed twice yields its
            // blocks twice.
            var list = _sections.OrderBy(f => f)
                .SelectMany(f =>
                {
                    if (f == SectionType.Main_Dip)
                        return _rwDip.GetWriteBlocks();
                    else if (f == SectionType.Main_Dip3)
                        return _rwDip3.GetWriteBlocks();
                    else if (f == SectionType.Main_Swell)
                        return _rwSwell.GetWriteBlocks();
                    else if (f == SectionType.Main_FuseFail)
                        return _rwFuseFail.GetWriteBlocks();
                    else if (f == SectionType.Main_PhaseOpen)
                        return _rwPhaseOpen.GetWriteBlocks();
                    else if (f == SectionType.Main_Blackout)
                        return _rwBlackout.GetWriteBlocks();
                    else if (f == SectionType.Main_SemiF47)
                    {
                        var xs = new List<IModbusBlock> { _wSemiF47 };
                        xs.AddRange(_rwSemiF47.GetWriteBlocks());
                        return xs;
                    }
                    else if (f == SectionType.Main_Itic)
                    {
                        var xs = new List<IModbusBlock> { _wItic };
                        xs.AddRange(_rwItic.GetWriteBlocks());
                        return xs;
                    }
                    else if (f == SectionType.Main_Iec61000)
                    {
                        var xs = new List<IModbusBlock> { _wIec61000 };
                        xs.AddRange(_rwIec61000.GetWriteBlocks());
                        return xs;
                    }
                    else
                        return Enumerable.Empty<IModbusBlock>();
                }
                )
                .Where(f => f != null)
                .ToList();

            return list;
        }



        #region 백업/복원/스왑

        /// <summary>
        /// Backup covers only the nine bricks' read blocks. The separate module/channel registers
        /// at 5318, 5354 and 5378 are outside backup and restore.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwDip.BlockRead;
            yield return _rwDip3.BlockRead;
            yield return _rwSwell.BlockRead;
            yield return _rwFuseFail.BlockRead;
            yield return _rwPhaseOpen.BlockRead;
            yield return _rwBlackout.BlockRead;
            yield return _rwSemiF47.BlockRead;
            yield return _rwItic.BlockRead;
            yield return _rwIec61000.BlockRead;
        }

        /// <summary>
        /// Restore yields the write blocks in the same brick order as GetBlockBackup, so the two
        /// sequences line up position by position.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwDip.BlockWrite;
            yield return _rwDip3.BlockWrite;
            yield return _rwSwell.BlockWrite;
            yield return _rwFuseFail.BlockWrite;
            yield return _rwPhaseOpen.BlockWrite;
            yield return _rwBlackout.BlockWrite;
            yield return _rwSemiF47.BlockWrite;
            yield return _rwItic.BlockWrite;
            yield return _rwIec61000.BlockWrite;
        }

        #endregion



        /// <summary>
        /// Decodes only the read buffers, so its result reflects whatever the last read transfer
        /// left there. Values staged by FillData are never seen here.
        /// </summary>
        public StuffMainEventSetupRaw MakeStuff()
        {
            var s = new StuffMainEventSetupRaw();

            s.DipDetection = (EnableState)_rwDip.BlockRead.Buffer[0];
            s.DipThreshold = _rwDip.BlockRead.Buffer[1];
            s.DipHysteresis = _rwDip.BlockRead.Buffer[2];
            // High byte is the module and low byte the channel. For example, a raw 0x0203 gives
            // module 2 and channel 3.
            s.DipModule = (EventModuleIDRaw)(ushort)(_rwDip.BlockRead.Buffer[4] >> 8);
            s.DipChannel = (EventModuleChannelRaw)(ushort)(_rwDip.BlockRead.Buffer[4] & 0xFF);

            s.Dip3Detection = (EnableState)_rwDip3.BlockRead.Buffer[0];
            s.Dip3Ratio = _rwDip3.BlockRead.Buffer[1];
            s.Dip3DelayTime = _rwDip3.BlockRead.Buffer[2];
            s.Dip3Module = (EventModuleIDRaw)(ushort)(_rwDip3.BlockRead.Buffer[3] >> 8);
            s.Dip3Channel = (EventModuleChannelRaw)(ushort)(_rwDip3.BlockRead.Buffer[3] & 0xFF);

            s.SwellDetection = (EnableState)_rwSwell.BlockRead.Buffer[0];
            s.SwellThreshold = _rwSwell.BlockRead.Buffer[1];
            s.SwellHysteresis = _rwSwell.BlockRead.Buffer[2];
            s.SwellModule = (EventModuleIDRaw)(ushort)(_rwSwell.BlockRead.Buffer[4] >> 8);
            s.SwellChannel = (EventModuleChannelRaw)(ushort)(_rwSwell.BlockRead.Buffer[4] & 0xFF);

            s.SemiF47Mode = (EnableState)_rwSemiF47.BlockRead.Buffer[0];
            s.SemiF47Module = (EventModuleIDRaw)(ushort)(_rSemiF47.Buffer[0] >> 8);
            s.SemiF47Channel = (EventModuleChannelRaw)(ushort)(_rSemiF47.Buffer[0] & 0xFF);

            s.IticMode = (EnableState)_rwItic.BlockRead.Buffer[0];
            s.IticModule = (EventModuleIDRaw)(ushort)(_rItic.Buffer[0] >> 8);
            s.IticChannel = (EventModuleChannelRaw)(ushort)(_rItic.Buffer[0] & 0xFF);

            s.Iec61000Mode = (EnableState)_rwIec61000.BlockRead.Buffer[0];
            s.Iec61000Module = (EventModuleIDRaw)(ushort)(_rIec61000.Buffer[0] >> 8);
            s.Iec61000Channel = (EventModuleChannelRaw)(ushort)(_rIec61000.Buffer[0] & 0xFF);

            s.FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0];
            s.FuseFailModule = (EventModuleIDRaw)(ushort)(_rwFuseFail.BlockRead.Buffer[1] >> 8);
            s.FuseFailChannel = (EventModuleChannelRaw)(ushort)(_rwFuseFail.BlockRead.Buffer[1] & 0xFF);

            s.PhaseOpenDetection = (EnableState)_rwPhaseOpen.BlockRead.Buffer[0];
            s.PhaseOpenModule = (EventModuleIDRaw)(ushort)(_rwPhaseOpen.BlockRead.Buffer[1] >> 8);
            s.PhaseOpenChannel = (EventModuleChannelRaw)(ushort)(_rwPhaseOpen.BlockRead.Buffer[1] & 0xFF);

            s.BlackoutDetection = (EnableState)_rwBlackout.BlockRead.Buffer[0];
            s.BlackoutModule = (EventModuleIDRaw)(ushort)(_rwBlackout.BlockRead.Buffer[1] >> 8);
            s.BlackoutChannel = (EventModuleChannelRaw)(ushort)(_rwBlackout.BlockRead.Buffer[1] & 0xFF);

            return s;
        }

        public void FillData(StuffMainEventSetupRaw r)
        {
            // Clearing the filter means a later GetBlocksWriteSmart sends every block, the same as
            // GetBlocksWrite.
            _sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainEventSetupRaw r, List<SectionType> sections)
        {
            // The caller's list is kept by reference. Changing it afterwards changes what
            // GetBlocksWriteSmart returns.
            _sections = sections;
            FillDataInner(r);
        }

        /// <summary>
        /// Every field is written whatever sections are chosen; only block selection is filtered.
        /// Dip and swell index 3 are not written here, so they keep their previous content.
        /// </summary>
        private void FillDataInner(StuffMainEventSetupRaw r)
        {
            _rwDip.BlockWrite.Buffer[0] = (ushort)r.DipDetection;
            _rwDip.BlockWrite.Buffer[1] = r.DipThreshold;
            _rwDip.BlockWrite.Buffer[2] = r.DipHysteresis;
            // Packs module into the high byte and channel into the low byte. Module 2, channel 3
            // gives (2 << 8) | 3 = 515 = 0x0203. The channel is masked to 8 bits, and module bits
            // above 8 are dropped by the outer ushort cast.
            _rwDip.BlockWrite.Buffer[4] = (ushort)((((ushort)r.DipModule) << 8) | (((ushort)r.DipChannel) & 0xFF));

            _rwDip3.BlockWrite.Buffer[0] = (ushort)r.Dip3Detection;
            _rwDip3.BlockWrite.Buffer[1] = r.Dip3Ratio;
            _rwDip3.BlockWrite.Buffer[2] = r.Dip3DelayTime;
            _rwDip3.BlockWrite.Buffer[3] = (ushort)((((ushort)r.Dip3Module) << 8) | (((ushort)r.Dip3Channel) & 0xFF));

            _rwSwell.BlockWrite.Buffer[0] = (ushort)r.SwellDetection;
            _rwSwell.BlockWrite.Buffer[1] = r.SwellThreshold;
            _rwSwell.BlockWrite.Buffer[2] = r.SwellHysteresis;
            _rwSwell.BlockWrite.Buffer[4] = (ushort)((((ushort)r.SwellModule) << 8) | (((ushort)r.SwellChannel) & 0xFF));

            _rwSemiF47.BlockWrite.Buffer[0] = (ushort)r.SemiF47Mode;
            _wSemiF47.Buffer[0] = (ushort)((((ushort)r.SemiF47Module) << 8) | (((ushort)r.SemiF47Channel) & 0xFF));

            _rwItic.BlockWrite.Buffer[0] = (ushort)r.IticMode;
            _wItic.Buffer[0] = (ushort)((((ushort)r.IticModule) << 8) | (((ushort)r.IticChannel) & 0xFF));

            _rwIec61000.BlockWrite.Buffer[0] = (ushort)r.Iec61000Mode;
            _wIec61000.Buffer[0] = (ushort)((((ushort)r.Iec61000Module) << 8) | (((ushort)r.Iec61000Channel) & 0xFF));

            _rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
            _rwFuseFail.BlockWrite.Buffer[1] = (ushort)((((ushort)r.FuseFailModule) << 8) | (((ushort)r.FuseFailChannel) & 0xFF));

            _rwPhaseOpen.BlockWrite.Buffer[0] = (ushort)r.PhaseOpenDetection;
            _rwPhaseOpen.BlockWrite.Buffer[1] = (ushort)((((ushort)r.PhaseOpenModule) << 8) | (((ushort)r.PhaseOpenChannel) & 0xFF));

            _rwBlackout.BlockWrite.Buffer[0] = (ushort)r.BlackoutDetection;
            _rwBlackout.BlockWrite.Buffer[1] = (ushort)((((ushort)r.BlackoutModule) << 8) | (((ushort)r.BlackoutChannel) & 0xFF));
        }
    }
}
