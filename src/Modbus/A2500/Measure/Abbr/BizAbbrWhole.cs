/*
 * Merges the main unit, four fixed IO slots and the qualifying CM modules into one read pass and
 * one combined result. GetBlocksRead chains the info block, the main blocks, each IO slot's blocks
 * and each CM reader's blocks. MakeStuff then builds the result from the same reader objects. The
 * reader lists are created once in the constructor, so later changes to listInfo do not alter
 * which modules are read.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class BizAbbrWhole : IBizGetter<StuffAbbrWhole>
    {
        readonly ModbusBlockRead _rInfo = new ModbusBlockRead(0, 62000, 2);
        readonly BizAbbrMain _bizMain = new BizAbbrMain();
        readonly List<BizAbbrIO> _bizListIO;
        readonly List<BizAbbrCmz> _bizListCmz;

        public BizAbbrWhole(List<StuffUnitInfo> listInfo)
        {
            _bizMain = new BizAbbrMain();
            _bizListIO = new BizAbbrIO[] { new BizAbbrIO(1), new BizAbbrIO(2), new BizAbbrIO(3), new BizAbbrIO(4) }.ToList(); // 거의 박아 넣어봤음.
            // Only CM3P units whose CM property is unset, CMZ or CMM get a reader. Each reader is
            // built from that unit's ID, type and model names.
            _bizListCmz = listInfo
                            .OfType<StuffUnitInfoCm>()
                            .Where(f => f.ModuleType == ModuleType.CM3P)
                            .Where(f => f.CMProperty == default(ModuleCmType) || f.CMProperty == ModuleCmType.CMZ || f.CMProperty == ModuleCmType.CMM)
                            .Select(f => new BizAbbrCmz(f.ModuleID, f.ModuleType, f.Model, f.ModelShort)) // deepcopy 개념. 이 리스트도 바뀌면 안 되...
                            .ToList();
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // 어차피 생성시 이미 리스팅을 만들어 가진다.
            yield return _rInfo;

            foreach (var blk in _bizMain.GetBlocksRead())
                yield return blk;

            foreach (var biz in _bizListIO)
            {
                foreach (var blk in biz.GetBlocksRead()) // 이게 BizAbbrIO 리스트 따라 다 내려갈 것.
                    yield return blk;
            }

            foreach (var biz in _bizListCmz)
            {
                foreach (var blk in biz.GetBlocksRead())
                    yield return blk;
            }
        }

        public StuffAbbrWhole MakeStuff()
        {
            // Any reader that returns null is filtered out by OfType, so the output lists can be
            // shorter than the reader lists.
            return new StuffAbbrWhole()
            {
                // 대상 이벤트 정보
                Mode = (FaultTestMode)_rInfo.Buffer[0],
                Index = _rInfo.Buffer[1],

                // Biz객체가 아닌 stuff객체 리스트가 출력된다.
                Main = _bizMain.MakeStuff(),
                ModulesIO = _bizListIO.Select(f=>f.MakeStuff()).OfType<IStuffAbbr>().ToList(),
                ModulesCmz = _bizListCmz.Select(f => f.MakeStuff()).OfType<IStuffAbbr>().ToList()
            };
        }
    }
}
