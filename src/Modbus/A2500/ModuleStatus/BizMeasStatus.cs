/*
 * Builds the Modbus read plan for one measurement module and turns the returned registers into a
 * status object. The constructor picks a word layout by module type and places it in the module's
 * register region. It also prepares a one-register leakage read and a description read.
 * GetBlocksRead yields those blocks to be filled, and MakeStuff must run afterwards to decode them
 * into one status object with leakage flags and description text.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    class BizMeasStatus : IBizGetter<StuffMeasStatus>
    {
        public ushort ModuleID { get; private set; }

        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage { get; private set; }

        /// <summary>
        /// Stays null when GetInfo finds no layout; both public methods check the layout and stop
        /// before using this list.
        /// </summary>
        readonly List<ModbusBlockMeas> _listMeasured;
        
        readonly InfoMeasCtor _innerMeasCtor;
        readonly ModbusBlockRead _rOccurrence;

        readonly ModbusBrickUnitReadWrite _rwDescription;
        
        public BizMeasStatus(ushort id, MeasModuleType moduleType, VoltageType moduleVoltage)
        {
            this.ModuleID = id;
            this.ModuleType = moduleType;
            this.ModuleVoltage = moduleVoltage;

            // Modules are 0x01F4 (500) words apart from 0x2905, e.g. id 2 gives 0x2905 + 0x03E8 =
            // 0x2CED, the base passed to MakeBlock on every measurement word.
            uint addrMeasured = 0x2905u + 0x01F4u * id;

            // The layout is looked up with VoltageType.AC rather than the moduleVoltage argument;
            // GetInfo returns null for any type outside its three cases.
            _innerMeasCtor = GetInfo(moduleType, VoltageType.AC);
            if (_innerMeasCtor != null && _innerMeasCtor.MakeWords != null)
            {
                _listMeasured = _innerMeasCtor.MakeWords().ToList();
                foreach (ModbusBlockMeas stuff in _listMeasured)
                    stuff.MakeBlock(addrMeasured);
            }

            // One register per module from 0x2581, e.g. id 3 reads 0x2584.
            var addrOccurrence = 0x2581u + id;
            _rOccurrence = new ModbusBlockRead(0x00u, addrOccurrence, 1u);

            _rwDescription = GetDesc(moduleType, id);
        }
                
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // IDs above 0x27 (39) produce no blocks, and MakeStuff applies the same limit.
            if (ModuleID < (ushort)0x00u || ModuleID > (ushort)0x27u)
                yield break;

            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
                yield break;

            // MakeStuff later reads these same objects' buffers, so every yielded block must be
            // filled before it runs.
            yield return _rOccurrence;
            foreach (ModbusBlockMeas stuff in _listMeasured)
                if (stuff.BlockToRead != null)
                    yield return stuff.BlockToRead;

            foreach (IModbusBlock blk in _rwDescription.GetReadBlocks())
                yield return blk;
        }

        public StuffMeasStatus MakeStuff()
        {
            if (ModuleID < (ushort)0x00u || ModuleID > (ushort)0x27u)
                return null;

            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
                return null;

            // Each layout decoder returns null for a null array or one shorter than 500 words, and
            // that null ends here as a null result.
            ushort[] buffer = ModbusBlockMeas.MakeBuffer(_listMeasured);
            StuffMeasStatus stuff = _innerMeasCtor.Constructor(buffer) as StuffMeasStatus;
            if (stuff == null)
                return null;

            stuff.ModuleID = this.ModuleID;
            stuff.ModuleType = this.ModuleType;
            stuff.ModuleVoltage = this.ModuleVoltage;

            // Only the single register read is used, cast straight to the flags that the leakage
            // properties test.
            stuff.LeakageEventState = (ModuleLeakageState)_rOccurrence.Buffer[0];

            string[] arrStr = MakeDesc(this.ModuleType, _rwDescription);
            // Three-phase modules yield one description and a failed decode yields none, so
            // missing entries become empty strings rather than null.
            stuff.Description1 = arrStr.ElementAtOrDefault(0) ?? string.Empty;
            stuff.Description2 = arrStr.ElementAtOrDefault(1) ?? string.Empty;
            stuff.Description3 = arrStr.ElementAtOrDefault(2) ?? string.Empty;

            return stuff;
        }

        /// <summary>
        /// Decodes each fixed text field as ASCII and keeps the text before the first NUL; any
        /// exception while slicing or decoding gives an empty array instead of propagating.
        /// </summary>
        private static string[] MakeDesc(MeasModuleType type, ModbusBrickUnitReadWrite blk)
        {
            string[] arrStr;

            try
            {
                switch (type)
                {
                    case MeasModuleType.CMS1P3F_OnePhase:
                        byte[][] arr0 = new byte[][]
                        {
                            IDeviceEx.ToByteArray(blk.BlockRead.Buffer, 15, 15),
                            IDeviceEx.ToByteArray(blk.BlockRead.Buffer, 45, 15),
                            IDeviceEx.ToByteArray(blk.BlockRead.Buffer, 75, 15),
                        };

                        arrStr = arr0.Select(buffer => Encoding.ASCII.GetString(buffer).Split(new char[] { '\u0000' }).FirstOrDefault() ?? string.Empty).ToArray();
                        break;

                    case MeasModuleType.CMS1P2F_OnePhase:
                        byte[][] arr1 = new byte[][]
                        {
                            IDeviceEx.ToByteArray(blk.BlockRead.Buffer, 15, 15),
                            IDeviceEx.ToByteArray(blk.BlockRead.Buffer, 45, 15),
                        };

                        arrStr = arr1.Select(buffer => Encoding.ASCII.GetString(buffer).Split(new char[] { '\u0000' }).FirstOrDefault() ?? string.Empty).ToArray();
                        break;

                    case MeasModuleType.CMS3P4W_ThreePhase:
                    default:
                        byte[][] arr2 = new byte[][]
                        {
                            IDeviceEx.ToByteArray(blk.BlockRead.Buffer, 30, 15),
                        };

                        arrStr = arr2.Select(buffer => Encoding.ASCII.GetString(buffer).Split(new char[] { '\u0000' }).FirstOrDefault() ?? string.Empty).ToArray();
                        break;
                }
            }
            catch
            {
                arrStr = new string[0];
            }

            return arrStr;
        }

        /// <summary>
        /// Pairs each module type's word list with its decoder, for AC only; any other voltage or
        /// type returns null, which makes both public methods return nothing.
        /// </summary>
        private static InfoMeasCtor GetInfo(MeasModuleType type, VoltageType voltage)
        {
            switch (type)
            {
                case MeasModuleType.CMS1P3F_OnePhase:
                    if (voltage == VoltageType.AC)
                        return new InfoMeasCtor(StuffMeasStatus1P3F.MakeWords, StuffMeasStatus1P3F.MakeStuff);
                    break;

                case MeasModuleType.CMS1P2F_OnePhase:
                    if (voltage == VoltageType.AC)
                        return new InfoMeasCtor(StuffMeasStatus1P2F.MakeWords, StuffMeasStatus1P2F.MakeStuff);
                    break;

                case MeasModuleType.CMS3P4W_ThreePhase:
                    if (voltage == VoltageType.AC)
                        return new InfoMeasCtor(StuffMeasStatus3P4W.MakeWords, StuffMeasStatus3P4W.MakeStuff);
                    break;
            }

            return null;
        }

        /// <summary>
        /// Single-phase types share a 107-word description read at 0x0D71, while three-phase and
        /// unknown types read 47 words at 0x0D21.
        /// </summary>
        private static ModbusBrickUnitReadWrite GetDesc(MeasModuleType type, ushort id)
        {
            switch (type)
            {
                case MeasModuleType.CMS1P3F_OnePhase:
                case MeasModuleType.CMS1P2F_OnePhase:
                    return new ModbusBrickUnitReadWrite(0x00u, 0x0D71u, 107u, id, 1);

                case MeasModuleType.CMS3P4W_ThreePhase:
                default:
                    return new ModbusBrickUnitReadWrite(0x00u, 0x0D21u, 47u, id, 1);
            }
        }
    }
}
