/*
 * Reads the supercap measurements of one subunit, split into a PC side and an INV side that can
 * each be left out. The constructor places each side's module-type register on a 700-register
 * stride and its 14-register measurement block on a 100-register stride. GetBlocksRead yields only
 * the blocks of enabled sides, and MakeStuff decodes only those sides, leaving the other side's
 * fields as the new object holds them.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary> Unit :: Measured : Supercap </summary>
    internal sealed class BizUnitMeasuredSupercap : IBizGetter<StuffUnitSupercapData>
    {
        private readonly ushort _id;
        private readonly bool _existPC;
        private readonly bool _existINV;
        private readonly ModbusBlockRead _rTypePC;
        private readonly ModbusBlockRead _rTypeINV;
        private readonly ModbusBlockRead _rMeasurePC;
        private readonly ModbusBlockRead _rMeasureINV;
        /// <summary>
        /// Both sides default to present. For id 2 the type registers sit at 10714 and 10799, and
        /// the measurement blocks at 38101 and 38121.
        /// </summary>
        public BizUnitMeasuredSupercap(ushort id, bool existPC = true, bool existINV = true)
        {
            var subIndex = 100u * (id - 1u);
            _id = id;
            _existPC = existPC;
            _existINV = existINV;
            {
                var ids = 700u * (id - 1u);
                _rTypePC = new ModbusBlockRead(0, 10014 + ids, 1);
                _rTypeINV = new ModbusBlockRead(0, 10099 + ids, 1);
            }
            // Each measurement block holds two single-register values at slots 0 and 1, followed
            // by six two-slot values at slots 2 to 13, which is why the count is 14.
            _rMeasurePC = new ModbusBlockRead(0, 38001 + subIndex, 14);
            _rMeasureINV = new ModbusBlockRead(0, 38021 + subIndex, 14);
        }
        /// <summary>
        /// Yields each side's type block before its measurement block; a side switched off in the
        /// constructor contributes nothing.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            if (_existPC)
            {
                yield return _rTypePC;
                yield return _rMeasurePC;
            }
            if (_existINV)
            {
                yield return _rTypeINV;
                yield return _rMeasureINV;
            }
        }
        public StuffUnitSupercapData MakeStuff()
        {
            var obj = new StuffUnitSupercapData();
            obj.SubunitID = _id;
            obj.IsExistP = _existPC;
            obj.IsExistINV = _existINV;
            {
                // Guarded by the same flag as GetBlocksRead, so a side whose blocks were never
                // handed out is never decoded.
                if (_existPC)
                {
                    obj.ModuleTypeP = (ModuleTypeP)_rTypePC.Buffer[0];
                    obj.OperTimeInitP = _rMeasurePC.Buffer[0];
                    obj.OperTimeLateP = _rMeasurePC.Buffer[1];
                    obj.OperTimeInitP_Time = IDeviceEx.ToUInt32(_rMeasurePC.Buffer, 2);
                    obj.OperTimeLateP_Time = IDeviceEx.ToUInt32(_rMeasurePC.Buffer, 4);
                    obj.ValueInitP = IDeviceEx.ToFloat(_rMeasurePC.Buffer, 6);
                    obj.ValueInitP_Time = IDeviceEx.ToUInt32(_rMeasurePC.Buffer, 8);
                    obj.ValueLateP = IDeviceEx.ToFloat(_rMeasurePC.Buffer, 10);
                    obj.ValueLateP_Time = IDeviceEx.ToUInt32(_rMeasurePC.Buffer, 12);
                }
            }
            {
                if (_existINV)
                {
                    obj.ModuleTypeINV = (ModuleTypeINV)_rTypeINV.Buffer[0];
                    obj.OperTimeInitINV = _rMeasureINV.Buffer[0];
                    obj.OperTimeLateINV = _rMeasureINV.Buffer[1];
                    obj.OperTimeInitINV_Time = IDeviceEx.ToUInt32(_rMeasureINV.Buffer, 2);
                    obj.OperTimeLateINV_Time = IDeviceEx.ToUInt32(_rMeasureINV.Buffer, 4);
                    obj.ValueInitINV = IDeviceEx.ToFloat(_rMeasureINV.Buffer, 6);
                    obj.ValueInitINV_Time = IDeviceEx.ToUInt32(_rMeasureINV.Buffer, 8);
                    obj.ValueLateINV = IDeviceEx.ToFloat(_rMeasureINV.Buffer, 10);
                    obj.ValueLateINV_Time = IDeviceEx.ToUInt32(_rMeasureINV.Buffer, 12);
                }
            }
            return obj;
        }
    }
}
