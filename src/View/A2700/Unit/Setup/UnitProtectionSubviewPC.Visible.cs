/*
 * Routes the view interface's Visible property to the control's own Visible property.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubviewPC : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>, IViewGroup<StuffUnitProtectionSetup>
    {
        /// <summary>
        /// Explicit implementation, reachable only through an IView&lt;StuffUnitProtectionSetup&gt;
        /// reference; gets and sets Control.Visible directly.
        /// </summary>
        bool IView<StuffUnitProtectionSetup>.Visible { get => Visible; set => Visible = value; }
    }
}
