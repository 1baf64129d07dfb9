/*
 * Maps the PF sign mode setting of StuffMainPfSignSetup to and from one Modbus read/write brick.
 * MakeStuff turns the first register of the brick's read buffer into the setting. FillData puts
 * the setting into the first register of the write buffer, and the backup methods hand out the
 * brick's read and write blocks. Within this class only FillData puts a value into the write
 * buffer, so it has to run before any write blocks are sent.
 */
#region Using

using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;

#endregion

namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class BizMainPfSignSetup :
        IBizGetter<StuffMainPfSignSetup>,
        IBizSetterSmart<StuffMainPfSignSetup>,
        IBizBackup
    {
        #region Constructors

        public BizMainPfSignSetup()
        {
            _rwPfSignMode = new ModbusBrickMainReadWrite(0, 4011, 2);
            _sections = null;
        }

        #endregion

        #region IBizGetter

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwPfSignMode.GetReadBlocks();
        }

        #endregion
        #region IBizSetter

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwPfSignMode.GetWriteBlocks();
        }

        /// <summary>
        /// The sections kept by FillData do not narrow the result: both branches return this one
        /// brick's write blocks, so a section-limited write sends the same data as a full write.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            return _rwPfSignMode.GetWriteBlocks();
        }

        #endregion
        #region IBizGetter<StuffMainPfSignSetup>

        public StuffMainPfSignSetup MakeStuff()
        {
            var r = new StuffMainPfSignSetup();

            // The raw register is cast straight to the enum, and C# does no range check, so a
            // register value outside the defined PFSignMode members comes back as an unnamed enum
            // value, not an error.
            r.PfSignMode = (PFSignMode)_rwPfSignMode.BlockRead.Buffer[0];

            return r;
        }

        #endregion
        #region IBizSetter<StuffMainPfSignSetup>

        public void FillData(StuffMainPfSignSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// Keeps a reference to the caller's list, not a copy, so later changes the caller makes to
        /// that list are what GetBlocksWriteSmart sees.
        /// </summary>
        public void FillData(StuffMainPfSignSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainPfSignSetup r)
        {
            _rwPfSignMode.BlockWrite.Buffer[0] = (ushort)r.PfSignMode;
        }

        #endregion
        #region IBizBackup

        /// <summary>
        /// Yields the brick's own block objects rather than copies, so whatever a caller puts into
        /// the read block's buffer is what MakeStuff then reads.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwPfSignMode.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwPfSignMode.BlockWrite;
        }

        #endregion
        #region Fields

        private readonly ModbusBrickMainReadWrite _rwPfSignMode;

        private List<SectionType> _sections;

        #endregion
    }
}
