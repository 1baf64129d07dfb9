/*
 * Translates the display, LED, buzzer, energy display and timeout settings of
 * StuffMainUserInterfaceSetup to and from eight Modbus read/write bricks. MakeStuff reads fixed
 * register indices out of each brick's read buffer, and FillDataInner writes the same indices into
 * each write buffer. GetBlocksWrite sends every brick, while GetBlocksWriteSmart uses the section
 * list from the last FillData call to pick only the bricks tied to those sections. Backup and
 * restore expose the raw blocks in the same brick order as reading and writing.
 */
#region Using

using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;

#endregion

namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class BizMainUserInterface :
          IBizGetter<StuffMainUserInterfaceSetup>
        , IBizSetterSmart<StuffMainUserInterfaceSetup>
        , IBizBackup
    {
        #region Constructors

        /// <summary>
        /// The fields are readonly and built only here, so the blocks handed out by the Get methods
        /// stay bound to the same buffers for the object's whole lifetime.
        /// </summary>
        public BizMainUserInterface()
        {
            _rwLcdLed = new ModbusBrickMainReadWrite(0, 3881, 7);

            _rwFndLed = new ModbusBrickMainReadWrite(0, 3901, 5);

            _rwLcdDisplay = new ModbusBrickMainReadWrite(0, 3921, 7);

            _rwFndDisplay = new ModbusBrickMainReadWrite(0, 3941, 3);

            _rwEventState = new ModbusBrickMainReadWrite(0, 3951, 2);

            _rwBuzzer = new ModbusBrickMainReadWrite(0, 3961, 2);

            _rwEnergy = new ModbusBrickMainReadWrite(0, 3971, 2);

            _rwDpTimeOut = new ModbusBrickMainReadWrite(0, 3981, 2);
        }

        #endregion

        #region IBizGetter

        /// <summary>
        /// Enumerates lazily through yield, walking the eight bricks in this fixed order and
        /// flattening each brick's read blocks; the array is rebuilt on every enumeration.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var rws =
            new []
            {
                _rwLcdLed,
                _rwFndLed,
                _rwLcdDisplay,
                _rwFndDisplay,
                _rwEventState,
                _rwBuzzer,
                _rwEnergy,
                _rwDpTimeOut,
            };

            foreach (var rw in rws)
            {
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            }
        }

        #endregion
        #region IBizSetter

        /// <summary>
        /// Uses the same brick order as GetBlocksRead, so a full write touches the registers in the
        /// same sequence they are read.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var rws =
            new []
            {
                _rwLcdLed,
                _rwFndLed,
                _rwLcdDisplay,
                _rwFndDisplay,
                _rwEventState,
                _rwBuzzer,
                _rwEnergy,
                _rwDpTimeOut,
            };

            foreach (var rw in rws)
            {
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null or empty section list falls back to writing every brick.
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            var list = new List<ModbusBrickMainReadWrite>();

            // Sections are visited in ascending enum value, so output order follows SectionType's
            // numeric order rather than the caller's list or the field order. Duplicates are not
            // removed, so a section listed twice emits its blocks twice.
            foreach (var section in _sections.OrderBy(f => f))
            {
                ModbusBrickMainReadWrite [] readWrites;
                switch (section)
                {
                    case SectionType.Main_LcdDisplay:
                        readWrites = new List<ModbusBrickMainReadWrite>() { _rwLcdDisplay }.ToArray();
                        break;

                    case SectionType.Main_FndDisplay:
                        readWrites = new List<ModbusBrickMainReadWrite>() { _rwFndDisplay }.ToArray();
                        break;

                    case SectionType.Main_LcdLed:
                        // The energy display type is written along with the LCD LED brick,
                        // matching the Main_LcdLed tag on EnergyType in
                        // StuffMainUserInterfaceSetup.
                        readWrites = new List<ModbusBrickMainReadWrite>() { _rwLcdLed, _rwEnergy }.ToArray();
                        break;

                    case SectionType.Main_FndLed:
                        readWrites = new List<ModbusBrickMainReadWrite>() { _rwFndLed }.ToArray();
                        break;

                    case SectionType.Main_EventState:
                        readWrites = new List<ModbusBrickMainReadWrite>() { _rwEventState }.ToArray();
                        break;

                    case SectionType.Main_Common:
                        // Buzzer and display exit timeout share Main_Common, so a change to either
                        // writes both bricks.
                        readWrites = new List<ModbusBrickMainReadWrite>() { _rwBuzzer, _rwDpTimeOut }.ToArray();
                        break;

                    // Sections this class does not own, such as Main_Telnet, are skipped. For
                    // example, [Main_FndLed, Main_Telnet] yields only _rwFndLed's write blocks,
                    // and a list holding only unknown sections yields an empty sequence, not a
                    // full write.
                    default:
                        readWrites = null;
                        break;
                }

                if (readWrites == null)
                    continue;

                list.AddRange(readWrites);
            }

            // The result is a deferred query: GetWriteBlocks runs on each chosen brick only when
            // the caller enumerates it.
            return list.Where(f => f != null).SelectMany(f => f.GetWriteBlocks());
        }

        #endregion
        #region IBizGetter<StuffMainUserInterfaceSetup>

        /// <summary>
        /// Register indices here must mirror FillDataInner exactly so a read followed by a write
        /// keeps each value in place. For example, LcdBacklightDutyHigh sits at index 0 of
        /// _rwLcdDisplay in both.
        /// </summary>
        public StuffMainUserInterfaceSetup MakeStuff()
        {
            var r = new StuffMainUserInterfaceSetup();

            r.LcdBacklightDutyHigh = _rwLcdDisplay.BlockRead.Buffer[0];
            r.LcdBacklightDutyMiddle = _rwLcdDisplay.BlockRead.Buffer[1];
            r.LcdBacklightDutyLow = _rwLcdDisplay.BlockRead.Buffer[2];
            r.BacklightTimeout = _rwLcdDisplay.BlockRead.Buffer[3];
            r.LcdEventBacklightPeriod= _rwLcdDisplay.BlockRead.Buffer[4];
            r.LcdEventBacklightOnTime = _rwLcdDisplay.BlockRead.Buffer[5];
           
            r.FndBrightness = _rwFndDisplay.BlockRead.Buffer[0];
            r.LedBrightness = _rwFndDisplay.BlockRead.Buffer[1];

            r.EthernetLedPeriod = _rwLcdLed.BlockRead.Buffer[0];
            r.EthernetLedOnTime = _rwLcdLed.BlockRead.Buffer[1];
            r.EventLedPeriod = _rwLcdLed.BlockRead.Buffer[2];
            r.EventLedOnTime = _rwLcdLed.BlockRead.Buffer[3];
            r.RS485LedPeriod = _rwLcdLed.BlockRead.Buffer[4];
            r.RS485LedOnTime = _rwLcdLed.BlockRead.Buffer[5];

            r.CommunicationLedPeriod = _rwFndLed.BlockRead.Buffer[0];
            r.CommunicationLedOnTime = _rwFndLed.BlockRead.Buffer[1];
            r.EventLedPeriodFND = _rwFndLed.BlockRead.Buffer[2];
            r.EventLedOnTimeFND = _rwFndLed.BlockRead.Buffer[3];
            r.EventStateHoldTime = _rwEventState.BlockRead.Buffer[0];

            // Both enum casts are unchecked, so out-of-range register values pass through as
            // unnamed enum values.
            r.BuzzerButton= (EnableState)_rwBuzzer.BlockRead.Buffer[0];
            r.EnergyType = (EnergyDisplayType)_rwEnergy.BlockRead.Buffer[0];
            r.DisplayExitTimeOut = _rwDpTimeOut.BlockRead.Buffer[0];

            return r;
        }

        #endregion
        #region IBizSetter<StuffMainUserInterfaceSetup>

        /// <summary>
        /// The caller's list is kept by reference and decides which bricks GetBlocksWriteSmart
        /// later returns.
        /// </summary>
        public void FillData(StuffMainUserInterfaceSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        public void FillData(StuffMainUserInterfaceSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// Only fills buffer slots and sends nothing. Every brick is filled whatever the section
        /// list holds, so the section filter decides only which already-filled bricks are written.
        /// </summary>
        private void FillDataInner(StuffMainUserInterfaceSetup r)
        {
            _rwLcdDisplay.BlockWrite.Buffer[0] = r.LcdBacklightDutyHigh;
            _rwLcdDisplay.BlockWrite.Buffer[1] = r.LcdBacklightDutyMiddle;
            _rwLcdDisplay.BlockWrite.Buffer[2] = r.LcdBacklightDutyLow;
            _rwLcdDisplay.BlockWrite.Buffer[3] = r.BacklightTimeout;
            _rwLcdDisplay.BlockWrite.Buffer[4] = r.LcdEventBacklightPeriod;
            _rwLcdDisplay.BlockWrite.Buffer[5] = r.LcdEventBacklightOnTime;

            _rwFndDisplay.BlockWrite.Buffer[0] = r.FndBrightness;
            _rwFndDisplay.BlockWrite.Buffer[1] = r.LedBrightness;

            _rwLcdLed.BlockWrite.Buffer[0] = r.EthernetLedPeriod;
            _rwLcdLed.BlockWrite.Buffer[1] = r.EthernetLedOnTime;
            _rwLcdLed.BlockWrite.Buffer[2] = r.EventLedPeriod;
            _rwLcdLed.BlockWrite.Buffer[3] = r.EventLedOnTime;
            _rwLcdLed.BlockWrite.Buffer[4] = r.RS485LedPeriod;
            _rwLcdLed.BlockWrite.Buffer[5] = r.RS485LedOnTime;

            _rwFndLed.BlockWrite.Buffer[0] = r.CommunicationLedPeriod;
            _rwFndLed.BlockWrite.Buffer[1] = r.CommunicationLedOnTime;
            _rwFndLed.BlockWrite.Buffer[2] = r.EventLedPeriodFND;
            _rwFndLed.BlockWrite.Buffer[3] = r.EventLedOnTimeFND;
            _rwEventState.BlockWrite.Buffer[0] = r.EventStateHoldTime;

            _rwBuzzer.BlockWrite.Buffer[0] = (ushort)r.BuzzerButton;
            _rwEnergy.BlockWrite.Buffer[0] = (ushort)r.EnergyType;
            _rwDpTimeOut.BlockWrite.Buffer[0] = r.DisplayExitTimeOut;
        }

        #endregion
        #region IBizBackup

        /// <summary>
        /// Backup and restore list the bricks in the same order, so the nth backup block and the
        /// nth restore block belong to the same brick.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwLcdLed.BlockRead;
            yield return _rwFndLed.BlockRead;
            yield return _rwLcdDisplay.BlockRead;
            yield return _rwFndDisplay.BlockRead;
            yield return _rwEventState.BlockRead;
            yield return _rwBuzzer.BlockRead;
            yield return _rwEnergy.BlockRead;
            yield return _rwDpTimeOut.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwLcdLed.BlockWrite;
            yield return _rwFndLed.BlockWrite;
            yield return _rwLcdDisplay.BlockWrite;
            yield return _rwFndDisplay.BlockWrite;
            yield return _rwEventState.BlockWrite;
            yield return _rwBuzzer.BlockWrite;
            yield return _rwEnergy.BlockWrite;
            yield return _rwDpTimeOut.BlockWrite;
        }

        #endregion
        #region Fields
        private readonly ModbusBrickMainReadWrite _rwLcdLed;

        private readonly ModbusBrickMainReadWrite _rwFndLed;

        private readonly ModbusBrickMainReadWrite _rwLcdDisplay;

        private readonly ModbusBrickMainReadWrite _rwFndDisplay;

        private readonly ModbusBrickMainReadWrite _rwEventState;

        private readonly ModbusBrickMainReadWrite _rwBuzzer;

        private readonly ModbusBrickMainReadWrite _rwEnergy;

        private readonly ModbusBrickMainReadWrite _rwDpTimeOut;

        private List<SectionType> _sections;

        #endregion
    }
}
