/*
 * Builds a merged status list for modules on the A2500 chain: chain table entries that are
 * disconnected, in conflict or CMS modules, with CMS entries then given measurement data.
 * UpdateModuleStatus first reads a module chain counter and uses it to decide whether the cached
 * list passed by reference must be rebuilt through GetModuleStatus. It then checks the measurement
 * fetch index and, only when that changed, reads measurement blocks for the CMS modules on the
 * chain and attaches the results by module ID. Every register transfer goes through the wrapped
 * IModbus client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    public sealed class A2500Status
    {
        readonly IModbus _client;
        public A2500Status(IModbus iModbus)
        {
            _client = iModbus ?? throw new ArgumentNullException(nameof(iModbus));
        }
        /// <summary>
        /// Lets a TamperedModbus be passed where an A2500Status is expected; null stays null
        /// instead of reaching the constructor's null check.
        /// </summary>
        public static implicit operator A2500Status(TamperedModbus device)
        {
            return device == null ? null : new A2500Status(device);
        }

        public void UpdateModuleStatus(ref StuffModuleStatusMerged stuff)
        {
            //모듈체인멀티카운트 + 모듈체인멀티타입: 한번에 읽도록 메모리 배치
            var rw = new ModbusBlockRead(0u, 4201u, 2u); //moduleChain & firstMeasurementModule
            var blkModuleChainCount = new ModbusBlockRead(65535u, 60502u, 1u);
            // Both blocks go in one client call, fetching the chain counter and the measurement
            // voltage type together.
            _client.ReadWriteExpandedMultiblockRegisters(rw, blkModuleChainCount);

            var indexChain = blkModuleChainCount.Buffer[0];
            // A rebuild happens when nothing is cached or the device counter has moved past the
            // cached one; a cached list whose IndexChain is null is kept as it is.
            if (stuff == null || stuff.Status == null ||
                (stuff.IndexChain.HasValue && stuff.IndexChain.Value < indexChain))
            {
                stuff = new StuffModuleStatusMerged
                            {
                                IndexChain = indexChain, IndexMeas = null,
                                Status = GetModuleStatus(), //always replaced whole set
                            };
            }

            var moduleVoltage = (VoltageType)rw.Buffer[1];
            var e = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, 0));
            // A null result or an unchanged FetchedIndex means nothing new, so the cached
            // measurements stay as they are.
            if (e == null || stuff.IndexMeas.HasValue && stuff.IndexMeas.Value == e.FetchedIndex)
            {
                //early break, e가 null이거나, phasor가 varying되지 않은 경우
                return;
            }

            stuff.IndexMeas = e.FetchedIndex;
            // Non-CMS Unique entries are never stored by GetModuleStatus, so the Unique entries
            // here are exactly the chain's CMS modules.
            var listIDOfModuleChain = stuff.Status.Where(f => f.Connection == ShapeConnect.Unique)
                                           .Select(f => f.ModuleID).ToList();

            // A module's position in ModuleTypes is taken as its module ID; for example, the type
            // at index 3 belongs to module 3.
            var list = e.ModuleTypes.Select((type, ii) => new { ModuleID = (ushort)ii, MeasModuleType = (MeasModuleType)type });
            var filtered = list.Where(f => listIDOfModuleChain.Contains(f.ModuleID) && IsCms(f.MeasModuleType));
            var listModules = filtered.Select(f => new BizMeasStatus(f.ModuleID, f.MeasModuleType, moduleVoltage)).ToList();
            // Returning here leaves each status entry's earlier Meas untouched.
            if (listModules.Any() == false) return; //early break (no cms)

            var blocks = listModules.SelectMany(f => f.GetBlocksRead()).ToArray();
            _client.ReadWriteExpandedMultiblockRegisters(blocks);

            var tmp = listModules.OrderBy(f => f.ModuleID).Select(f => f.MakeStuff()).Where(f => f != null);
            var listMeas = tmp.ToList();
            // Each status entry gets its measurement by module ID, or null when none matched,
            // which also clears Meas on non-CMS entries.
            foreach (var ii in stuff.Status)
            {
                ii.Meas = listMeas.FirstOrDefault(f => f.ModuleID == ii.ModuleID);
            }
        }
        /// <summary>
        /// Reads both chain tables in one call together with the index write, and collects
        /// disconnected, conflicting and CMS entries from the valid tables; entries from a are
        /// tagged Group1 and those from b Group2.
        /// </summary>
        List<StuffModuleStatus> GetModuleStatus()
        {
            //지금 fetch하고 있는 모듈정보 인덱스와 다르면 어떻게 처리하지?
            //=> 모듈정보 인덱스는 PPM 성능에 영향을 미치므로 대량의 메모리를 읽을 수 없음, 
            //=> 대신 모듈정보 인덱스의 값만 읽고 가면 됨 (모듈체인카운트에도 같은 문제가 있음에 유의)
            //=> 변경 경우는 명시적으로 다시 계산을 강제하도록 설계

            var indexModule = new ModbusBlockWrite(65535u, 60001u, 1u); //base 60000으로부터 0번째
            var a = new ModbusBlockRead(65535u, 60002u, 244u); //A:8*30(240) + B:1*4(4)
            var b = new ModbusBlockRead(65535u, 60246u, 244u); //B:8*30(240) + A:2*2(4)
            _client.ReadWriteExpandedMultiblockRegisters(indexModule, a, b); //once per call

            var list = new List<StuffModuleStatus>();
            foreach (var ii in new[] { a, b })
            {
                var valid = ii.Buffer[0] == 1;
                if (valid == false) continue;

                // The count is the sum of two header fields, capped at 40 because 4 header
                // registers plus 40 six-register entries fill the 244-register block exactly.
                var count = ii.Buffer[2] + ii.Buffer[3]; //본체[storage]가 적으면 꼬리[fetched]가 줄어도 의미 없는 값을 가짐, 본체[storage]가 많으면 꼬리[fetched]가 더 클수도
                if (count > 40) count = 40;

                for (int jj = 0; jj < count; jj++)
                {
                    // Entry register 0 is skipped; registers 1 to 5 hold the connection, the type,
                    // the module and port IDs, the position and the option.
                    var offset = 4 + jj * 6; //header:4vars + elements:iellbooelco

                    //이 4개는 65535일 수는 없음 (valid==1일때는)
                    var connection = (ShapeConnect)ii.Buffer[offset + 1];
                    var type = (ShapeModuleType)ii.Buffer[offset + 2];
                    // The high byte is the module ID and the low byte the port ID; a high byte of
                    // 255 means the port ID is used, so 0xFF03 gives module ID 3.
                    byte moduleID = (byte)(ii.Buffer[offset + 3] >> 8);
                    var portID = (byte)(ii.Buffer[offset + 3]);
                    if (moduleID == 255) moduleID = portID;
                    var position = ii.Buffer[offset + 4];
                    var option = (ShapeOptionType)ii.Buffer[offset + 5];
                    var portType = ShapeStatusGroup.Invalid;
                    if (ReferenceEquals(ii, a)) portType = ShapeStatusGroup.Group1;
                    if (ReferenceEquals(ii, b)) portType = ShapeStatusGroup.Group2;
                    switch (connection)
                    {
                        case ShapeConnect.Unique:
                            // A CMS entry is stored like a disconnected one but keeps Unique as
                            // its connection, which UpdateModuleStatus relies on to find CMS
                            // modules; connection values outside these cases are dropped.
                            if (IsCms(type)) goto case ShapeConnect.Disconnected; //CMS nodes will be statused by MEAS module scan

                            break; //not saved
                        case ShapeConnect.Disconnected: //not set (default)
                        case ShapeConnect.Conflict: //not set (wiring)
                            list.Add(new StuffModuleStatus
                                         {
                                             Connection = connection, ModuleType = type, PortType = portType,
                                             Position = position, Optional = option, ModuleID = moduleID,
                                         });
                            break;
                    }
                }
            }
            return list;
        }
        static bool IsCms(ShapeModuleType type)
        {
            switch (type)
            {
                case ShapeModuleType.CMS1P3F:
                case ShapeModuleType.CMS1P2F:
                case ShapeModuleType.CMS3P4W:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Applies the same test to the measurement data's module type codes, which use a separate
        /// enum from the chain table.
        /// </summary>
        static bool IsCms(MeasModuleType type)
        {
            switch (type)
            {
                case MeasModuleType.CMS1P3F_OnePhase:
                case MeasModuleType.CMS1P2F_OnePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    return true;
            }
            return false;
        }
    }
}
