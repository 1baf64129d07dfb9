/*
 * Collects the measurement views' shared settings: phase colours, event-chart scale steps,
 * converters, message strings and the property mappings for widget options, plus a helper that
 * colours three-phase header labels.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
  /// <summary>
  /// ScalesForEvent pairs each exponent from -3 to 8 with the multipliers 1, 2 and 5, giving 36
  /// ascending steps from 0.001 (1×10^-3) up to 500000000 (5×10^8).
  /// </summary>
  public static class _ConstantsMeas
  {
    /// <summary>
    /// Declared first because static initializers run in textual order; placed below COLORS_EXTEND
    /// it would be read before it is assigned. COLORS_EXTEND keeps eight colours in the order VA,
    /// VB, VC, IA, IB, IC, GCT, IRes.
    /// </summary>
    static readonly ColorPalette _palette = ColorPalette.Default;
    // Color setting : 3Phase Vrms, Irms 
    internal static readonly Color[] COLORS_EXTEND =
            {
                _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC, _palette.GCT, _palette.IRes
            };

    // Measurement > Event Log : Waveform dialog > listChart > ScaleView symbol
    //: ex) 0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1, ...
    internal static readonly double[] ScalesForEvent =
        Enumerable.Range(-3, 12).SelectMany(_ => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();

    // for generating EL data
    internal static readonly int[] DELTAS = { 20, 50, 100, 200, 500, 1000, 2000 };
    internal static readonly double PERCENT_MAX = 100.0;

    // Converter>
    public static readonly ProviderSinglePf ConvPowerFactor = new ProviderSinglePf() {
      IsDevelop = false
    };
    /// <summary>
    /// Formats PhaseState values through their ToDisplayString text, while ConvPowerFactor above is
    /// built with IsDevelop turned off.
    /// </summary>
    public static readonly ProviderEnum<PhaseState> ConvPhaseStatus =
      new ProviderEnum<PhaseState>( f => f.ToDisplayString() );
    // ...Converter

    internal static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";
    /// <summary>
    /// FORMAT_DATE_TIME above writes a four-digit year, a 24-hour clock and milliseconds.
    /// </summary>
    internal static readonly string TEXT_A2700 = "Incoming ( A2700 )";
    internal static readonly int USER_INDEX = 0;
    internal static readonly string MESSAGE_EXCEL_DONE = "The Excel file is completely written.";
    internal static readonly string CAPTION_EXCEL_DONE = "Measurement Event Data";
    internal static readonly string TEXT_OPEN_DIRECTORY = "Open folder";
    internal static readonly string MESSAGE_NOT_FOUND_LIB = "There is no library file to create the Excel file.\r\nCheck the library file and run it again.";
    internal static readonly string CAPTION_NOT_FOUND_LIB = "No library file";
    internal static readonly string MESSAGE_NOT_FOUND_FILE = "There is no log file to import.\r\nCheck the folder and run it again.";
    internal static readonly string CAPTION_NOT_FOUND_FILE = "No log file";

    internal static readonly string STRIP_LINE_CYCLE_OFFSET = "CYCLE_OFFSET";
    internal static readonly string STRIP_LINE_ON_EVENT = "ON_EVENT";
    internal static readonly string INVALID_TYPE = "Invalid Type";
    /// <summary>
    /// These message strings are not readonly, so any code in the assembly can replace them at run
    /// time; each FORMAT_FILE_ pattern inserts one argument at {0} after a leading bar character.
    /// </summary>
    internal static string MESSAGE_FILE_ERROR = "The following files are not valid:";
    internal static string MESSAGE_FILE_ERROR_CONTINUE = "skip these files?";
    internal static string CAPTION_FILE_ERROR = "Invalid file(s)";
    internal static string FORMAT_FILE_NOT_FOUND = "― {0} (file not found)";
    internal static string FORMAT_FILE_SIZE_ERROR = "― {0} (file size error)";
    internal static string FORMAT_FILE_NAME_UNKNOWN = "― {0} (unknown file name)";

    // UserWidget Xml > Options dictionary
    public static readonly List<ExpressionPair<UserShape>> ExprShape =
      new List<ExpressionPair<UserShape>> {
        new ExpressionPair<UserShape> ( c => c.Text, i => i.Parameter, true ),
      };
    /// <summary>
    /// ExprUpper and ExprLower both target Parameter but read Text and TextSub respectively from
    /// the same UserShapeMulti.
    /// </summary>
    public static readonly List<ExpressionPair<UserShapeMulti>> ExprUpper =
      new List<ExpressionPair<UserShapeMulti>> {
        new ExpressionPair<UserShapeMulti> ( c => c.Text, i => i.Parameter, true ),
      };
    public static readonly List<ExpressionPair<UserShapeMulti>> ExprLower =
      new List<ExpressionPair<UserShapeMulti>> {
        new ExpressionPair<UserShapeMulti> ( c => c.TextSub, i => i.Parameter, true ),
      };
    public static readonly List<ExpressionPair<UserGroupLabel>> ExprGroup =
      new List<ExpressionPair<UserGroupLabel>> {
        new ExpressionPair<UserGroupLabel> ( c => c.Text, i => i.Parameter, true, true ),
      };
    /// <summary>
    /// ExprLabel carries only the background colour.
    /// </summary>
    public static readonly List<ExpressionPair<UserLabel>> ExprLabel =
      new List<ExpressionPair<UserLabel>> {
        new ExpressionPair<UserLabel> ( c => c.BackColor, i => i.BackColor ),
      };
    /// <summary>
    /// The text pairs here and in ExprGroup pass a fourth true argument that the shape lists leave
    /// out.
    /// </summary>
    public static readonly List<ExpressionPair<UserTextBox>> ExprUtb =
      new List<ExpressionPair<UserTextBox>> {
        new ExpressionPair<UserTextBox> ( c => c.Text, i => i.Parameter, true, true ),
        new ExpressionPair<UserTextBox> ( c => c.BackColor, i => i.BackColor ),
      };
    /// <summary>
    /// For ComboBox the value is read through SelectedValue rather than Text.
    /// </summary>
    public static readonly List<ExpressionPair<ComboBox>> ExprCbo =
      new List<ExpressionPair<ComboBox>> {
        new ExpressionPair<ComboBox> ( c => c.SelectedValue, i => i.Parameter, true ),
        new ExpressionPair<ComboBox> ( c => c.BackColor, i => i.BackColor ),
      };

    /// <summary>
    /// Gives each label's first three slots the VA, VB and VC palette colours with white text; null
    /// or disposed labels are skipped, and a call with no arguments does nothing.
    /// </summary>
    public static void SetHeaderColor3Phase( params UserLabelQuintuple[] list )
    {
      foreach( var user in list )
      {
        if( user == null )
          continue;
        if( user.IsDisposed )
          continue;

        user.BackColor1 = _palette.VA;
        user.BackColor2 = _palette.VB;
        user.BackColor3 = _palette.VC;

        user.ForeColor1 = System.Drawing.Color.White;
        user.ForeColor2 = System.Drawing.Color.White;
        user.ForeColor3 = System.Drawing.Color.White;
      }
    }
  }
}
