/*
 * Defines one text constant and public static lists of ExpressionPair entries, each pairing a
 * WinForms control property (selected value, text, checked state, back or fore color) with a
 * member reached through a second lambda. It also defines a Watchable subclass that carries unit
 * information fields as XObject properties.
 */
using System.Collections.Generic;
using LanvoNix.Modbus;
using System.Windows.Forms;
using System.Linq.Expressions;
using LanvoNix.Presentation.A2700;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Info;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Hull
{
    public static class Constants_Hull
    {
        #region Text 
        public const string TEXT_A2750LM = "A2750LM";

        #endregion // Text
        #region ExpressionPair
        /// <summary>
        /// Only the first entry passes the extra true argument. The list is a public static mutable
        /// field, so any change made to it is seen by every user of Constants_Hull.
        /// </summary>
        public static List<ExpressionPair<ComboBox>> ExprCbo = new List<ExpressionPair<ComboBox>>()
    {
      new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true),
      new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor)
    };

    /// <summary>
    /// This is the only entry here that passes two extra true arguments.
    /// </summary>
    public static List<ExpressionPair<UserTextBox>> ExprUtb = new List<ExpressionPair<UserTextBox>>()
    {
      new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
      new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor)
    };

    public static List<ExpressionPair<UserLabel>> ExprLabel = new List<ExpressionPair<UserLabel>>()
    {
      new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor)
    };

    public static List<ExpressionPair<UserButtonToggle>> ExprToggle = new List<ExpressionPair<UserButtonToggle>>()
    {
      new ExpressionPair<UserButtonToggle>(c => c.Checked, i => i.Parameter, true),
      new ExpressionPair<UserButtonToggle>(c => c.BackColor, i => i.BackColor)
    };

    /// <summary>
    /// Typed on the base Control class, so it applies to any control; it pairs ForeColor with
    /// Parameter rather than with a color member.
    /// </summary>
    public static List<ExpressionPair<Control>> ExprForeColor = new List<ExpressionPair<Control>>()
    {
      new ExpressionPair<Control>(c => c.ForeColor, i => i.Parameter, true)
    };
    #endregion ExpressionPair
    }

  /// <summary>
  /// Adds eight settable XObject properties to Watchable&lt;StuffLUnitInfoLIO&gt;, one for each
  /// unit information field.
  /// </summary>
  public class UnitInfoWatchLIO : Watchable<StuffLUnitInfoLIO>
  {
    public XObject SubunitID { get; set; }
    public XObject OperationState { get; set; }
    public XObject ModuleType { get; set; }
    public XObject SerialNumber { get; set; }
    public XObject ApplicationVersion { get; set; }
    public XObject BootloaderVersion { get; set; }
    public XObject HardwareRevision { get; set; }
    public XObject PcbVersion { get; set; }
  }
}
