/*
 * Part of the motor-control subview that holds a shared line-break pattern and exposes the
 * control's own visibility through the view interface.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLCNew : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IView<StuffUnitMotorControlSetup>, IViewAlterable<StuffUnitMotorControlSetup>
    {
        /// <summary>
        /// Matches each CRLF pair, built once and shared by all instances because it is static.
        /// </summary>
        private static readonly Regex _regex = new Regex(
@"\r\n", RegexOptions.Compiled);
        /// <summary>
        /// Forwards to the control's Visible, so hiding through the interface hides the control
        /// itself.
        /// </summary>
        bool IView<StuffUnitMotorControlSetup>.Visible { get=> Visible; set => Visible = value; }
    }
}
