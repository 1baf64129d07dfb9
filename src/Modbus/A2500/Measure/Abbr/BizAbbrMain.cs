/*
 * Reads the main unit's seven state registers from 62002 and its 18 measure registers from 62010,
 * and copies them into a StuffAbbrMain. The same namespace also holds StuffAbbrWhole, the combined
 * result that BizAbbrWhole fills with main, IO and CM module data.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class BizAbbrMain : IBizGetter<StuffAbbrMain>
    {
        // "state" data blocks.
        readonly ModbusBlockRead _rState = new ModbusBlockRead(0, 62002, 7);

        // "measure" data blocks.
        readonly ModbusBlockRead _rData = new ModbusBlockRead(0, 62010, 18);

        // IBix<Stuff> implements.
        // ...............................................................................

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // MakeStuff indexes both buffers directly, so both blocks must have been read before
            // it is called.
            yield return _rState;
            yield return _rData;
        }

        public StuffAbbrMain MakeStuff()
        {
            // Each state register maps one to one onto a ushort field. The nine measures are
            // two-register floats at even offsets 0-16, which exactly fill the 18-register block.
            return new StuffAbbrMain()
            {
                // StateV

                ModuleFault = _rState.Buffer[0],
                ModuleCmzFault1 = _rState.Buffer[1],
                ModuleCmzFault2 = _rState.Buffer[2],
                ModuleCmzFault3 = _rState.Buffer[3],
                NetworkFault = _rState.Buffer[4],
                TotalAlarm = _rState.Buffer[5],
                DIBlinkAlarm = _rState.Buffer[6],

                // MeasureV
                VLLAB = IDeviceEx.ToFloat(_rData.Buffer, 0),
                VLLBC = IDeviceEx.ToFloat(_rData.Buffer, 2),
                VLLCA = IDeviceEx.ToFloat(_rData.Buffer, 4),
                VLLAverage = IDeviceEx.ToFloat(_rData.Buffer, 6),
                VLNA = IDeviceEx.ToFloat(_rData.Buffer, 8),
                VLNB = IDeviceEx.ToFloat(_rData.Buffer, 10),
                VLNC = IDeviceEx.ToFloat(_rData.Buffer, 12),
                VLNAverage = IDeviceEx.ToFloat(_rData.Buffer, 14),
                Frequency = IDeviceEx.ToFloat(_rData.Buffer, 16)
            };
        }
    }

    // Modbus 스레드에서 갱신되는 데이터들을 담아 UI 스레드로 넘긴다.
    public class StuffAbbrWhole
    {
        /// <summary>
        /// Mode and Index come from the two info registers that BizAbbrWhole reads at 62000.
        /// </summary>
        public FaultTestMode Mode { get; set; }
        public ushort Index { get; set; }
        public StuffAbbrMain Main { get; set; }
        /// <summary>
        /// These lists hold only non-null module results, so an IO slot with an unknown board type
        /// is missing rather than present as null.
        /// </summary>
        public List<IStuffAbbr> ModulesIO { get; set; }
        public List<IStuffAbbr> ModulesCmz { get; set; }
    }
}
