/*
 * Holds the Telnet enable state, tagged with the Main_Telnet section.
 */
#region Using

using LanvoNix.Modbus.Common;

#endregion

namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class StuffMainTelnetSetup
    {
        #region Properties

        [Section(Common.SectionType.Main_Telnet)]
        public EnableState TelnetEnable { get; set; }

        #endregion
    }
}
