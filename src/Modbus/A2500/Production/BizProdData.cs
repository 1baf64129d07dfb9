/*
 * Builds the production record for one module from Modbus register blocks. Module id 100 reads 33
 * words starting at 1001. Any other id writes its id to 1101 and then reads 35 words from 1101, so
 * the write must stay ahead of the read in GetBlocksRead. MakeStuff decodes the buffers into a tag
 * and a UTC timestamp, so it only gives meaningful data after the caller has run those blocks.
 */
namespace LanvoNix.Modbus.A2500.Production
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LanvoNix.Modbus.Common;

    public sealed class BizProdData : IBizGetter<StuffProdData>, IBizGetter
    {
        private readonly ushort _id;
        private readonly string _model;
        private readonly ModbusBlockRead _rMainProd = new ModbusBlockRead(0xFF_FF, 1001, 33);
        private readonly ModbusBlockWrite _wUnitProd;
        private readonly ModbusBlockRead _rUnitProd = new ModbusBlockRead(0xFF_FF, 1101, 35);

        public BizProdData(ushort id, string model)
        {
            _id = id;
            _model = model;
            // The write block carries a single word, the module id, to the same start address that
            // the unit read uses.
            _wUnitProd = new ModbusBlockWrite(0xFF_FF, 1101, new ushort[] { _id });
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            if (_id == 100)
            {
                yield return _rMainProd;
            }
            else
            {
                yield return _wUnitProd;
                yield return _rUnitProd;
            }
        }

        public StuffProdData MakeStuff()
        {
            var stuff = new StuffProdData()
            {
                ModuleID = _id,
                Model = _model,
            };
            if (_id == 100)
            {
                // Trailing zero words are trimmed first, and then the tag shows the words from
                // index 2 onward as hex. For example, a buffer of {t0, t1, 0x12AB, 0, 0} gives the
                // tag "12AB".
                var refine = _rMainProd.Buffer.
                    Skip(0).
                    Reverse().SkipWhile(f => f == 0).Reverse().
                    ToList();
                // Words 0 and 1 form an unsigned seconds count since the Unix epoch, which is then
                // formatted as UTC.
                var time = IDeviceEx.ToUInt32(_rMainProd.Buffer, 1, 0);
                var date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(time);
                stuff.Tag = string.Join(" ", refine.Skip(2).Select(f => $"{f:X4}"));
                stuff.Utc = $"{date:yyyy-MM-dd HH:mm:ss}";
            }
            else
            {
                var refine = _rUnitProd.Buffer.
                    Skip(1).
                    Reverse().SkipWhile(f => f == 0).Reverse().
                    ToList();
                var timeUtc = IDeviceEx.ToUInt32(_rUnitProd.Buffer, 2, 1);
                var date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timeUtc);
                var printer = _rUnitProd.Buffer[3];
                // Words 4 and 5 form a signed seconds count since the epoch, which the tag formats
                // as yyMMdd-HHmmss.
                var dateKey = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(IDeviceEx.ToInt32(_rUnitProd.Buffer, 5, 4));
                var nSubCode = _rUnitProd.Buffer[6];
                var nSerial = _rUnitProd.Buffer[7];
                // Sub-code is printed as four hex digits and serial as two decimals, so sub-code
                // 0x1A with serial 7 ends the tag in "-001A-07".
                stuff.Tag = $"Interim Code = {dateKey:yyMMdd-HHmmss}-{nSubCode:X4}-{nSerial:D2}";
                stuff.Utc = $"{date:yyyy-MM-dd HH:mm:ss}";
            }
            return stuff;
        }
    }
}
