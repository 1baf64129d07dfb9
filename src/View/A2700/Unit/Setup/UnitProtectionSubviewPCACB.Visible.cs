/*
 * Explicitly implements the IView Visible property by forwarding to the control's own Visible, so
 * view-group callers can show or hide it.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
	#region UnitProtectionSubview.PCACB

	#region Class : UnitProtectionSubviewPCACB

	public partial class UnitProtectionSubviewPCACB : UserControl
		, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
	{
		bool IView<StuffUnitProtectionSetup>.Visible { get => Visible; set => Visible = value; }
	}

	#endregion

	#endregion
}
