/*
 * Reads a device's module chain over Modbus through one shared IModbus client and turns it into a
 * StuffModuleChain snapshot. GetModuleChainInfo drives the work. It reads an index register and
 * the MCU hardware revision, then builds current module ID lists with the GetUnitInfo, GetSubunit*
 * and GetMainModule helpers. If these match the caller's previous snapshot and the index has not
 * advanced, it returns early. Otherwise it reads two 244-register group areas, decodes each
 * 6-register entry into a port A or port B shape, and labels every shape. UnlockSetup and
 * SaveModuleChainInfo are standalone write batches.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public sealed class A2500Chain
    {
        /// <summary>
        /// The one client that every read and write in this class goes through.
        /// </summary>
        private readonly IModbus _client;
        private A2500Chain(IModbus iModbus)
        => _client = iModbus;

        /// <summary>
        /// The constructor is private, so this conversion is the only way to obtain an instance. A
        /// null device yields null rather than a wrapper around null.
        /// </summary>
        public static implicit operator A2500Chain(TamperedModbus device) => device == null ? null : new A2500Chain(device);

        public void UnlockSetup()
        {
            ushort startAddress = 2901;
            // Reads one register on unit 0; a zero value means nothing is written.
            var result = IModbusEx.ReadExpanded(_client, 0, startAddress, 1);
            if (result[0] == 0)
                return;
            // Four writes to the same register, passed to the client as one batch in this array
            // order.
            var listBlocks = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, startAddress, new ushort[]{ 2300 })  ,
                new ModbusBlockWrite(0, startAddress, new ushort[]{ 0 })  ,
                new ModbusBlockWrite(0, startAddress, new ushort[]{ 700 })  ,
                new ModbusBlockWrite(0, startAddress, new ushort[]{ 1 }),
            };
            _client.ReadWriteExpandedMultiblockRegisters(listBlocks);
        }

        /// <summary>
        /// src is the previous snapshot to compare against, flipped chooses which group area is
        /// treated as current, and foreced skips the unchanged-data early return.
        /// </summary>
        public StuffModuleChain GetModuleChainInfo(StuffModuleChain src, bool flipped, bool foreced = false)
        {
            var enableZmType = new ModuleType[] { ModuleType.CM1P2F, ModuleType.CM1P3F, ModuleType.CM3P4W };
            var enableRmType = new ModuleCmType[] { ModuleCmType.CMDR };

            uint ADDR_COMMON_GROUP_01 = 60002;
            uint ADDR_COMMON_GROUP_02 = 60246;
            // 244 registers per group area: a 4-register header plus 40 entries of 6 registers
            // each.
            ushort CNT_COUNT = 4 + (6 * 40);

            if (src == null) src = new StuffModuleChain();
            ushort? src_idx = src.Index;
            var src_list_zm = src.ListZM;
            var src_list_rm = src.ListRM;
            var src_list_ext_zct = src.ListExtZct;
            var src_list_event = src.ListEvent;
            var src_mainmodule = src.MainModule;
            StuffModuleChain data = new StuffModuleChain();

            var request = new ModbusBlockRead(0xFFFF, 60502, 1);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { request });
            // Index and McuHwRev are filled in before any early return, so even the short result
            // carries them.
            data.Index = request.Buffer[0];

            var blockMcuHwRev = new ModbusBlockRead(0x0000, 107, 1);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockMcuHwRev });
            data.McuHwRev = blockMcuHwRev.Buffer[0];

            var unitInfo = this.GetUnitInfo();
            var idsZm = unitInfo.Where(f => enableZmType.Contains(f.ModuleType)).Select(f => f.ModuleID).ToList();
            // The ZM and RM lists keep only mounted subunits and are sorted ascending, so
            // SequenceEqual below compares them in a stable order.
            var list_zm = GetSubunitInfoZm(idsZm).Where(f => f.Mounted == 1).Select(f => f.ModuleID).OrderBy(f => f).ToList();
            var unitinfo_cm = unitInfo.OfType<StuffUnitInfoCm>().Where(f => enableRmType.Contains(f.CMProperty)).Select(f => f.ModuleID).ToList();
            var list_rm = GetSubunitInfoRm(unitinfo_cm).Where(f => f.Mounted == 1).Select(f => f.ModuleID).OrderBy(f => f).ToList();
            var rIdsExtZct = GetUnitCmMeasuSetup_Revised().Where(f => f.ZctExternal == EnableState.Enable).Select(f => f.ModuleID).ToList();
            var idsVol = unitInfo.Where(f => f.ModuleType == ModuleType.VOL).Select(f => f.ModuleID).ToList();
            var listVol = GetSubunitInfoVol(idsVol).ToList();
            var rIdsEvent = GetSubunitOccuredLeakage();
            var rIdMain = GetMainModule();

            // SequenceEqual needs the same IDs in the same order, so a reordered ext-ZCT or event
            // list counts as a change.
            bool equal = list_zm.SequenceEqual(src_list_zm) && list_rm.SequenceEqual(src_list_rm) && rIdsExtZct.SequenceEqual(src_list_ext_zct) && rIdsEvent.SequenceEqual(src_list_event);
            equal = equal && rIdMain == src_mainmodule;
            // Early return example: with src.Index 5 and a freshly read index of 5, unchanged
            // lists return data holding only Index and McuHwRev, and Assign is not set. A read of
            // 6, or foreced, goes on to the full read.
            if (equal && src_idx != null && (int)data.Index <= (int)src_idx && !foreced) return data;

            // With flipped false, the current area is 60002 and the target is 60246; with flipped
            // true they swap. 60246 is 60002 + 244, so the two areas sit back to back.
            uint ADDR_COMMON_GROUP_CUR = flipped ? ADDR_COMMON_GROUP_02 : ADDR_COMMON_GROUP_01;
            uint ADDR_COMMON_GROUP_TGT = flipped ? ADDR_COMMON_GROUP_01 : ADDR_COMMON_GROUP_02;

            var blockSaveMcu = new ModbusBlockWrite(0xFFFF, 60001, 1);
            var blockCur = new ModbusBlockRead(0xFFFF, ADDR_COMMON_GROUP_CUR, CNT_COUNT);
            var blockTgt = new ModbusBlockRead(0xFFFF, ADDR_COMMON_GROUP_TGT, CNT_COUNT);
            // The write to 60001 is sent in the same batch as, and ahead of, both group reads.
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockSaveMcu, blockCur, blockTgt });
            List<StuffModuleChainShape> listShape = new List<StuffModuleChainShape>();

            // Header layout: register 0 equals 1 when the group is valid, register 1 is the ring
            // state, and registers 2 and 3 are the port A and port B module counts.
            data.Group1.IsValid = blockCur.Buffer[0] == 1;
            data.Group1.ChainState = (ShapeRing)blockCur.Buffer[1];
            data.Group1.PortA.ModuleCount = blockCur.Buffer[2];
            data.Group1.PortB.ModuleCount = blockCur.Buffer[3];
            // Caps the entry count at the area's 40 slots, e.g. 30 + 15 gives 40.
            int cnt = data.Group1.PortA.ModuleCount + data.Group1.PortB.ModuleCount > 40 ? 40 : data.Group1.PortA.ModuleCount + data.Group1.PortB.ModuleCount;
            for (int i = 0; i < cnt; i++)
            {
                var data_dev = new StuffModuleChainShape();
                // Entry i occupies registers 4+6i through 9+6i, e.g. i = 2 reads 16..21.
                int offset = 4 + (i * 6);
                data_dev.Line = (ShapeLine)blockCur.Buffer[offset + 0];
                data_dev.Body = (ShapeBody)blockCur.Buffer[offset + 0];
                data_dev.Connect = (ShapeConnect)blockCur.Buffer[offset + 1];
                data_dev.Type = (ShapeModuleType)blockCur.Buffer[offset + 2];
                // Register offset+3 packs the previous ID in the low byte and the current ID in
                // the high byte, e.g. 0x0503 gives previous 3 and current 5.
                data_dev.PreviousID = (ushort)(blockCur.Buffer[offset + 3] & 0xFF);
                data_dev.CurrentID = (ushort)(blockCur.Buffer[offset + 3] >> 8);
                data_dev.PositionCode = blockCur.Buffer[offset + 4];
                data_dev.MountedZM = blockCur.Buffer[offset + 5] == 1;
                data_dev.Group = 0;
                // Boxing is the number of voltage subunits whose ParentID is this module.
                data_dev.Boxing = listVol.Count(f => f.ParentID == data_dev.CurrentID);
                // posA holds only when bit 6 is set and all higher bits are clear, and posB only
                // when bit 7 is set and all higher bits are clear. So 0x45 goes to port A at
                // location 5, and 0x83 goes to port B at location 3.
                bool posA = (ushort)(data_dev.PositionCode >> 6) == 1;
                bool posB = (ushort)(data_dev.PositionCode >> 7) == 1;
                if (posA)
                {
                    data_dev.Location = (ushort)((data_dev.PositionCode & 0x3F) >= 0 ? data_dev.PositionCode & 0x3F : 0);
                    data.Group1.PortA.Modules.Add(data_dev);
                    listShape.Add(data_dev);
                }
                else if (posB)
                {
                    data_dev.Location = (ushort)((data_dev.PositionCode & 0x3F) >= 0 ? data_dev.PositionCode & 0x3F : 0);
                    data.Group1.PortB.Modules.Add(data_dev);
                    listShape.Add(data_dev);
                }
                else break;
            }

            data.Group2.IsValid = blockTgt.Buffer[0] == 1;
            data.Group2.ChainState = (ShapeRing)blockTgt.Buffer[1];
            data.Group2.PortA.ModuleCount = blockTgt.Buffer[2];
            data.Group2.PortB.ModuleCount = blockTgt.Buffer[3];
            cnt = data.Group2.PortA.ModuleCount + data.Group2.PortB.ModuleCount > 40 ? 40 : data.Group2.PortA.ModuleCount + data.Group2.PortB.ModuleCount;
            for (int i = 0; i < cnt; i++)
            {
                var data_dev = new StuffModuleChainShape();
                int offset = 4 + (i * 6);
                data_dev.Line = (ShapeLine)blockTgt.Buffer[offset + 0];
                data_dev.Body = (ShapeBody)blockTgt.Buffer[offset + 0];
                data_dev.Connect = (ShapeConnect)blockTgt.Buffer[offset + 1];
                data_dev.Type = (ShapeModuleType)blockTgt.Buffer[offset + 2];
                data_dev.PreviousID = (ushort)(blockTgt.Buffer[offset + 3] & 0xFF);
                data_dev.CurrentID = (ushort)(blockTgt.Buffer[offset + 3] >> 8);
                data_dev.PositionCode = blockTgt.Buffer[offset + 4];
                data_dev.MountedZM = blockTgt.Buffer[offset + 5] == 1;
                // Group 1 marks entries from the target area. Group1 and Group2 hold the current
                // and target areas, so which address each holds depends on flipped.
                data_dev.Group = 1;
                data_dev.Boxing = listVol.Count(f => f.ParentID == data_dev.CurrentID);
                bool posA = (ushort)(data_dev.PositionCode >> 6) == 1;
                bool posB = (ushort)(data_dev.PositionCode >> 7) == 1;
                if (posA)
                {
                    data_dev.Location = (ushort)((data_dev.PositionCode & 0x3F) >= 0 ? data_dev.PositionCode & 0x3F : 0);
                    data.Group2.PortA.Modules.Add(data_dev);
                    listShape.Add(data_dev);
                }
                else if (posB)
                {
                    data_dev.Location = (ushort)((data_dev.PositionCode & 0x3F) >= 0 ? data_dev.PositionCode & 0x3F : 0);
                    data.Group2.PortB.Modules.Add(data_dev);
                    listShape.Add(data_dev);
                }
                else break;
            }
            // Assign is set only on this full-read path.
            data.Assign = true;

            // This second pass is limited to modules found in the chain shapes. The ext-ZCT, event
            // and main-module results are reused from the first pass.
            var listUnitInfo = this.GetUnitInfo(listShape);
            var idsZm1 = listUnitInfo.Where(f => enableZmType.Contains(f.ModuleType)).Select(f => f.ModuleID).ToList();
            var list_zm1 = GetSubunitInfoZm(idsZm1).Where(f => f.Mounted == 1).Select(f => f.ModuleID).OrderBy(f => f).ToList();
            var unitinfo_cm1 = listUnitInfo.OfType<StuffUnitInfoCm>().Where(f => enableRmType.Contains(f.CMProperty)).Select(f => f.ModuleID).ToList();
            var list_rm1 = GetSubunitInfoRm(unitinfo_cm1).Where(f => f.Mounted == 1).Select(f => f.ModuleID).OrderBy(f => f).ToList();
            var idsTemp = listUnitInfo.Where(f => f.ModuleType == ModuleType.TEMP).Select(f => f.ModuleID).Distinct().ToList();
            var listTsen = GetSubunitInfoTsen(idsTemp);

            data.ListUnitInfo = listUnitInfo;
            data.ListZM = list_zm1;
            data.ListRM = list_rm1;
            data.ListExtZct = rIdsExtZct;
            data.ListEvent = rIdsEvent;
            data.MainModule = rIdMain;
            ShowDescription(data.Group1.PortA);
            ShowDescription(data.Group1.PortB);
            ShowDescription(data.Group2.PortA);
            ShowDescription(data.Group2.PortB);
            return data;

            // A local function that captures list_zm1, list_rm1, idsTemp and listTsen, so it must
            // run after they are assigned. Entries with a Deleted body are skipped. Only Unique
            // connections get a suffix, and the first match wins: ZM, then RM, then Z, then the
            // temperature sensor count.
            void ShowDescription(StuffModuleChainPort port)
            {
                var listDevice = port.Modules.Where(f => f.Body != ShapeBody.Deleted).ToList();
                listDevice.ForEach(f =>
                {
                    f.Description = f.Type.ToDisplayString();
                    if (f.Connect == ShapeConnect.Unique)
                    {
                        if (list_zm1.Contains(f.CurrentID)) f.Description += "+ZM";
                        else if (list_rm1.Contains(f.CurrentID)) f.Description += "+RM";
                        else if (rIdsExtZct.Contains(f.CurrentID)) f.Description += "+Z";
                        else if (idsTemp.Contains(f.CurrentID))
                        {
                            var count = listTsen.Count(g => g.ModuleID == f.CurrentID);
                            // For example, three sensors under this module give "+3".
                            f.Description += string.Format("+{0}", count);
                        }
                        // MainModule and HasEvent are set only for Unique entries and keep their
                        // defaults otherwise.
                        f.MainModule = rIdMain == f.CurrentID;
                        f.HasEvent = rIdsEvent.Contains(f.CurrentID);
                    }
                });
            }
        }

        public void SaveModuleChainInfo()
        {
            // A single write to 60501 on unit 0xFFFF, next to the 60502 index register that
            // GetModuleChainInfo reads.
            var blockSaveMcu = new ModbusBlockWrite(0xFFFF, 60501, 1);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockSaveMcu });
        }

        public List<StuffUnitInfo> GetUnitInfo(List<StuffModuleChainShape> list)
        {
            List<StuffUnitInfo> data = new List<StuffUnitInfo>();
            // Only Unique connections with IDs below 40 are matched against the per-ID unit info
            // scan.
            List<ushort> uniqueIds = list.Where(f => f.Connect == ShapeConnect.Unique && f.CurrentID >= 0 && f.CurrentID < 40).Select(f => f.CurrentID).ToList();
            var listUnit = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id)).Where(f => uniqueIds.Contains(f.ModuleID)).ToList();
            data.AddRange(listUnit);

            // The first condition reduces to a Conflict connection or CurrentID 0, and IDs above
            // 40 are added to that. A Unique entry with ID 0 therefore appears in both lists.
            List<StuffModuleChainShape> listCommon = list.Where(f => !(f.Connect != ShapeConnect.Conflict && f.CurrentID != 0x0000) || f.CurrentID > 40).ToList();
            if (listCommon.Count > 0)
            {
                // These entries are queried by CurrentID, Group and PositionCode rather than by ID
                // alone.
                var listCmIdSet = _client.GetData<StuffUnitInfoCommon, StuffModuleChainShape>(ii => new BizModuleChainUnitInfo(ii.CurrentID, ii.Group, ii.PositionCode), listCommon);
                data.AddRange(listCmIdSet);
            }
            return data;
        }
        /// <summary>
        /// Units whose operating state is Unidentified are left out.
        /// </summary>
        public List<StuffUnitInfo> GetUnitInfo()
        => _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id)).Where(f => f.OperState != ModuleOperState.Unidentified).ToList();

        /// <summary>
        /// Same query as GetSubunitInfoRm, differing only in the ModuleCmType passed (CMS here).
        /// </summary>
        public List<StuffSubunitInfoZmRm> GetSubunitInfoZm(List<ushort> list)
        => _client.GetData<StuffSubunitInfoZmRm, ushort>(id => new BizStuffSubunitInfoZmRm(id, ModuleCmType.CMS), list).ToList();

        public List<StuffSubunitInfoZmRm> GetSubunitInfoRm(List<ushort> list)
        => _client.GetData<StuffSubunitInfoZmRm, ushort>(id => new BizStuffSubunitInfoZmRm(id, ModuleCmType.CMDR), list).ToList();

        /// <summary>
        /// Each ID yields a list of sensors, and these are flattened into one list.
        /// </summary>
        public List<StuffSubunitInfoTsen> GetSubunitInfoTsen(List<ushort> list)
        => _client.GetData<List<StuffSubunitInfoTsen>, ushort>(id => new BizStuffSubunitInfoTsen(id), list).SelectMany(f => f).ToList();

        public List<StuffSubunitInfoVol> GetSubunitInfoVol(List<ushort> list)
        => _client.GetData<List<StuffSubunitInfoVol>, ushort>(id => new BizStuffSubunitInfoVol(id), list).SelectMany(f => f).ToList();

        public List<ushort> GetSubunitOccuredLeakage()
        {
            ushort len = 40;
            // Reads 40 holding registers starting at 0x2581, one per module index.
            var buff = _client.ReadHoldingRegisters(0x2581, len);
            List<ushort> list = new List<ushort>();
            for (ushort i = 0; i < len; ++i)
            {
                // Each nonzero register adds its index, so nonzero registers 3 and 17 give [3, 17]
                // in ascending order.
                if (buff[i] == 0) continue;
                list.Add(i);
            }
            return list;
        }

        public ushort? GetMainModule()
        {
            var mainDeviceSetup = _client.GetData(new BizMainDeviceSetup());
            ushort? data = null;
            // Returns null when assignment is disabled, whatever AssignmentModuleID holds.
            if (mainDeviceSetup.AssignmentEnable == EnableState.Enable)
                data = mainDeviceSetup.AssignmentModuleID;
            return data;
        }

        public List<StuffUnitCmMeasSetupRevised> GetUnitCmMeasuSetup_Revised()
        {
            var listCm = new ModuleType[] { ModuleType.CM3P };
            // This block is read during the same unit scan; its second register supplies the
            // voltage type.
            var block = new ModbusBlockRead(0x0000, 0x1069, 2);

            // 정격전압, 정격전류, 정격전류 별 데이터
            var useModules = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block })
                .OfType<StuffUnitInfoCm>()
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => listCm.Contains(f.ModuleType))
                .Select(f => new { f.ModuleID, f.ModuleType, ModuleTypeCm = f.CMProperty, f.RatingCurrent, f.Model }).ToList();
            // Buffer[1] is the register at 0x106A. This single value is applied to every selected
            // module.
            VoltageType moduleVoltage = (VoltageType)block.Buffer[2 - 1];

            // Builds one measurement setup query per operating CM3P module, using the values
            // captured above.
            return _client
                .GetData(
                    ii => new BizUnitCmMeasSetupRevised(ii.ModuleID, ii.ModuleType, ii.ModuleTypeCm, moduleVoltage, ii.RatingCurrent, ii.Model),
                    useModules);
        }
    }
}
