/*
 * Wraps a Modbus client and reads and writes setup, control and pulse-counter data for the modules
 * attached to one device. An instance can only be made by implicit conversion from TamperedModbus,
 * so every call here goes through that wrapper. The unlock methods read one security register and,
 * unless it is zero, write a fixed four-value sequence back to it. The module methods first find
 * the modules, either IDs 1 through 9 or the connected count read from register 200. They then
 * hand each ID and type to a per-module object through GetData or SetData.
 */
using LanvoNix.Modbus.A3700N.Module;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using System;

namespace LanvoNix.Modbus.A3700N
{
    public class A3700NModule
    {
        readonly IModbus _client;
        /// <summary>
        /// Private, so the implicit conversion below is the only way to construct this class.
        /// </summary>
        A3700NModule(IModbus iModbus) => _client = iModbus;
        public static implicit operator A3700NModule(TamperedModbus device)
        {
            // A null device converts to null rather than to a wrapper around a null client.
            if (device is null) return null;

            return new A3700NModule(device);
        }


        #region Unlock Setup & Control

        // 거의 동일한 기능, 거의 동일한 코드.
        // 마스크 해재 방식차이 (인터페이스(InterfaceMask) <-> 제어(ControlMask)) - 커멘드 값

        public void UnlockSetup()
        {
            ushort address = 2901;
            // Reads one register from page 0; a zero value makes the method return without writing
            // anything.
            ushort[] security = _client.ReadExpanded(0, address, 1);         // 보안검사

            if (security[0] == 0) return;

            // Four writes to the same register, sent as one batch in this order: 2300, 0, a
            // method-specific value (700 here, 1600 in UnlockControl), then 1.
            IModbusBlock[] blocks = new IModbusBlock[]
            {
                new ModbusBlockWrite(00, address, new ushort[] { 2300 }),
                new ModbusBlockWrite(00, address, new ushort[1] { 0 }),
                new ModbusBlockWrite(00, address, new ushort[] { 700 }),
                new ModbusBlockWrite(00, address, new ushort[] { 1})
            };

            // The client is a TamperedModbus, so the blocks pass through its AlterMapPage before
            // they are sent.
            _client.ReadWriteExpandedMultiblockRegisters(blocks);
        }

        /// <summary>
        /// Same sequence as UnlockSetup, but on register 2902 with 1600 as the third value.
        /// </summary>
        public void UnlockControl()
        {

            ushort address = 2902;
            ushort[] security = _client.ReadExpanded(0, address, 1);         // 보안검사

            if (security[0] == 0) return;

            IModbusBlock[] blocks = new IModbusBlock[]
            {
                new ModbusBlockWrite(00, address, new ushort[] { 2300 }),
                new ModbusBlockWrite(00, address, new ushort[1] { 0 }),
                new ModbusBlockWrite(00, address, new ushort[] { 1600 }),
                new ModbusBlockWrite(00, address, new ushort[] { 1})
            };

            _client.ReadWriteExpandedMultiblockRegisters(blocks);
        }

        #endregion

        #region Modules

        /// <summary>
        /// Builds one BizStuffModuleInfo for each ID from MODULE_MIN over MODULE_COUNT IDs, that is
        /// 1 through 9.
        /// </summary>
        public List<StuffModuleInfo> GetModuleInfo()
            => _client.GetData((ushort id) => new BizStuffModuleInfo(id),
                              _MyConstants.MODULE_MIN,
                              _MyConstants.MODULE_COUNT);

        /// <summary>
        /// Reads each listed ID and flattens every result's TsenInfo collection into one list.
        /// </summary>
        public List<ItemTsenInfo> GetTsenList(List<ushort> list)
        {
            return _client.GetData(
                (ushort id) => new BizStuffTsenInfo(id), list).
                SelectMany(
                   (f) => f.TsenInfo)
                   .ToList();
        }

        public List<StuffModuleIdSetup> GetModuleIdSetup()
        {
            UInt16[] buffer = _client.ReadExpanded(0, 200, 1); // 접속된 모듈수 읽기

            // Requests positions starting at 1, as many as the count register reported.
            List<StuffModuleIdSetup> result = _client.GetData(
                (ushort pos) => new BizStuffModuleIdSetup(pos),
                1, buffer[0]);

            return result;
        }


        public List<StuffModuleSetup> GetModuleSetup()
        {
            // Keeps only modules that are identified and connected, and casts ModuleID to ushort
            // for the per-module reader.
            var list = GetModuleIdSetup()
                .Where(f => f.OperState != OperationState.Unidentified && f.ConnState == ConnectionState.Connected)
                .Select(f => new { ModuleID = (ushort)f.ModuleID, ModuleType = f.ModuleType })
                .ToList();

            // Reads setup once for each remaining ID and type pair.
            return _client.GetData(
                (ii) => new BizStuffModuleSetup(ii.ModuleID, ii.ModuleType), list);

        }

        /// <summary>
        /// Writes each entry through a BizStuffModuleSetup built from that entry's own ID and type.
        /// </summary>
        public void SetModuleSetup(List<StuffModuleSetup> list)
            => _client.SetData((ii) => new BizStuffModuleSetup(ii.ModuleID, ii.ModuleType), list);

        public List<StuffModuleControl> GetModuleControl()
        {
            // Finds modules through the fixed 1 to 9 ID scan rather than the connected-count path
            // that GetModuleSetup uses; OfType drops any null entries.
            var list = _client.GetData(
                (id) => new BizStuffModuleInfo(id),
                _MyConstants.MODULE_MIN,
                _MyConstants.MODULE_COUNT
                )
                .OfType<StuffModuleInfo>()
                .Select(f => new { f.ModuleID, f.ModuleType })
                .ToList();
            return _client.GetData(
                   (ii) => new BizStuffModuleControl(ii.ModuleID, ii.ModuleType), list);

        }

        public void SetModuleControl(List<StuffModuleControl> list)
            => _client.SetData((ii) => new BizStuffModuleControl(ii.ModuleID, ii.ModuleType), list);
        #endregion

        #region Pulse Counter


        /// <summary>
        /// Builds the channel list locally from each module's type and reads no counters; every
        /// entry comes back with Command None.
        /// </summary>
        public List<StuffChannelPulseCounter> GetModulePulseCounter()
        {
            var list = _client.GetData(
                (id) => new BizStuffModuleInfo(id),
                _MyConstants.MODULE_MIN,
                _MyConstants.MODULE_COUNT
                )
                .OfType<StuffModuleInfo>()
                .Select(f => new { ModuleID = f.ModuleID, ModuleType = f.ModuleType })
                .ToList();
            var result = list
                .Select(f => StuffChannelPulseCounter.MakeStuff(f.ModuleID, f.ModuleType))
                .SelectMany(f => f)
                .ToList(); ;

            return result;
        }

        public void SetModulePulseCounter(List<StuffChannelPulseCounter> list)
        {
            // Only DI channels marked Reset are sent; entries with any other command are ignored.
            List<StuffChannelPulseCounter> di = list.
                Where(f => f.ChannelType == ChannelType.DI && f.Command == ResetCommand.Reset)
                .ToList();

            // The other channels StuffChannelPulseCounter.MakeStuff lists, the DO (dry contact)
            // outputs, are reset through register 8072, separate from the DI channels that use 8071.
            List<StuffChannelPulseCounter> dry = list.
                Where(f => f.ChannelType == ChannelType.DO && f.Command == ResetCommand.Reset)
                .ToList();

            List<IModbusBlock> blocks = new List<IModbusBlock>();

            foreach (var item in di)
            {
                // Puts the module ID in the high byte and the low 8 bits of the channel number in
                // the low byte, e.g. module 3, channel 5 gives 0x0305 = 773.
                ushort u16Cnum = (ushort)((item.ModuleID << 8) | (item.ChannelNumber & 0x00FF));

                // One separate write per channel, so a failure partway leaves the earlier resets
                // already sent.
                _client.WriteExpanded(0, 8071, u16Cnum);
            }

            foreach (var item in dry)
            {
                ushort u16Cnum = (ushort)((item.ModuleID << 8) | (item.ChannelNumber & 0x00FF));
                // Same packing as the DI case, written to register 8072.
                _client.WriteExpanded(0, 8072, u16Cnum);
            }
        }

        #endregion

        public void SetModuleIdSetup(List<StuffModuleIdSetup> list)
        {
            // A null list gives a null buffer, and the next line treats null and empty alike by
            // returning without a write.
            ushort[] buff = list?.Select(f => (ushort)f.ModuleID).ToArray();
            if (buff?.Any() != true) return;

            // Writes the IDs in list order as consecutive registers starting at 6601.
            _client.WriteExpanded(0, 6601, buff);
        }
    }
}
