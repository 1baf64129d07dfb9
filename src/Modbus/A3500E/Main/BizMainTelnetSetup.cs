/*
 * Maps the Telnet enable flag of StuffMainTelnetSetup onto a single Modbus read/write brick whose
 * first register carries the flag. MakeStuff reads that register from the read buffer as an
 * EnableState, and FillData stores the flag into the write buffer. The write and restore methods
 * then expose that buffer for sending. The value has to be filled in before the write blocks are
 * used, because FillData is the only place in this class that sets the write buffer.
 */
#region Using

using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;

#endregion

namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class BizMainTelnetSetup :
        IBizGetter<StuffMainTelnetSetup>,
        IBizSetterSmart<StuffMainTelnetSetup>,
        IBizBackup
    {
        #region Constructors

        public BizMainTelnetSetup()
        {
            _rwTelnet = new ModbusBrickMainReadWrite(0, 3071, 2);
            _sections = null;
        }

        #endregion

        #region IBizGetter

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwTelnet.GetReadBlocks();
        }

        #endregion
        #region IBizSetter

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwTelnet.GetWriteBlocks();
        }

        /// <summary>
        /// The section list does not change the outcome: whether it is null, empty or populated,
        /// this one brick's write blocks are returned.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            return _rwTelnet.GetWriteBlocks();
        }

        #endregion
        #region IBizGetter<StuffMainTelnetSetup>

        public StuffMainTelnetSetup MakeStuff()
        {
            // The register is cast to EnableState without validation, so an unexpected register
            // value yields an unnamed EnableState value, not an exception.
            return new StuffMainTelnetSetup()
                {
                    TelnetEnable = (EnableState)_rwTelnet.BlockRead.Buffer[0],
                };
        }

        #endregion
        #region IBizSetter<StuffMainTelnetSetup>

        public void FillData(StuffMainTelnetSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// Stores the list by reference, so edits the caller makes afterwards are still visible
        /// through _sections.
        /// </summary>
        public void FillData(StuffMainTelnetSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainTelnetSetup r)
        {
            _rwTelnet.BlockWrite.Buffer[0] = (ushort)r.TelnetEnable;
        }

        #endregion
        #region IBizBackup

        /// <summary>
        /// Backup and restore each yield the one block object owned by the brick itself, so buffer
        /// changes made through them reach MakeStuff and later writes.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwTelnet.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwTelnet.BlockWrite;
        }

        #endregion
        #region Fields

        private readonly ModbusBrickMainReadWrite _rwTelnet;

        private List<SectionType> _sections;

        #endregion
    }
}
