/*
 * Reads and writes ten configurable values whose types come from a parameter table on the device.
 * GetBlocksRead supplies two blocks: the parameter table and the value area. Once both are filled,
 * MakeStuff parses the table through InnerMethods and decodes each value slot by the data type its
 * parameter declares. For writing, FillData encodes the ten values with the same per-slot types
 * into the block that GetBlocksWrite yields, so FillData must run before that block is sent.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
namespace LanvoNix.Modbus.A2700.Main
{
    public class BizMainControlLogic : IBizGetter<StuffMainControlLogic>, IBizSetter<StuffMainControlLogic>
    {
        private readonly ModbusBlockRead _getterParameters;
        private readonly ModbusBlockRead _getterValues;
        private readonly ModbusBlockWrite _setterValues;
        public BizMainControlLogic()
        {
            _getterParameters = new ModbusBlockRead(0, 54701, 201);
            // The value read block and the value write block are built with the same arguments, so
            // reads and writes cover one area of ten two-register slots, the count given by
            // ItemMainLogicParam.MAX_ORDER.
            _getterValues = new ModbusBlockRead(0, 52621, 20);
            _setterValues = new ModbusBlockWrite(0, 52621, 20u);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _getterParameters;
            yield return _getterValues;
        }
        public StuffMainControlLogic MakeStuff()
        {
            var it = new StuffMainControlLogic();
            var listParameter = InnerMethods.MakeItemMainLogicParam(_getterParameters.Buffer);
            it.ListParameter = listParameter;
            it.Value0 = GetValue(listParameter, 0);
            it.Value1 = GetValue(listParameter, 1);
            it.Value2 = GetValue(listParameter, 2);
            it.Value3 = GetValue(listParameter, 3);
            it.Value4 = GetValue(listParameter, 4);
            it.Value5 = GetValue(listParameter, 5);
            it.Value6 = GetValue(listParameter, 6);
            it.Value7 = GetValue(listParameter, 7);
            it.Value8 = GetValue(listParameter, 8);
            it.Value9 = GetValue(listParameter, 9);
            return it;
        }
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _setterValues;
        }
        public void FillData(StuffMainControlLogic data)
        {
            // A null argument is replaced by an empty object, so every slot is then encoded from a
            // null value.
            if (data == null) data = new StuffMainControlLogic();
            if (data.ListParameter == null) data.ListParameter = new List<ItemMainLogicParam>();
            var arr = new[]
            {
                GetBuffer(data.Value0, data.ListParameter, 0),
                GetBuffer(data.Value1, data.ListParameter, 1),
                GetBuffer(data.Value2, data.ListParameter, 2),
                GetBuffer(data.Value3, data.ListParameter, 3),
                GetBuffer(data.Value4, data.ListParameter, 4),
                GetBuffer(data.Value5, data.ListParameter, 5),
                GetBuffer(data.Value6, data.ListParameter, 6),
                GetBuffer(data.Value7, data.ListParameter, 7),
                GetBuffer(data.Value8, data.ListParameter, 8),
                GetBuffer(data.Value9, data.ListParameter, 9),
            }.SelectMany(f => f).ToArray();
            // The ten two-register encodings make 20 entries. ElementAtOrDefault pads with zero if
            // the block buffer is longer, and any extra entries are dropped if it is shorter.
            for (int index = 0; index < _setterValues.Buffer.Length; index++)
            {
                _setterValues.Buffer[index] = arr.ElementAtOrDefault(index);
            }
        }
        /// <summary>
        /// Slot order n starts at index 2 × n of the value buffer, so order 3 decodes indices 6 and
        /// 7. A null list, or no parameter with that order, yields null.
        /// </summary>
        private object GetValue(List<ItemMainLogicParam> listParameter, ushort order)
        {
            if (listParameter == null) return null;
            var param = listParameter.FirstOrDefault(f => f.Order == order);
            if (param == null) return null;
            return param.DataType.GetValue(_getterValues.Buffer, 2 * order);
        }
        /// <summary>
        /// Returns two zero registers when no parameter declares this order, so an unconfigured
        /// slot is written as zeros and the later slots keep their positions.
        /// </summary>
        private ushort[] GetBuffer(object value, List<ItemMainLogicParam> listParameter, ushort order)
        {
            ushort[] arr = new ushort[2];
            if (listParameter == null) return arr;
            var param = listParameter.FirstOrDefault(f => f.Order == order);
            if (param == null) return arr;
            return param.DataType.GetBuffer(value);
        }
    }
}
