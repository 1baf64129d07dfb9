/*
 * Holds the PF sign mode value, tagged with the Main_PfSignMode section.
 */
#region Using

using LanvoNix.Modbus.Common;

#endregion

namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class StuffMainPfSignSetup
    {
        #region Properties

        [Section(Common.SectionType.Main_PfSignMode)]
        public PFSignMode PfSignMode { get; set; }

        #endregion
    }
}
