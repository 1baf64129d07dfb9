/*
 * Shows and edits unit protection settings through a bound ViewSource and keeps the last applied
 * records in _lastConfigItem. Apply and ApplyAnother rebind the top label usTop, to the subunit ID
 * or to the group text, and then ApplyInner merges the list into ViewSource. The single-record
 * Apply resets ViewSource and replays a list of alterations instead. Handlers on ViewSource
 * properties change threshold limits and grey out controls, and PaintAmpere draws an ampere value
 * inside a text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup {
  public partial class UnitProtectionSubview: UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch> {

    public void Apply(List<StuffUnitProtectionSetup> data) {
      BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
      ApplyInner(data);
    }

    /// <summary>
    /// With a null src, ViewSource is reset and an empty list is stored. Otherwise ViewSource is
    /// reset, the alterations are replayed, and the record returned by src.Update(alterations) is
    /// stored.
    /// </summary>
    public void Apply(StuffUnitProtectionSetup src, List<YAlteration> alterations) {
      BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
      if (src == null) {
        ViewSource.ResetChanges();
        _lastConfigItem = new List<StuffUnitProtectionSetup>();
      }
      else {
        SubunitID = src.SubunitID;
        ViewSource.ResetChanges();
        ViewSource.ApplyChanges(src, alterations);
        _lastConfigItem = new List<StuffUnitProtectionSetup> { src.Update(alterations) };
      }
    }
    public void ShowCloseButton(bool isVisible) { ubClose.Visible = isVisible; }

    /// <summary>
    /// Works like the list Apply, except that usTop is bound to GroupText with a plain "{0}" format
    /// instead of the subunit ID format.
    /// </summary>
    public void ApplyAnother(List<StuffUnitProtectionSetup> data) {
      BizBinding.AddBindingsAlter(usTop, ViewSource.GroupText, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat("{0}", _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
      ApplyInner(data);
    }

    private void ApplyInner(List<StuffUnitProtectionSetup> data) {
      // A null or empty list clears ViewSource and stores an empty list, so _lastConfigItem is not
      // left null on this path.
      if (data == null || data.Count <= 0) {
        ViewSource.ResetChanges();
        _lastConfigItem = new List<StuffUnitProtectionSetup>();
      }
      else {
        // SubunitID is copied only for a single record; with several records the previous
        // SubunitID stays. The caller's list reference is stored as it is.
        if(data.Count == 1) SubunitID = data[0].SubunitID;
        ViewSource.MergeChanges(data, null);
        _lastConfigItem = data;
      }
    }
    
    /// <summary>
    /// Draws nothing unless RatingCurrent, MotorFlc and the text box's bound XObject all hold
    /// ushort values.
    /// </summary>
    private void PaintAmpere(UserTextBox utb, PaintEventArgs e) {
      if(utb == null || utb.IsDisposed) return;
      if(ViewSource == null) return;
      if(ViewSource.RatingCurrent == null) return;
      if(!(ViewSource.RatingCurrent.Parameter is ushort)) return;
      if(ViewSource.MotorFlc == null) return;
      if(!(ViewSource.MotorFlc.Parameter is ushort)) return;
      ushort i = (ushort) ViewSource.RatingCurrent.Parameter;
      // The rating is clamped to 5..3276. The scale is 0.01 only at 5, otherwise 0.1. Example:
      // rating 100, FLC 500 and box value 120 give 0.1*500 = 50, then 50*120/100 = 60, shown as
      // "[60.00A]".
      if(i < 5) i = 5;
      if(i > 3276) i = 3276;
      float u = i > 5 ? (.1f) : (.01f);
      float o = u * (ushort) ViewSource.MotorFlc.Parameter;
      Binding g = utb.DataBindings["Text"];
      if(g == null) return;
      if(!(g.DataSource is XObject)) return;
      XObject x = (XObject) g.DataSource;
      if(!(x.Parameter is ushort)) return;
      ushort p = (ushort) x.Parameter;
      string s = string.Format("[{0:F2}A]", o * p / 100f);
      // The text is drawn at the top-left in 8pt dark gray, and every GDI object is disposed by
      // its using block.
      using (StringFormat stringFormat = new StringFormat()) {
        using (SolidBrush dispose1 = new SolidBrush(System.Drawing.Color.DarkGray)) {
          using (Font font = new Font(utb.Font.FontFamily, 8f)) {
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Near;
            e.Graphics.DrawString(s, font, dispose1, utb.ClientRectangle, stringFormat);
          }
        }
      }
    }

    private void UbClose_Click(object sender, EventArgs e) { Visible = false; }

    /// <summary>
    /// Only ForeColor changes, so the dimmed fields stay editable. Time dims the restart level,
    /// RestartLevel dims the reset timeout and pause time, and a null or other mode leaves all
    /// three normal.
    /// </summary>
    private void CboThrCoolingMode_SelectedIndexChanged(object sender, EventArgs e) {
      ThrCoolingModeType? tag = cboThrCoolingMode.SelectedValue as ThrCoolingModeType?;

      Color colorEnabled = _Constants.ColorEnabled;
      Color colorDisabled = _Constants.ColorDisabled;
      
      if(tag == null) {
        usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorEnabled;
        usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorEnabled;
        usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorEnabled;
      } else
        switch(tag.Value) {
          case ThrCoolingModeType.Time:
            usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorEnabled;
            usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorEnabled;
            usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorDisabled;
            break;
          case ThrCoolingModeType.RestartLevel:
            usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorDisabled;
            usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorDisabled;
            usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorEnabled;
            break;
          default:
            usThrFaultResetTimeout.ForeColor = utbThrFaultResetTimeout.ForeColor = colorEnabled;
            usThrPauseTime.ForeColor = utbThrPauseTime.ForeColor = colorEnabled;
            usThrRestartLevel.ForeColor = utbThrRestartLevel.ForeColor = colorEnabled;
            break;
      }
    }

    private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      ushort? nullable = ViewSource.RatingCurrent.Parameter as ushort?;

      // With no ushort rating, both maximums go to the full ushort range and the ground-CT level
      // boxes are disabled.
      if(nullable == null) {
        _ppGrCtThreshold.Maximum = UInt16.MaxValue;
        _ppIocrThreshold.Maximum = UInt16.MaxValue;

        usGrCtFaultLevel.ForeColor = Color.DarkGray;
        usGrCtAlarmLevel.ForeColor = Color.DarkGray;
        utbGrCtFaultLevel.Enabled = false;
        utbGrCtAlarmLevel.Enabled = false;
      } else {
        usGrCtFaultLevel.ForeColor = panel1.ForeColor;
        usGrCtAlarmLevel.ForeColor = panel1.ForeColor;
        utbGrCtFaultLevel.Enabled = true;
        utbGrCtAlarmLevel.Enabled = true;
        
        // Uses the same 5..3276 clamp as PaintAmpere.
        if(nullable < 5) nullable = 5;
        if(nullable > 3276) nullable = 3276;

        // A rating of 5 gives a maximum of 30 and exponent 2, matching the 0.01 scale in
        // PaintAmpere. Any other rating, whether in 30..400 or not, sets the maximum to the rating
        // and exponent 1.
        if(nullable == 5) {
          _ppGrCtThreshold.Maximum = 30;
          _ppFullLoad.Exponent = 2;
        } else if(30 <= nullable && nullable <= 400) {
          _ppGrCtThreshold.Maximum = nullable.Value;
          _ppFullLoad.Exponent = 1;
        } else {
          _ppGrCtThreshold.Maximum = nullable.Value;
          _ppFullLoad.Exponent = 1;
        }

        // The overcurrent threshold runs from 10x to 80x the rating, capped at the ushort range. Rating 100 gives 1000..8000.
        _ppIocrThreshold.Minimum = (ushort) (nullable.Value * 10);
        // At the top clamp of 3276 the minimum is 32760, which still fits, while 3276*80 = 262080
        // is cut to 65535.
        _ppIocrThreshold.Maximum = (ushort) Math.Min(nullable.Value * 80, UInt16.MaxValue);
      }
    }

    private void ViewSource_LoadType_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      // A missing or non-MotorType value falls back to the enum default, and only ThreePhaseMotor
      // counts as active.
      MotorType mt = (ViewSource.LoadType.Parameter as MotorType?).GetValueOrDefault();

      bool p = mt == MotorType.ThreePhaseMotor;
      UserGroupLabel[] groups = {usTitlePocr, usTitlePsr, usTitleUbcr};

      // Group membership is found by geometry: a control belongs to a group when its bounds lie
      // wholly inside one group label's rectangle. A control moved outside that rectangle will no
      // longer be greyed.
      List<Control> parray =
        panel1.GetAllControls(false)
          .Except(groups)
          .Where(f => groups.Select(
            h => new Rectangle(h.Location, h.Size))
            .Any(h => h.Contains(new Rectangle(f.Location, f.Size)))
          )
          .ToList();
      
      foreach(Control src in parray) src.ForeColor = p ? panel1.ForeColor : Color.DarkGray;
      // The group titles get their own dark blue when active, not the panel colour used for their
      // contents.
      foreach(UserGroupLabel group in groups) group.ForeColor = p ? Color.FromArgb(14, 38, 62) : Color.DarkGray;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
