/*
 * Binds a motor-control setup user control to its ViewSource and loads setup records into it. The
 * binding initializers attach colour and enable rules: eight mode indicators change colour when
 * ViewSource.MotorControlMode matches their mode, and ten title/value pairs for starter variables
 * are enabled only when their value is a ushort. The two Apply overloads load either a list of
 * records, which are merged, or one record plus alterations. Both rebuild the starter-function
 * choices for cboStarterFunc, re-add that combo's binding after its DataSource is set, and pass
 * the single record, or null, to UpdateVariable, while _lastConfigItem keeps what was loaded.
 */
using System.Linq;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup {
  using E = LanvoNix.Modbus.A2700.Unit.MotorControlMode;
  using LanvoNix.View.Parsers;

  public partial class UnitMotorCtrlSubviewLCNew : System.Windows.Forms.UserControl, IView<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IView<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>, IViewAlterable<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup> {
    #region Bindings
    /// <summary>
    /// Each indicator gets two bindings from the same MotorControlMode source: BackColorAlternative
    /// switches between cLoc or cRem and cBas, and ForeColor between cEna and cDis. Each control
    /// matches exactly one mode. The Mcc controls take their colour from the part after Mcc, and
    /// the Lop controls from the part after Lop. For example, with MccLocLopRem, usMcc2Local gets
    /// cLoc, usLop2Remote gets cRem, and the other six get cBas and cDis.
    /// </summary>
    private void InitializeBinding_MotorControlMode() {
      var cBas = System.Drawing.Color.FromArgb(197, 210, 229);
      // cLoc and cRem are computed once here and captured by every lambda below, so each blend
      // runs once per initialization, not on every value update.
      var cLoc = LanvoNix.Presentation.HSVColorEx.BlendWith(System.Drawing.Color.FromArgb(203, 228, 197), System.Drawing.Color.FromArgb(41, 206, 0), 20);
      var cRem = LanvoNix.Presentation.HSVColorEx.BlendWith(System.Drawing.Color.FromArgb(229, 184, 107), System.Drawing.Color.FromArgb(255, 140, 16), 20);

      var cDis = System.Drawing.Color.FromArgb(98, 107, 122);
      var cEna = _Constants.ColorEnabled;

      BizBinding.AddBinding2(usMcc1Local, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cLoc, cBas, E.MccLocLopLoc); }));
      BizBinding.AddBinding2(usMcc2Local, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cLoc, cBas, E.MccLocLopRem); }));
      BizBinding.AddBinding2(usMcc3Remote, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cRem, cBas, E.MccRemLopLoc); }));
      BizBinding.AddBinding2(usMcc4Remote, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cRem, cBas, E.MccRemLopRem); }));

      BizBinding.AddBinding2(usLop1Local, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cLoc, cBas, E.MccLocLopLoc); }));
      BizBinding.AddBinding2(usLop2Remote, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cRem, cBas, E.MccLocLopRem); }));
      BizBinding.AddBinding2(usLop3Local, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cLoc, cBas, E.MccRemLopLoc); }));
      BizBinding.AddBinding2(usLop4Remote, ViewSource.MotorControlMode, (i => i.BackColorAlternative),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cRem, cBas, E.MccRemLopRem); }));

      BizBinding.AddBinding2(usMcc1Local, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccLocLopLoc); }));
      BizBinding.AddBinding2(usMcc2Local, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccLocLopRem); }));
      BizBinding.AddBinding2(usMcc3Remote, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccRemLopLoc); }));
      BizBinding.AddBinding2(usMcc4Remote, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccRemLopRem); }));

      BizBinding.AddBinding2(usLop1Local, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccLocLopLoc); }));
      BizBinding.AddBinding2(usLop2Remote, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccLocLopRem); }));
      BizBinding.AddBinding2(usLop3Local, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccRemLopLoc); }));
      BizBinding.AddBinding2(usLop4Remote, ViewSource.MotorControlMode, (i => i.ForeColor),
                             (c => c.Parameter), new ProviderViaMethod(null, e => { return FormatMotorControlMode(e, cEna, cDis, E.MccRemLopRem); }));
    }
    private static object FormatMotorControlMode(object e, System.Drawing.Color alter, System.Drawing.Color @base, params E[] modes) {
      E mode = (e as E?).GetValueOrDefault();
      return (modes.Contains(mode) ? alter : @base);
    }

    private void InitializeBinding_UserStarterVariables() {
      // Anonymous rows pair each title control with its text box and its ViewSource variable, so
      // the loop below binds all ten the same way. Adding a variable means adding a row here.
      var obj = new[] { new { Title = usVariable0, Value = utbVariable0, XObject = ViewSource.Variable_0 },
                        new { Title = usVariable1, Value = utbVariable1, XObject = ViewSource.Variable_1 },
                        new { Title = usVariable2, Value = utbVariable2, XObject = ViewSource.Variable_2 },
                        new { Title = usVariable3, Value = utbVariable3, XObject = ViewSource.Variable_3 },
                        new { Title = usVariable4, Value = utbVariable4, XObject = ViewSource.Variable_4 },
                        new { Title = usVariable5, Value = utbVariable5, XObject = ViewSource.Variable_5 },
                        new { Title = usVariable6, Value = utbVariable6, XObject = ViewSource.Variable_6 },
                        new { Title = usVariable7, Value = utbVariable7, XObject = ViewSource.Variable_7 },
                        new { Title = usVariable8, Value = utbVariable8, XObject = ViewSource.Variable_8 },
                        new { Title = usVariable9, Value = utbVariable9, XObject = ViewSource.Variable_9 } };
      var list = new System.Collections.Generic.List<ExpressionPair<LanvoNix.Presentation.UserShapeMulti>>();
      list.Add(new ExpressionPair<LanvoNix.Presentation.UserShapeMulti>((c => c.BorderColorAlternative), (i => i.BackColor), false, false));
      // fe and fc are shared by all twenty controls. A variable counts as present only when its
      // value is boxed as ushort, so null or any other type disables the pair and paints it with
      // ColorDisabled.
      var fe = new ProviderViaMethod(null, e => { return e is ushort; });
      var fc = new ProviderViaMethod(null, e => { return e is ushort ? _Constants.ColorEnabled : _Constants.ColorDisabled; });
      foreach (var o in obj) {
        // The title gets the BorderColorAlternative-to-BackColor pair from list, with the section
        // title text passed along.
        BizBinding.AddBindings(o.Title, o.XObject, list, null, true, usTitleVariable.Text);
        BizBinding.AddBindings(o.Value, o.XObject, _Constants.ExprUtb, new LanvoNix.View.Parsers.ProviderUshortExponent(1));
        BizBinding.AddBinding2(o.Title, o.XObject, (f => f.Enabled), (f => f.Parameter), fe);
        BizBinding.AddBinding2(o.Value, o.XObject, (f => f.Enabled), (f => f.Parameter), fe);
        BizBinding.AddBinding2(o.Title, o.XObject, (f => f.ForeColor), (f => f.Parameter), fc);
        BizBinding.AddBinding2(o.Title, o.XObject, (f => f.ForeColorSub), (f => f.Parameter), fc);
        BizBinding.AddBinding2(o.Value, o.XObject, (f => f.ForeColor), (f => f.Parameter), fc);
      }
    }
    #endregion Bindings

    #region Binding-specific Parser
    /// <summary>
    /// Maps EnableState.Enable to Checked and any other EnableState to Unchecked. Anything that is
    /// not an EnableState, null included, yields Indeterminate.
    /// </summary>
    private static object FormatUserButtonToggle(object e) {
      if (e is LanvoNix.Modbus.EnableState) {
        LanvoNix.Modbus.EnableState st = (LanvoNix.Modbus.EnableState)e;
        return (st == LanvoNix.Modbus.EnableState.Enable) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
      }
      return System.Windows.Forms.CheckState.Indeterminate;
    }
    #endregion Binding-specific Parser

    #region Commit Methods
    /// <summary>
    /// A null or empty list resets ViewSource and empties the choices. A single record is merged
    /// and supplies SubunitID, the starter choices and the variables. Several records are merged
    /// into ViewSource, but the starter-function list stays empty and UpdateVariable gets null,
    /// because the choices are built from one record's ListStarterFunc.
    /// </summary>
    public void Apply(System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup> data) {
      if ((null == data) || (0 >= data.Count)) {
        ViewSource.ResetChanges();
        _lastConfigItem = new System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>();

        _starterFunc.Clear();
        // The projection swaps the pair, so each combo item's Key holds the display name and its
        // Value holds the starter type.
        cboStarterFunc.DataSource = _starterFunc.Select(f => new { Key = f.Value, Value = f.Key }).ToList();

        UpdateVariable(null);
      }
      else {
        // The combo's bindings are cleared before DataSource is replaced and re-added only at the
        // end of the method, so no binding is attached while the item list is rebuilt.
        cboStarterFunc.DataBindings.Clear();

        ViewSource.MergeChanges(data);
        _lastConfigItem = data;
        if (1 == data.Count) {
          SubunitID = data[index: 0].SubunitID;

          var listStarterFunc = data[index: 0].ListStarterFunc;
          if ((null == listStarterFunc) || (0 >= listStarterFunc.Count)) {
            _starterFunc.Clear();
            // When the record carries no list, the choices come from every StarterType mapped
            // through ToGeneralStarterType. Distinct keeps one entry per general type, so two
            // members that map to the same type add one key. OrderBy then sorts by the general
            // type value.
            System.Linq.Enumerable.Select(System.Linq.Enumerable.OfType<LanvoNix.Modbus.A2700.Unit.StarterType>(System.Enum.GetValues(typeof(LanvoNix.Modbus.A2700.Unit.StarterType))), f => LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToGeneralStarterType(f)).Distinct().OrderBy(f => f).ToList().ForEach(i => _starterFunc.Add(i, LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(i)));
          }
          else {
            _starterFunc.Clear();
            // Otherwise the record's own list supplies the keys (StarterType) and names
            // (StarterName), in the list's order.
            listStarterFunc.ForEach(i => _starterFunc.Add(i.StarterType, i.StarterName));
          }
          cboStarterFunc.DataSource = _starterFunc.Select(f => new { Key = f.Value, Value = f.Key }).ToList();

          UpdateVariable(data[0]);
        }
        else {
          _starterFunc.Clear();
          // With several records selected, the combo is given an empty list rather than one
          // record's choices.
          cboStarterFunc.DataSource = _starterFunc.Select(f => new { Key = f.Value, Value = f.Key }).ToList();

          UpdateVariable(null);
        }
      }

      // Reached on every path, so the combo is bound to ViewSource.StarterFunc again after its
      // DataSource has been set.
      BizBinding.AddBindings(cboStarterFunc, ViewSource.StarterFunc, _Constants.ExprCbo);
    }

    /// <summary>
    /// Loads one record together with pending alterations. ViewSource gets the record with the
    /// alterations applied on top, and _lastConfigItem holds a one-item list of the updated record.
    /// </summary>
    public void Apply(LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup src, System.Collections.Generic.List<YAlteration> alterations) {
      if (null == src) {
        ViewSource.ResetChanges();
        _lastConfigItem = new System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>();

        _starterFunc.Clear();
        cboStarterFunc.DataSource = _starterFunc.Select(f => new { Key = f.Value, Value = f.Key }).ToList();
      }
      else {
        cboStarterFunc.DataBindings.Clear();

        SubunitID = src.SubunitID;

        // The reset comes first so that edits left from a previous record are dropped before this
        // record's alterations are applied.
        ViewSource.ResetChanges();
        YAlterationEx.ApplyChanges(ViewSource, src, alterations);
        // The stored item is the result of YAlterationEx.Update, not src itself, so
        // _lastConfigItem reflects the altered values.
        _lastConfigItem = new System.Collections.Generic.List<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup> { YAlterationEx.Update(src, alterations) };

        var listStarterFunc = src.ListStarterFunc;
        if ((null == listStarterFunc) || (0 >= listStarterFunc.Count)) {
          _starterFunc.Clear();
          System.Linq.Enumerable.Select(System.Linq.Enumerable.OfType<LanvoNix.Modbus.A2700.Unit.StarterType>(System.Enum.GetValues(typeof(LanvoNix.Modbus.A2700.Unit.StarterType))), f => LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToGeneralStarterType(f)).Distinct().OrderBy(f => f).ToList().ForEach(i => _starterFunc.Add(i, LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(i)));
        }
        else {
          _starterFunc.Clear();
          listStarterFunc.ForEach(i => _starterFunc.Add(i.StarterType, i.StarterName));
        }
        cboStarterFunc.DataSource = _starterFunc.Select(f => new { Key = f.Value, Value = f.Key }).ToList();
      }

      BizBinding.AddBindings(cboStarterFunc, ViewSource.StarterFunc, _Constants.ExprCbo);

      // Called on both branches; a null src passes null, as the list overload does when it has no
      // data.
      UpdateVariable(src);
    }
    #endregion Commit Methods

    #region Method to Override Visibility
    public void ShowCloseButton(bool isVisible) {
      ubClose.Visible = isVisible;
    }
    #endregion Method to Override Visibility
  }
}
