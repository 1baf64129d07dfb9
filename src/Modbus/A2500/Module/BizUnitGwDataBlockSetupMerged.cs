/*
 * Reads and writes the gateway's 60-channel data-block table as one 302-register range starting at
 * address 4509. Register 0 of that range is a validity word, and each channel owns five registers
 * starting at offset 2. A read writes the module ID to 4501, reads one register at 4502 and then
 * reads the table, and MakeStuff decodes the read buffer. A write needs FillData first. FillData
 * fills either the single full-range write buffer or, in differential mode, a list of per-channel
 * five-register blocks. GetBlocksWrite then sends the ID, the 4502 read, the table data and
 * finally the module type to 4502.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using System;
using System.Windows.Forms;

namespace LanvoNix.Modbus.A2500.Module
{
    // ===============================================================
    // Biz
    // ===============================================================

    public class BizUnitGwDataBlockSetupMerged : IBizGetter<StuffUnitGwDataBlockSetupMerged>, IBizSetter<StuffUnitGwDataBlockSetupMerged>, IBizBackup
    {
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; } = ModuleType.GW;
        /// <summary>
        /// Set once in the constructor; it decides which buffer FillData fills and which blocks
        /// GetBlocksWrite yields.
        /// </summary>
        public bool UseDifferential { get; private set; } = false;

        private readonly ModbusBlockWrite _wSetID;
        private readonly ModbusBlockRead _rFetch;
        private readonly ModbusBlockRead _rDataBlock;
        private readonly ModbusBlockWrite _wDataBlock;
        private readonly ModbusBlockWrite _wApply;

        // only for differential
        private readonly List<ModbusBlockWrite> _wDataBlockList;

        public BizUnitGwDataBlockSetupMerged(ushort id, ModuleType type, bool useDifferential = false)
        {
            this.ModuleID = id;
            this.ModuleType = type;
            this.UseDifferential = useDifferential;

            _wSetID = new ModbusBlockWrite(0, 4501, new ushort[] { id });
            _rFetch = new ModbusBlockRead(0, 4502, 1);
            // 60 channels × 5 registers + 2 header registers = 302, so the last channel (index 59)
            // ends at 59 × 5 + 2 + 4 = 301, the final buffer index; register 1 of the range is
            // never decoded or filled here.
            _rDataBlock = new ModbusBlockRead(0, 4509, 60 * 5 + 2);
            _wDataBlock = new ModbusBlockWrite(0, 4509, length: 60 * 5 + 2);
            // The module type is turned into a ushort here, so the value written to 4502 is fixed
            // for the life of the object.
            _wApply = new ModbusBlockWrite(0, 4502, new ushort[] { (ushort)this.ModuleType });

            _wDataBlockList = new List<ModbusBlockWrite>();
        }

        /// <summary>
        /// The ID write comes before both reads; MakeStuff decodes only _rDataBlock.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return new IModbusBlock[]
            {
                this._wSetID,
                this._rFetch,
                this._rDataBlock
            };
        }

        /// <summary>
        /// Lazy iterator: _wDataBlockList is enumerated only when the caller iterates, so FillData
        /// must run first, and calling FillData during iteration changes the list and makes the
        /// List enumerator throw InvalidOperationException. In differential mode with an empty
        /// list, only the ID write, the 4502 read and the type write are yielded.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _wSetID;
            yield return _rFetch;

            if (UseDifferential)
            {
                foreach (var blk in _wDataBlockList)
                    yield return blk;
            }
            else
            {
                yield return _wDataBlock;
            }

            yield return _wApply;
        }

        /// <summary>
        /// Decodes whatever _rDataBlock last read, so the result means something only after the
        /// blocks from GetBlocksRead have run.
        /// </summary>
        public StuffUnitGwDataBlockSetupMerged MakeStuff()
        {
            var r = new StuffUnitGwDataBlockSetupMerged
            {
                ModuleID = this.ModuleID,
                ModuleType = this.ModuleType,
                Validity = this._rDataBlock.Buffer[0],
                DataBlocks = new List<StuffUnitGwDataBlockSetup>()
            };

            for (var i = 0; i < 60; i++)
            {
                // Channel i starts at i × 5 + 2, so channel 1 starts at 2 and channel 60 at 297.
                var offset = i * 5 + 2;

                // The first channel register packs the port in bits 12–15, enable in bit 8 and the
                // device address in the low byte; e.g. 0x2105 gives port 2, enable 1, address 5,
                // and bits 9–11 are ignored.
                var item = new StuffUnitGwDataBlockSetup
                {
                    ModuleID = this.ModuleID,
                    ModuleType = this.ModuleType,
                    ChannelID = (ushort)(i + 1),
                    Enable = (EnableState)((this._rDataBlock.Buffer[offset] >> 8) & 0x0001),
                    ModulePort = (ModuleGwPort)((this._rDataBlock.Buffer[offset] >> 12)),
                    DeviceAddress = (byte)(this._rDataBlock.Buffer[offset] & 0x00FF),
                    FuncCode = (ModuleGwFuncCode)(this._rDataBlock.Buffer[offset + 1]),
                    RequestAddress = this._rDataBlock.Buffer[offset + 2],
                };

                // Only these six function codes carry a fourth or fifth register; any other code
                // leaves BitLength, DataType and both endian fields unset.
                switch (item.FuncCode)
                {
                    case ModuleGwFuncCode.Func01:
                    case ModuleGwFuncCode.Func02:
                        item.BitLength = this._rDataBlock.Buffer[offset + 3];
                        break;

                    case ModuleGwFuncCode.Func03:
                    case ModuleGwFuncCode.Func04:
                    case ModuleGwFuncCode.Func06:
                    case ModuleGwFuncCode.Func16:
                        item.DataType = (ModuleGwDataType)((this._rDataBlock.Buffer[offset + 3] >> 8));
                        item.EndianForByte = (ModuleGwEndian)(this._rDataBlock.Buffer[offset + 3] & 0x00FF);
                        item.EndianForWord = (ModuleGwEndian)((this._rDataBlock.Buffer[offset + 4] >> 8));
                        break;
                }

                r.DataBlocks.Add(item);
            }

            return r;
        }

        public void FillData(StuffUnitGwDataBlockSetupMerged r)
        {
            if (UseDifferential)
                FillData_Differential(r);
            else
                FillData_Orig(r);
        }

        private void FillData_Orig(StuffUnitGwDataBlockSetupMerged r)
        {
            // Register 0 becomes 1 if any channel in the input is enabled, else 0.
            var anyGroupEnabled = r.DataBlocks.Any(f => f.Enable == EnableState.Enable);

            for (int idx = 0; idx < 60; idx++)
            {
                // Channels are matched by ChannelID 1–60. For duplicates the first match wins, IDs
                // outside that range are never written, and a missing channel keeps whatever the
                // write buffer already held.
                var item = r.DataBlocks?.FirstOrDefault(f => f.ChannelID == (idx + 1));

                if (item == null) continue;

                var offset = idx * 5 + 2;

                // Because this is written inside the loop, register 0 is set only when at least
                // one channel from 1 to 60 is present in the input.
                this._wDataBlock.Buffer[0] = anyGroupEnabled ? (ushort)1 : (ushort)0;

                // Inverse of the packing in MakeStuff: port << 12, enable << 8 and the address in
                // the low byte; e.g. port 2, enable 1, address 5 gives 0x2105.
                this._wDataBlock.Buffer[offset] = (ushort)(((ushort)item.ModulePort << 12) | ((ushort)item.Enable << 8) | (item.DeviceAddress << 0));
                this._wDataBlock.Buffer[offset + 1] = (ushort)item.FuncCode;
                this._wDataBlock.Buffer[offset + 2] = item.RequestAddress;
                
                switch (item.FuncCode)
                {
                    case ModuleGwFuncCode.Func01:
                    case ModuleGwFuncCode.Func02:
                        // For bit codes only the fourth register is written; the fifth keeps its
                        // previous contents.
                        this._wDataBlock.Buffer[offset + 3] = item.BitLength;
                        break;

                    case ModuleGwFuncCode.Func03:
                    case ModuleGwFuncCode.Func04:
                    case ModuleGwFuncCode.Func06:
                    case ModuleGwFuncCode.Func16:
                        this._wDataBlock.Buffer[offset + 3] = (ushort)(((ushort)item.DataType << 8) | ((ushort)item.EndianForByte << 0));
                        // The low byte is written as zero; only the word-endian value in the high
                        // byte carries data.
                        this._wDataBlock.Buffer[offset + 4] = (ushort)(((ushort)item.EndianForWord << 8) |  0           << 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one five-register write per input channel, in input order, so only the listed
        /// channels are sent; the validity register at 4509 is not written in this mode.
        /// </summary>
        private void FillData_Differential(StuffUnitGwDataBlockSetupMerged r)
        {
            // Cleared first so that repeated FillData calls do not pile up blocks from earlier
            // calls.
            this._wDataBlockList.Clear();

            // ChannelID is not range-checked here, and duplicates give duplicate writes. Channel
            // 60 maps to 4506 + 300 = 4806, whose five registers end at 4810, matching offset 301
            // of the 4509 range.
            foreach (var item in r.DataBlocks)
            {
                // Address = 4506 + ChannelID * 5. Channel 1 gives 4511, which equals 4509 + 0 * 5
                // + 2 and lines up with the full-range layout.
                var block = new ModbusBlockWrite(0, 4506u + item.ChannelID * 5u, 5u);

                block.Buffer[0] = (ushort)(((ushort)item.ModulePort << 12) | ((ushort)item.Enable << 8) | (item.DeviceAddress << 0));
                block.Buffer[1] = (ushort)item.FuncCode;
                block.Buffer[2] = item.RequestAddress;

                // Function codes without a case leave registers 3 and 4 of the block unassigned.
                switch(item.FuncCode)
                {
                    case ModuleGwFuncCode.Func01: 
                    case ModuleGwFuncCode.Func02:
                        block.Buffer[3] = item.BitLength;
                        // In this mode the fifth register is always written, set to 0xFFFF for bit
                        // codes.
                        block.Buffer[4] = 0xFFFF;
                        break;

                    case ModuleGwFuncCode.Func03:
                    case ModuleGwFuncCode.Func04:
                    case ModuleGwFuncCode.Func06:
                    case ModuleGwFuncCode.Func16:
                        block.Buffer[3] = (ushort)(((ushort)item.DataType << 8) | ((ushort)item.EndianForByte << 0));
                        // Here the low byte is 0xFF, where FillData_Orig writes zero in the same
                        // byte.
                        block.Buffer[4] = (ushort)(((ushort)item.EndianForWord << 8) | (0xFF             << 0));
                        break;
                }

                this._wDataBlockList.Add(block);
            }
        }

        /// <summary>
        /// Backup and restore always use the full 302-register range at 4509, whatever
        /// UseDifferential is set to.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rDataBlock;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _wDataBlock;
        }
    }
}
