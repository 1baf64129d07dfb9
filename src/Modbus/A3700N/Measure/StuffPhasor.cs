/*
 * Reads the wiring mode and the fundamental voltage and current phasors from the main unit and
 * decodes them into a StuffPhasor. GetBlocksRead first yields the measurement unit's read blocks,
 * then three 12-register blocks. MakeStuff reads all of their buffers directly, with no null or
 * length checks. It therefore assumes every block from GetBlocksRead has been read first.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3700N.Measure
{
    public sealed class StuffPhasor
    {
        /// <summary>
        /// Taken from word 0 of the measurement block read at 6001.
        /// </summary>
        public WiringMode WiringMode { get; set; }
        /// <summary>
        /// Each phasor is an X, Y float pair of two registers per float, in phase order A, B, C for
        /// line-to-neutral and AB, BC, CA for line-to-line.
        /// </summary>
        public float VFundPhasorLNAX { get; set; }
        public float VFundPhasorLNAY { get; set; }
        public float VFundPhasorLNBX { get; set; }
        public float VFundPhasorLNBY { get; set; }
        public float VFundPhasorLNCX { get; set; }
        public float VFundPhasorLNCY { get; set; }
        public float VFundPhasorLLABX { get; set; }
        public float VFundPhasorLLABY { get; set; }
        public float VFundPhasorLLBCX { get; set; }
        public float VFundPhasorLLBCY { get; set; }
        public float VFundPhasorLLCAX { get; set; }
        public float VFundPhasorLLCAY { get; set; }
        public float IFundPhasorAX { get; set; }
        public float IFundPhasorAY { get; set; }
        public float IFundPhasorBX { get; set; }
        public float IFundPhasorBY { get; set; }
        public float IFundPhasorCX { get; set; }
        public float IFundPhasorCY { get; set; }
    }

    public class BizPhasor : IBizGetter<StuffPhasor>
    {
        readonly ModbusBrickUnitReadWrite _rwMeasurement;
        readonly ModbusBlockRead _rVLN;
        readonly ModbusBlockRead _rVLL;
        readonly ModbusBlockRead _rI;

        public BizPhasor()
        {
            _rwMeasurement = new ModbusBrickUnitReadWrite(0,
                6001,
                3,
                _MyConstants.MAIN,
                _MyConstants.MAIN
            );

            // Each 12-register block holds six floats, X and Y for three phasors; 10277 + 12 =
            // 10289 and 10289 + 12 = 10301, so the three blocks are back to back.
            _rVLN = new ModbusBlockRead(0, 10277, 12);
            _rVLL = new ModbusBlockRead(0, 10289, 12);
            _rI = new ModbusBlockRead(0, 10301, 12);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The measurement-unit blocks come first, and their buffer supplies WiringMode.
            foreach (var r in _rwMeasurement.GetReadBlocks())
                yield return r;

            yield return _rVLN;
            yield return _rVLL;
            yield return _rI;
        }


        public StuffPhasor MakeStuff()
        {
            var stuff = new StuffPhasor();
            // Only the first word of that block is used, cast straight to WiringMode without a
            // range check.
            stuff.WiringMode = (WiringMode)_rwMeasurement.BlockRead.Buffer[0];
            stuff.VFundPhasorLNAX = IDeviceEx.ToFloat(_rVLN.Buffer, 0);
            stuff.VFundPhasorLNAY = IDeviceEx.ToFloat(_rVLN.Buffer, 2);
            stuff.VFundPhasorLNBX = IDeviceEx.ToFloat(_rVLN.Buffer, 4);
            stuff.VFundPhasorLNBY = IDeviceEx.ToFloat(_rVLN.Buffer, 6);
            stuff.VFundPhasorLNCX = IDeviceEx.ToFloat(_rVLN.Buffer, 8);
            stuff.VFundPhasorLNCY = IDeviceEx.ToFloat(_rVLN.Buffer, 10);
            stuff.VFundPhasorLLABX = IDeviceEx.ToFloat(_rVLL.Buffer, 0);
            stuff.VFundPhasorLLABY = IDeviceEx.ToFloat(_rVLL.Buffer, 2);
            stuff.VFundPhasorLLBCX = IDeviceEx.ToFloat(_rVLL.Buffer, 4);
            stuff.VFundPhasorLLBCY = IDeviceEx.ToFloat(_rVLL.Buffer, 6);
            stuff.VFundPhasorLLCAX = IDeviceEx.ToFloat(_rVLL.Buffer, 8);
            stuff.VFundPhasorLLCAY = IDeviceEx.ToFloat(_rVLL.Buffer, 10);
            stuff.IFundPhasorAX = IDeviceEx.ToFloat(_rI.Buffer, 0);
            stuff.IFundPhasorAY = IDeviceEx.ToFloat(_rI.Buffer, 2);
            stuff.IFundPhasorBX = IDeviceEx.ToFloat(_rI.Buffer, 4);
            stuff.IFundPhasorBY = IDeviceEx.ToFloat(_rI.Buffer, 6);
            stuff.IFundPhasorCX = IDeviceEx.ToFloat(_rI.Buffer, 8);
            stuff.IFundPhasorCY = IDeviceEx.ToFloat(_rI.Buffer, 10);

            return stuff;
        }
    }
}
