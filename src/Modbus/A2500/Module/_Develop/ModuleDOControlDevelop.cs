/*
 * DO control codes with Open 0, Close 1 and Noop 0xFFFF, unlike ModuleDOControl, where Open is 2
 * and Close is 3.
 */
using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.Module._Develop
{
    #region Fields

    public enum ModuleDOControlDevelop : ushort
    {
        Open = 0,      /// on -> Open
        Close = 1,       /// off -> Close
        Noop = 0xFFFF,    /// None
    }

    #endregion // Fields
}
