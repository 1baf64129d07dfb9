/*
 * Shows editable LED period and on-time fields for two groups of settings, the LM and LD groups,
 * each text box and its label bound to the same ViewSource member. The Apply, Refresh and Compare
 * buttons each run a WatchableHandler operation against the address list stored by AssignMany.
 * Each operation runs under _syncObject and first disables its button and shows the spinner. Its
 * completion callback then writes a numbered status line to usBottom, re-enables and focuses the
 * button, and hides the spinner. GetLambda and SetLambda are the per-device read and write steps
 * handed to the handler.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Hull.Setup
{
  [ToolboxItem(false)]
  public partial class LMainUISetupView : UserControl, IPollable
  {
    /// <summary>
    /// Shared by the Apply, Refresh and Compare callbacks, so the status line numbers all
    /// operations in one sequence.
    /// </summary>
    private int _count = 0;
    private bool _isUserDisposable = false;

    public bool IsUserDisposable
    {
      get { return _isUserDisposable; }
      // Setting this also shows or hides the close button, whose click handler removes and
      // disposes the control.
      set { _isUserDisposable = ubClose.Visible = value; }
    }

    /// <summary>
    /// The bindings are created in the constructor from this instance's members, and the handler
    /// reads and writes the same instance.
    /// </summary>
    public LMainUISetupWatch ViewSource { get; set; } = new LMainUISetupWatch();
    /// <summary>
    /// Used as the device list for Refresh and Compare and as the default for Apply; it is only
    /// replaced with a copy made in AssignMany.
    /// </summary>
    private List<string> _lastIPAddress = new List<string>();
    private readonly object _syncObject = new object();

    public LMainUISetupView()
    {
      InitializeComponent();
      InitializeBinding();
    }

    protected void InitializeBinding()
    {
      // Period fields get the first provider and on-time fields the second; the two differ only in
      // their first argument.
      ProviderUshortExponent _exponent = new ProviderUshortExponent(2, 50, 1);
      ProviderUshortExponent _exponent02 = new ProviderUshortExponent(1, 50, 1);

      BizBinding.AddBindings(
        utbDeviceLedPeriodLM,
        ViewSource.DeviceLedPeriodLM,
        Constants_Hull.ExprUtb, _exponent);
      BizBinding.AddBindings(
        utbDeviceLedOnTimeLM,
        ViewSource.DeviceLedOnTimeLM,
        Constants_Hull.ExprUtb, _exponent02);
      BizBinding.AddBindings(
        utbRs485LedPeriodLM,
        ViewSource.Rs485LedPeriodLM,
        Constants_Hull.ExprUtb, _exponent);
      BizBinding.AddBindings(
        utbRs485LedOnTimeLM,
        ViewSource.Rs485LedOnTimeLM,
        Constants_Hull.ExprUtb, _exponent02);
      BizBinding.AddBindings(
        utbEventLedPeriodLD,
        ViewSource.EventLedPeriodLD,
        Constants_Hull.ExprUtb, _exponent);
      BizBinding.AddBindings(
        utbEventLedOnTimeLD,
        ViewSource.EventLedOnTimeLD,
        Constants_Hull.ExprUtb, _exponent02);
      BizBinding.AddBindings(
        utbModuleLedPeriodLD,
        ViewSource.ModuleLedPeriodLD,
        Constants_Hull.ExprUtb, _exponent);
      BizBinding.AddBindings(
        utbModuleLedOnTimeLD,
        ViewSource.ModuleLedOnTimeLD,
        Constants_Hull.ExprUtb, _exponent02);
      BizBinding.AddBindings(
        utbRs485LedPeriodLD,
        ViewSource.Rs485LedPeriodLD,
        Constants_Hull.ExprUtb, _exponent);
      BizBinding.AddBindings(
        utbRs485LedOnTimeLD,
        ViewSource.Rs485LedOnTimeLD,
        Constants_Hull.ExprUtb, _exponent02);
      // Labels take no provider and are bound to the same member as their text box, together with
      // their group title (usTitleLM or usTitleLD).
      BizBinding.AddBindings(
        usDeviceLedPeriodLM,
        ViewSource.DeviceLedPeriodLM,
        Constants_Hull.ExprLabel, null,
        true, usTitleLM.Text);
      BizBinding.AddBindings(
        usDeviceLedOnTimeLM,
        ViewSource.DeviceLedOnTimeLM,
        Constants_Hull.ExprLabel, null,
        true, usTitleLM.Text);
      BizBinding.AddBindings(
        usRs485LedPeriodLM,
        ViewSource.Rs485LedPeriodLM,
        Constants_Hull.ExprLabel, null,
        true, usTitleLM.Text);
      BizBinding.AddBindings(
        usRs485LedOnTimeLM,
        ViewSource.Rs485LedOnTimeLM,
        Constants_Hull.ExprLabel, null,
        true, usTitleLM.Text);
      BizBinding.AddBindings(
        usEventLedPeriodLD,
        ViewSource.EventLedPeriodLD,
        Constants_Hull.ExprLabel, null,
        true, usTitleLD.Text);
      BizBinding.AddBindings(
        usEventLedOnTimeLD,
        ViewSource.EventLedOnTimeLD,
        Constants_Hull.ExprLabel, null,
        true, usTitleLD.Text);
      BizBinding.AddBindings(
        usModuleLedPeriodLD,
        ViewSource.ModuleLedPeriodLD,
        Constants_Hull.ExprLabel, null,
        true, usTitleLD.Text);
      BizBinding.AddBindings(
        usModuleLedOnTimeLD,
        ViewSource.ModuleLedOnTimeLD,
        Constants_Hull.ExprLabel, null,
        true, usTitleLD.Text);
      BizBinding.AddBindings(
        usRs485LedPeriodLD,
        ViewSource.Rs485LedPeriodLD,
        Constants_Hull.ExprLabel, null,
        true, usTitleLD.Text);
      BizBinding.AddBindings(
        usRs485LedOnTimeLD,
        ViewSource.Rs485LedOnTimeLD,
        Constants_Hull.ExprLabel, null,
        true, usTitleLD.Text);
    }

    /// <summary>
    /// SequenceEqual compares order too, so ["a","b"] after ["b","a"] counts as new and returns
    /// true. The list is copied, so later changes by the caller do not change the stored list.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      if (_lastIPAddress.SequenceEqual(addressList))
        return false;

      _lastIPAddress = new List<string>(addressList);
      return true;
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {
      lock (_syncObject)
      {
        List<string> _target = ipAddrApply ?? _lastIPAddress;
        // True when some stored address is missing from the target. For example, stored [A,B,C]
        // and a retry with [B] gives true, while a null argument makes the target the stored list,
        // which gives false.
        bool _unforcedChanged = _lastIPAddress.Except(_target).Any();

        // RunSynchronously runs this on the calling thread before ApplyChanges starts, so the
        // button is disabled and the spinner shown first.
        new Task(() =>
        {
          usApply.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(DaldadexType.A2700)
          .ApplyChanges(_target,
          ViewSource, GetLambda, SetLambda, _unforcedChanged,
          (ts, result, isChanged) =>
          {
            usBottom.Text = string.Format(
              "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
              ++_count, DateTime.Now, ts.TotalMilliseconds);

            usApply.Enabled = true;
            usApply.Focus();
            userLoading.Visible = false;

            // When the handler reports nothing changed, no popup or refresh follows; the controls
            // are only reset.
            if (!isChanged)
              return;

            // When some devices fail, a retry popup shows the batch result. Yes re-applies to the
            // failed addresses only; any other answer reloads from every stored address.
            if (result.Fail.Count > 0)
            {
              FormPopupBox popup = new FormPopupBox()
              {
                Ctrl = new PanelRetryAlter()
                {
                  BatchResult = result
                },
                StartPosition = FormStartPosition.CenterParent,
              };

              if (popup.ShowDialog() == DialogResult.Yes)
              {
                ApplyMany(result.Fail);
              }
              else
              {
                WatchableHandler.From(DaldadexType.A2700)
                  .Refresh(_lastIPAddress,
                  ViewSource, GetLambda, null, true);
              }
            }
            else
            {
              // After a fully successful apply, all stored devices are read back so the view shows
              // what they now hold.
              WatchableHandler.From(DaldadexType.A2700)
                .Refresh(_lastIPAddress,
                ViewSource, GetLambda, null, true);
            }
          }, WatchableDiffType.Changed);
      }
    }

    public void RefreshMany()
    {
      lock (_syncObject)
      {
        new Task(() =>
        {
          usReset.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(DaldadexType.A2700)
          .Refresh(_lastIPAddress,
          ViewSource, GetLambda, (ts) =>
          {
            usBottom.Text = string.Format(
              "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
              ++_count, DateTime.Now, ts.TotalMilliseconds);

            usReset.Enabled = true;
            usReset.Focus();
            userLoading.Visible = false;
          }, true);
      }
    }

    public void CompareMany()
    {
      lock (_syncObject)
      {
        new Task(() =>
        {
          ubCompare.Enabled = false;
          userLoading.Visible = true;
        }).RunSynchronously();

        WatchableHandler.From(DaldadexType.A2700)
          .Compare(_lastIPAddress,
          ViewSource, GetLambda, (ts) =>
          {
            usBottom.Text = string.Format(
              "Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
              ++_count, DateTime.Now, ts.TotalMilliseconds);

            ubCompare.Enabled = true;
            ubCompare.Focus();
            userLoading.Visible = false;
          }, usTop.Text);
      }
    }

    /// <summary>
    /// Reads the whole setup block from one device through an A2700Hull built around the client.
    /// </summary>
    private StuffLMainUISetupWhole GetLambda(ModbusTcpClient d)
    {
      return new A2700Hull(d).GetLMainUISetupWhole();
    }

    private void SetLambda(ModbusTcpClient d,
      StuffLMainUISetupWhole r)
    {
      // The client passed in must itself be an A2700Hull, otherwise the cast throws. Control and
      // setup are unlocked, in that order, before the whole block is written.
      A2700Hull _hull = ((A2700Hull)d);
      _hull.UnlockControl();
      _hull.UnlockSetup();
      _hull.SetLMainUISetupWhole(r);
    }

    private void UsApply_Click(object sender, EventArgs e)
    {
      // Devices are only written when the warning is answered Yes and the password check returns
      // OK; any other answer returns with nothing sent.
      if (MessageBox2.ShowWarning() != DialogResult.Yes)
        return;
      if (MessageBox2.CheckPassword() != DialogResult.OK)
        return;

      ApplyMany();
    }

    private void UsReset_Click(object sender, EventArgs e)
    {
      RefreshMany();
    }

    private void UbCompare_Click(object sender, EventArgs e)
    {
      CompareMany();
    }

    private void UbClose_Click(object sender, EventArgs e)
    {
      // Only acts when hosted directly in a Panel; the lock keeps removal and disposal from
      // running while another thread holds the lock for an operation.
      if (Parent is Panel _parent)
      {
        lock (_syncObject)
        {
          _parent.Controls.Remove(this);
          Dispose();
        }
      }
    }
  }
}
