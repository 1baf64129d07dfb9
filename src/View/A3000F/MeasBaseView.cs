/*
 * Shows one device's live measurements in a fixed grid of labelled rows, read through a Modbus RTU
 * client. The constructor binds each watch value to a column of a row control and starts a
 * one-second timer while auto polling is checked. Each tick, or the Refresh button, calls
 * RefreshMany, which passes the address list, the shared watch object, the per-device reader
 * GetLambda and a completion callback to WatchableHandlerRtu. The completion callback derives the
 * phase-angle status rows, writes the status line and clears _isRunning, which both RefreshMany
 * and the timer check so polls do not overlap. Assigning a new address reloads shared wiring data,
 * which relabels the fundamental voltage headers.
 */
namespace LanvoNix.View.A3000F {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Windows.Forms;
  using System.Timers;
  using LanvoNix.View.Parsers;
  using LanvoNix.View.Handler;
  using LanvoNix.Modbus.A3000F;
  using LanvoNix.Modbus.Shared;
  using LanvoNix.Modbus;
  using LanvoNix.Util;
  using LanvoNix.Presentation;
  using LanvoNix.View.A3700N.Measure;

  /// <summary>
  /// Keeps the control out of the designer toolbox.
  /// </summary>
  [ToolboxItem(false)]
  public class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
  {
    /// <summary>
    /// The setter also shows or hides the close button, which the designer creates hidden, so
    /// closing is only offered once this is set true.
    /// </summary>
    public bool IsUserDisposable
    {
      get { return _isUserDisposable; }
      set
      {
        _isUserDisposable = value;
        ubClose.Visible = value;
      }
    }

    readonly object _syncObject = new object();
    /// <summary>
    /// The interval matches the checkbox caption; with no synchronizing object Elapsed fires on a
    /// pool thread, which is why Timer_Elapsed marshals back onto the UI thread.
    /// </summary>
    readonly System.Timers.Timer _timer = new System.Timers.Timer(1000);
    /// <summary>
    /// One converter is shared by all four power factor bindings: Transform flips its IsDevelop
    /// flag and WatchFormatChange reads its DecimalPlace.
    /// </summary>
    readonly ProviderSinglePf _convPowerFactor = new ProviderSinglePf { IsDevelop = false };
    readonly MeasBaseWatch _watch = new MeasBaseWatch();

    /// <summary>
    /// Starts as 3P3W but GetSharedA3300Data overwrites it, with null when no shared data exists
    /// for the address.
    /// </summary>
    WiringMode? _wiringMode = WiringMode.Wiring_3P3W;
    /// <summary>
    /// Holds at most one address, because both AssignMany overloads replace the list rather than
    /// add to it.
    /// </summary>
    List<string> _addrList = new List<string>();
    bool _isUserDisposable = false;
    /// <summary>
    /// Set when a poll starts and cleared only in RefreshMany_OnComplete; while it is true, timer
    /// ticks and refresh requests are dropped.
    /// </summary>
    bool _isRunning = false;
    int _count = 0;
    IContainer components = null;


    public MeasBaseView()
    {
      InitializeComponent();
      InitializeBindings();

      pMain.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);

      _timer.Elapsed += Timer_Elapsed;
      // The designer checks the box, so polling starts at once and the manual Refresh panel starts
      // disabled.
      _timer.Enabled = cbAutoRefresh.Checked;
      pAuto.Enabled = !cbAutoRefresh.Checked;
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
      // Stops further Elapsed ticks once no window handle exists to marshal them onto.
      _timer?.Dispose();
      base.OnHandleDestroyed(e);
    }


    #region :: Watch control

    /// <summary>
    /// Text1 to Text3 of a row take phases A, B and C and Text4 the total or average; the sum and
    /// net energy rows fill only Text4 and frequency only Text1.
    /// </summary>
    void InitializeBindings()
    {
      _watch.VLNA.AddBindings(f => f.Text1, ulVLN);
      _watch.VLNB.AddBindings(f => f.Text2, ulVLN);
      _watch.VLNC.AddBindings(f => f.Text3, ulVLN);
      _watch.VLNAverage.AddBindings(f => f.Text4, ulVLN);

      _watch.VFundA.AddBindings(f => f.Text1, ulVFundLN);
      _watch.VFundB.AddBindings(f => f.Text2, ulVFundLN);
      _watch.VFundC.AddBindings(f => f.Text3, ulVFundLN);
      _watch.VFundAverage.AddBindings(f => f.Text4, ulVFundLN);

      _watch.VLLAB.AddBindings(f => f.Text1, ulVLL);
      _watch.VLLBC.AddBindings(f => f.Text2, ulVLL);
      _watch.VLLCA.AddBindings(f => f.Text3, ulVLL);
      _watch.VLLAverage.AddBindings(f => f.Text4, ulVLL);

      _watch.IA.AddBindings(f => f.Text1, ulI);
      _watch.IB.AddBindings(f => f.Text2, ulI);
      _watch.IC.AddBindings(f => f.Text3, ulI);
      _watch.IAverage.AddBindings(f => f.Text4, ulI);

      _watch.IFundA.AddBindings(f => f.Text1, ulIFund);
      _watch.IFundB.AddBindings(f => f.Text2, ulIFund);
      _watch.IFundC.AddBindings(f => f.Text3, ulIFund);
      _watch.IFundAverage.AddBindings(f => f.Text4, ulIFund);

      _watch.PDemandA.AddBindings(f => f.Text1, ulPDemand);
      _watch.PDemandB.AddBindings(f => f.Text2, ulPDemand);
      _watch.PDemandC.AddBindings(f => f.Text3, ulPDemand);
      _watch.PDemandTotal.AddBindings(f => f.Text4, ulPDemand);

      _watch.IDemandA.AddBindings(f => f.Text1, ulIDemand);
      _watch.IDemandB.AddBindings(f => f.Text2, ulIDemand);
      _watch.IDemandC.AddBindings(f => f.Text3, ulIDemand);
      _watch.IDemandAverage.AddBindings(f => f.Text4, ulIDemand);

      _watch.PA.AddBindings(f => f.Text1, ulP);
      _watch.PB.AddBindings(f => f.Text2, ulP);
      _watch.PC.AddBindings(f => f.Text3, ulP);
      _watch.PTotal.AddBindings(f => f.Text4, ulP);

      _watch.QA.AddBindings(f => f.Text1, ulQ);
      _watch.QB.AddBindings(f => f.Text2, ulQ);
      _watch.QC.AddBindings(f => f.Text3, ulQ);
      _watch.QTotal.AddBindings(f => f.Text4, ulQ);

      _watch.SA.AddBindings(f => f.Text1, ulS);
      _watch.SB.AddBindings(f => f.Text2, ulS);
      _watch.SC.AddBindings(f => f.Text3, ulS);
      _watch.STotal.AddBindings(f => f.Text4, ulS);

      _watch.PfStatusA.AddBindings(f => f.Text1, ulPfState);
      _watch.PfStatusB.AddBindings(f => f.Text2, ulPfState);
      _watch.PfStatusC.AddBindings(f => f.Text3, ulPfState);
      _watch.PfStatusTotal.AddBindings(f => f.Text4, ulPfState);

      // Power factor text goes through _convPowerFactor, so its formatting follows the flag
      // Transform sets.
      _watch.PfA.AddBindings(f => f.Text1, ulPf, _convPowerFactor);
      _watch.PfB.AddBindings(f => f.Text2, ulPf, _convPowerFactor);
      _watch.PfC.AddBindings(f => f.Text3, ulPf, _convPowerFactor);
      _watch.PfTotal.AddBindings(f => f.Text4, ulPf, _convPowerFactor);

      _watch.PERecA.AddBindings(f => f.Text1, ulPER);
      _watch.PERecB.AddBindings(f => f.Text2, ulPER);
      _watch.PERecC.AddBindings(f => f.Text3, ulPER);
      _watch.PERec.AddBindings(f => f.Text4, ulPER);

      _watch.PEDelA.AddBindings(f => f.Text1, ulPED);
      _watch.PEDelB.AddBindings(f => f.Text2, ulPED);
      _watch.PEDelC.AddBindings(f => f.Text3, ulPED);
      _watch.PEDel.AddBindings(f => f.Text4, ulPED);

      _watch.PESum.AddBindings(f => f.Text4, ulPSumE);
      _watch.PENet.AddBindings(f => f.Text4, ulPNetE);

      _watch.QEPosA.AddBindings(f => f.Text1, ulQEP);
      _watch.QEPosB.AddBindings(f => f.Text2, ulQEP);
      _watch.QEPosC.AddBindings(f => f.Text3, ulQEP);
      _watch.QERec.AddBindings(f => f.Text4, ulQEP);

      _watch.QENegA.AddBindings(f => f.Text1, ulQEN);
      _watch.QENegB.AddBindings(f => f.Text2, ulQEN);
      _watch.QENegC.AddBindings(f => f.Text3, ulQEN);
      _watch.QEDel.AddBindings(f => f.Text4, ulQEN);

      _watch.QESum.AddBindings(f => f.Text4, ulQSumE);
      _watch.QENet.AddBindings(f => f.Text4, ulQNetE);

      _watch.SEA.AddBindings(f => f.Text1, ulSE);
      _watch.SEB.AddBindings(f => f.Text2, ulSE);
      _watch.SEC.AddBindings(f => f.Text3, ulSE);
      _watch.SE.AddBindings(f => f.Text4, ulSE);

      _watch.Frequency.AddBindings(f => f.Text1, ulFreq);

      _ConstantsMeas.SetHeaderColor3Phase(ulHeaderVLL, ulHeaderVLN, ulHeaderVFund);
      _ConstantsMeas.SetHeaderColor3Phase(ulHeaderI, ulHeaderIDmd);
      _ConstantsMeas.SetHeaderColor3Phase(ulHeaderP, ulHeaderPDmd);
      _ConstantsMeas.SetHeaderColor3Phase(ulHeaderPE, ulHeaderQE, ulHeaderSE);
    }

    #endregion


    #region :: Reference IPollableRtu

    /// <summary>
    /// Returns false, with no reload, for a null or empty address (which also blanks the address
    /// box) or for the address already shown; otherwise it keeps only this address, shows it,
    /// reloads shared data and returns true.
    /// </summary>
    public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
    {
      if (deviceAddress == null || deviceAddress == string.Empty)
      {
        usDeviceAddress.Text = string.Empty;
        return false;
      }

      #region :: Check Device

      // For example, with the list holding "3", a call with "3" returns false and nothing is
      // reloaded.
      if (deviceAddress.Equals(_addrList.FirstOrDefault()))
        return false;

      #endregion


      #region :: Device Address

      _addrList = new List<string> { deviceAddress };

      var ipAddr = _addrList.FirstOrDefault();
      usDeviceAddress.Text = ipAddr;

      #endregion


      GetSharedA3300Data();
      return true;
    }

    public void AssignMany(List<string> deviceAddresses)
    {
      // Only the first address counts: given "5","6" while holding "5", Take(1) yields "5", the
      // sequences match and nothing changes; an empty list while holding none also returns early.
      var seq = deviceAddresses.Take(1);

      if (seq.SequenceEqual(_addrList)) return;

      _addrList = new List<string>(deviceAddresses.Take(1));

      var ipAddr = _addrList.FirstOrDefault();
      usDeviceAddress.Text = ipAddr;

      GetSharedA3300Data();
    }

    public void ApplyMany(List<string> ipAddrApply = null) { }

    public void RefreshMany()
    {
      // Drops the request while an earlier poll is still in flight.
      if (_isRunning) return;
      
      // UbClose_Click takes the same lock, so the control cannot be removed and disposed while a
      // poll is being started.
      lock (_syncObject)
      {
        // Sets the busy flag and disables Refresh before the handler is called, so a click or tick
        // arriving meanwhile is ignored.
        new Task(() => { _isRunning = true; ubReset.Enabled = false; }).RunSynchronously();

        // The handler uses GetLambda to read each device into _watch and calls
        // RefreshMany_OnComplete with the elapsed time.
        WatchableHandlerRtu.Create().Refresh(_addrList, _watch, GetLambda, RefreshMany_OnComplete);
      }
    }

    void RefreshMany_OnComplete(TimeSpan ts)
    {
      // The control may have been closed while the poll ran; touching its labels then would act on
      // disposed controls.
      if (IsDisposed) return;

      WatchFormatChange();

      // Pumps pending window messages so the freshly bound labels repaint before the status line
      // changes.
      AResult.Try(Application.DoEvents, false);

      // With _count 7 at 14:05:09 and 123.4 ms this shows "Refresh | #7 | 14:05:09 | 123 ms"; the
      // post-increment makes the next line #8.
      usBottom.Text = $"Refresh | #{_count++} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
      ubReset.Enabled = true;
      _isRunning = false;
    }

    /// <summary>
    /// The status rows are not bound to device fields; each is rebuilt from its power factor value
    /// after every poll, using the converter's current decimal place.
    /// </summary>
    void WatchFormatChange()
    {
      var dp = _convPowerFactor.DecimalPlace;

      _watch.PfStatusA.SetValue(_watch.PfStatusA.From(_watch.PfA, dp));
      _watch.PfStatusB.SetValue(_watch.PfStatusB.From(_watch.PfB, dp));
      _watch.PfStatusC.SetValue(_watch.PfStatusC.From(_watch.PfC, dp));
      _watch.PfStatusTotal.SetValue(_watch.PfStatusTotal.From(_watch.PfTotal, dp));
    }

    /// <summary>
    /// Acts only when the developer flag changes, and authAdmin is not consulted. While the timer
    /// runs the next tick redraws with the new formatting; otherwise it refreshes now, through
    /// Invoke when called off the UI thread.
    /// </summary>
    public void Transform(bool authAdmin, bool authDeveloper)
    {
      if (_convPowerFactor.IsDevelop == authDeveloper)
        return;

      _convPowerFactor.IsDevelop = authDeveloper;

      if (_timer.Enabled)
        return;

      if (this.InvokeRequired)
        this.Invoke(new Action(RefreshMany));
      else
        RefreshMany();
    }

    /// <summary>
    /// Only wiring mode or aggregation changes trigger a reload and refresh; any other shared-data
    /// change is ignored.
    /// </summary>
    public void RenewControl(List<string> ipAddresses, SharedTypeA3300 sharedDataType)
    {
      if (!sharedDataType.HasFlag(SharedTypeA3300.WiringMode) &&
          !sharedDataType.HasFlag(SharedTypeA3300.Aggregation)) return;

      GetSharedA3300Data();
      RefreshMany();
    }

    #endregion


    #region :: Private

    void GetSharedA3300Data()
    {
      var data = SharedA3300.GetData(_addrList.FirstOrDefault());

      // With no shared data the cast gives null, which falls to the default branch.
      _wiringMode = (WiringMode?)data?.WiringMode;
      switch (_wiringMode)
      {
        // Three-phase three-wire gets line-to-line labels AB, BC, CA; every other mode, including
        // null, gets A, B, C.
        case WiringMode.Wiring_3P3W:
          ulHeaderVFund.Text1 = "AB";
          ulHeaderVFund.Text2 = "BC";
          ulHeaderVFund.Text3 = "CA";
          break;
        default:
          ulHeaderVFund.Text1 = "A";
          ulHeaderVFund.Text2 = "B";
          ulHeaderVFund.Text3 = "C";
          break;
      }
    }

    /// <summary>
    /// Called by the handler with a device client; wraps it in A3000FDevice and returns its
    /// measurement data.
    /// </summary>
    StuffMeasData GetLambda(ModbusRtuClient d)
    {
      var device = new A3000FDevice(d);
      return device.GetMeasData();
    }

    #endregion


    #region :: Event Handler

    /// <summary>
    /// Reachable only with auto polling off, because the button sits in pAuto, which is disabled
    /// while polling is on.
    /// </summary>
    private void UbReset_Click(object sender, EventArgs e)
      => RefreshMany();


    //-- Exit
    private void UbClose_Click(object sender, EventArgs e)
    {
      // Closes only when hosted directly in a Panel; otherwise the click does nothing.
      var parent = this.Parent as Panel;
      if (parent == null)
        return;

      lock (_syncObject)
      {
        parent.Controls.Remove(this);
        this.Dispose();
      }
    }

    //-- Timer
    private void Timer_Elapsed(object sender, EventArgs e)
    {
      // Checks the flag before marshalling so ticks during a slow poll do not pile up BeginInvoke
      // calls; RefreshMany checks it again on the UI thread.
      if (_isRunning) return;

      // BeginInvoke throws without a window handle, so ticks before creation or after destruction
      // are skipped.
      if (!this.IsHandleCreated) return;
      if (this.InvokeRequired)
        this.BeginInvoke(new Action(RefreshMany));
      else
        RefreshMany();
    }

    //-- checkbox change
    private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
    {
      // Exactly one of auto polling and the manual Refresh panel is enabled at a time.
      _timer.Enabled = cbAutoRefresh.Checked;
      pAuto.Enabled = !cbAutoRefresh.Checked;
    }

    #endregion


    #region :: Disposing

    /// <summary> 
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
      // The timer is disposed here as well as in OnHandleDestroyed, covering disposal without a
      // handle.
      if (disposing && (components != null)) components.Dispose();
      if (disposing && _timer != null) _timer.Dispose();

      base.Dispose(disposing);
    }

    #endregion


    #region :: Designer generated code -----------------------------------------------------------------

    private Panel pMain;
    private UserGroupPanel usTitleVFreq_Max;
    private UserLabelQuintuple ulFreq;
    private UserGroupPanel usTitleEnergy;
    private UserShape userShape4;
    private UserShape userShape2;
    private UserLabelQuintuple ulHeaderQE;
    private UserShape usSubSwell;
    private UserLabelQuintuple ulHeaderPE;
    private UserLabelQuintuple ulQEN;
    private UserLabelQuintuple ulQEP;
    private UserLabelQuintuple ulPED;
    private UserLabelQuintuple ulPER;
    private UserLabelQuintuple ulHeaderSE;
    private UserLabelQuintuple ulSE;
    private UserLabelQuintuple ulQNetE;
    private UserLabelQuintuple ulPNetE;
    private UserLabelQuintuple ulQSumE;
    private UserLabelQuintuple ulPSumE;
    private UserGroupPanel userGroupPanel1;
    private UserLabelQuintuple ulPDemand;
    private UserLabelQuintuple ulHeaderIDmd;
    private UserLabelQuintuple ulIDemand;
    private UserLabelQuintuple ulHeaderPDmd;
    private UserLabelQuintuple ulHeaderVFund;
    private UserGroupPanel usTitlePower;
    private UserLabelQuintuple ulHeaderP;
    private UserLabelQuintuple ulQ;
    private UserLabelQuintuple ulPf;
    private UserLabelQuintuple ulPfState;
    private UserLabelQuintuple ulS;
    private UserLabelQuintuple ulP;
    private UserGroupPanel usTitleCurrent;
    private UserLabelQuintuple ulHeaderI;
    private UserLabelQuintuple ulI;
    private UserLabelQuintuple ulIFund;
    private UserMenuTitle usTopMax;
    private UserGroupPanel usTitleVLN;
    private UserLabelQuintuple ulHeaderVLL;
    private UserLabelQuintuple ulVLL;
    private UserLabelQuintuple ulHeaderVLN;
    private UserLabelQuintuple ulVFundLN;
    private UserLabelQuintuple ulVLN;

    private UserTextBox usDeviceAddress;
    private UserButtonExit ubClose;
    private UserSideDock usRight;
    private UserSideDock usLeft;
    private UserShape userShape3;
    private UserPanelTrail pBottom;

    private CheckBox cbAutoRefresh;

    private Panel pAuto;
    private UserButtonTrail ubReset;
    private UserShape usBottom;
    private UserMenuTitle usTop;

    /// <summary>
    /// Builds six titled groups of value rows, each under a header row, plus the address box, close
    /// button and a bottom bar with the polling checkbox, Refresh button and status line.
    /// </summary>
    private void InitializeComponent()
    {
      this.pMain = new System.Windows.Forms.Panel();
      this.usTitleVFreq_Max = new LanvoNix.Presentation.UserGroupPanel();
      this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
      this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
      this.userShape4 = new LanvoNix.Presentation.UserShape();
      this.userShape2 = new LanvoNix.Presentation.UserShape();
      this.ulHeaderQE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.usSubSwell = new LanvoNix.Presentation.UserShape();
      this.ulHeaderPE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulQEN = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulQEP = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPED = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPER = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulHeaderSE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulQNetE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPNetE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulQSumE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPSumE = new LanvoNix.Presentation.UserLabelQuintuple();
      this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
      this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
      this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
      this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
      this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
      this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
      this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
      this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
      this.ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulHeaderVFund = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
      this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
      this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
      this.ubClose = new LanvoNix.Presentation.UserButtonExit();
      this.usRight = new LanvoNix.Presentation.UserSideDock();
      this.usLeft = new LanvoNix.Presentation.UserSideDock();
      this.userShape3 = new LanvoNix.Presentation.UserShape();
      this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
      this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
      this.pAuto = new System.Windows.Forms.Panel();
      this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
      this.usBottom = new LanvoNix.Presentation.UserShape();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.pMain.SuspendLayout();
      this.usTitleVFreq_Max.SuspendLayout();
      this.usTitleEnergy.SuspendLayout();
      this.userGroupPanel1.SuspendLayout();
      this.usTitlePower.SuspendLayout();
      this.usTitleCurrent.SuspendLayout();
      this.usTitleVLN.SuspendLayout();
      this.pBottom.SuspendLayout();
      this.pAuto.SuspendLayout();
      this.SuspendLayout();
      // 
      // pMain
      // 
      this.pMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pMain.BackColor = System.Drawing.Color.White;
      this.pMain.Controls.Add(this.usTitleVFreq_Max);
      this.pMain.Controls.Add(this.usTitleEnergy);
      this.pMain.Controls.Add(this.userGroupPanel1);
      this.pMain.Controls.Add(this.usTitlePower);
      this.pMain.Controls.Add(this.usTitleCurrent);
      this.pMain.Controls.Add(this.usTopMax);
      this.pMain.Controls.Add(this.usTitleVLN);
      this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
      this.pMain.Location = new System.Drawing.Point(12, 61);
      this.pMain.Name = "pMain";
      this.pMain.Padding = new System.Windows.Forms.Padding(5);
      this.pMain.Size = new System.Drawing.Size(856, 580);
      this.pMain.TabIndex = 6;
      // 
      // usTitleVFreq_Max
      // 
      this.usTitleVFreq_Max.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleVFreq_Max.Controls.Add(this.ulFreq);
      this.usTitleVFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleVFreq_Max.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleVFreq_Max.Location = new System.Drawing.Point(10, 476);
      this.usTitleVFreq_Max.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleVFreq_Max.Name = "usTitleVFreq_Max";
      this.usTitleVFreq_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleVFreq_Max.Size = new System.Drawing.Size(358, 62);
      this.usTitleVFreq_Max.TabIndex = 4;
      this.usTitleVFreq_Max.Title = "Frequency";
      // 
      // ulFreq
      // 
      this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
      this.ulFreq.AllowNarrowSetWidth = true;
      this.ulFreq.BackColor = System.Drawing.Color.White;
      this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
      this.ulFreq.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulFreq.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulFreq.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulFreq.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulFreq.ColCount = 4;
      this.ulFreq.ColHeaderWidth = 112;
      this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
      this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
      this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
      this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
      this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
      this.ulFreq.Location = new System.Drawing.Point(9, 33);
      this.ulFreq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
      this.ulFreq.MaxRatio = 0.9F;
      this.ulFreq.Name = "ulFreq";
      this.ulFreq.Size = new System.Drawing.Size(340, 20);
      this.ulFreq.TabIndex = 0;
      this.ulFreq.Text = "Frequency [Hz]";
      this.ulFreq.Text1 = "";
      this.ulFreq.Text2 = "";
      this.ulFreq.Text3 = "";
      this.ulFreq.Text4 = "";
      this.ulFreq.Text5 = null;
      // 
      // usTitleEnergy
      // 
      this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleEnergy.Controls.Add(this.userShape4);
      this.usTitleEnergy.Controls.Add(this.userShape2);
      this.usTitleEnergy.Controls.Add(this.ulHeaderQE);
      this.usTitleEnergy.Controls.Add(this.usSubSwell);
      this.usTitleEnergy.Controls.Add(this.ulHeaderPE);
      this.usTitleEnergy.Controls.Add(this.ulQEN);
      this.usTitleEnergy.Controls.Add(this.ulQEP);
      this.usTitleEnergy.Controls.Add(this.ulPED);
      this.usTitleEnergy.Controls.Add(this.ulPER);
      this.usTitleEnergy.Controls.Add(this.ulHeaderSE);
      this.usTitleEnergy.Controls.Add(this.ulSE);
      this.usTitleEnergy.Controls.Add(this.ulQNetE);
      this.usTitleEnergy.Controls.Add(this.ulPNetE);
      this.usTitleEnergy.Controls.Add(this.ulQSumE);
      this.usTitleEnergy.Controls.Add(this.ulPSumE);
      this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleEnergy.Location = new System.Drawing.Point(378, 154);
      this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleEnergy.Name = "usTitleEnergy";
      this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleEnergy.Size = new System.Drawing.Size(468, 346);
      this.usTitleEnergy.TabIndex = 6;
      this.usTitleEnergy.Title = "Energy";
      // 
      // userShape4
      // 
      this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape4.AllowNarrowSetWidth = true;
      this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.userShape4.BorderCorner = 0;
      this.userShape4.CustomObject = null;
      this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.userShape4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
      this.userShape4.Location = new System.Drawing.Point(9, 287);
      this.userShape4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
      this.userShape4.MaximumRatio = 0.95F;
      this.userShape4.Name = "userShape4";
      this.userShape4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape4.Size = new System.Drawing.Size(450, 15);
      this.userShape4.TabIndex = 12;
      this.userShape4.Text = "Apparent Energy";
      this.userShape4.UseGraphicPath = true;
      // 
      // userShape2
      // 
      this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape2.AllowNarrowSetWidth = true;
      this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.userShape2.BorderCorner = 0;
      this.userShape2.CustomObject = null;
      this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.userShape2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
      this.userShape2.Location = new System.Drawing.Point(9, 160);
      this.userShape2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
      this.userShape2.MaximumRatio = 0.95F;
      this.userShape2.Name = "userShape2";
      this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.userShape2.Size = new System.Drawing.Size(450, 15);
      this.userShape2.TabIndex = 6;
      this.userShape2.Text = "Reactive Energy";
      this.userShape2.UseGraphicPath = true;
      // 
      // ulHeaderQE
      // 
      this.ulHeaderQE.AllowNarrowSetWidth = true;
      this.ulHeaderQE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderQE.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderQE.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderQE.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderQE.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderQE.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderQE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderQE.ColCount = 4;
      this.ulHeaderQE.ColHeaderWidth = 112;
      this.ulHeaderQE.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderQE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderQE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderQE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderQE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderQE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulHeaderQE.Location = new System.Drawing.Point(9, 179);
      this.ulHeaderQE.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
      this.ulHeaderQE.Name = "ulHeaderQE";
      this.ulHeaderQE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderQE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderQE.Size = new System.Drawing.Size(450, 11);
      this.ulHeaderQE.TabIndex = 7;
      this.ulHeaderQE.Text1 = "A";
      this.ulHeaderQE.Text2 = "B";
      this.ulHeaderQE.Text3 = "C";
      this.ulHeaderQE.Text4 = "Total";
      this.ulHeaderQE.Text5 = "Avg Pred.";
      // 
      // usSubSwell
      // 
      this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
      this.usSubSwell.AllowNarrowSetWidth = true;
      this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.usSubSwell.BorderCorner = 0;
      this.usSubSwell.CustomObject = null;
      this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
      this.usSubSwell.Location = new System.Drawing.Point(9, 33);
      this.usSubSwell.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
      this.usSubSwell.MaximumRatio = 0.95F;
      this.usSubSwell.Name = "usSubSwell";
      this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.usSubSwell.Size = new System.Drawing.Size(450, 15);
      this.usSubSwell.TabIndex = 0;
      this.usSubSwell.Text = "Active Energy";
      this.usSubSwell.UseGraphicPath = true;
      // 
      // ulHeaderPE
      // 
      this.ulHeaderPE.AllowNarrowSetWidth = true;
      this.ulHeaderPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderPE.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderPE.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderPE.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderPE.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderPE.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderPE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderPE.ColCount = 4;
      this.ulHeaderPE.ColHeaderWidth = 112;
      this.ulHeaderPE.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderPE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderPE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderPE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderPE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderPE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulHeaderPE.Location = new System.Drawing.Point(9, 52);
      this.ulHeaderPE.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
      this.ulHeaderPE.Name = "ulHeaderPE";
      this.ulHeaderPE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderPE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderPE.Size = new System.Drawing.Size(450, 11);
      this.ulHeaderPE.TabIndex = 1;
      this.ulHeaderPE.Text1 = "A";
      this.ulHeaderPE.Text2 = "B";
      this.ulHeaderPE.Text3 = "C";
      this.ulHeaderPE.Text4 = "Total";
      this.ulHeaderPE.Text5 = "Avg Pred.";
      // 
      // ulQEN
      // 
      this.ulQEN.Alignment = System.Drawing.StringAlignment.Far;
      this.ulQEN.AllowNarrowSetWidth = true;
      this.ulQEN.BackColor = System.Drawing.Color.White;
      this.ulQEN.BackColor1 = System.Drawing.Color.Empty;
      this.ulQEN.BackColor2 = System.Drawing.Color.Empty;
      this.ulQEN.BackColor3 = System.Drawing.Color.Empty;
      this.ulQEN.BackColor4 = System.Drawing.Color.Empty;
      this.ulQEN.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulQEN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQEN.ColCount = 4;
      this.ulQEN.ColHeaderWidth = 112;
      this.ulQEN.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulQEN.ForeColor1 = System.Drawing.Color.Empty;
      this.ulQEN.ForeColor2 = System.Drawing.Color.Empty;
      this.ulQEN.ForeColor3 = System.Drawing.Color.Empty;
      this.ulQEN.ForeColor4 = System.Drawing.Color.Empty;
      this.ulQEN.ForeColor5 = System.Drawing.Color.Empty;
      this.ulQEN.Location = new System.Drawing.Point(9, 213);
      this.ulQEN.Margin = new System.Windows.Forms.Padding(0);
      this.ulQEN.MaxRatio = 0.9F;
      this.ulQEN.Name = "ulQEN";
      this.ulQEN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulQEN.Size = new System.Drawing.Size(450, 23);
      this.ulQEN.TabIndex = 9;
      this.ulQEN.Text = "Negative [kVARh]";
      this.ulQEN.Text1 = "";
      this.ulQEN.Text2 = "";
      this.ulQEN.Text3 = "";
      this.ulQEN.Text4 = "";
      this.ulQEN.Text5 = null;
      // 
      // ulQEP
      // 
      this.ulQEP.Alignment = System.Drawing.StringAlignment.Far;
      this.ulQEP.AllowNarrowSetWidth = true;
      this.ulQEP.BackColor = System.Drawing.Color.White;
      this.ulQEP.BackColor1 = System.Drawing.Color.Empty;
      this.ulQEP.BackColor2 = System.Drawing.Color.Empty;
      this.ulQEP.BackColor3 = System.Drawing.Color.Empty;
      this.ulQEP.BackColor4 = System.Drawing.Color.Empty;
      this.ulQEP.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulQEP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQEP.ColCount = 4;
      this.ulQEP.ColHeaderWidth = 112;
      this.ulQEP.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulQEP.ForeColor1 = System.Drawing.Color.Empty;
      this.ulQEP.ForeColor2 = System.Drawing.Color.Empty;
      this.ulQEP.ForeColor3 = System.Drawing.Color.Empty;
      this.ulQEP.ForeColor4 = System.Drawing.Color.Empty;
      this.ulQEP.ForeColor5 = System.Drawing.Color.Empty;
      this.ulQEP.Location = new System.Drawing.Point(9, 190);
      this.ulQEP.Margin = new System.Windows.Forms.Padding(0);
      this.ulQEP.MaxRatio = 0.9F;
      this.ulQEP.Name = "ulQEP";
      this.ulQEP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulQEP.Size = new System.Drawing.Size(450, 23);
      this.ulQEP.TabIndex = 8;
      this.ulQEP.Text = "Positive [kVARh]";
      this.ulQEP.Text1 = "";
      this.ulQEP.Text2 = "";
      this.ulQEP.Text3 = "";
      this.ulQEP.Text4 = "";
      this.ulQEP.Text5 = null;
      // 
      // ulPED
      // 
      this.ulPED.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPED.AllowNarrowSetWidth = true;
      this.ulPED.BackColor = System.Drawing.Color.White;
      this.ulPED.BackColor1 = System.Drawing.Color.Empty;
      this.ulPED.BackColor2 = System.Drawing.Color.Empty;
      this.ulPED.BackColor3 = System.Drawing.Color.Empty;
      this.ulPED.BackColor4 = System.Drawing.Color.Empty;
      this.ulPED.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulPED.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPED.ColCount = 4;
      this.ulPED.ColHeaderWidth = 112;
      this.ulPED.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPED.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPED.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPED.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPED.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPED.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPED.Location = new System.Drawing.Point(9, 86);
      this.ulPED.Margin = new System.Windows.Forms.Padding(0);
      this.ulPED.MaxRatio = 0.9F;
      this.ulPED.Name = "ulPED";
      this.ulPED.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulPED.Size = new System.Drawing.Size(450, 23);
      this.ulPED.TabIndex = 3;
      this.ulPED.Text = "Delivered [kWh]";
      this.ulPED.Text1 = "";
      this.ulPED.Text2 = "";
      this.ulPED.Text3 = "";
      this.ulPED.Text4 = "";
      this.ulPED.Text5 = null;
      // 
      // ulPER
      // 
      this.ulPER.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPER.AllowNarrowSetWidth = true;
      this.ulPER.BackColor = System.Drawing.Color.White;
      this.ulPER.BackColor1 = System.Drawing.Color.Empty;
      this.ulPER.BackColor2 = System.Drawing.Color.Empty;
      this.ulPER.BackColor3 = System.Drawing.Color.Empty;
      this.ulPER.BackColor4 = System.Drawing.Color.Empty;
      this.ulPER.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulPER.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPER.ColCount = 4;
      this.ulPER.ColHeaderWidth = 112;
      this.ulPER.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPER.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPER.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPER.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPER.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPER.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPER.Location = new System.Drawing.Point(9, 63);
      this.ulPER.Margin = new System.Windows.Forms.Padding(0);
      this.ulPER.MaxRatio = 0.9F;
      this.ulPER.Name = "ulPER";
      this.ulPER.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulPER.Size = new System.Drawing.Size(450, 23);
      this.ulPER.TabIndex = 2;
      this.ulPER.Text = "Received [kWh]";
      this.ulPER.Text1 = "";
      this.ulPER.Text2 = "";
      this.ulPER.Text3 = "";
      this.ulPER.Text4 = "";
      this.ulPER.Text5 = null;
      // 
      // ulHeaderSE
      // 
      this.ulHeaderSE.AllowNarrowSetWidth = true;
      this.ulHeaderSE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderSE.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderSE.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderSE.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderSE.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderSE.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderSE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderSE.ColCount = 4;
      this.ulHeaderSE.ColHeaderWidth = 112;
      this.ulHeaderSE.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderSE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderSE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderSE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderSE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderSE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulHeaderSE.Location = new System.Drawing.Point(9, 306);
      this.ulHeaderSE.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
      this.ulHeaderSE.Name = "ulHeaderSE";
      this.ulHeaderSE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderSE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderSE.Size = new System.Drawing.Size(450, 11);
      this.ulHeaderSE.TabIndex = 13;
      this.ulHeaderSE.Text1 = "A";
      this.ulHeaderSE.Text2 = "B";
      this.ulHeaderSE.Text3 = "C";
      this.ulHeaderSE.Text4 = "Total";
      this.ulHeaderSE.Text5 = "Avg Pred.";
      // 
      // ulSE
      // 
      this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
      this.ulSE.AllowNarrowSetWidth = true;
      this.ulSE.BackColor = System.Drawing.Color.White;
      this.ulSE.BackColor1 = System.Drawing.Color.Empty;
      this.ulSE.BackColor2 = System.Drawing.Color.Empty;
      this.ulSE.BackColor3 = System.Drawing.Color.Empty;
      this.ulSE.BackColor4 = System.Drawing.Color.Empty;
      this.ulSE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulSE.ColCount = 4;
      this.ulSE.ColHeaderWidth = 112;
      this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulSE.Location = new System.Drawing.Point(9, 317);
      this.ulSE.Margin = new System.Windows.Forms.Padding(0);
      this.ulSE.MaxRatio = 0.9F;
      this.ulSE.Name = "ulSE";
      this.ulSE.Size = new System.Drawing.Size(450, 20);
      this.ulSE.TabIndex = 14;
      this.ulSE.Text = "Energy [kVAh]";
      this.ulSE.Text1 = "";
      this.ulSE.Text2 = "";
      this.ulSE.Text3 = "";
      this.ulSE.Text4 = "";
      this.ulSE.Text5 = null;
      // 
      // ulQNetE
      // 
      this.ulQNetE.Alignment = System.Drawing.StringAlignment.Far;
      this.ulQNetE.AllowNarrowSetWidth = true;
      this.ulQNetE.BackColor = System.Drawing.Color.White;
      this.ulQNetE.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQNetE.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQNetE.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQNetE.BackColor4 = System.Drawing.Color.Empty;
      this.ulQNetE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulQNetE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQNetE.ColCount = 4;
      this.ulQNetE.ColHeaderWidth = 112;
      this.ulQNetE.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulQNetE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulQNetE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulQNetE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulQNetE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulQNetE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulQNetE.Location = new System.Drawing.Point(9, 259);
      this.ulQNetE.Margin = new System.Windows.Forms.Padding(0);
      this.ulQNetE.MaxRatio = 0.9F;
      this.ulQNetE.Name = "ulQNetE";
      this.ulQNetE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulQNetE.Size = new System.Drawing.Size(450, 23);
      this.ulQNetE.TabIndex = 11;
      this.ulQNetE.Text = "Net [kVARh]";
      this.ulQNetE.Text1 = "";
      this.ulQNetE.Text2 = "";
      this.ulQNetE.Text3 = "";
      this.ulQNetE.Text4 = "";
      this.ulQNetE.Text5 = null;
      // 
      // ulPNetE
      // 
      this.ulPNetE.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPNetE.AllowNarrowSetWidth = true;
      this.ulPNetE.BackColor = System.Drawing.Color.White;
      this.ulPNetE.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPNetE.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPNetE.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPNetE.BackColor4 = System.Drawing.Color.Empty;
      this.ulPNetE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulPNetE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPNetE.ColCount = 4;
      this.ulPNetE.ColHeaderWidth = 112;
      this.ulPNetE.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPNetE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPNetE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPNetE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPNetE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPNetE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPNetE.Location = new System.Drawing.Point(9, 132);
      this.ulPNetE.Margin = new System.Windows.Forms.Padding(0);
      this.ulPNetE.MaxRatio = 0.9F;
      this.ulPNetE.Name = "ulPNetE";
      this.ulPNetE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulPNetE.Size = new System.Drawing.Size(450, 23);
      this.ulPNetE.TabIndex = 5;
      this.ulPNetE.Text = "Net [kWh]";
      this.ulPNetE.Text1 = "";
      this.ulPNetE.Text2 = "";
      this.ulPNetE.Text3 = "";
      this.ulPNetE.Text4 = "";
      this.ulPNetE.Text5 = null;
      // 
      // ulQSumE
      // 
      this.ulQSumE.Alignment = System.Drawing.StringAlignment.Far;
      this.ulQSumE.AllowNarrowSetWidth = true;
      this.ulQSumE.BackColor = System.Drawing.Color.White;
      this.ulQSumE.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQSumE.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQSumE.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQSumE.BackColor4 = System.Drawing.Color.Empty;
      this.ulQSumE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulQSumE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQSumE.ColCount = 4;
      this.ulQSumE.ColHeaderWidth = 112;
      this.ulQSumE.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulQSumE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulQSumE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulQSumE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulQSumE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulQSumE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulQSumE.Location = new System.Drawing.Point(9, 236);
      this.ulQSumE.Margin = new System.Windows.Forms.Padding(0);
      this.ulQSumE.MaxRatio = 0.9F;
      this.ulQSumE.Name = "ulQSumE";
      this.ulQSumE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulQSumE.Size = new System.Drawing.Size(450, 23);
      this.ulQSumE.TabIndex = 10;
      this.ulQSumE.Text = "Sum [kVARh]";
      this.ulQSumE.Text1 = "";
      this.ulQSumE.Text2 = "";
      this.ulQSumE.Text3 = "";
      this.ulQSumE.Text4 = "";
      this.ulQSumE.Text5 = null;
      // 
      // ulPSumE
      // 
      this.ulPSumE.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPSumE.AllowNarrowSetWidth = true;
      this.ulPSumE.BackColor = System.Drawing.Color.White;
      this.ulPSumE.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPSumE.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPSumE.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPSumE.BackColor4 = System.Drawing.Color.Empty;
      this.ulPSumE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulPSumE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPSumE.ColCount = 4;
      this.ulPSumE.ColHeaderWidth = 112;
      this.ulPSumE.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPSumE.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPSumE.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPSumE.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPSumE.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPSumE.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPSumE.Location = new System.Drawing.Point(9, 109);
      this.ulPSumE.Margin = new System.Windows.Forms.Padding(0);
      this.ulPSumE.MaxRatio = 0.9F;
      this.ulPSumE.Name = "ulPSumE";
      this.ulPSumE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulPSumE.Size = new System.Drawing.Size(450, 23);
      this.ulPSumE.TabIndex = 4;
      this.ulPSumE.Text = "Sum [kWh]";
      this.ulPSumE.Text1 = "";
      this.ulPSumE.Text2 = "";
      this.ulPSumE.Text3 = "";
      this.ulPSumE.Text4 = "";
      this.ulPSumE.Text5 = null;
      // 
      // userGroupPanel1
      // 
      this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
      this.userGroupPanel1.Controls.Add(this.ulIDemand);
      this.userGroupPanel1.Controls.Add(this.ulPDemand);
      this.userGroupPanel1.Controls.Add(this.ulHeaderPDmd);
      this.userGroupPanel1.Controls.Add(this.ulHeaderIDmd);
      this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
      this.userGroupPanel1.Location = new System.Drawing.Point(378, 30);
      this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
      this.userGroupPanel1.Name = "userGroupPanel1";
      this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.userGroupPanel1.Size = new System.Drawing.Size(358, 114);
      this.userGroupPanel1.TabIndex = 5;
      this.userGroupPanel1.Title = "Demand";
      // 
      // ulIDemand
      // 
      this.ulIDemand.Alignment = System.Drawing.StringAlignment.Far;
      this.ulIDemand.AllowNarrowSetWidth = true;
      this.ulIDemand.BackColor = System.Drawing.Color.White;
      this.ulIDemand.BackColor1 = System.Drawing.Color.Empty;
      this.ulIDemand.BackColor2 = System.Drawing.Color.Empty;
      this.ulIDemand.BackColor3 = System.Drawing.Color.Empty;
      this.ulIDemand.BackColor4 = System.Drawing.Color.Empty;
      this.ulIDemand.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulIDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulIDemand.ColCount = 4;
      this.ulIDemand.ColHeaderWidth = 112;
      this.ulIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulIDemand.ForeColor1 = System.Drawing.Color.Empty;
      this.ulIDemand.ForeColor2 = System.Drawing.Color.Empty;
      this.ulIDemand.ForeColor3 = System.Drawing.Color.Empty;
      this.ulIDemand.ForeColor4 = System.Drawing.Color.Empty;
      this.ulIDemand.ForeColor5 = System.Drawing.Color.Empty;
      this.ulIDemand.Location = new System.Drawing.Point(9, 44);
      this.ulIDemand.Margin = new System.Windows.Forms.Padding(0);
      this.ulIDemand.MaxRatio = 0.9F;
      this.ulIDemand.Name = "ulIDemand";
      this.ulIDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulIDemand.Size = new System.Drawing.Size(340, 23);
      this.ulIDemand.TabIndex = 1;
      this.ulIDemand.Text = "Demand Current [A]";
      this.ulIDemand.Text1 = "";
      this.ulIDemand.Text2 = "";
      this.ulIDemand.Text3 = "";
      this.ulIDemand.Text4 = "";
      this.ulIDemand.Text5 = null;
      // 
      // ulPDemand
      // 
      this.ulPDemand.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPDemand.AllowNarrowSetWidth = true;
      this.ulPDemand.BackColor = System.Drawing.Color.White;
      this.ulPDemand.BackColor1 = System.Drawing.Color.Empty;
      this.ulPDemand.BackColor2 = System.Drawing.Color.Empty;
      this.ulPDemand.BackColor3 = System.Drawing.Color.Empty;
      this.ulPDemand.BackColor4 = System.Drawing.Color.Empty;
      this.ulPDemand.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPDemand.ColCount = 4;
      this.ulPDemand.ColHeaderWidth = 112;
      this.ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPDemand.Location = new System.Drawing.Point(9, 85);
      this.ulPDemand.Margin = new System.Windows.Forms.Padding(0);
      this.ulPDemand.MaxRatio = 0.9F;
      this.ulPDemand.Name = "ulPDemand";
      this.ulPDemand.Size = new System.Drawing.Size(340, 20);
      this.ulPDemand.TabIndex = 3;
      this.ulPDemand.Text = "Demand Power [W]";
      this.ulPDemand.Text1 = "";
      this.ulPDemand.Text2 = "";
      this.ulPDemand.Text3 = "";
      this.ulPDemand.Text4 = "";
      this.ulPDemand.Text5 = null;
      // 
      // ulHeaderPDmd
      // 
      this.ulHeaderPDmd.AllowNarrowSetWidth = true;
      this.ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderPDmd.ColCount = 4;
      this.ulHeaderPDmd.ColHeaderWidth = 112;
      this.ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.ForeColor5 = System.Drawing.Color.Empty;
      this.ulHeaderPDmd.Location = new System.Drawing.Point(9, 74);
      this.ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
      this.ulHeaderPDmd.Name = "ulHeaderPDmd";
      this.ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderPDmd.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderPDmd.TabIndex = 2;
      this.ulHeaderPDmd.Text1 = "A";
      this.ulHeaderPDmd.Text2 = "B";
      this.ulHeaderPDmd.Text3 = "C";
      this.ulHeaderPDmd.Text4 = "Total";
      this.ulHeaderPDmd.Text5 = "";
      // 
      // ulHeaderIDmd
      // 
      this.ulHeaderIDmd.AllowNarrowSetWidth = true;
      this.ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderIDmd.ColCount = 4;
      this.ulHeaderIDmd.ColHeaderWidth = 112;
      this.ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.ForeColor5 = System.Drawing.Color.Empty;
      this.ulHeaderIDmd.Location = new System.Drawing.Point(9, 33);
      this.ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
      this.ulHeaderIDmd.Name = "ulHeaderIDmd";
      this.ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderIDmd.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderIDmd.TabIndex = 0;
      this.ulHeaderIDmd.Text1 = "A";
      this.ulHeaderIDmd.Text2 = "B";
      this.ulHeaderIDmd.Text3 = "C";
      this.ulHeaderIDmd.Text4 = "Average";
      this.ulHeaderIDmd.Text5 = "";
      // 
      // usTitlePower
      // 
      this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitlePower.Controls.Add(this.ulHeaderP);
      this.usTitlePower.Controls.Add(this.ulQ);
      this.usTitlePower.Controls.Add(this.ulPf);
      this.usTitlePower.Controls.Add(this.ulPfState);
      this.usTitlePower.Controls.Add(this.ulS);
      this.usTitlePower.Controls.Add(this.ulP);
      this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitlePower.Location = new System.Drawing.Point(10, 301);
      this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
      this.usTitlePower.Name = "usTitlePower";
      this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitlePower.Size = new System.Drawing.Size(358, 165);
      this.usTitlePower.TabIndex = 3;
      this.usTitlePower.Title = "Power";
      // 
      // ulHeaderP
      // 
      this.ulHeaderP.AllowNarrowSetWidth = true;
      this.ulHeaderP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderP.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderP.ColCount = 4;
      this.ulHeaderP.ColHeaderWidth = 112;
      this.ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderP.ForeColor5 = System.Drawing.Color.White;
      this.ulHeaderP.Location = new System.Drawing.Point(9, 33);
      this.ulHeaderP.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
      this.ulHeaderP.Name = "ulHeaderP";
      this.ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderP.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderP.TabIndex = 0;
      this.ulHeaderP.Text1 = "A";
      this.ulHeaderP.Text2 = "B";
      this.ulHeaderP.Text3 = "C";
      this.ulHeaderP.Text4 = "Total";
      this.ulHeaderP.Text5 = "";
      // 
      // ulQ
      // 
      this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
      this.ulQ.AllowNarrowSetWidth = true;
      this.ulQ.BackColor = System.Drawing.Color.White;
      this.ulQ.BackColor1 = System.Drawing.Color.Empty;
      this.ulQ.BackColor2 = System.Drawing.Color.Empty;
      this.ulQ.BackColor3 = System.Drawing.Color.Empty;
      this.ulQ.BackColor4 = System.Drawing.Color.Empty;
      this.ulQ.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulQ.ColCount = 4;
      this.ulQ.ColHeaderWidth = 112;
      this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
      this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
      this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
      this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
      this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
      this.ulQ.Location = new System.Drawing.Point(9, 67);
      this.ulQ.Margin = new System.Windows.Forms.Padding(0);
      this.ulQ.MaxRatio = 0.9F;
      this.ulQ.Name = "ulQ";
      this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulQ.Size = new System.Drawing.Size(340, 23);
      this.ulQ.TabIndex = 2;
      this.ulQ.Text = "Reactive Power [VAR]";
      this.ulQ.Text1 = "";
      this.ulQ.Text2 = "";
      this.ulQ.Text3 = "";
      this.ulQ.Text4 = "";
      this.ulQ.Text5 = null;
      // 
      // ulPf
      // 
      this.ulPf.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPf.AllowNarrowSetWidth = true;
      this.ulPf.BackColor = System.Drawing.Color.White;
      this.ulPf.BackColor1 = System.Drawing.Color.Empty;
      this.ulPf.BackColor2 = System.Drawing.Color.Empty;
      this.ulPf.BackColor3 = System.Drawing.Color.Empty;
      this.ulPf.BackColor4 = System.Drawing.Color.Empty;
      this.ulPf.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPf.ColCount = 4;
      this.ulPf.ColHeaderWidth = 112;
      this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPf.Location = new System.Drawing.Point(9, 135);
      this.ulPf.Margin = new System.Windows.Forms.Padding(0);
      this.ulPf.MaxRatio = 0.9F;
      this.ulPf.Name = "ulPf";
      this.ulPf.Size = new System.Drawing.Size(340, 20);
      this.ulPf.TabIndex = 5;
      this.ulPf.Text = "Power Factor";
      this.ulPf.Text1 = "";
      this.ulPf.Text2 = "";
      this.ulPf.Text3 = "";
      this.ulPf.Text4 = "";
      this.ulPf.Text5 = null;
      // 
      // ulPfState
      // 
      this.ulPfState.Alignment = System.Drawing.StringAlignment.Far;
      this.ulPfState.AllowNarrowSetWidth = true;
      this.ulPfState.BackColor = System.Drawing.Color.White;
      this.ulPfState.BackColor1 = System.Drawing.Color.Empty;
      this.ulPfState.BackColor2 = System.Drawing.Color.Empty;
      this.ulPfState.BackColor3 = System.Drawing.Color.Empty;
      this.ulPfState.BackColor4 = System.Drawing.Color.Empty;
      this.ulPfState.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulPfState.ColCount = 4;
      this.ulPfState.ColHeaderWidth = 112;
      this.ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulPfState.ForeColor1 = System.Drawing.Color.Empty;
      this.ulPfState.ForeColor2 = System.Drawing.Color.Empty;
      this.ulPfState.ForeColor3 = System.Drawing.Color.Empty;
      this.ulPfState.ForeColor4 = System.Drawing.Color.Empty;
      this.ulPfState.ForeColor5 = System.Drawing.Color.Empty;
      this.ulPfState.Location = new System.Drawing.Point(9, 112);
      this.ulPfState.Margin = new System.Windows.Forms.Padding(0);
      this.ulPfState.MaxRatio = 0.9F;
      this.ulPfState.Name = "ulPfState";
      this.ulPfState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulPfState.Size = new System.Drawing.Size(340, 23);
      this.ulPfState.TabIndex = 4;
      this.ulPfState.Text = "Phase Angle Status";
      this.ulPfState.Text1 = "";
      this.ulPfState.Text2 = "";
      this.ulPfState.Text3 = "";
      this.ulPfState.Text4 = "";
      this.ulPfState.Text5 = null;
      // 
      // ulS
      // 
      this.ulS.Alignment = System.Drawing.StringAlignment.Far;
      this.ulS.AllowNarrowSetWidth = true;
      this.ulS.BackColor = System.Drawing.Color.White;
      this.ulS.BackColor1 = System.Drawing.Color.Empty;
      this.ulS.BackColor2 = System.Drawing.Color.Empty;
      this.ulS.BackColor3 = System.Drawing.Color.Empty;
      this.ulS.BackColor4 = System.Drawing.Color.Empty;
      this.ulS.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulS.ColCount = 4;
      this.ulS.ColHeaderWidth = 112;
      this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulS.ForeColor1 = System.Drawing.Color.Empty;
      this.ulS.ForeColor2 = System.Drawing.Color.Empty;
      this.ulS.ForeColor3 = System.Drawing.Color.Empty;
      this.ulS.ForeColor4 = System.Drawing.Color.Empty;
      this.ulS.ForeColor5 = System.Drawing.Color.Empty;
      this.ulS.Location = new System.Drawing.Point(9, 90);
      this.ulS.Margin = new System.Windows.Forms.Padding(0);
      this.ulS.MaxRatio = 0.9F;
      this.ulS.Name = "ulS";
      this.ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulS.Size = new System.Drawing.Size(340, 23);
      this.ulS.TabIndex = 3;
      this.ulS.Text = "Apparent Power [VA]";
      this.ulS.Text1 = "";
      this.ulS.Text2 = "";
      this.ulS.Text3 = "";
      this.ulS.Text4 = "";
      this.ulS.Text5 = null;
      // 
      // ulP
      // 
      this.ulP.Alignment = System.Drawing.StringAlignment.Far;
      this.ulP.AllowNarrowSetWidth = true;
      this.ulP.BackColor = System.Drawing.Color.White;
      this.ulP.BackColor1 = System.Drawing.Color.Empty;
      this.ulP.BackColor2 = System.Drawing.Color.Empty;
      this.ulP.BackColor3 = System.Drawing.Color.Empty;
      this.ulP.BackColor4 = System.Drawing.Color.Empty;
      this.ulP.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulP.ColCount = 4;
      this.ulP.ColHeaderWidth = 112;
      this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulP.ForeColor1 = System.Drawing.Color.Empty;
      this.ulP.ForeColor2 = System.Drawing.Color.Empty;
      this.ulP.ForeColor3 = System.Drawing.Color.Empty;
      this.ulP.ForeColor4 = System.Drawing.Color.Empty;
      this.ulP.ForeColor5 = System.Drawing.Color.Empty;
      this.ulP.Location = new System.Drawing.Point(9, 44);
      this.ulP.Margin = new System.Windows.Forms.Padding(0);
      this.ulP.MaxRatio = 0.9F;
      this.ulP.Name = "ulP";
      this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulP.Size = new System.Drawing.Size(340, 23);
      this.ulP.TabIndex = 1;
      this.ulP.Text = "Active Power [W]";
      this.ulP.Text1 = "";
      this.ulP.Text2 = "";
      this.ulP.Text3 = "";
      this.ulP.Text4 = "";
      this.ulP.Text5 = null;
      // 
      // usTitleCurrent
      // 
      this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleCurrent.Controls.Add(this.ulHeaderI);
      this.usTitleCurrent.Controls.Add(this.ulI);
      this.usTitleCurrent.Controls.Add(this.ulIFund);
      this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleCurrent.Location = new System.Drawing.Point(10, 195);
      this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleCurrent.Name = "usTitleCurrent";
      this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleCurrent.Size = new System.Drawing.Size(358, 96);
      this.usTitleCurrent.TabIndex = 2;
      this.usTitleCurrent.Title = "Current";
      // 
      // ulHeaderI
      // 
      this.ulHeaderI.AllowNarrowSetWidth = true;
      this.ulHeaderI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderI.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderI.ColCount = 4;
      this.ulHeaderI.ColHeaderWidth = 112;
      this.ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderI.ForeColor5 = System.Drawing.Color.White;
      this.ulHeaderI.Location = new System.Drawing.Point(9, 33);
      this.ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
      this.ulHeaderI.Name = "ulHeaderI";
      this.ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderI.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderI.TabIndex = 0;
      this.ulHeaderI.Text1 = "A";
      this.ulHeaderI.Text2 = "B";
      this.ulHeaderI.Text3 = "C";
      this.ulHeaderI.Text4 = "Average";
      this.ulHeaderI.Text5 = "Residual";
      // 
      // ulI
      // 
      this.ulI.Alignment = System.Drawing.StringAlignment.Far;
      this.ulI.AllowNarrowSetWidth = true;
      this.ulI.BackColor = System.Drawing.Color.White;
      this.ulI.BackColor1 = System.Drawing.Color.Empty;
      this.ulI.BackColor2 = System.Drawing.Color.Empty;
      this.ulI.BackColor3 = System.Drawing.Color.Empty;
      this.ulI.BackColor4 = System.Drawing.Color.Empty;
      this.ulI.BackColor5 = System.Drawing.Color.Empty;
      this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulI.ColCount = 4;
      this.ulI.ColHeaderWidth = 112;
      this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulI.ForeColor1 = System.Drawing.Color.Empty;
      this.ulI.ForeColor2 = System.Drawing.Color.Empty;
      this.ulI.ForeColor3 = System.Drawing.Color.Empty;
      this.ulI.ForeColor4 = System.Drawing.Color.Empty;
      this.ulI.ForeColor5 = System.Drawing.Color.Empty;
      this.ulI.Location = new System.Drawing.Point(9, 44);
      this.ulI.Margin = new System.Windows.Forms.Padding(0);
      this.ulI.MaxRatio = 0.9F;
      this.ulI.Name = "ulI";
      this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulI.Size = new System.Drawing.Size(340, 23);
      this.ulI.TabIndex = 1;
      this.ulI.Text = "Current [A]";
      this.ulI.Text1 = "";
      this.ulI.Text2 = "";
      this.ulI.Text3 = "";
      this.ulI.Text4 = "";
      this.ulI.Text5 = null;
      // 
      // ulIFund
      // 
      this.ulIFund.Alignment = System.Drawing.StringAlignment.Far;
      this.ulIFund.AllowNarrowSetWidth = true;
      this.ulIFund.BackColor = System.Drawing.Color.White;
      this.ulIFund.BackColor1 = System.Drawing.Color.Empty;
      this.ulIFund.BackColor2 = System.Drawing.Color.Empty;
      this.ulIFund.BackColor3 = System.Drawing.Color.Empty;
      this.ulIFund.BackColor4 = System.Drawing.Color.Empty;
      this.ulIFund.BackColor5 = System.Drawing.Color.Empty;
      this.ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulIFund.ColCount = 4;
      this.ulIFund.ColHeaderWidth = 112;
      this.ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulIFund.ForeColor1 = System.Drawing.Color.Empty;
      this.ulIFund.ForeColor2 = System.Drawing.Color.Empty;
      this.ulIFund.ForeColor3 = System.Drawing.Color.Empty;
      this.ulIFund.ForeColor4 = System.Drawing.Color.Empty;
      this.ulIFund.ForeColor5 = System.Drawing.Color.Empty;
      this.ulIFund.Location = new System.Drawing.Point(9, 67);
      this.ulIFund.Margin = new System.Windows.Forms.Padding(0);
      this.ulIFund.MaxRatio = 0.9F;
      this.ulIFund.Name = "ulIFund";
      this.ulIFund.Size = new System.Drawing.Size(340, 20);
      this.ulIFund.TabIndex = 2;
      this.ulIFund.Text = "Fund. Current [A]";
      this.ulIFund.Text1 = "";
      this.ulIFund.Text2 = "";
      this.ulIFund.Text3 = "";
      this.ulIFund.Text4 = "";
      this.ulIFund.Text5 = null;
      // 
      // usTopMax
      // 
      this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
      this.usTopMax.BackColor = System.Drawing.Color.White;
      this.usTopMax.BorderColor = System.Drawing.Color.White;
      this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
      this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
      this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
      this.usTopMax.Location = new System.Drawing.Point(5, 5);
      this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.usTopMax.Name = "usTopMax";
      this.usTopMax.Offset = new System.Drawing.Point(13, 0);
      this.usTopMax.Size = new System.Drawing.Size(846, 17);
      this.usTopMax.TabIndex = 0;
      this.usTopMax.Text = "Daldadex 3000 Main";
      // 
      // usTitleVLN
      // 
      this.usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitleVLN.Controls.Add(this.ulHeaderVLL);
      this.usTitleVLN.Controls.Add(this.ulVLL);
      this.usTitleVLN.Controls.Add(this.ulHeaderVFund);
      this.usTitleVLN.Controls.Add(this.ulHeaderVLN);
      this.usTitleVLN.Controls.Add(this.ulVFundLN);
      this.usTitleVLN.Controls.Add(this.ulVLN);
      this.usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitleVLN.Location = new System.Drawing.Point(10, 30);
      this.usTitleVLN.Margin = new System.Windows.Forms.Padding(5);
      this.usTitleVLN.Name = "usTitleVLN";
      this.usTitleVLN.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      this.usTitleVLN.Size = new System.Drawing.Size(358, 155);
      this.usTitleVLN.TabIndex = 1;
      this.usTitleVLN.Title = "Voltage";
      // 
      // ulHeaderVLL
      // 
      this.ulHeaderVLL.AllowNarrowSetWidth = true;
      this.ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderVLL.ColCount = 4;
      this.ulHeaderVLL.ColHeaderWidth = 112;
      this.ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderVLL.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.ForeColor5 = System.Drawing.Color.Empty;
      this.ulHeaderVLL.Location = new System.Drawing.Point(9, 33);
      this.ulHeaderVLL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
      this.ulHeaderVLL.Name = "ulHeaderVLL";
      this.ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderVLL.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderVLL.TabIndex = 0;
      this.ulHeaderVLL.Text1 = "AB";
      this.ulHeaderVLL.Text2 = "BC";
      this.ulHeaderVLL.Text3 = "CA";
      this.ulHeaderVLL.Text4 = "Average";
      this.ulHeaderVLL.Text5 = "";
      // 
      // ulVLL
      // 
      this.ulVLL.Alignment = System.Drawing.StringAlignment.Far;
      this.ulVLL.AllowNarrowSetWidth = true;
      this.ulVLL.BackColor = System.Drawing.Color.White;
      this.ulVLL.BackColor1 = System.Drawing.Color.Empty;
      this.ulVLL.BackColor2 = System.Drawing.Color.Empty;
      this.ulVLL.BackColor3 = System.Drawing.Color.Empty;
      this.ulVLL.BackColor4 = System.Drawing.Color.Empty;
      this.ulVLL.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
      this.ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulVLL.ColCount = 4;
      this.ulVLL.ColHeaderWidth = 112;
      this.ulVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulVLL.ForeColor1 = System.Drawing.Color.Empty;
      this.ulVLL.ForeColor2 = System.Drawing.Color.Empty;
      this.ulVLL.ForeColor3 = System.Drawing.Color.Empty;
      this.ulVLL.ForeColor4 = System.Drawing.Color.Empty;
      this.ulVLL.ForeColor5 = System.Drawing.Color.Empty;
      this.ulVLL.Location = new System.Drawing.Point(9, 44);
      this.ulVLL.Margin = new System.Windows.Forms.Padding(0);
      this.ulVLL.MaxRatio = 0.9F;
      this.ulVLL.Name = "ulVLL";
      this.ulVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulVLL.Size = new System.Drawing.Size(340, 23);
      this.ulVLL.TabIndex = 1;
      this.ulVLL.Text = "Voltage L-L [V]";
      this.ulVLL.Text1 = "";
      this.ulVLL.Text2 = "";
      this.ulVLL.Text3 = "";
      this.ulVLL.Text4 = "";
      this.ulVLL.Text5 = null;
      // 
      // ulHeaderVFund
      // 
      this.ulHeaderVFund.AllowNarrowSetWidth = true;
      this.ulHeaderVFund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderVFund.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderVFund.ColCount = 4;
      this.ulHeaderVFund.ColHeaderWidth = 112;
      this.ulHeaderVFund.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderVFund.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderVFund.ForeColor5 = System.Drawing.Color.White;
      this.ulHeaderVFund.Location = new System.Drawing.Point(9, 115);
      this.ulHeaderVFund.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
      this.ulHeaderVFund.Name = "ulHeaderVFund";
      this.ulHeaderVFund.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderVFund.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderVFund.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderVFund.TabIndex = 4;
      this.ulHeaderVFund.Text1 = "A";
      this.ulHeaderVFund.Text2 = "B";
      this.ulHeaderVFund.Text3 = "C";
      this.ulHeaderVFund.Text4 = "Average";
      this.ulHeaderVFund.Text5 = "Residual";
      // 
      // ulHeaderVLN
      // 
      this.ulHeaderVLN.AllowNarrowSetWidth = true;
      this.ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
      this.ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.BackColor5 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulHeaderVLN.ColCount = 4;
      this.ulHeaderVLN.ColHeaderWidth = 112;
      this.ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.ulHeaderVLN.ForeColor1 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.ForeColor2 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.ForeColor3 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
      this.ulHeaderVLN.ForeColor5 = System.Drawing.Color.White;
      this.ulHeaderVLN.Location = new System.Drawing.Point(9, 74);
      this.ulHeaderVLN.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
      this.ulHeaderVLN.Name = "ulHeaderVLN";
      this.ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.ulHeaderVLN.Size = new System.Drawing.Size(340, 11);
      this.ulHeaderVLN.TabIndex = 2;
      this.ulHeaderVLN.Text1 = "A";
      this.ulHeaderVLN.Text2 = "B";
      this.ulHeaderVLN.Text3 = "C";
      this.ulHeaderVLN.Text4 = "Average";
      this.ulHeaderVLN.Text5 = "Residual";
      // 
      // ulVFundLN
      // 
      this.ulVFundLN.Alignment = System.Drawing.StringAlignment.Far;
      this.ulVFundLN.AllowNarrowSetWidth = true;
      this.ulVFundLN.BackColor = System.Drawing.Color.White;
      this.ulVFundLN.BackColor1 = System.Drawing.Color.Empty;
      this.ulVFundLN.BackColor2 = System.Drawing.Color.Empty;
      this.ulVFundLN.BackColor3 = System.Drawing.Color.Empty;
      this.ulVFundLN.BackColor4 = System.Drawing.Color.Empty;
      this.ulVFundLN.BackColor5 = System.Drawing.Color.Empty;
      this.ulVFundLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulVFundLN.ColCount = 4;
      this.ulVFundLN.ColHeaderWidth = 112;
      this.ulVFundLN.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulVFundLN.ForeColor1 = System.Drawing.Color.Empty;
      this.ulVFundLN.ForeColor2 = System.Drawing.Color.Empty;
      this.ulVFundLN.ForeColor3 = System.Drawing.Color.Empty;
      this.ulVFundLN.ForeColor4 = System.Drawing.Color.Empty;
      this.ulVFundLN.ForeColor5 = System.Drawing.Color.Empty;
      this.ulVFundLN.Location = new System.Drawing.Point(9, 126);
      this.ulVFundLN.Margin = new System.Windows.Forms.Padding(0);
      this.ulVFundLN.MaxRatio = 0.9F;
      this.ulVFundLN.Name = "ulVFundLN";
      this.ulVFundLN.Size = new System.Drawing.Size(340, 20);
      this.ulVFundLN.TabIndex = 5;
      this.ulVFundLN.Text = "Fund. Voltage [V]";
      this.ulVFundLN.Text1 = "";
      this.ulVFundLN.Text2 = "";
      this.ulVFundLN.Text3 = "";
      this.ulVFundLN.Text4 = "";
      this.ulVFundLN.Text5 = null;
      // 
      // ulVLN
      // 
      this.ulVLN.Alignment = System.Drawing.StringAlignment.Far;
      this.ulVLN.AllowNarrowSetWidth = true;
      this.ulVLN.BackColor = System.Drawing.Color.White;
      this.ulVLN.BackColor1 = System.Drawing.Color.Empty;
      this.ulVLN.BackColor2 = System.Drawing.Color.Empty;
      this.ulVLN.BackColor3 = System.Drawing.Color.Empty;
      this.ulVLN.BackColor4 = System.Drawing.Color.Empty;
      this.ulVLN.BackColor5 = System.Drawing.Color.Empty;
      this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
      this.ulVLN.ColCount = 4;
      this.ulVLN.ColHeaderWidth = 112;
      this.ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ulVLN.ForeColor1 = System.Drawing.Color.Empty;
      this.ulVLN.ForeColor2 = System.Drawing.Color.Empty;
      this.ulVLN.ForeColor3 = System.Drawing.Color.Empty;
      this.ulVLN.ForeColor4 = System.Drawing.Color.Empty;
      this.ulVLN.ForeColor5 = System.Drawing.Color.Empty;
      this.ulVLN.Location = new System.Drawing.Point(9, 85);
      this.ulVLN.Margin = new System.Windows.Forms.Padding(0);
      this.ulVLN.MaxRatio = 0.9F;
      this.ulVLN.Name = "ulVLN";
      this.ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.ulVLN.Size = new System.Drawing.Size(340, 23);
      this.ulVLN.TabIndex = 3;
      this.ulVLN.Text = "Voltage L-N [V]";
      this.ulVLN.Text1 = "";
      this.ulVLN.Text2 = "";
      this.ulVLN.Text3 = "";
      this.ulVLN.Text4 = "";
      this.ulVLN.Text5 = null;
      // 
      // usDeviceAddress
      // 
      this.usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
      this.usDeviceAddress.DefaultText = "";
      this.usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
      this.usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
      this.usDeviceAddress.Location = new System.Drawing.Point(114, 30);
      this.usDeviceAddress.Name = "usDeviceAddress";
      this.usDeviceAddress.ReadOnly = true;
      this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
      this.usDeviceAddress.Size = new System.Drawing.Size(48, 23);
      this.usDeviceAddress.TabIndex = 5;
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new System.Drawing.Point(861, 4);
      this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new System.Drawing.Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.Visible = false;
      this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
      // 
      // usRight
      // 
      this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usRight.Location = new System.Drawing.Point(870, 24);
      this.usRight.Margin = new System.Windows.Forms.Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new System.Drawing.Size(10, 628);
      this.usRight.TabIndex = 3;
      // 
      // usLeft
      // 
      this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
      this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
      this.usLeft.Location = new System.Drawing.Point(0, 24);
      this.usLeft.Margin = new System.Windows.Forms.Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new System.Drawing.Size(10, 628);
      this.usLeft.TabIndex = 2;
      // 
      // userShape3
      // 
      this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
      this.userShape3.AllowNarrowSetWidth = true;
      this.userShape3.CustomObject = null;
      this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.userShape3.Location = new System.Drawing.Point(13, 30);
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new System.Drawing.Point(1, 0);
      this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
      this.userShape3.Size = new System.Drawing.Size(95, 23);
      this.userShape3.TabIndex = 4;
      this.userShape3.Text = "Device Address";
      // 
      // pBottom
      // 
      this.pBottom.Controls.Add(this.cbAutoRefresh);
      this.pBottom.Controls.Add(this.pAuto);
      this.pBottom.Controls.Add(this.usBottom);
      this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pBottom.Location = new System.Drawing.Point(0, 652);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
      this.pBottom.Size = new System.Drawing.Size(880, 48);
      this.pBottom.TabIndex = 7;
      // 
      // cbAutoRefresh
      // 
      this.cbAutoRefresh.Checked = true;
      this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
      this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
      this.cbAutoRefresh.Name = "cbAutoRefresh";
      this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
      this.cbAutoRefresh.TabIndex = 1;
      this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
      this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.cbAutoRefresh.UseCompatibleTextRendering = true;
      this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
      // 
      // pAuto
      // 
      this.pAuto.Controls.Add(this.ubReset);
      this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
      this.pAuto.Location = new System.Drawing.Point(768, 1);
      this.pAuto.Name = "pAuto";
      this.pAuto.Size = new System.Drawing.Size(100, 31);
      this.pAuto.TabIndex = 0;
      // 
      // ubReset
      // 
      this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ubReset.Image = null;
      this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
      this.ubReset.Location = new System.Drawing.Point(35, 6);
      this.ubReset.Name = "ubReset";
      this.ubReset.Size = new System.Drawing.Size(65, 22);
      this.ubReset.TabIndex = 0;
      this.ubReset.Text = "Refresh";
      this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
      this.usBottom.Size = new System.Drawing.Size(856, 15);
      this.usBottom.TabIndex = 2;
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
      this.usTop.Size = new System.Drawing.Size(880, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "Measured Data";
      // 
      // MeasBaseView
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.pMain);
      this.Controls.Add(this.usDeviceAddress);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.usRight);
      this.Controls.Add(this.usLeft);
      this.Controls.Add(this.userShape3);
      this.Controls.Add(this.pBottom);
      this.Controls.Add(this.usTop);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Name = "MeasBaseView";
      this.Size = new System.Drawing.Size(880, 700);
      this.pMain.ResumeLayout(false);
      this.usTitleVFreq_Max.ResumeLayout(false);
      this.usTitleEnergy.ResumeLayout(false);
      this.userGroupPanel1.ResumeLayout(false);
      this.usTitlePower.ResumeLayout(false);
      this.usTitleCurrent.ResumeLayout(false);
      this.usTitleVLN.ResumeLayout(false);
      this.pBottom.ResumeLayout(false);
      this.pAuto.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
