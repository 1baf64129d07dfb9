/*
 * Base for IO module summary records. It holds the identity fields, fixes ModuleType to IO and
 * leaves the board kind to each subclass.
 */
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public abstract class StuffAbbrIO : IStuffAbbr
    {
        #region Common
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType => ModuleType.IO;
        public string ModelName { get; set; }
        public string ModelNameShort { get; set; }
        #endregion

        public abstract ModuleIOBoard ModuleIOType { get;  }
        
    }
}
