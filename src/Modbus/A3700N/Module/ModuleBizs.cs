using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Module
{
    using Common;

    #region Biz Stuff Module Info
    public sealed class BizStuffModuleInfo : IBizGetter<StuffModuleInfo>
    {
        private readonly ushort _id;

        private readonly ModbusBlockRead _rInfo;


        public BizStuffModuleInfo(ushort id)
        {
            _id = id;

            const uint baseInfoAddr = 61;
            const uint offset = 10;
            var addr = (uint)(_id - 1) * offset;
            _rInfo = new ModbusBlockRead(0, baseInfoAddr + addr, offset);
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfo;
        }


        public StuffModuleInfo MakeStuff()
        {
            return new StuffModuleInfo
            {
                ModuleID = _id,
                ConnState = (ConnectionState)_rInfo.Buffer[1],
                OperState = (OperationState)_rInfo.Buffer[2],
                ModuleType = (ModuleType)_rInfo.Buffer[3],
                SerialNumber = _rInfo.Buffer.ToSerialNumberWithoutCode(4),
                ApplicationVersion = _rInfo.Buffer[6],
                BootloaderVersion = _rInfo.Buffer[7],
                HardwareRevision = _rInfo.Buffer[8],
            };
        }
    }
    #endregion

    #region Biz Stuff TSEN Info
    public sealed class BizStuffTsenInfo : IBizGetter<StuffTsenInfo>
    {
        private readonly ushort _tempID;

        private readonly ModbusBlockWrite _wTempId;
        private readonly ModbusBlockRead _rInfo;


        public BizStuffTsenInfo(ushort id)
        {
            _tempID = id;

            _wTempId = new ModbusBlockWrite(0, 301, new[] { _tempID });  // Command: Set TEMP ID
            _rInfo = new ModbusBlockRead(0, 302, 61);  // TSEN 0 ~ 5
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wTempId;
            yield return _rInfo;
        }


        public StuffTsenInfo MakeStuff()
        {
            var stuff = new StuffTsenInfo();

            var lb = _rInfo.Buffer;

            var baseIndex = 1;
            var tsenBlockSize = 10;
            for (var i = 0; i < 6; ++i)
            {
                // New tsen
                var ii = (i * tsenBlockSize) + baseIndex;
                if (lb[ii] == 0) continue;  // Not installed

                var tsen = new ItemTsenInfo
                {
                    OperationState = (OperationType)lb[ii],
                    TempID = _tempID,
                    TsenID = lb[ii + 1],
                    SerialNumber = lb.ToSerialNumber(ii + 2),
                    ApplicationVersion = lb[ii + 5],
                    BootloaderVersion = lb[ii + 6],
                    HardwareRevision = lb[ii + 7],
                    PcbVersion = lb[ii + 8],
                    HardwareType = (TsenType)lb[ii + 9]
                };
                stuff.TsenInfo.Add(tsen);
            }

            return stuff;
        }
    }
    #endregion
}
