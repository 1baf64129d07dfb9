/*
 * Handles the event-detection settings as one ModbusRegisterReadWrite block at 0x286E.
 * GetRegistersRead fills the block, and MakeStuff maps its first five words to three on/off
 * detection flags and two temperature thresholds. FillData stages the same five words in the write
 * buffer for GetRegistersWrite to send. Read and write share one word layout, so an index change
 * must be made in both methods.
 */
namespace LanvoNix.Modbus.A3300EN.Main
{
    using System.Collections.Generic;

    using LanvoNix.Modbus.Common;
    using LanvoNix.Modbus.Serial;

    public class StuffMainEventSetup
    {
        public OnOffState FuseFailDetection { get; set; }
        public OnOffState BlackOutDetection { get; set; }
        public OnOffState TemperatureOverDetection { get; set; }
        public ushort TemperatureEventStart { get; set; }
        public ushort TemperatrueEventEnd { get; set; }
    }

    public sealed class BizEventSetup
        : IBizGetterRtu<StuffMainEventSetup>, IBizSetterRtu<StuffMainEventSetup>
    {
        private readonly ModbusRegisterReadWrite _rwEvent;

        public BizEventSetup()
        {
            _rwEvent = new ModbusRegisterReadWrite(0x286E, 6, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rwEvent.ReadDatas(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            _rwEvent.WriteDatas(client);
        }

        public StuffMainEventSetup MakeStuff()
        {
            StuffMainEventSetup stuff = new StuffMainEventSetup();

            // Words 0 to 2 are cast straight to OnOffState with no range check, so an unexpected
            // device value passes through as an unnamed enum value.
            stuff.FuseFailDetection = (OnOffState)_rwEvent.RegisterRead.Buffer[0];
            stuff.BlackOutDetection = (OnOffState)_rwEvent.RegisterRead.Buffer[1];
            stuff.TemperatureOverDetection = (OnOffState)_rwEvent.RegisterRead.Buffer[2];
            // Words 3 and 4 are taken as raw unsigned values, with no scaling, for the temperature
            // start and end.
            stuff.TemperatureEventStart = _rwEvent.RegisterRead.Buffer[3];
            stuff.TemperatrueEventEnd = _rwEvent.RegisterRead.Buffer[4];

            return stuff;
        }

        public void FillData(StuffMainEventSetup data)
        {
            _rwEvent.RegisterWrite.Buffer[0] = (ushort)data.FuseFailDetection;
            _rwEvent.RegisterWrite.Buffer[1] = (ushort)data.BlackOutDetection;
            _rwEvent.RegisterWrite.Buffer[2] = (ushort)data.TemperatureOverDetection;
            _rwEvent.RegisterWrite.Buffer[3] = data.TemperatureEventStart;
            _rwEvent.RegisterWrite.Buffer[4] = data.TemperatrueEventEnd;
        }

        public void GetRegistersWriteSamrt(IModbus client, List<SectionType> filters)
        {
        }
    }
}
