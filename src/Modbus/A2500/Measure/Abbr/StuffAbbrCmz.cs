/*
 * Reads one module's summary values over Modbus and turns them into a plain record. BizAbbrCmz
 * builds a single 19-register read block from the module ID in its constructor. A caller reads the
 * blocks given by GetBlocksRead and then calls MakeStuff. MakeStuff decodes that block's buffer
 * into a StuffAbbrCmz and adds the identity fields passed to the constructor, so it has to run
 * after the read has filled the buffer.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class StuffAbbrCmz : IStuffAbbr
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string ModelName { get; set; }
        public string ModelNameShort { get; set; }

        public float IA { get; set; }
        public float IB { get; set; }
        public float IC { get; set; }
        public float IAverage { get; set; }
        public float IUnbalance { get; set; }
        public float ZFund { get; set; }
        public float PfTotal { get; set; }
        public float PTotal { get; set; }
        public float QTotal { get; set; }
        public AbbrOnOffType LeakageEventState { get; set; }
    }

    public class BizAbbrCmz : IBizGetter<StuffAbbrCmz>
    {
        private readonly ModbusBlockRead _rData;


        #region Property
        public ushort ID { get; private set; }
        public ModuleType Type { get; private set; }
        public string Model { get; private set; }
        public string ModelShort { get; private set; }

        #endregion

        #region Constructor
        public BizAbbrCmz(ushort id, ModuleType type, string model, string modelShort)
        {
            this.ID = id;
            this.Type = type;
            this.Model = model;
            this.ModelShort = modelShort;

            // Each module ID gets its own 50-register window after a base of 62100, so ID 2 starts
            // at 62100 + 100 = 62200. The id * 50 is done in int before the cast, so no ushort ID
            // can overflow it.
            uint startAddress = 61000 + 1100 + (uint)(id * 50);
            // 19 registers hold nine floats of two registers each (offsets 0 to 17) and the
            // single-register leakage state at offset 18.
            _rData = new ModbusBlockRead(0, startAddress, 19);
        }
        #endregion

        #region Method
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rData;
        }
        public StuffAbbrCmz MakeStuff()
        {
            // Floats sit in register pairs at even offsets, so IUnbalance reads registers 8 and 9.
            // The last register is cast straight to AbbrOnOffType.
            return new StuffAbbrCmz()
            {
                ModuleID = ID,
                ModuleType = Type,
                ModelName = Model,
                ModelNameShort = ModelShort,

                IA = _rData.Buffer.ToFloat(0 + 0),
                IB = _rData.Buffer.ToFloat(0 + 2),
                IC = _rData.Buffer.ToFloat(0 + 4),
                IAverage = _rData.Buffer.ToFloat(0 + 6),
                IUnbalance = _rData.Buffer.ToFloat(0 + 8),
                ZFund = _rData.Buffer.ToFloat(0 + 10),
                PfTotal = _rData.Buffer.ToFloat(0 + 12),
                PTotal = _rData.Buffer.ToFloat(0 + 14),
                QTotal = _rData.Buffer.ToFloat(0 + 16),
                LeakageEventState = (AbbrOnOffType)_rData.Buffer[18],
            };
        }
        #endregion


    }
}
