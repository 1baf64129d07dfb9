/*
 * Satisfies the Visible member of IView<StuffUnitProtectionSetup> by forwarding reads and writes
 * to the control's own Visible property.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubview : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        #region Properties

        bool IView<StuffUnitProtectionSetup>.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        #endregion

    }
}
