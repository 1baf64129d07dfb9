/*
 * Shows the module status of one selected address in two flow panels, port group 1 in flpPortA and
 * group 2 in flpPortB, and keeps it current by polling. AssignMany switches the address, empties
 * both panels and bumps a generation counter. RefreshMany hands the address to WatchableHandler,
 * with GetLambda as the fetch step and RefreshMany_OnComplete as the callback that reconciles the
 * panels. A one-second timer calls RefreshMany on the UI thread while auto-polling is checked;
 * otherwise the Refresh button does.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using System.Linq;
using System.Threading.Tasks;
using LanvoNix.Util;
using System.Windows.Forms;
using LanvoNix.View.Handler;
using System.Timers;
using LanvoNix.Modbus.A3500E;


// ReSharper disable LocalizableElement

namespace LanvoNix.View.A2500.ModuleStatus
{
  [System.ComponentModel.ToolboxItem(false)]
  public partial class StatusView : UserControl, IPollableAlias
  {
    /// <summary>
    /// Used in the Contains check so that a view already claimed in this pass is not matched to a
    /// second fetched module.
    /// </summary>
    private static readonly ComparerStatus _comparer = new ComparerStatus();
    /// <summary>
    /// Guards _stuffStatus, _statusGeneration and panel clearing shared between the fetch step and
    /// the UI thread.
    /// </summary>
    private readonly object _syncObject = new object();
    /// <summary>
    /// Elapsed comes on a thread-pool thread, so Timer_Elapsed marshals to the UI thread.
    /// </summary>
    private readonly System.Timers.Timer _timer = new System.Timers.Timer(1000);
    private int _order;
    private int _count;
    private string _ipSelected;
    /// <summary>
    /// Blocks a new refresh while one is outstanding; cleared in the finally of
    /// RefreshMany_OnComplete.
    /// </summary>
    private bool _isRunning;
    /// <summary>
    /// Passed by ref to UpdateModuleStatus so each poll builds on the previous result; null after
    /// an address change.
    /// </summary>
    private StuffModuleStatusMerged _stuffStatus;
    private bool _isUserDisposable;
    private int _statusGeneration;

    public DaldadexType Alias { get; set; }

    public bool IsUserDisposable
    {
      get => _isUserDisposable;
      set
      {
        _isUserDisposable = value;
        ubClose.Visible = value;
      }
    }

    public StatusView()
    {
      InitializeComponent();
      _isRunning = false;
      _timer.Elapsed += Timer_Elapsed;
      // The checkbox starts checked, so polling begins at construction and the Refresh panel
      // starts disabled.
      _timer.Enabled = cbAutoRefresh.Checked;
      pAuto.Enabled = !cbAutoRefresh.Checked;
    }

    protected override void OnHandleDestroyed(System.EventArgs e)
    {
      _timer?.Dispose();
      base.OnHandleDestroyed(e);
    }

    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      // The same address returns false and changes nothing; any other value, null included, resets
      // the view and returns true.
      if (_ipSelected == singleAddress)
        return false;
      _ipSelected = singleAddress;
      usCurrIPAddr.Text = singleAddress ?? string.Empty;
      lock (_syncObject)
      {
        _stuffStatus = null;
        // For example, a fetch reads generation 3, AssignMany raises it to 4, and when the fetch
        // ends 3 != 4, so its stale result is not cached.
        _statusGeneration++;
        // Disposing a child removes it from its parent, so looping on index 0 empties the panel.
        while (flpPortA.Controls.Count > 0)
          flpPortA.Controls[0].Dispose();
        flpPortA.Controls.Clear();
        while (flpPortB.Controls.Count > 0)
          flpPortB.Controls[0].Dispose();
        flpPortB.Controls.Clear();
      }
      return true;
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {
    }

    public void RefreshMany()
    {
      if (_isRunning)
        return;
      // Holds a null entry if no address was assigned yet.
      var addressList = new List<string> { _ipSelected };
      lock (_syncObject)
      {
        new Task(() =>
        {
          _isRunning = true;
          ubReset.Enabled = false;
        }).RunSynchronously();
        WatchableHandler.From(Alias).Refresh(
          addressList,
          GetLambda,
          RefreshMany_OnComplete);
      }
    }

    private void RefreshMany_OnComplete(TimeSpan ts, List<StuffModuleStatusMerged> list)
    {
      var isException = false;
      AResult.Try(Application.DoEvents);
      try
      {
        // An empty result clears both panels without placeholders; the finally still updates the
        // footer and re-enables the button.
        if (!(list.Count > 0))
        {
          while (flpPortA.Controls.Count > 0)
            flpPortA.Controls[0].Dispose();
          while (flpPortB.Controls.Count > 0)
            flpPortB.Controls[0].Dispose();
          return;
        }
        var status = list.ElementAtOrDefault(0);
        // A null first item is a failure: the footer keeps its old text, but the button is
        // re-enabled.
        if (status == null)
        {
          isException = true;
          return;
        }

        var doneSub = new List<IStatusSubview>();
        var doneCap = new List<IStatusSubview>();
        // We are going to refresh the existing controls.
        // 현재 화면에 배치되어 있는 모듈을 찾아 갱신한다.
        // (감지된 모듈 == 현재 화면에 배치된 모듈이면, 그것의 내용을 갱신만 한다.)
        var existSub = flpPortA.Controls.OfType<IStatusSubview>().ToList();
        var existCap = flpPortB.Controls.OfType<IStatusSubview>().ToList();
        // Each group is sorted by ModuleID, so new controls are appended in id order.
        var fetchSub = status.Status.Where(f => f.PortType == ShapeStatusGroup.Group1).OrderBy(f => f.ModuleID).ToList();
        var fetchCap = status.Status.Where(f => f.PortType == ShapeStatusGroup.Group2).OrderBy(f => f.ModuleID).ToList();
        var group = new[]
        {
          new { doneSub, existSub, fetchSub, panel = flpPortA },
          new { doneSub = doneCap, existSub = existCap, fetchSub = fetchCap, panel = flpPortB }
        };
        foreach (var pair in group)
        {
          foreach (var sub in pair.fetchSub)
          {
            // Modules with an id of zero or less get no control, and any existing view for them is
            // removed below.
            if (sub.ModuleID <= 0)
              continue;
            // Takes the first equivalent view not yet claimed, so two equivalent fetched modules
            // update two separate views.
            var view = pair.existSub.Where(f => f.IsEquivalent(sub)).FirstOrDefault(f => !pair.doneSub.Contains(f, _comparer));
            if (view == null)
            {
              // If CreateControl returns null or a control that is not an IStatusSubview, the
              // module is skipped.
              var control = sub.CreateControl();
              if (control == null || !(control is IStatusSubview))
                continue;
              view = (IStatusSubview)control;
              pair.panel.Controls.Add(control);
              pair.doneSub.Add(view);
            }
            else if (view is Control)
            {
              view.Apply(sub);
              pair.doneSub.Add(view);
            }
          }
        }
        // The remained must be removed.
        var lftA = flpPortA.Controls.OfType<Control>().Except(doneSub.Reverse<IStatusSubview>().OfType<Control>()).ToList();
        var lftB = flpPortB.Controls.OfType<Control>().Except(doneCap.Reverse<IStatusSubview>().OfType<Control>()).ToList();
        foreach (var left in lftA)
        {
          flpPortA.Controls.Remove(left);
          left.Dispose();
        }
        foreach (var left in lftB)
        {
          flpPortB.Controls.Remove(left);
          left.Dispose();
        }
        // Is there any view?
        if (flpPortA.Controls.Count <= 0)
          flpPortA.Controls.Add(new StatusNoModuleView());
        if (flpPortB.Controls.Count <= 0)
          flpPortB.Controls.Add(new StatusNoModuleView());
      }
      finally
      {
        if (!isException)
          usBottom.Text = $@"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
        ubReset.Enabled = true;
        ubReset.Focus();
        _isRunning = false;
      }
    }

    private StuffModuleStatusMerged GetLambda(ModbusTcpClient d)
    {
      A2500Status statusInterface = new TamperedModbus(Alias, d);
      StuffModuleStatusMerged status;
      int generation;
      lock (_syncObject)
      {
        status = _stuffStatus;
        generation = _statusGeneration;
      }
      // Runs outside the lock so device I/O does not hold up AssignMany.
      statusInterface.UpdateModuleStatus(ref status);
      lock (_syncObject)
      {
        if (generation == _statusGeneration)
          _stuffStatus = status;
      }
      return status;
    }

    private void Timer_Elapsed(object sender, System.EventArgs e)
    {
      // BlinkOrder advances on every tick, even before the handle exists.
      _BizStatus.BlinkOrder = _order++;
      // Without a handle BeginInvoke cannot be used, so the tick is skipped.
      if (!IsHandleCreated) return;
      if (InvokeRequired)
        BeginInvoke((Action)RefreshMany);
      else
        RefreshMany();
    }

    private void UbReset_Click(object sender, System.EventArgs e) => RefreshMany();

    private void UbClose_Click(object sender, System.EventArgs e)
    {
      // The module page may be embedded in a long-live long page, forbidding destroy itself.
      if (!(Parent is Panel panel))
        return;
      // Be sure that in_working aborted.
      lock (_syncObject)
      {
        // Dispose also disposes _timer, which stops further ticks.
        panel.Controls.Remove(this);
        Dispose();
      }
    }

    private void CbAutoRefresh_CheckedChanged(object sender, System.EventArgs e)
    {
      _timer.Enabled = cbAutoRefresh.Checked;
      pAuto.Enabled = !cbAutoRefresh.Checked;
      if (!cbAutoRefresh.Checked)
        _BizStatus.BlinkOrder = 0;
    }
  }
}
