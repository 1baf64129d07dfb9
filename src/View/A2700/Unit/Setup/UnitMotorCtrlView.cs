/*
 * Shows the motor-control setup records of one device, reads them over Modbus TCP, and writes
 * edited values back. AssignMany sets the single target address and clears the panels.
 * RefreshMany_Inner fetches the records through WatchableHandler, and RefreshManyOnComplete lays
 * them out in subviews, either merged or paged. Before Apply, Save or a page change,
 * UpdateReservedConfigs gathers the edits from the visible subviews into _alterations. Update then
 * merges that shared list into the device records for writing, saving and paging. Reset, Load and
 * a mode switch clear _alterations, so any pending edits are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
  [System.ComponentModel.ToolboxItem(false)]
  public class UnitMotorCtrlView : System.Windows.Forms.UserControl, IPollable, IReportee<SharedTypeA2700>
  {
    #region Common
    /// <summary>
    /// Setting this also shows or hides the close button, so UbClose_Click can only be reached once
    /// the value is true.
    /// </summary>
    public bool IsUserDisposable
    {
      get { return _isUserDisposable; }
      set { _isUserDisposable = value; ubClose.Visible = value; }
    }

    /// <summary>
    /// _count numbers the status line and goes up once per finished Apply, Compare, Refresh or
    /// Save. _currentPage is passed by ref into the paging layout and is set from the chosen page
    /// button's Tag.
    /// </summary>
    private int _count = 0, _currentPage = 0;
    private bool _isUserDisposable = false;

    /// <summary>
    /// Holds at most one address, the one given to AssignMany; every operation takes a copy of it
    /// before starting.
    /// </summary>
    private List<string> _lastIPAddress = new List<string>();
    /// <summary>
    /// Held while an operation starts and while the control is closing, so closing cannot happen in
    /// the middle of a start.
    /// </summary>
    private readonly object _syncObject = new object();
    /// <summary>
    /// Pending per-subunit edits that have not been written yet; Update merges them into device
    /// records in SetLambda, saving and paging.
    /// </summary>
    private readonly List<YAlteration> _alterations = new List<YAlteration>();

    /// <summary>
    /// Prefix for timer row names; order 2 becomes "Timer 3".
    /// </summary>
    private static readonly string TEXT_TIMER = "Timer";
    #endregion

    #region Initialize
    /// <summary>
    /// Both file dialogs accept only xml files, which is the format that Save and Load serialize.
    /// </summary>
    public UnitMotorCtrlView()
    {
      InitializeComponent();
      BizBinding.HideToolTipWithRange(pSubunits);

      ofd.Filter = "xml File (*.xml)|*.xml";
      sfd.Filter = "xml File (*.xml)|*.xml";
    }

    /// <summary>
    /// Returns false and leaves the panels untouched when the address equals the last one.
    /// Otherwise it stores the address, shows it, and disposes every subview. Example: calling
    /// AssignMany("a", x) twice returns true, then false.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      List<string> nextIPAddress = new List<string>() { singleAddress };
      if (nextIPAddress.SequenceEqual(_lastIPAddress))
        return false;

      _lastIPAddress = nextIPAddress.ToList();

      usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

      // Disposing a child control removes it from its parent's Controls, so index 0 keeps moving
      // forward until the collection is empty.
      while (flpSubunits.Controls.Count > 0)
        flpSubunits.Controls[0].Dispose();
      while (flpMinimized.Controls.Count > 0)
        flpMinimized.Controls[0].Dispose();
      flpSubunits.Controls.Clear();
      flpMinimized.Controls.Clear();

      return true;
    }
    #endregion

    #region Methods
    /// <summary>
    /// The destination defaults to the current address. retry is true when some current address is
    /// missing from the destination: with current {A}, ipAddrApply {} gives retry true, while {A}
    /// gives false.
    /// </summary>
    public void ApplyMany(List<string> ipAddrApply = null)
    {
      List<string> destIPAddress = (ipAddrApply ?? _lastIPAddress).ToList();
      bool retry = _lastIPAddress.Except(destIPAddress).Any();

      lock (_syncObject)
      {
        // RunSynchronously runs the delegate on the calling thread, so the Apply button is
        // disabled and the spinner shown before ApplyChanges starts.
        new System.Threading.Tasks.Task(delegate()
        {
          usApply.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        // ApplyChanges uses GetChangesLambda to collect differences and SetLambda to write them.
        // The callback gets the elapsed time, the batch result and whether anything changed.
        WatchableHandler.From(AccuraType.A2700, 0).ApplyChanges(destIPAddress, GetChangesLambda, SetLambda, retry,
          (TimeSpan ts, XBatchResult result, bool isChanged) =>
        {
          usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

          usApply.Enabled = true;
          usApply.Focus();
          userLoading.Visible = false;

          // If nothing changed, the panels and _alterations stay as they are and no reload
          // happens.
          if (!isChanged) return;

          // On failures a retry popup opens. Yes applies again to the failed addresses only; any
          // other answer, and a full success, end in RefreshMany, which drops the edits and
          // reloads.
          if (result.Fail.Count > 0)
          {
            FormPopupBox popup = new FormPopupBox()
            {
              Ctrl = new PanelRetryAlter() { BatchResult = result },
              StartPosition = System.Windows.Forms.FormStartPosition.CenterParent
            };
            if (popup.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
              ApplyMany(result.Fail);
            }
            else
            {
              RefreshMany();
            }
          }
          else
          {
            RefreshMany();
          }
        });
      }
    }

    /// <summary>
    /// Clears the pending edits before reloading, so afterwards the panels show only the device's
    /// values.
    /// </summary>
    public void RefreshMany()
    {
      _alterations.Clear();
      RefreshMany_Inner();
    }

    /// <summary>
    /// Reacts only when the flags include UnitMeterSetup. Unlike RefreshMany it keeps _alterations,
    /// so paged edits survive the reload.
    /// </summary>
    public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
    {
      if (!sharedDataType.HasFlag(SharedTypeA2700.UnitMeterSetup))
        return;

      RefreshMany_Inner();
    }

    /// <summary>
    /// Copies the address list, disables Refresh and fetches through GetLambda. The result goes to
    /// the two-argument RefreshManyOnComplete.
    /// </summary>
    private void RefreshMany_Inner()
    {
      List<string> ipAddressList = _lastIPAddress.ToList();
      lock (_syncObject)
      {
        new System.Threading.Tasks.Task(delegate()
        {
          usReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<StuffUnitMotorControlSetup>>(ipAddressList,
          GetLambda,
          new OnComplete<List<StuffUnitMotorControlSetup>>(RefreshManyOnComplete),
          true);
      }
    }

    /// <summary>
    /// Same fetch as the other overload, but it carries the records loaded from a file to the
    /// completion handler. There they are compared with the device records to rebuild _alterations.
    /// </summary>
    private void RefreshMany_Inner(List<StuffUnitMotorControlSetup> dest)
    {
      List<string> ipAddressList = _lastIPAddress.ToList();
      lock (_syncObject)
      {
        new System.Threading.Tasks.Task(delegate()
        {
          usReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<StuffUnitMotorControlSetup>>(ipAddressList,
          GetLambda,
          (ts, list) => RefreshManyOnComplete(ts, list, dest),
          true);
      }
    }

    /// <summary>
    /// Hands GetNameValueLambda and the title text from usTop to Compare. The callback only updates
    /// the status line and re-enables the Compare button.
    /// </summary>
    private void CompareMany()
    {
      lock (_syncObject)
      {
        new System.Threading.Tasks.Task(delegate()
        {
          ubCompare.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(AccuraType.A2700, 0).Compare(
          _lastIPAddress,
          GetNameValueLambda,
          (ts => {
            usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
            ubCompare.Enabled = true;
            ubCompare.Focus();
            userLoading.Visible = false;
          }),
          usTop.Text);
      }
    }
    #endregion

    #region Nested Members
    /// <summary>
    /// Reads the full list of motor-control setup records from one client; GetNameValueLambda,
    /// GetChangesLambda and every refresh use it.
    /// </summary>
    private List<StuffUnitMotorControlSetup> GetLambda(ModbusTcpClient d)
    {
      A2700Unit adapter = new A2700Unit(d);
      List<StuffUnitMotorControlSetup> list = adapter.GetUnitMotorControlSetupList();

      return list;
    }

    /// <summary>
    /// Builds flat name/value rows for Compare from the device's values. For each record the
    /// provider list puts the starter-name formatter first, then the check-state formatter, then
    /// the caller's providers.
    /// </summary>
    private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
    {
      List<IParseProvider> list = new List<IParseProvider>()
      {
        new ProviderViaMethod(null, FormatCheckStateCustom),
      };
      if (providers != null)
        list.AddRange(providers);

      List<StuffUnitMotorControlSetup> srcList = GetLambda(d);
      List<XNameValueCore> retN = new List<XNameValueCore>();

      // One subview of each type is created for the whole loop, reused for every record, and
      // disposed when the method ends.
      using (UnitMotorCtrlSubviewLC viewMod1 = new UnitMotorCtrlSubviewLC())
      using (UnitMotorCtrlSubviewDCH viewDCH = new UnitMotorCtrlSubviewDCH())
      using (UnitMotorCtrlSubviewLCNew viewMod2 = new UnitMotorCtrlSubviewLCNew())
      {
        for (int i = 0; i < srcList.Count; i++)
        {
          StuffUnitMotorControlSetup src = srcList[i];
          IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch> ins;

          // Same selection rule as the layout code: an LCNew record with its check function
          // enabled comes before DCH, and every other record uses the LC view.
          if (src.ModuleTypeLC == ModuleTypeLC.A2750LCNew && src.LCCheckFunc == EnableState.Enable)
          {
            ins = viewMod2;
          }
          else if (src.ModuleTypeD == ModuleTypeD.A2750DCH)
          {
            ins = viewDCH;
          }
          else
          {
            ins = viewMod1;
          }

          // The record is loaded into the reused view first, so the names and values read next
          // belong to this record and not to the one before.
          ins.ViewSource.ApplyChanges(src);
          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(src.ListStarterFunc))
          };
          sublist.AddRange(list);

          // " ― " is passed as the separator for the names that GetNameValues builds.
          IEnumerable<XNameValueCore> buffer = ins.ViewSource.GetNameValues(new StuffUnitMotorControlSetup[] { src }, sublist, " ― ");
          List<XNameValueCore> bufferList = new List<XNameValueCore>(buffer);

          // The view's ten variables, orders 0 to 9; each is paired with the timer that has the
          // same Order in GetNameValue_Variable.
          var variables = new[] {
            new { Order = (ushort)0, Src = ins.ViewSource.Variable_0 },
            new { Order = (ushort)1, Src = ins.ViewSource.Variable_1 },
            new { Order = (ushort)2, Src = ins.ViewSource.Variable_2 },
            new { Order = (ushort)3, Src = ins.ViewSource.Variable_3 },
            new { Order = (ushort)4, Src = ins.ViewSource.Variable_4 },
            new { Order = (ushort)5, Src = ins.ViewSource.Variable_5 },
            new { Order = (ushort)6, Src = ins.ViewSource.Variable_6 },
            new { Order = (ushort)7, Src = ins.ViewSource.Variable_7 },
            new { Order = (ushort)8, Src = ins.ViewSource.Variable_8 },
            new { Order = (ushort)9, Src = ins.ViewSource.Variable_9 },
          };
          foreach (var xo in variables)
          {
            // A null result means the variable, its parameter or the matching timer is missing,
            // and no row is added.
            XNameValueCore temp = GetNameValue_Variable(src, xo.Order, xo.Src);
            if (temp != null)
              bufferList.Add(temp);
          }

          // Every row gets the client's IP address and the record index i as its alias, and its
          // value is formatted through the same provider list.
          foreach (XNameValueCore v in bufferList)
          {
            v.Address = d.IpEndpoint.Address.ToString();
            v.AddressAlias = i;
            v.Value = _MyExtensions.ToString(v.Value, sublist);
          }
          retN.AddRange(bufferList);
        }
      }
      return retN;
    }

    /// <summary>
    /// Returns null when the record, the variable, its Parameter or a timer with the same Order is
    /// missing. The index comes from the bound control's TabIndex, or else from DisplayIndex.
    /// Example: order 2, alias "Fan" and ValueName "Speed" give the name "Fan ― Timer 3" and the
    /// value "Speed = &lt;formatted value&gt;".
    /// </summary>
    private static XNameValueCore GetNameValue_Variable(StuffUnitMotorControlSetup data, ushort order, XObject xoRef)
    {
      if (data == null) return null;
      if (xoRef == null || xoRef.Parameter == null) return null;

      int index = 0;
      if (xoRef.ReferenceControl != null)
        index = xoRef.ReferenceControl.TabIndex;
      else index = xoRef.DisplayIndex;

      ItemUnitStarterTimer src = data.ListStarterTimer.FirstOrDefault<ItemUnitStarterTimer>(f => f.Order == order);
      if (src == null) return null;

      string tname = string.Format("{0} {1}", TEXT_TIMER, order + 1);
      if (!string.IsNullOrWhiteSpace(xoRef.Alias))
        tname = string.Format("{0} ― {1}", xoRef.Alias, tname);

      // Without a converter on the variable, ProviderUshortExponent(1) formats the timer value.
      IParseProvider provider = xoRef.Converter ?? new ProviderUshortExponent(1);
      object value = provider.FormatHandler(src.Value);
      if (!string.IsNullOrWhiteSpace(src.ValueName))
        value = string.Format("{0} = {1}", src.ValueName, provider.FormatHandler(src.Value));

      XNameValueCore d = new XNameValueCore(string.Empty, tname, value);
      d.Index = new XIndex(new int[] { index });

      return d;
    }


    /// <summary>
    /// Reads the device list again and merges _alterations into each record through Update. It then
    /// unlocks control and setup before writing the setup list and the user-defined variables from
    /// the same merged records.
    /// </summary>
    private void SetLambda(ModbusTcpClient d)
    {
      A2700Unit adapter = new A2700Unit(d);

      List<StuffUnitMotorControlSetup> src = adapter.GetUnitMotorControlSetupList();
      List<StuffUnitMotorControlSetup> dest = new List<StuffUnitMotorControlSetup>();
      foreach (StuffUnitMotorControlSetup element in src)
        dest.Add(element.Update(_alterations));

      adapter.UnlockControl();
      adapter.UnlockSetup();
      adapter.SetUnitMotorControlSetupList(dest);
      adapter.SetUnitUserDefinedVariable(dest);
    }

    /// <summary>
    /// Gathers edits from the visible subviews only, using each one's ViewSource and the SubunitIDs
    /// of its LastConfig. Any old alteration that touches one of those IDs is removed before the
    /// fresh ones are added. Example: entries exist for subunits 1 and 7 and the page shows 1 to 5;
    /// entry 1 is replaced and entry 7 stays.
    /// </summary>
    private void UpdateReservedConfigs()
    {
      var list = flpSubunits.Controls.OfType<System.Windows.Forms.Control>()
        .Where(f => f.Visible)
        .Select(delegate(System.Windows.Forms.Control f)
        {
          UnitMotorCtrlSubviewLCNew ctrl1 = f as UnitMotorCtrlSubviewLCNew;
          if (ctrl1 != null)
            return new { ViewSource = ctrl1.ViewSource, ListSubunitID = ctrl1.LastConfig.Select(g => g.SubunitID).ToList() };

          UnitMotorCtrlSubviewDCH ctrl3 = f as UnitMotorCtrlSubviewDCH;
          if (ctrl3 != null)
            return new { ViewSource = ctrl3.ViewSource, ListSubunitID = ctrl3.LastConfig.Select(g => g.SubunitID).ToList() };

          UnitMotorCtrlSubviewLC ctrl2 = f as UnitMotorCtrlSubviewLC;
          if (ctrl2 != null)
            return new { ViewSource = ctrl2.ViewSource, ListSubunitID = ctrl2.LastConfig.Select(g => g.SubunitID).ToList() };

          // A control of none of the three subview types maps to null and is filtered out right
          // after.
          return null;
        })
        .Where(f => f != null)
        .ToList();

      // The SubunitIDs of all visible subviews combined, used to remove the old entries before the
      // fresh ones are added.
      List<ushort> previous = list.SelectMany(f => f.ListSubunitID).ToList();
      _alterations.RemoveAll(delegate(YAlteration f) { return f.ListSubunits.Any(g => previous.Contains(g)); });
      foreach (var p in list)
      {
        List<YAlteration> vs = p.ViewSource.GetAlteration(p.ListSubunitID);
        _alterations.AddRange(vs);
      }
    }

    /// <summary>
    /// DoEvents handles pending window messages first. An empty result hides all three kinds of
    /// subview panels and the minimized strip. Only the first inner list is used, because the
    /// address list has one entry.
    /// </summary>
    private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitMotorControlSetup>> list)
    {
      bool complete = false;
      try
      {
        System.Windows.Forms.Application.DoEvents();
        if (list == null || list.Count <= 0)
        {
          ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits);
          ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits);
          ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits);
          flpMinimized.Visible = false;
          return;
        }

        List<StuffUnitMotorControlSetup> src = list.ElementAtOrDefault(0);
        // A null first list sets complete, which keeps the status line unchanged, though the
        // finally block still re-enables Refresh.
        if (src == null)
        {
          complete = true;
          return;
        }

        // Merged mode splits the records into three disjoint groups: LCNew with the check function
        // enabled, then DCH records not already taken, then all the rest. Each non-empty group is
        // merged into its own subview type.
        if (urSingle.Checked)
        {
          // lc new
          List<StuffUnitMotorControlSetup> sublist_5324_a = src.Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable; })
            .ToList();
          // dch
          List<StuffUnitMotorControlSetup> sublist_5324_b = src
            .Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeD == ModuleTypeD.A2750DCH; })
            .Except(sublist_5324_a)
            .ToList();
          // lc
          List<StuffUnitMotorControlSetup> list_5324_c = src
            .Except(sublist_5324_b)
            .Except(sublist_5324_a)
            .ToList();

          // lc new
          if (sublist_5324_a.Count > 0)
            ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits, sublist_5324_a);
          // dch
          if (sublist_5324_b.Count > 0)
            ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits, sublist_5324_b);
          // lc
          if (list_5324_c.Count > 0)
            ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits, list_5324_c);
        }
        else
        {
          List<StuffUnitMotorControlSetup> copies = new List<StuffUnitMotorControlSetup>();
          foreach (StuffUnitMotorControlSetup alp in src)
            copies.Add(alp.Update(_alterations));

          // Paging mode passes _alterations with the device records, so edits made on other pages
          // are shown. The factory picks the subview type for each record by the same rule as
          // merged mode.
          ViewMethods.UpdatePanelPagingMany_Alter<StuffUnitMotorControlSetup>(flpSubunits, flpMinimized, src, _alterations, f =>
          {
            if (f == null) return null;

            if (f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable)
              return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>();
            else if (f.ModuleTypeD == ModuleTypeD.A2750DCH)
              return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>();
            else
              return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>();
          }, ref _currentPage, CbCommon_CheckedChanged, 5);
        }
      }
      catch
      {
      }
      finally
      {
        // The counter goes up on every exit path, including the empty and null returns.
        _count++;
        if (!complete)
          usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

        // Runs even after an exception was caught and dropped, so the Refresh button and the
        // spinner never stay locked.
        usReset.Enabled = true;
        usReset.Focus();
        userLoading.Visible = false;
      }
    }

    /// <summary>
    /// Used after Load. It skips DoEvents and has no catch. In paging mode it rebuilds _alterations
    /// from the differences between each loaded record and the device record with the same
    /// SubunitID.
    /// </summary>
    private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitMotorControlSetup>> list, List<StuffUnitMotorControlSetup> dest)
    {
      bool complete = false;
      try
      {
        if (list == null || list.Count <= 0)
        {
          ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits);
          ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits);
          ViewMethods.HidePanel<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits);
          flpMinimized.Visible = false;
          return;
        }

        List<StuffUnitMotorControlSetup> src = list.ElementAtOrDefault(0);
        if (src == null)
        {
          complete = true;
          return;
        }

        if (urSingle.Checked)
        {
          // lc new
          List<StuffUnitMotorControlSetup> sublist_5324_a = src.Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable; })
            .ToList();
          // dch
          List<StuffUnitMotorControlSetup> sublist_5324_b = src
            .Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeD == ModuleTypeD.A2750DCH; })
            .Except(sublist_5324_a)
            .ToList();
          // lc
          List<StuffUnitMotorControlSetup> list_5324_c = src
            .Except(sublist_5324_b)
            .Except(sublist_5324_a)
            .ToList();

          // lc new
          if (sublist_5324_a.Count > 0)
            ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>(flpSubunits, sublist_5324_a);
          // dch
          if (sublist_5324_b.Count > 0)
            ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>(flpSubunits, sublist_5324_b);
          // lc
          if (list_5324_c.Count > 0)
            ViewMethods.UpdatePanelMerged<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>(flpSubunits, list_5324_c);
        }
        else
        {
          foreach (StuffUnitMotorControlSetup it in dest)
          {
            // Loaded records whose SubunitID is not on the device add no alterations.
            StuffUnitMotorControlSetup matchItem = src.FirstOrDefault(f => f.SubunitID == it.SubunitID);
            if (matchItem == null)
              continue;

            // GetAlterationsFrom gives this loaded record's differences from the matching device
            // record; they are added to _alterations, which UbLoad_Click has just cleared.
            List<YAlteration> obtain = it.GetAlterationsFrom<StuffUnitMotorControlSetup>(matchItem);
            if (obtain == null || obtain.Count < 0)
              continue;

            _alterations.AddRange(obtain);
          }

          ViewMethods.UpdatePanelPagingMany_Alter<StuffUnitMotorControlSetup>(flpSubunits, flpMinimized, src, _alterations, f =>
          {
            if (f == null) return null;

            if (f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable)
              return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLCNew>();
            else if (f.ModuleTypeD == ModuleTypeD.A2750DCH)
              return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewDCH>();
            else
              return ViewMethods.ViewCtor.From<StuffUnitMotorControlSetup, UnitMotorCtrlSubviewLC>();
          }, ref _currentPage, CbCommon_CheckedChanged, 5);
        }
      }
      finally
      {
        _count++;
        if (!complete)
          usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

        usReset.Enabled = true;
        usReset.Focus();
        userLoading.Visible = false;
      }
    }

    /// <summary>
    /// Diffs the panels against the device records for ApplyChanges. It uses the same provider
    /// order as GetNameValueLambda: starter names, then check states, then the caller's providers.
    /// </summary>
    private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
    {
      List<IParseProvider> list = new List<IParseProvider>()
      {
        new ProviderViaMethod(null, FormatCheckStateCustom),
      };
      if (providers != null)
        list.AddRange(providers);

      List<StuffUnitMotorControlSetup> srcList = GetLambda(d);
      return GetChangesLambdaInner(list, srcList);
    }

    /// <summary>
    /// Merged mode diffs each record against the merged panels. Paging mode sorts each group by
    /// SubunitID and passes _alterations, so edits made on hidden pages are also reported.
    /// </summary>
    private List<XChangesCore> GetChangesLambdaInner(List<IParseProvider> list, List<StuffUnitMotorControlSetup> srcList)
    {
      if (urSingle.Checked)
      {
        // simple start
        List<XChangesCore> retS = new List<XChangesCore>();
        List<StuffUnitMotorControlSetup> sublist_4444 = srcList.ToList();

        // lc new     
        List<StuffUnitMotorControlSetup> sublist_5324_a = sublist_4444.Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable; })
          .ToList();
        // dch        
        List<StuffUnitMotorControlSetup> sublist_5324_b = sublist_4444
          .Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeD == ModuleTypeD.A2750DCH; })
          .Except(sublist_5324_a)
          .ToList();
        // lc        
        List<StuffUnitMotorControlSetup> sublist_5324_c = sublist_4444
          .Except(sublist_5324_b)
          .Except(sublist_5324_a)
          .ToList();

        // lc new
        foreach (StuffUnitMotorControlSetup src in sublist_5324_a)
        {
          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(src.ListStarterFunc))
          };
          sublist.AddRange(list);

          // ToList wraps the single record because GetChangesMerged takes a list.
          List<XChangesCore> buffer = ViewMethods.GetChangesMerged<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLCNew>(flpSubunits, sublist, ToList(src), WatchableDiffType.Changed);
          if (buffer.Count > 0)
            retS.AddRange(buffer);
        }
        // dch
        foreach (StuffUnitMotorControlSetup src in sublist_5324_b)
        {
          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(src.ListStarterFunc))
          };
          sublist.AddRange(list);

          List<XChangesCore> buffer = ViewMethods.GetChangesMerged<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewDCH>(flpSubunits, sublist, ToList(src), WatchableDiffType.Changed);
          if (buffer.Count > 0)
            retS.AddRange(buffer);
        }
        // lc
        foreach (StuffUnitMotorControlSetup src in sublist_5324_c)
        {
          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(src.ListStarterFunc))
          };
          sublist.AddRange(list);

          List<XChangesCore> buffer = ViewMethods.GetChangesMerged<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLC>(flpSubunits, sublist, ToList(src), WatchableDiffType.Changed);
          if (buffer.Count > 0)
            retS.AddRange(buffer);
        }

        return retS;
        // simple end
      }
      else
      {
        // paging start
        List<XChangesCore> retP = new List<XChangesCore>();
        List<StuffUnitMotorControlSetup> sublist_4444 = srcList.ToList();

        // lc new        
        List<StuffUnitMotorControlSetup> sublist_5324_a = sublist_4444.Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeLC == ModuleTypeLC.A2750LCNew && f.LCCheckFunc == EnableState.Enable; })
          .OrderBy(f => f.SubunitID)
          .ToList();
        // dch        
        List<StuffUnitMotorControlSetup> sublist_5324_b = sublist_4444
          .Where(delegate(StuffUnitMotorControlSetup f) { return f.ModuleTypeD == ModuleTypeD.A2750DCH; })
          .Except(sublist_5324_a)
          .OrderBy(f => f.SubunitID)
          .ToList();
        // lc        
        List<StuffUnitMotorControlSetup> sublist_5324_c = sublist_4444
          .Except(sublist_5324_b)
          .Except(sublist_5324_a)
          .OrderBy(f => f.SubunitID)
          .ToList();

        // lc new
        foreach (StuffUnitMotorControlSetup origin in sublist_5324_a)
        {
          // The starter-name formatter is built from the merged record, so starter names that were
          // edited but not yet written show their new values.
          StuffUnitMotorControlSetup merged = origin.Update(_alterations);

          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(merged.ListStarterFunc))
          };
          sublist.AddRange(list);

          List<XChangesCore> buffer = ViewMethods.GetChangesPaging_Alter<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLCNew>(flpSubunits, sublist, ToList(origin), _alterations, WatchableDiffType.Changed);
          if (buffer.Count > 0)
            retP.AddRange(buffer);
        }

        // dch
        foreach (StuffUnitMotorControlSetup origin in sublist_5324_b)
        {
          StuffUnitMotorControlSetup merged = origin.Update(_alterations);

          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(merged.ListStarterFunc))
          };
          sublist.AddRange(list);

          List<XChangesCore> buffer = ViewMethods.GetChangesPaging_Alter<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewDCH>(flpSubunits, sublist, ToList(origin), _alterations, WatchableDiffType.Changed);
          if (buffer.Count > 0)
            retP.AddRange(buffer);
        }

        // lc
        foreach (StuffUnitMotorControlSetup origin in sublist_5324_c)
        {
          StuffUnitMotorControlSetup merged = origin.Update(_alterations);

          List<IParseProvider> sublist = new List<IParseProvider>()
          {
            new ProviderViaMethod(null, FormatHandlerStarterFunc(merged.ListStarterFunc))
          };
          sublist.AddRange(list);

          List<XChangesCore> buffer = ViewMethods.GetChangesPaging_Alter<StuffUnitMotorControlSetup, UnitMotorCtrlWatch, UnitMotorCtrlSubviewLC>(flpSubunits, sublist, ToList(origin), _alterations, WatchableDiffType.Changed);
          if (buffer.Count > 0)
            retP.AddRange(buffer);
        }

        return retP;
        // paging end
      }
    }

    /// <summary>
    /// Maps Unchecked, Checked and Indeterminate to "X", "O" and "-". Any other value, including a
    /// CheckState outside those three, is returned unchanged.
    /// </summary>
    public static object FormatCheckStateCustom(object e)
    {
      if (e is System.Windows.Forms.CheckState)
      {
        System.Windows.Forms.CheckState v = (System.Windows.Forms.CheckState)e;

        switch (v)
        {
          case System.Windows.Forms.CheckState.Unchecked: return "X";
          case System.Windows.Forms.CheckState.Checked: return "O";
          case System.Windows.Forms.CheckState.Indeterminate: return "-";
        }
      }

      return e;
    }

    /// <summary>
    /// Returns a formatter that captures one record's starter list. A StarterType is shown as its
    /// configured StarterName if one matches, and otherwise as ToDisplayString. Other values pass
    /// through unchanged.
    /// </summary>
    public static Func<object, object> FormatHandlerStarterFunc(List<ItemUnitStarterFunc> list)
    {
      return delegate(object e)
      {
        if (e is StarterType)
        {
          StarterType value = (StarterType)e;
          ItemUnitStarterFunc src = list.FirstOrDefault(f => f.StarterType == value);
          if (src != null)
            return src.StarterName;
          else
            return value.ToDisplayString();
        }
        return e;
      };
    }


    /// <summary>
    /// Wraps one value in a new single-item list.
    /// </summary>
    private static List<T> ToList<T>(T value) { return new List<T>() { value }; }
    #endregion

    #region Actions
    private void UbCompare_Click(object sender, EventArgs e)
    {
      // Gathers the visible subviews' edits into _alterations before the comparison starts.
      UpdateReservedConfigs();

      CompareMany();
    }

    /// <summary>
    /// Drops the pending edits and reloads from the device.
    /// </summary>
    private void UsReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }

    /// <summary>
    /// Needs both a confirmed warning and an accepted password. It then gathers the visible edits
    /// so that SetLambda writes them together with those from other pages.
    /// </summary>
    private void UsApply_Click(object sender, EventArgs e)
    {
      System.Windows.Forms.DialogResult prompt1 = LanvoNix.Util.MessageBox2.ShowWarning(false);
      if (prompt1 != System.Windows.Forms.DialogResult.Yes)
        return;

      System.Windows.Forms.DialogResult prompt2 = LanvoNix.Util.MessageBox2.CheckPassword();
      if (prompt2 != System.Windows.Forms.DialogResult.OK)
        return;

      UpdateReservedConfigs();

      ApplyMany();
    }

    /// <summary>
    /// Does nothing unless the parent is a Panel. Removing and disposing happen under the lock, so
    /// they cannot interleave with the start of an operation.
    /// </summary>
    private void UbClose_Click(object sender, EventArgs e)
    {
      System.Windows.Forms.Panel parent = this.Parent as System.Windows.Forms.Panel;
      if (parent == null) return;

      lock (_syncObject)
      {
        parent.Controls.Remove(this);
        this.Dispose();
      }
    }

    private void UbSave_Click(object sender, EventArgs e)
    {
      // The default file name is a fixed prefix plus the current time from MakeString.
      sfd.FileName = string.Format("A2700.MotorCtrl.{0}", DateTime.Now.MakeString());
      System.Windows.Forms.DialogResult prompt = sfd.ShowDialog();
      if (prompt != System.Windows.Forms.DialogResult.OK)
        return;

      // Saving reads the device again instead of using the panels. It merges the gathered edits
      // into those records and serializes the merged list.
      List<string> ipAddressList = _lastIPAddress.ToList();
      lock (_syncObject)
      {
        new System.Threading.Tasks.Task(delegate()
        {
          usReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<StuffUnitMotorControlSetup>>(ipAddressList,
          GetLambda,
          (ts, list) =>
          {
            try
            {
              UpdateReservedConfigs();

              List<StuffUnitMotorControlSetup> src = new List<StuffUnitMotorControlSetup>();
              // A missing or empty result saves an empty list.
              if (list != null && list.Count > 0)
                src = list.ElementAtOrDefault(0);
              else
                src = new List<StuffUnitMotorControlSetup>();

              List<StuffUnitMotorControlSetup> altered = new List<StuffUnitMotorControlSetup>();
              foreach (StuffUnitMotorControlSetup element in src)
              {
                altered.Add(element.Update(_alterations));
              }

              bool complete = LanvoNix.Util.XmlSerializer<List<StuffUnitMotorControlSetup>>.TrySaveData(sfd.FileName, altered);
              // A false result from TrySaveData and an exception both show the same save-failure
              // message.
              if (!complete)
                LanvoNix.Util.MessageBox2.Show(
                  ViewMethods.MESSAGE_SAVE_FAIL,
                  ViewMethods.CAPTION_SAVE_FAIL,
                  System.Windows.Forms.MessageBoxButtons.OK,
                  System.Windows.Forms.MessageBoxDefaultButton.Button1,
                  null);
            }
            catch
            {
              LanvoNix.Util.MessageBox2.Show(
                ViewMethods.MESSAGE_SAVE_FAIL,
                ViewMethods.CAPTION_SAVE_FAIL,
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                null);
            }
            finally
            {
              // The status line says Refresh because the save starts with a refresh, and the
              // Refresh button is re-enabled in every case.
              usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

              usReset.Enabled = true;
              usReset.Focus();
              userLoading.Visible = false;
            }
          },
        true);
      }
    }

    /// <summary>
    /// On a successful load it clears the pending edits and reloads with the loaded records, so
    /// their differences from the device become the new alterations. If loading fails, a message is
    /// shown and nothing changes.
    /// </summary>
    private void UbLoad_Click(object sender, EventArgs e)
    {
      System.Windows.Forms.DialogResult prompt = ofd.ShowDialog();
      if (prompt == System.Windows.Forms.DialogResult.OK)
      {
        bool complete = LanvoNix.Util.XmlSerializer<List<StuffUnitMotorControlSetup>>.TryLoadData(ofd.FileName, out List<StuffUnitMotorControlSetup> dest);
        if (complete)
        {
          _alterations.Clear();
          RefreshMany_Inner(dest);
        }
        else
        {
          LanvoNix.Util.MessageBox2.Show(
            ViewMethods.MESSAGE_LOAD_FAIL,
            ViewMethods.CAPTION_LOAD_FAIL,
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxDefaultButton.Button1,
            null);
        }
      }
    }

    /// <summary>
    /// Entering merged mode drops the edits, reloads and hides the minimized strip. It also
    /// disables Load and Save, which are only offered in paging mode.
    /// </summary>
    private void UrSingle_CheckedChanged(object sender, EventArgs e)
    {
      if (urSingle.Checked)
      {
        _alterations.Clear();
        RefreshMany_Inner();
        flpMinimized.Visible = false;

        ubLoad.Enabled = ubSave.Enabled = false;
      }
    }

    /// <summary>
    /// Entering paging mode drops the edits, reloads, shows the minimized strip and enables Load
    /// and Save.
    /// </summary>
    private void UrPaging_CheckedChanged(object sender, EventArgs e)
    {
      if (urPaging.Checked)
      {
        _alterations.Clear();
        RefreshMany_Inner();
        flpMinimized.Visible = true;

        ubLoad.Enabled = ubSave.Enabled = true;
      }
    }

    /// <summary>
    /// Page buttons keep their page index in Tag as an int; other senders are ignored. Only the
    /// newly checked button acts: it keeps the current page's edits before _currentPage changes and
    /// the reload runs.
    /// </summary>
    private void CbCommon_CheckedChanged(object sender, EventArgs e)
    {
      LanvoNix.Presentation.UserRadioButton rd = sender as LanvoNix.Presentation.UserRadioButton;
      if (rd == null || !(rd.Tag is int))
        return;

      if (rd.Checked)
      {
        UpdateReservedConfigs();

        _currentPage = (int)rd.Tag;
        RefreshMany_Inner();
      }
    }
    #endregion

    #region Designer
    /// <summary>
    /// Container for designer components; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private LanvoNix.Presentation.UserSideDock usLeft;
    private LanvoNix.Presentation.UserSideDock usRight;
    private LanvoNix.Presentation.UserButtonExit ubClose;
    private LanvoNix.Presentation.A2700.UserPanel pSubunits;
    private System.Windows.Forms.FlowLayoutPanel flpSubunits;
    private System.Windows.Forms.Panel pBody;
    private System.Windows.Forms.FlowLayoutPanel flpMinimized;
    private LanvoNix.Presentation.UserShape userShape3;
    private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
    private LanvoNix.Presentation.UserMenuTitle usTop;
    private LanvoNix.Presentation.A2700.PanelTrail pBottom;
    private System.Windows.Forms.Label lblSepBottom;
    private LanvoNix.Presentation.UserButtonTrail usApply;
    private LanvoNix.Presentation.UserLoading userLoading;
    private LanvoNix.Presentation.UserButtonTrail ubCompare;
    private LanvoNix.Presentation.UserButtonTrail usReset;
    private LanvoNix.Presentation.UserShape usBottom;
    private System.Windows.Forms.RadioButton urPaging;
    private System.Windows.Forms.RadioButton urSingle;
    private LanvoNix.Presentation.UserButtonTrail ubLoad;
    private LanvoNix.Presentation.UserButtonTrail ubSave;
    private System.Windows.Forms.OpenFileDialog ofd;
    private System.Windows.Forms.SaveFileDialog sfd;
    private LanvoNix.Presentation.UserLabelUnderline userLabel5;

    /// <summary>
    /// Disposes the designer components when disposing is true, then the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The paging button is checked before its handler is attached, so setup neither triggers a
    /// reload nor clears edits. The close button starts hidden until IsUserDisposable is set.
    /// </summary>
    private void InitializeComponent()
    {
      this.pBody = new System.Windows.Forms.Panel();
      this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
      this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
      this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
      this.ofd = new System.Windows.Forms.OpenFileDialog();
      this.sfd = new System.Windows.Forms.SaveFileDialog();
      this.urPaging = new System.Windows.Forms.RadioButton();
      this.urSingle = new System.Windows.Forms.RadioButton();
      this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usRight = new LanvoNix.Presentation.UserSideDock();
      this.usLeft = new LanvoNix.Presentation.UserSideDock();
      this.userShape3 = new LanvoNix.Presentation.UserShape();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
      this.ubLoad = new LanvoNix.Presentation.UserButtonTrail();
      this.ubSave = new LanvoNix.Presentation.UserButtonTrail();
      this.lblSepBottom = new System.Windows.Forms.Label();
      this.usApply = new LanvoNix.Presentation.UserButtonTrail();
      this.userLoading = new LanvoNix.Presentation.UserLoading();
      this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
      this.usReset = new LanvoNix.Presentation.UserButtonTrail();
      this.usBottom = new LanvoNix.Presentation.UserShape();
      this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
      this.pBody.SuspendLayout();
      this.pSubunits.SuspendLayout();
      this.pBottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // pBody
      // 
      this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pBody.Controls.Add(this.pSubunits);
      this.pBody.Controls.Add(this.flpMinimized);
      this.pBody.Location = new System.Drawing.Point(11, 59);
      this.pBody.Margin = new System.Windows.Forms.Padding(6);
      this.pBody.Name = "pBody";
      this.pBody.Size = new System.Drawing.Size(988, 484);
      this.pBody.TabIndex = 10;
      // 
      // pSubunits
      // 
      this.pSubunits.AutoScroll = true;
      this.pSubunits.Controls.Add(this.flpSubunits);
      this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pSubunits.Location = new System.Drawing.Point(0, 0);
      this.pSubunits.Name = "pSubunits";
      this.pSubunits.Size = new System.Drawing.Size(988, 484);
      this.pSubunits.TabIndex = 1;
      // 
      // flpSubunits
      // 
      this.flpSubunits.AutoSize = true;
      this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
      this.flpSubunits.Location = new System.Drawing.Point(0, 0);
      this.flpSubunits.Name = "flpSubunits";
      this.flpSubunits.Size = new System.Drawing.Size(988, 0);
      this.flpSubunits.TabIndex = 0;
      // 
      // flpMinimized
      // 
      this.flpMinimized.AutoSize = true;
      this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
      this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.flpMinimized.Location = new System.Drawing.Point(0, 0);
      this.flpMinimized.Name = "flpMinimized";
      this.flpMinimized.Size = new System.Drawing.Size(988, 0);
      this.flpMinimized.TabIndex = 0;
      // 
      // urPaging
      // 
      this.urPaging.Checked = true;
      this.urPaging.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.urPaging.Location = new System.Drawing.Point(334, 30);
      this.urPaging.Name = "urPaging";
      this.urPaging.Size = new System.Drawing.Size(55, 23);
      this.urPaging.TabIndex = 8;
      this.urPaging.TabStop = true;
      this.urPaging.Text = "Page";
      this.urPaging.CheckedChanged += new System.EventHandler(this.UrPaging_CheckedChanged);
      // 
      // urSingle
      // 
      this.urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.urSingle.Location = new System.Drawing.Point(262, 30);
      this.urSingle.Name = "urSingle";
      this.urSingle.Size = new System.Drawing.Size(66, 23);
      this.urSingle.TabIndex = 6;
      this.urSingle.Text = "Merged";
      this.urSingle.CheckedChanged += new System.EventHandler(this.UrSingle_CheckedChanged);
      // 
      // usCurrIPAddr
      // 
      this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
      this.usCurrIPAddr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
      this.usCurrIPAddr.DefaultText = "";
      this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
      this.usCurrIPAddr.Name = "usCurrIPAddr";
      this.usCurrIPAddr.ReadOnly = true;
      this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
      this.usCurrIPAddr.TabIndex = 4;
      this.usCurrIPAddr.TabStop = false;
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new System.Drawing.Point(991, 4);
      this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new System.Drawing.Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.TabStop = false;
      this.ubClose.Visible = false;
      this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
      // 
      // usRight
      // 
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usRight.Location = new System.Drawing.Point(1000, 24);
      this.usRight.Margin = new System.Windows.Forms.Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new System.Drawing.Size(10, 528);
      this.usRight.TabIndex = 9;
      // 
      // usLeft
      // 
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usLeft.Location = new System.Drawing.Point(0, 24);
      this.usLeft.Margin = new System.Windows.Forms.Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new System.Drawing.Size(10, 528);
      this.usLeft.TabIndex = 2;
      // 
      // userShape3
      // 
      this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape3.AllowNarrowSetWidth = true;
      this.userShape3.CustomObject = null;
      this.userShape3.Location = new System.Drawing.Point(13, 30);
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new System.Drawing.Point(1, 0);
      this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape3.Size = new System.Drawing.Size(75, 23);
      this.userShape3.TabIndex = 3;
      this.userShape3.Text = "IP Address";
      // 
      // usTop
      // 
      this.usTop.Alignment = System.Drawing.StringAlignment.Near;
      this.usTop.BackColor = System.Drawing.Color.White;
      this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      this.usTop.Location = new System.Drawing.Point(0, 0);
      this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.usTop.MaximumRatio = 0.95F;
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(12, 0);
      this.usTop.Size = new System.Drawing.Size(1010, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "Control Setup — Motor Unit";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.ubLoad);
      this.pBottom.Controls.Add(this.ubSave);
      this.pBottom.Controls.Add(this.lblSepBottom);
      this.pBottom.Controls.Add(this.usApply);
      this.pBottom.Controls.Add(this.userLoading);
      this.pBottom.Controls.Add(this.ubCompare);
      this.pBottom.Controls.Add(this.usReset);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pBottom.Location = new System.Drawing.Point(0, 552);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
      this.pBottom.Size = new System.Drawing.Size(1010, 48);
      this.pBottom.TabIndex = 11;
      // 
      // ubLoad
      // 
      this.ubLoad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubLoad.Image = null;
      this.ubLoad.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubLoad.Location = new System.Drawing.Point(161, 7);
      this.ubLoad.Name = "ubLoad";
      this.ubLoad.Size = new System.Drawing.Size(65, 22);
      this.ubLoad.TabIndex = 3;
      this.ubLoad.Text = "Load";
      this.ubLoad.Click += new System.EventHandler(this.UbLoad_Click);
      // 
      // ubSave
      // 
      this.ubSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubSave.Image = null;
      this.ubSave.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubSave.Location = new System.Drawing.Point(90, 7);
      this.ubSave.Name = "ubSave";
      this.ubSave.Size = new System.Drawing.Size(65, 22);
      this.ubSave.TabIndex = 2;
      this.ubSave.Text = "Save";
      this.ubSave.Click += new System.EventHandler(this.UbSave_Click);
      // 
      // lblSepBottom
      // 
      this.lblSepBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(207)))), ((int)(((byte)(207)))));
      this.lblSepBottom.Location = new System.Drawing.Point(83, 7);
      this.lblSepBottom.Name = "lblSepBottom";
      this.lblSepBottom.Size = new System.Drawing.Size(1, 22);
      this.lblSepBottom.TabIndex = 7;
      // 
      // usApply
      // 
      this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.usApply.Image = null;
      this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
      this.usApply.Location = new System.Drawing.Point(862, 7);
      this.usApply.Name = "usApply";
      this.usApply.Size = new System.Drawing.Size(65, 22);
      this.usApply.TabIndex = 5;
      this.usApply.Text = "Apply";
      this.usApply.Click += new System.EventHandler(this.UsApply_Click);
      // 
      // userLoading
      // 
      this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.userLoading.ForeColor = System.Drawing.Color.White;
      this.userLoading.IsActive = true;
      this.userLoading.Location = new System.Drawing.Point(834, 7);
      this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.userLoading.Name = "userLoading";
      this.userLoading.RadiusInner = 6;
      this.userLoading.RadiusOuter = 8;
      this.userLoading.Size = new System.Drawing.Size(25, 22);
      this.userLoading.SpokeCount = 11;
      this.userLoading.SpokeThickness = 3;
      this.userLoading.TabIndex = 4;
      this.userLoading.Text = "loadingCircle1";
      this.userLoading.Visible = false;
      // 
      // ubCompare
      // 
      this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubCompare.Image = null;
      this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubCompare.Location = new System.Drawing.Point(12, 7);
      this.ubCompare.Name = "ubCompare";
      this.ubCompare.Size = new System.Drawing.Size(65, 22);
      this.ubCompare.TabIndex = 0;
      this.ubCompare.Text = "Compare";
      this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
      // 
      // usReset
      // 
      this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.usReset.Image = null;
      this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
      this.usReset.Location = new System.Drawing.Point(933, 7);
      this.usReset.Name = "usReset";
      this.usReset.Size = new System.Drawing.Size(65, 22);
      this.usReset.TabIndex = 6;
      this.usReset.Text = "Refresh";
      this.usReset.Click += new System.EventHandler(this.UsReset_Click);
      // 
      // usBottom
      // 
      this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
      this.usBottom.AllowNarrowSetWidth = true;
      this.usBottom.BorderCorner = 0;
      this.usBottom.CustomObject = null;
      this.usBottom.DefaultText = "";
      this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.usBottom.ForeColor = System.Drawing.Color.White;
      this.usBottom.Location = new System.Drawing.Point(12, 32);
      this.usBottom.Margin = new System.Windows.Forms.Padding(0);
      this.usBottom.Name = "usBottom";
      this.usBottom.Offset = new System.Drawing.Point(-1, 1);
      this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.usBottom.Size = new System.Drawing.Size(986, 15);
      this.usBottom.TabIndex = 9;
      // 
      // userLabel5
      // 
      this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
      this.userLabel5.AllowNarrowSetWidth = true;
      this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
      this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.userLabel5.IsSplit = true;
      this.userLabel5.Location = new System.Drawing.Point(216, 30);
      this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
      this.userLabel5.MaximumRatio = 0.9F;
      this.userLabel5.Name = "userLabel5";
      this.userLabel5.Offset = new System.Drawing.Point(1, 0);
      this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.userLabel5.Size = new System.Drawing.Size(40, 25);
      this.userLabel5.TabIndex = 32;
      this.userLabel5.Text = "Edit Mode";
      // 
      // UnitMotorCtrlView
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.userLabel5);
      this.Controls.Add(this.urPaging);
      this.Controls.Add(this.urSingle);
      this.Controls.Add(this.usCurrIPAddr);
      this.Controls.Add(this.pBody);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.userShape3);
      this.Controls.Add(this.usTop);
      this.Controls.Add(this.pBottom);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Name = "UnitMotorCtrlView";
      this.Size = new System.Drawing.Size(1010, 600);
      this.pBody.ResumeLayout(false);
      this.pBody.PerformLayout();
      this.pSubunits.ResumeLayout(false);
      this.pSubunits.PerformLayout();
      this.pBottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
