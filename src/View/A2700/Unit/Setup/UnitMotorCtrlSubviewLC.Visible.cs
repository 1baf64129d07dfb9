/*
 * Exposes the control's visibility through IView by forwarding the interface's Visible property to
 * the WinForms Visible property.
 */
using System.Text.RegularExpressions;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup {
    public partial class UnitMotorCtrlSubviewLC : System.Windows.Forms.UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IView<StuffUnitMotorControlSetup>, IViewAlterable<StuffUnitMotorControlSetup> {
        /// <summary>
        /// Static compiled pattern matching a CRLF line break, shared by every instance.
        /// </summary>
        private static readonly Regex _regex = new Regex("\\r\\n", RegexOptions.Compiled);

        /// <summary>
        /// IView 表示/非表示.
        /// </summary>
        bool IView<StuffUnitMotorControlSetup>.Visible {
            // Explicit implementation, so only callers using the IView type reach this wrapper;
            // both accessors delegate to Control.Visible.
            get => this.Visible;
            set => this.Visible = value;
        }
    }
}
