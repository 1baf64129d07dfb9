/*
 * Moves the aggregation-source setting between the device and StuffMainAggregationSetup through
 * one ModbusRegisterReadWrite at 0x2AF8. For reading, GetRegistersRead runs and then MakeStuff
 * decodes the block's first word; for writing, FillData runs and then GetRegistersWrite sends the
 * staged word.
 */
namespace LanvoNix.Modbus.A3300EN.Main
{
    using System;
    using System.Collections.Generic;

    using LanvoNix.Modbus.Common;
    using LanvoNix.Modbus.Serial;

    public class StuffMainAggregationSetup
    {
        public AggregationSource AggregationSelection { get; set; }
    }

    public sealed class BizAggregationSetup
        : IBizGetterRtu<StuffMainAggregationSetup>, IBizSetterRtu<StuffMainAggregationSetup>
    {
        private readonly ModbusRegisterReadWrite _rwAggr;

        public BizAggregationSetup()
        {
            _rwAggr = new ModbusRegisterReadWrite(0x2AF8, 2, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rwAggr.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _rwAggr.WriteDatas(client);
        }

        public StuffMainAggregationSetup MakeStuff()
        {
            StuffMainAggregationSetup stuff = new StuffMainAggregationSetup();

            // A plain cast, so a device value outside AggregationSource becomes an unnamed enum
            // value rather than an error.
            stuff.AggregationSelection = (AggregationSource)_rwAggr.RegisterRead.Buffer[0];

            return stuff;
        }

        public void FillData(StuffMainAggregationSetup data)
        {
            // Only stages the value; the device sees it once GetRegistersWrite runs.
            _rwAggr.RegisterWrite.Buffer[0] = (ushort)data.AggregationSelection;
        }

        public void GetRegistersWriteSamrt(IModbus client, List<SectionType> filters)
        {
        }
    }
}
