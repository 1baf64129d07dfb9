/*
 * Maps the main unit's event-detection settings onto four Modbus read-write bricks: fuse fail,
 * phase open, blackout, and an over-temperature brick that carries a flag, two floats and a delay.
 * MakeStuff decodes the bricks' read buffers into a settings object. FillData encodes one into
 * their write buffers and records which sections to send, and the smart write methods then consult
 * that record. The same bricks also serve backup and restore through their read and write blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// Each property's Section tag matches the section that GetBlocksWriteSmart maps to the brick
    /// holding it. The four over-temperature properties share one section, so selecting it writes
    /// all of them together.
    /// </summary>
    public sealed class StuffMainEventSetup
    {
        [Section(SectionType.Main_FuseFail)]
        public EnableState FuseFailDetection { get; set; } /* 5141 */
        [Section(SectionType.Main_PhaseOpen)]
        public EnableState PhaseOpenDetection { get; set; } /* 5161 */
        [Section(SectionType.Main_Blackout)]
        public EnableState BlackoutDetection { get; set; } /* 5401 */
        [Section(SectionType.Main_OverTemperature)]
        public EnableState OverTemperatureDetection { get; set; } /* 5421 */
        [Section(SectionType.Main_OverTemperature)]
        public float OverTemperatureThreshold { get; set; } /* 5422 */
        [Section(SectionType.Main_OverTemperature)]
        public float OverTemperatureHysteresis { get; set; } /* 5424 */
        [Section(SectionType.Main_OverTemperature)]
        public ushort OverTemperatureDelay { get; set; } /* 5426 */
    }

    public sealed class BizMainEventSetup : IBizGetter<StuffMainEventSetup>, IBizSetterSmart<StuffMainEventSetup>, IBizBackup
    {
        private readonly ModbusBrickMainReadWrite _rwFuseFail;
        private readonly ModbusBrickMainReadWrite _rwPhaseOpen;
        private readonly ModbusBrickMainReadWrite _rwBlackout;
        private readonly ModbusBrickMainReadWrite _rwOverTemperature;

        public BizMainEventSetup()
        {
            _rwFuseFail        = new ModbusBrickMainReadWrite(0, 5141, 2, 1);
            _rwPhaseOpen       = new ModbusBrickMainReadWrite(0, 5161, 2, 1);
            _rwBlackout        = new ModbusBrickMainReadWrite(0, 5401, 2, 1);
            _rwOverTemperature = new ModbusBrickMainReadWrite(0, 5421, 7, 1);
        }

        #region IBizGetter

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new[] {_rwFuseFail, _rwPhaseOpen, _rwBlackout, _rwOverTemperature }.SelectMany(f => f.GetReadBlocks()).ToList();
            foreach (var rw in list) yield return rw;
        }
        #endregion

        #region IBizSetter

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var r = new List<IModbusBlock>();
            foreach (var rw in new[] { _rwFuseFail, _rwPhaseOpen, _rwBlackout, _rwOverTemperature }) r.AddRange(rw.GetWriteBlocks());
            return r;
        }
        #endregion

        /// <summary>
        /// Treats a null or empty section list as a full write. Otherwise the sections are sorted
        /// into enum order and mapped to their bricks' write blocks, and unknown sections and null
        /// blocks are dropped. A duplicated section is written twice.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections?.Any() != true) return GetBlocksWrite();

            return _sections.OrderBy(f => f).Select(f =>
            {
                if      (f == SectionType.Main_FuseFail)        return _rwFuseFail.GetWriteBlocks();
                else if (f == SectionType.Main_PhaseOpen)       return _rwPhaseOpen.GetWriteBlocks();
                else if (f == SectionType.Main_Blackout)        return _rwBlackout.GetWriteBlocks();
                else if (f == SectionType.Main_OverTemperature) return _rwOverTemperature.GetWriteBlocks();
                else return null;
            }).Where(f => f != null).SelectMany(f => f).Where(f => f != null).ToList();
        }

        /// <summary>
        /// Unlike GetBlocksWriteSmart, only a null list means a full write; an empty list yields no
        /// blocks. The bricks are chosen eagerly, but their write blocks are fetched only when the
        /// result is enumerated.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart2()
        {
            if (_sections == null) return GetBlocksWrite();

            var list = _sections.OrderBy(f => f).Select(f =>
            {
                if      (f == SectionType.Main_FuseFail)        return _rwFuseFail;
                else if (f == SectionType.Main_PhaseOpen)       return _rwPhaseOpen;
                else if (f == SectionType.Main_Blackout)        return _rwBlackout;
                else if (f == SectionType.Main_OverTemperature) return _rwOverTemperature;
                else return null;
            }).Where(f => f != null).ToList();

            return list.SelectMany(f => f.GetWriteBlocks());
        }

        /// <summary>
        /// Decodes only the read buffers. The over-temperature buffer holds the flag at offset 0,
        /// the threshold float at offsets 1 to 2, the hysteresis float at 3 to 4 and the delay at
        /// 5. With the brick starting at 5421, these offsets match the property comments; for
        /// example, 5421 + 5 = 5426 for the delay.
        /// </summary>
        public StuffMainEventSetup MakeStuff()
        {
            var r = new StuffMainEventSetup();
            r.FuseFailDetection         =  (EnableState)_rwFuseFail.BlockRead.Buffer[0];
            r.PhaseOpenDetection        =  (EnableState)_rwPhaseOpen.BlockRead.Buffer[0];
            r.BlackoutDetection         =  (EnableState)_rwBlackout.BlockRead.Buffer[0];
            r.OverTemperatureDetection  =  (EnableState)_rwOverTemperature.BlockRead.Buffer[0];
            r.OverTemperatureThreshold  = _rwOverTemperature.BlockRead.Buffer.ToFloat(1);
            r.OverTemperatureHysteresis = _rwOverTemperature.BlockRead.Buffer.ToFloat(3);
            r.OverTemperatureDelay      = _rwOverTemperature.BlockRead.Buffer[5];
            return r;
        }

        private List<SectionType> _sections = null;
        public void FillData(StuffMainEventSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainEventSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainEventSetup r)
        {
            _rwFuseFail.BlockWrite.Buffer[0]         = (ushort)r.FuseFailDetection;
            _rwPhaseOpen.BlockWrite.Buffer[0]        = (ushort)r.PhaseOpenDetection;
            _rwBlackout.BlockWrite.Buffer[0]         = (ushort)r.BlackoutDetection;
            // Each float becomes two words placed at the same offsets MakeStuff reads with
            // ToFloat. The two layouts must stay in step, or a saved threshold would read back
            // into the wrong fields.
            var arrOverTempTh  = EncodeFloat(r.OverTemperatureThreshold);
            var arrOverTempHys = EncodeFloat(r.OverTemperatureHysteresis);
            _rwOverTemperature.BlockWrite.Buffer[0]  = (ushort)r.OverTemperatureDetection;
            _rwOverTemperature.BlockWrite.Buffer[1]  = arrOverTempTh[0];
            _rwOverTemperature.BlockWrite.Buffer[2]  = arrOverTempTh[1];
            _rwOverTemperature.BlockWrite.Buffer[3]  = arrOverTempHys[0];
            _rwOverTemperature.BlockWrite.Buffer[4]  = arrOverTempHys[1];
            _rwOverTemperature.BlockWrite.Buffer[5]  = r.OverTemperatureDelay;
        }

        #region IBizBackup

        /// <summary>
        /// Backup and restore list the four bricks in the same order, so the nth read block and the
        /// nth write block belong to the same brick.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwFuseFail.BlockRead;
            yield return _rwPhaseOpen.BlockRead;
            yield return _rwBlackout.BlockRead;
            yield return _rwOverTemperature.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwFuseFail.BlockWrite;
            yield return _rwPhaseOpen.BlockWrite;
            yield return _rwBlackout.BlockWrite;
            yield return _rwOverTemperature.BlockWrite;
        }

        #endregion

        /// <summary>
        /// Splits the float's IEEE 754 bits into two 16-bit words, most significant word first when
        /// BitConverter yields little-endian bytes. For example, 1.0f, whose bits are 0x3F800000,
        /// becomes { 0x3F80, 0x0000 }.
        /// </summary>
        internal static ushort[] EncodeFloat(float value)
        {
            var bytes = BitConverter.GetBytes(value);
            return new ushort[] { (ushort)(bytes[3] << 8 | bytes[2]), (ushort)(bytes[1] << 8 | bytes[0]) };
        }
    }
}
