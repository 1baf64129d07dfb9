/*
 * Shows the live measurement summary of one A2700 device as a WinForms control, with a panel for
 * the main unit and up to five subunit panels per page, and sends motor, fault-reset and
 * inverter-frequency commands to that device. AssignMany must run first: it sets the address,
 * clears the panels and checks only the main unit (ID 0). RefreshMany reads the device through
 * WatchableHandler with GetLambda, and RefreshManyOnComplete then reuses or builds one subview per
 * checked ID on the current page and disposes the rest. Each command is submitted under
 * _syncObject and then followed by a refresh. Motor-control feedback is queued in FeedbackHandler,
 * while fault-reset feedback is polled again by FeedbackFaultReset up to a set count.
 * _listChecked, _currentPage and _isRunning are shared by the toggle and page events, the timer
 * and the callbacks.
 */
namespace LanvoNix.View.A2700.Summary
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Modbus;
    using Modbus.A2700;
    using Modbus.A2700.Main.Summary;
    using Modbus.A2700.Unit;
    using Modbus.A2700.Unit.Summary;
    using Presentation;
    using Presentation.A2700;
    using Util;
    using View.A2700.Unit.Ctrl.Feedback;
    using View.Borderless;
    using View.Handler;

    /// <summary>
    /// Hidden from the designer toolbox. The control polls and redraws one device at a time and
    /// re-reads it when the authority level changes between developer and other levels.
    /// </summary>
    [ToolboxItem(false)]
    public class SumMeasView : UserControl, IPollable, ITransform
    {
        #region Field

        /// <summary>
        /// Disposed handler attached to every subview this control creates. It removes that view's
        /// subunit ID from _listChecked, so disposing a view also unchecks it. It tests the seven
        /// subview types in order and returns at the first match, and a sender of any other type is
        /// ignored. List.Remove drops only the first matching ID.
        /// </summary>
        private void SumMeasView_Disposed(object sender, EventArgs e)
        {
            var a = sender as SumMeasSubviewMain;
            if (a != null)
            {
                _listChecked.Remove(a.SubunitID);
                return;
            }
            var b = sender as SumMeasSubviewPCINV;
            if (b != null)
            {
                _listChecked.Remove(b.SubunitID);
                return;
            }
            var c = sender as SumMeasSubviewPCDCH;
            if (c != null)
            {
                _listChecked.Remove(c.SubunitID);
                return;
            }
            var d = sender as SumMeasSubviewPC;
            if (d != null)
            {
                _listChecked.Remove(d.SubunitID);
                return;
            }
            var f = sender as SumMeasSubviewPCACB;
            if (f != null)
            {
                _listChecked.Remove(f.SubunitID);
                return;
            }
            var g = sender as SumMeasSubviewPH;
            if (g != null)
            {
                _listChecked.Remove(g.SubunitID);
                return;
            }
            var h = sender as SumMeasSubviewP;
            if (h != null)
            {
                _listChecked.Remove(h.SubunitID);
                return;
            }
        }

        #endregion Field

        #region Properties
        
        /// <summary>
        /// Backing field for IsUserDisposable. The setter also shows or hides the close button,
        /// which UbClose_Click handles.
        /// </summary>
        bool _isUserDisposable;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion Properties

        #region Field

        /// <summary>
        /// Caption for both the motor-control and the fault-reset result boxes.
        /// </summary>
        private const string CAPTION_FEEDBACK = @"Motor Control Result";
        /// <summary>
        /// Device address shared by every read and command. It is null until the first AssignMany,
        /// which stores an empty string in place of a null argument.
        /// </summary>
        private string _address;
        /// <summary>
        /// Guards _listChecked and the submission of reads and commands. Monitor locks are
        /// re-entrant, so RefreshMany can take it again when called from inside
        /// Facade_RequestToggle.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Its run state follows the auto-polling checkbox. Subviews register controls with it
        /// through their LinkToBlinker callback.
        /// </summary>
        private readonly UserBlinker _blinker = new UserBlinker();

        /// <summary>
        /// Builds the toggle list and the page buttons, and raises PageChanged, RequestFocus and
        /// RequestToggle, which the constructor subscribes to.
        /// </summary>
        private readonly BizFacade _facade = new BizFacade();
        /// <summary>
        /// Subunit IDs the user has checked, where 0 stands for the main unit.
        /// RefreshManyOnComplete shows only these IDs, and AssignMany resets the list to { 0 }.
        /// </summary>
        private List<ushort> _listChecked = new List<ushort>();

        /// <summary>
        /// One counter shared by refreshes and all three command kinds. It numbers the entries on
        /// the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Zero-based page over the checked non-zero IDs, with five per page. UpdatePages may
        /// change it by ref.
        /// </summary>
        private int _currentPage = 0;

        /// <summary>
        /// Set at the start of RefreshMany and cleared in the finally of RefreshManyOnComplete. A
        /// timer tick or button press that arrives in between is dropped.
        /// </summary>
        private bool _isRunning;

        /// <summary>
        /// Milliseconds, that is 100 s, passed as the timeout of each motor-control feedback
        /// request.
        /// </summary>
        private static readonly int FEEDBACK_TIMEOUT = 100000;
        
        #endregion Field

        #region Ctor.

        /// <summary>
        /// The designer leaves the auto-polling box checked, so construction starts the timer,
        /// disables the manual Refresh panel and restarts the blinker.
        /// </summary>
        public SumMeasView()
        {
            this.InitializeComponent();

            this._facade.PageChanged += Facade_PageChanged;
            this._facade.RequestFocus += Facade_RequestFocus;
            this._facade.RequestToggle += Facade_RequestToggle;

            // pAuto holds the Refresh button, so manual refresh is only available while polling is
            // off.
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            if (this.cbAutoRefresh.Checked) { this._blinker.Restart(); }
        }

        #endregion

        #region IPollable Members

        /// <summary>
        /// addressList is not used. The method returns false and changes nothing when the address
        /// matches the current one. Because _address starts as null, a first call with null also
        /// returns false, and the checked list then stays empty rather than { 0 }. Otherwise it
        /// disposes every subview and toggle, adds a new toggle-all entry and checks only the main
        /// unit, then returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (this._address == singleAddress) { return false; }
            this.usCurrIPAddr.Text = this._address = singleAddress ?? string.Empty;
            // Disposing a WinForms control removes it from its parent's collection, so index 0
            // moves to the next control until the collection is empty. These disposals still raise
            // SumMeasView_Disposed, which edits the old list that is replaced just below.
            while (this.flpSubunits.Controls.Count > 0) { this.flpSubunits.Controls[0].Dispose(); }
            while (this.flpController.Controls.Count > 0) { this.flpController.Controls[0].Dispose(); }
            this.flpSubunits.Controls.Clear();
            this.flpController.Controls.Clear();

            var toggleAll = this._facade.CreateToggleAll(this.flpController.Width);
            this.flpController.Controls.Add(toggleAll);

            // The main unit is shown by default after every address change.
            this._listChecked = new List<ushort>() { 0, };

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Returns at once while an earlier refresh is still pending. The device is read with
        /// GetLambda and the result goes to RefreshManyOnComplete, which clears _isRunning and
        /// re-enables the Refresh button.
        /// </summary>
        public void RefreshMany()
        {
            if (this._isRunning) { return; }

            List<string> addressList = new List<string>() { this._address, };

            lock (this._syncObject)
            {
                // Task.RunSynchronously runs this body on the calling thread, so the flag is set
                // and the button is disabled before the request is issued.
                new Task(() =>
                {
                    this._isRunning = true;
                    this.usReset.Enabled = false;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).Refresh<SumMeasStuff>(
                    addressList,
                    this.GetLambda, this.RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// The developer flag lives on _ConstantsSummary.ConvPowerFactor, not on this instance. The
        /// method returns when the flag already matches the current authority level. If polling is
        /// on, the next tick shows the change. Otherwise it refreshes now, going through Invoke
        /// when called off the UI thread.
        /// </summary>
        public void Transform()
        {
            var newRate = UserAuthority.Level == AuthorityLevel.Developer;
            if (newRate == _ConstantsSummary.ConvPowerFactor.IsDevelop) { return; }
            _ConstantsSummary.ConvPowerFactor.IsDevelop = newRate;

            if (this.timUpdate.Enabled) { return; }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(RefreshMany));
            }
            else
            {
                RefreshMany();
            }
        }

        #region `RefreshMany` Callback

        /// <summary>
        /// Receives the read result, where only the first item is used. An empty list or a null
        /// item sets skipped. The finally block then still counts the run, re-enables Refresh and
        /// clears _isRunning, but leaves the status text unchanged. Each shown ID is matched with
        /// an existing or new view, and every view left over is disposed.
        /// </summary>
        void RefreshManyOnComplete(TimeSpan ts, List<SumMeasStuff> list)
        {
            var skipped = false;
            try
            {
                if (list == null || list.Count <= 0) { skipped = true; return; }
                var item = list.ElementAtOrDefault(0);
                if (item == null) { skipped = true; return; }

                lock (this._syncObject)
                {
                    // Toggle keys are the reported unit IDs with 0 put first for the main unit.
                    // For example, units 3, 7 and 9 give 0, 3, 7, 9.
                    var keys = item.Units.Select(f => f.SubunitID).ToList();
                    keys.Insert(0, 0);

                    this._facade.UpdateToggles(this.flpController, this._listChecked, keys);
                    this._facade.UpdatePages(this.flpPage, this._listChecked, ref this._currentPage);
                }

                // Repeating zero times gives an empty list of this anonymous type, so the Add
                // calls below can use the same shape.
                var list2 = Enumerable.Repeat(new { View = (Control)null, Index = (ushort)0 }, 0).ToList();

                if (this._listChecked.Contains(0))
                {
                    var t = this.CreateMain(item.Main);
                    list2.Add(new { View = t.Item1, Index = t.Item2 });
                }

                // Only non-zero IDs are paged, in ascending order, five at a time. For checked {
                // 0, 3, 7, 9, 12, 15, 20 } on page 1, the sorted list 3, 7, 9, 12, 15, 20 skips
                // five and leaves only 20, while the main view is still shown.
                var subunitIDs = this._listChecked
                    .Where(f => f != 0).OrderBy(f => f)
                    .Skip(this._currentPage * 5)
                    .Take(5)
                    .ToList();

                // There is one counter per view type. The nth subunit of a type reuses the nth
                // existing view of that type in the panel.
                var indexPN = 0;
                var indexPC = 0;
                var indexPI = 0;
                var indexPD = 0;
                var indexPH = 0;
                var indexPA = 0;

                foreach (var id in subunitIDs)
                {
                    var sub = item.Units.FirstOrDefault(f => f.SubunitID == id);
                    // A checked ID that the device no longer reports gets no view this round, so
                    // its old view is disposed below.
                    if (sub == null) { continue; }

                    Tuple<Control, ushort> tt;
                    switch (sub.ModuleTypeP)
                    {
                        case ModuleTypeP.A2750P:
                            tt = this.CreateModulePN(indexPN++, sub);
                            break;

                        case ModuleTypeP.A2750PH:
                            tt = this.CreateModulePH(indexPH++, sub);
                            break;

                        // For PC and PC_ACB modules, inverter support wins over the DCH type, and
                        // only modules with neither get the plain PC or ACB view. Module types not
                        // listed here fall back to the PC view.
                        case ModuleTypeP.A2750PC:
                            if (sub.InverterSupport == EnableState.Enable)
                            {
                                tt = this.CreateModuleINV(indexPI++, sub);
                                break;
                            }
                            if (sub.ModuleTypeD == ModuleTypeD.A2750DCH)
                            {
                                tt = this.CreateModuleDCH(indexPD++, sub);
                                break;
                            }
                            tt = this.CreateModulePC(indexPC++, sub);
                            break;

                        case ModuleTypeP.A2750PC_ACB:
                            if (sub.InverterSupport == EnableState.Enable)
                            {
                                tt = this.CreateModuleINV(indexPI++, sub);
                                break;
                            }
                            if (sub.ModuleTypeD == ModuleTypeD.A2750DCH)
                            {
                                tt = this.CreateModuleDCH(indexPD++, sub);
                                break;
                            }
                            tt = this.CreateModuleACB(indexPA++, sub);
                            break;

                        default:
                            tt = this.CreateModulePC(indexPC++, sub);
                            break;
                    }

                    list2.Add(new { View = tt.Item1, Index = tt.Item2 });
                }

                // Any panel control not used this round is disposed. The snapshot taken by ToList
                // keeps the loop valid while disposal removes each control from the panel.
                var gg = this.flpSubunits.Controls.OfType<Control>().Except(list2.Select(f => f.View)).Reverse().ToList();
                foreach (var g in gg)
                {
                    // The handler is detached first, so a view that is disposed because it left
                    // the page or its module type changed does not also remove its ID from
                    // _listChecked.
                    g.Disposed -= this.SumMeasView_Disposed;
                    g.Dispose();
                }

                // Views are ordered by the subunit ID each one reports after Apply, so the main
                // view (0) comes first and subunits follow in ascending ID order.
                var hh = list2.OrderBy(f => f.Index).Select((f, i) => new { View = f.View, Index = f.Index, Order = i }).ToList();
                foreach (var h in hh) { this.flpSubunits.Controls.SetChildIndex(h.View, h.Order); }
            }
            finally
            {
                // Incremented even when the result was skipped, so status numbers can jump.
                this._count++;

                if (!skipped)
                {
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, ts.TotalMilliseconds);
                }

                // Focus goes back to the Refresh button once the round is over.
                this.usReset.Enabled = true;
                this.usReset.Focus();
                this._isRunning = false;
            }
        }

        #endregion

        #region Control Builder

        /// <summary>
        /// There is only ever one main view. It is reused if present, otherwise created with ID 0.
        /// The alarm-reset callbacks ignore their argument and always target unit 0, with feedback
        /// polled 6 times 500 ms apart.
        /// </summary>
        Tuple<Control, ushort> CreateMain(StuffMainSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewMain>().FirstOrDefault();
            if (valid != null)
            {
                valid.SubunitID = 0;
                valid.Visible = true;
                valid.Apply(sub);

                return Tuple.Create((Control)valid, valid.SubunitID);
            }

            var c = new SumMeasSubviewMain { SubunitID = 0, };
            c.Disposed += this.SumMeasView_Disposed;

            c.ApplyAlarmReset = subunitID => this.ApplyFaultReset(0);
            c.FeedBackAlarmReset = subunitID => this.FeedbackFaultReset(0, 6, 500);

            this.flpSubunits.Controls.Add(c);
            c.Apply(sub);
            return Tuple.Create((Control)c, c.SubunitID);
        }

        /// <summary>
        /// View for plain A2750P modules. It gets only the disposal hook and no command callbacks.
        /// Its ID comes from Apply.
        /// </summary>
        Tuple<Control, ushort> CreateModulePN(int order, StuffUnitSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewP>().ElementAtOrDefault(order);
            if (valid != null)
            {
                valid.Visible = true;
                valid.Apply(sub);

                return Tuple.Create((Control)valid, valid.SubunitID);
            }

            var c = new SumMeasSubviewP();
            c.Disposed += this.SumMeasView_Disposed;
            this.flpSubunits.Controls.Add(c);
            c.Apply(sub);
            return Tuple.Create((Control)c, c.SubunitID);
        }

        /// <summary>
        /// A reused view keeps the callbacks it got when created. A new one is wired for motor
        /// control with the 100 s feedback timeout, for the pending-feedback check, for fault reset
        /// (6 polls, 500 ms apart) and for the blinker.
        /// </summary>
        Tuple<Control, ushort> CreateModulePC(int order, StuffUnitSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewPC>().ElementAtOrDefault(order);
            if (valid != null)
            {
                valid.Visible = true;
                valid.Apply(sub);

                return Tuple.Create((Control)valid, valid.SubunitID);
            }

            var c = new SumMeasSubviewPC();
            c.Disposed += this.SumMeasView_Disposed;

            c.ApplyMotorControl = (subunitID, motorControl) => this.ApplyMotorControl(subunitID, motorControl);
            c.FeedBackMotorControl = subunitID => this.FeedbackMotorControl(subunitID, FEEDBACK_TIMEOUT);
            c.IsPendingMotorControl = subunitID => this.IsPendingFeedback(subunitID);

            c.ApplyFaultReset = subunitID => this.ApplyFaultReset(subunitID);
            c.FeedBackFaultReset = subunitID => this.FeedbackFaultReset(subunitID, 6, 500);

            c.LinkToBlinker = (ctrl, option) => this._blinker.AddOrUpdate(ctrl, option);

            this.flpSubunits.Controls.Add(c);
            c.Apply(sub);
            return Tuple.Create((Control)c, c.SubunitID);
        }

        /// <summary>
        /// Same wiring as the PC view, for PC_ACB modules that have neither inverter support nor
        /// the DCH type.
        /// </summary>
        Tuple<Control, ushort> CreateModuleACB(int order, StuffUnitSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewPCACB>().ElementAtOrDefault(order);
            if (valid != null)
            {
                valid.Visible = true;
                valid.Apply(sub);

                return Tuple.Create((Control)valid, valid.SubunitID);
            }

            var c = new SumMeasSubviewPCACB();
            c.Disposed += this.SumMeasView_Disposed;

            c.ApplyMotorControl = (subunitID, motorControl) => this.ApplyMotorControl(subunitID, motorControl);
            c.FeedBackMotorControl = subunitID => this.FeedbackMotorControl(subunitID, FEEDBACK_TIMEOUT);
            c.IsPendingMotorControl = subunitID => this.IsPendingFeedback(subunitID);

            c.ApplyFaultReset = subunitID => this.ApplyFaultReset(subunitID);
            c.FeedBackFaultReset = subunitID => this.FeedbackFaultReset(subunitID, 6, 500);

            c.LinkToBlinker = (ctrl, option) => this._blinker.AddOrUpdate(ctrl, option);

            this.flpSubunits.Controls.Add(c);
            c.Apply(sub);
            return Tuple.Create((Control)c, c.SubunitID);
        }

        /// <summary>
        /// Same wiring as the PC view, for A2750PH modules.
        /// </summary>
        Tuple<Control, ushort> CreateModulePH(int order, StuffUnitSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewPH>().ElementAtOrDefault(order);
            if (valid != null)
            {
                valid.Visible = true;
                valid.Apply(sub);

                return Tuple.Create((Control)valid, valid.SubunitID);
            }

            var c = new SumMeasSubviewPH();
            c.Disposed += this.SumMeasView_Disposed;

            c.ApplyMotorControl = (subunitID, motorControl) => this.ApplyMotorControl(subunitID, motorControl);
            c.FeedBackMotorControl = subunitID => this.FeedbackMotorControl(subunitID, FEEDBACK_TIMEOUT);
            c.IsPendingMotorControl = subunitID => this.IsPendingFeedback(subunitID);

            c.ApplyFaultReset = subunitID => this.ApplyFaultReset(subunitID);
            c.FeedBackFaultReset = subunitID => this.FeedbackFaultReset(subunitID, 6, 500);
            c.LinkToBlinker = (ctrl, option) => this._blinker.AddOrUpdate(ctrl, option);

            this.flpSubunits.Controls.Add(c);
            c.Apply(sub);
            return Tuple.Create((Control)c, c.SubunitID);
        }

        /// <summary>
        /// Same wiring as the PC view plus ApplyChangeFreq, for modules with inverter support
        /// enabled.
        /// </summary>
        Tuple<Control, ushort> CreateModuleINV(int order, StuffUnitSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewPCINV>().ElementAtOrDefault(order);
            if (valid != null)
            {
                valid.Visible = true;
                valid.Apply(sub);

                return Tuple.Create((Control)valid, valid.SubunitID);
            }

            var c = new SumMeasSubviewPCINV();
            c.Disposed += this.SumMeasView_Disposed;

            c.ApplyMotorControl = (subunitID, motorControl) => this.ApplyMotorControl(subunitID, motorControl);
            c.FeedBackMotorControl = subunitID => this.FeedbackMotorControl(subunitID, FEEDBACK_TIMEOUT);
            c.IsPendingMotorControl = subunitID => this.IsPendingFeedback(subunitID);

            c.ApplyFaultReset = subunitID => this.ApplyFaultReset(subunitID);
            c.FeedBackFaultReset = subunitID => this.FeedbackFaultReset(subunitID, 6, 500);

            c.ApplyChangeFreq = (subunitID, freq, writeFlash) => this.ApplyChangeFreq(subunitID, freq, writeFlash);

            c.LinkToBlinker = (ctrl, option) => this._blinker.AddOrUpdate(ctrl, option);

            this.flpSubunits.Controls.Add(c);
            c.Apply(sub);
            return Tuple.Create((Control)c, c.SubunitID);
        }

        /// <summary>
        /// Same wiring as the PC view, for modules whose ModuleTypeD is A2750DCH. The reuse check
        /// is simply written the other way round.
        /// </summary>
        Tuple<Control, ushort> CreateModuleDCH(int order, StuffUnitSummaryMeasure sub)
        {
            var valid = this.flpSubunits.Controls.OfType<SumMeasSubviewPCDCH>().ElementAtOrDefault(order);
            if (valid == null)
            {
                var c = new SumMeasSubviewPCDCH();
                c.Disposed += this.SumMeasView_Disposed;

                c.ApplyMotorControl = (subunitID, motorControl) => this.ApplyMotorControl(subunitID, motorControl);
                c.FeedBackMotorControl = subunitID => this.FeedbackMotorControl(subunitID, FEEDBACK_TIMEOUT);
                c.IsPendingMotorControl = subunitID => this.IsPendingFeedback(subunitID);

                c.ApplyFaultReset = subunitID => this.ApplyFaultReset(subunitID);
                c.FeedBackFaultReset = subunitID => this.FeedbackFaultReset(subunitID, 6, 500);
                c.LinkToBlinker = (ctrl, option) => this._blinker.AddOrUpdate(ctrl, option);

                this.flpSubunits.Controls.Add(c);
                c.Apply(sub);
                return Tuple.Create((Control)c, c.SubunitID);
            }
            valid.Visible = true;
            valid.Apply(sub);

            return Tuple.Create((Control)valid, valid.SubunitID);
        }

        #endregion

        #region Callback

        /// <summary>
        /// Read step passed to WatchableHandler. It wraps the client as A2700Summary and reads the
        /// main summary and the unit list.
        /// </summary>
        SumMeasStuff GetLambda(ModbusTcpClient d)
        {
            var a2700 = new A2700Summary(d);
            var item = new SumMeasStuff
            {
                Main = a2700.GetMainSummaryMeasure(),
                Units = a2700.GetUnitSummaryMeasureList()
            };

            #region UI Update From Client

            // For each checked inverter view whose source holds a ushort frequency parameter, that
            // value replaces the frequency just read for the same unit. The views then get back
            // the value held in the view, not the device's.
            var xs = this.flpSubunits.Controls
                .OfType<SumMeasSubviewPCINV>()
                .Where(f => this._listChecked.Contains(f.SubunitID))
                .Where(f => f.ViewSource != null)
                .Where(f => f.ViewSource.InverterFreq != null)
                .Where(f => f.ViewSource.InverterFreq.Parameter != null)
                .Where(f => f.ViewSource.InverterFreq.Parameter is ushort)
                .Select(f => new { UnitID = f.SubunitID, Freq = (ushort)f.ViewSource.InverterFreq.Parameter })
                .ToList();

            foreach (var p in xs)
            {
                var unit = item.Units.FirstOrDefault(f => f.SubunitID == p.UnitID);
                if (unit == null) { continue; }

                unit.InverterFreq = p.Freq;
            }

            #endregion

            return item;
        }

        #endregion
        #region `ApplyMotorControl` Callback

        /// <summary>
        /// Both unlocks run before every command on the device. The completion writes the status
        /// line. When any address failed, a retry dialog opens. Yes resubmits the same command and
        /// skips the refresh, while any other answer, or no failure, leads to a refresh. That
        /// refresh does not go through RefreshMany, so _isRunning is not checked.
        /// </summary>
        void ApplyMotorControl(ushort unitID, CommandMotorControlType motorControl)
        {
            var addr = new List<string> { this._address, };

            lock (this._syncObject)
            {
                WatchableHandler.From(DaldadexType.A2700).Apply(
                    addr,
                    d =>
                    {
                        var dd = (A2700Summary)d;
                        dd.UnlockControl();
                        dd.UnlockSetup();

                        dd.SetUnitCommandMotorControl(unitID, motorControl);
                    },
                    (ts, result, isChanged) =>
                    {
                        this.usBottom.Text = string.Format("Motor Control | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        if (result.Fail.Any())
                        {
                            var frm = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter
                                {
                                    BatchResult = result,
                                },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyMotorControl(unitID, motorControl);
                                return;
                            }
                        }

                        WatchableHandler.From(DaldadexType.A2700).Refresh<SumMeasStuff>(
                            addr,
                            this.GetLambda, this.RefreshManyOnComplete, true);
                    });
            }
        }

        #endregion
        #region `FeedbackMotorControl` Callback

        /// <summary>
        /// Queues a feedback request that FeedbackHandler keeps polling until CheckItem is true or
        /// the timeout runs out.
        /// </summary>
        void FeedbackMotorControl(ushort unitID, int totalMilliseconds)
        {
            var listResult = new[]
                {
                    MotorControlCommandResult.Empty,
                    MotorControlCommandResult.Error,
                    MotorControlCommandResult.Done,
                };

            var request = new FeedbackRequest<StuffUnitFeedbackMotorControl>
            {
                IPAddress = this._address,
                SubunitID = unitID,

                Timeout = TimeSpan.FromMilliseconds(totalMilliseconds),
            };

            request.GetItem = () =>
            {
                // The connected client comes from the shared client manager, not from
                // WatchableHandler. Null is returned when no device is connected for the address.
                var pair = ManagerTcpClientWithPort.GetDevice(DaldadexType.A2700, request.IPAddress);
                if (pair == null ||
                    pair.Device == null)
                {
                    return null;
                }
                var client = (A2700Summary)pair.Device;
                return client.GetUnitFeedbackMotorControl(request.SubunitID);
            };

            request.CheckItem = () =>
            {
                // The request finishes once the last read result is Empty, Error or Done.
                if (request.LastData == null) { return false; }
                return listResult.Contains(request.LastData.Result);
            };

            request.WorkComplete = () =>
            {
                // A result within 3 s is shown as a message box. Slower results open the shared
                // feedback report form instead.
                if (request.StopWatch.ElapsedMilliseconds < 3000)
                {
                    MessageBox2.Show(request.LastData.ToMessageString(), CAPTION_FEEDBACK, MessageBoxButtons.OK, 500, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    FeedbackHandler<StuffUnitFeedbackMotorControl, PanelUnitFeedbackMotorControl>.ShowReportForm();
                }

                // The command buttons of the matching view are turned back on through its own
                // invoke.
                var pc = this.flpSubunits.Controls.OfType<SumMeasSubviewPC>().FirstOrDefault(f => f.SubunitID == request.SubunitID);
                if (pc != null) { pc.InvokeLocal(() => pc.EnableButtons(true)); }

                var pcacb = this.flpSubunits.Controls.OfType<SumMeasSubviewPCACB>().FirstOrDefault(f => f.SubunitID == request.SubunitID);
                if (pcacb != null) { pcacb.InvokeLocal(() => pcacb.EnableButtons(true)); }

                var ph = this.flpSubunits.Controls.OfType<SumMeasSubviewPH>().FirstOrDefault(f => f.SubunitID == request.SubunitID);
                if (ph != null) { ph.InvokeLocal(() => ph.EnableButtons(true)); }

                var inv = this.flpSubunits.Controls.OfType<SumMeasSubviewPCINV>().FirstOrDefault(f => f.SubunitID == request.SubunitID);
                if (inv != null) { inv.InvokeLocal(() => inv.EnableButtons(true)); }

                var dch = this.flpSubunits.Controls.OfType<SumMeasSubviewPCDCH>().FirstOrDefault(f => f.SubunitID == request.SubunitID);
                if (dch != null) { dch.InvokeLocal(() => dch.EnableButtons(true)); }
            };

            FeedbackHandler<StuffUnitFeedbackMotorControl, PanelUnitFeedbackMotorControl>.Add(request);
        }

        /// <summary>
        /// True when FeedbackHandler already holds a motor-control request for this address and
        /// unit.
        /// </summary>
        bool IsPendingFeedback(ushort unitID)
        {
            return FeedbackHandler<StuffUnitFeedbackMotorControl, PanelUnitFeedbackMotorControl>.Exist(this._address, unitID);
        }

        #endregion
        #region `ApplyFaultReset` Callback

        /// <summary>
        /// Same submission, retry and refresh flow as ApplyMotorControl, sending a fault reset for
        /// the unit.
        /// </summary>
        void ApplyFaultReset(ushort unitID)
        {
            var addr = new List<string> { this._address, };

            lock (this._syncObject)
            {
                WatchableHandler.From(DaldadexType.A2700).Apply(
                    addr,
                    d =>
                    {
                        var dd = (A2700Summary)d;
                        dd.UnlockControl();
                        dd.UnlockSetup();

                        dd.SetUnitCommandFaultReset(unitID);
                    },
                    (ts, result, isChanged) =>
                    {
                        this.usBottom.Text = string.Format("Motor Control | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        if (result.Fail.Any())
                        {
                            var frm = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter
                                {
                                    BatchResult = result,
                                },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyFaultReset(unitID);
                                return;
                            }
                        }

                        WatchableHandler.From(DaldadexType.A2700).Refresh<SumMeasStuff>(
                            addr,
                            this.GetLambda, this.RefreshManyOnComplete, true);
                    });
            }
        }

        #endregion
        #region `FeedbackFaultReset` Callback

        /// <summary>
        /// Each attempt sleeps for the period inside the read and then reads the fault-reset
        /// feedback once. Done shows success. Any other result lowers maxCount and tries again
        /// while it is still positive, otherwise the last result is shown. With 6 and 500 that
        /// means at most six reads, each after 500 ms. An empty or null result ends the polling
        /// without any message.
        /// </summary>
        void FeedbackFaultReset(ushort unitID, int maxCount, int periodMilliseconds)
        {
            // 지정된 간격 주기로 전송해야 함.
            // Send at specified interval periods.
            var addr = new List<string> { this._address, };

            lock (this._syncObject)
            {
                WatchableHandler.From(DaldadexType.A2700).Refresh(
                  addr,
                  d =>
                  {
                      var dd = (A2700Summary)d;
                      dd.UnlockControl();
                      dd.UnlockSetup();

                      Thread.Sleep(periodMilliseconds);
                      return dd.GetUnitFeedbackFaultReset(unitID);
                  },
                  (ts, listFeedBack) =>
                  {
                      if (listFeedBack == null || !(listFeedBack.Count > 0)) { return; }

                      var feedback = listFeedBack.FirstOrDefault();
                      if (feedback == null) { return; }

                      if (feedback.Result == FaultResetCommandResult.Done)
                      {
                          var msg = ToMessageString(feedback);
                          MessageBox2.Show(msg, CAPTION_FEEDBACK, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                      }
                      else
                      {
                          if (--maxCount > 0)
                          {
                              this.FeedbackFaultReset(unitID, maxCount, periodMilliseconds);
                              return;
                          }

                          var msg = ToMessageString(feedback);
                          MessageBox2.Show(msg, CAPTION_FEEDBACK, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                      }
                  },
                  true);
            }
        }

        /// <summary>
        /// Done and Error have fixed texts. Any other result is reported with its subunit ID and
        /// value.
        /// </summary>
        static string ToMessageString(StuffUnitFeedbackFaultReset src)
        {
            switch (src.Result)
            {
                case FaultResetCommandResult.Done:
                    return "Successfully processed.";

                case FaultResetCommandResult.Error:
                    return "The module ID is out of range or the requested control is not received on A2750PC.";
            }

            var expression = string.Format("{0}, {1}", src.SubunitID, src.Result);
            return string.Concat("It is a result that can not exist.\r\n" +
                "Please contact your system administrator.\r\n" +
                "— ", expression);
        }

        #endregion

        #region `ApplyChangeFreq` Callback

        /// <summary>
        /// Same submission, retry and refresh flow as ApplyMotorControl. It writes the inverter
        /// frequency, and writeFlash is passed through to the device call.
        /// </summary>
        void ApplyChangeFreq(ushort unitID, ushort frequency, bool writeFlash)
        {
            var addr = new List<string> { this._address, };

            lock (this._syncObject)
            {
                WatchableHandler.From(DaldadexType.A2700).Apply(
                addr,
                d =>
                {
                    var dd = (A2700Summary)d;
                    dd.UnlockControl();
                    dd.UnlockSetup();

                    dd.SetUnitInverterFreqControl(unitID, frequency, writeFlash);
                },
                (ts, result, isChanged) =>
                {
                    this.usBottom.Text = string.Format("Inverter Control | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                    if (result.Fail.Any())
                    {
                        var frm = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter
                            {
                                BatchResult = result,
                            },
                            StartPosition = FormStartPosition.CenterParent,
                        };
                        if (frm.ShowDialog() == DialogResult.Yes)
                        {
                            this.ApplyChangeFreq(unitID, frequency, writeFlash);
                            return;
                        }
                    }

                    WatchableHandler.From(DaldadexType.A2700).Refresh<SumMeasStuff>(
                        addr,
                        this.GetLambda, this.RefreshManyOnComplete, true);
                });
            }
        }

        #endregion

        #endregion
        #region Event

        /// <summary>
        /// The timer interval is 1000 ms. Ticks that arrive while a refresh is pending are dropped
        /// by RefreshMany.
        /// </summary>
        void TimUpdate_Tick(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        void UbReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// Opens the motor-control feedback report form that FeedbackMotorControl also uses.
        /// </summary>
        void UbFeedback_Click(object sender, EventArgs e)
        {
            FeedbackHandler<StuffUnitFeedbackMotorControl, PanelUnitFeedbackMotorControl>.ShowReportForm();
        }

        /// <summary>
        /// Only works when the parent is a Panel. Removal and disposal hold the same lock as
        /// command submission and toggling.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            var parent = this.Parent as Panel;
            if (parent == null) { return; }

            lock (this._syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Keeps the timer, the manual Refresh panel and the blinker in step with the checkbox.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;

            if (this.cbAutoRefresh.Checked) { this._blinker.Restart(); }
            else { this._blinker.Stop(); }
        }

        #region Facade

        /// <summary>
        /// A null or empty list of indices is ignored. Checking appends the IDs and unchecking
        /// removes every copy of them. The next tick shows the change when polling is on, otherwise
        /// the control refreshes at once.
        /// </summary>
        void Facade_RequestToggle(object sender, FacadeToggleEventArgs e)
        {
            if (e.Indice == null || !e.Indice.Any()) { return; }

            lock (this._syncObject)
            {
                if (e.Checked) { this._listChecked.AddRange(e.Indice); }
                else { this._listChecked.RemoveAll(f => e.Indice.Contains(f)); }

                if (!this.timUpdate.Enabled) { this.RefreshMany(); }
            }
        }

        void Facade_RequestFocus(object sender, FacadeIndexEventArgs e)
        {
            // A negative order means the index is not among the checked IDs, and the event is
            // ignored. Otherwise the returned page becomes current before the panel scrolls to the
            // view.
            var order = this._facade.GetOrderOfFocus(e.Index, this._listChecked, out int page);
            if (order < 0) { return; }

            this._currentPage = page;
            this._facade.DoFocus(this.pSubunits, this.flpSubunits, order);

            if (!this.timUpdate.Enabled) { this.RefreshMany(); }
        }

        /// <summary>
        /// Stores the chosen page. When polling is off, the control refreshes now so the page
        /// shows.
        /// </summary>
        void Facade_PageChanged(object sender, FacadeIndexEventArgs e)
        {
            this._currentPage = e.Index;
            if (!this.timUpdate.Enabled) { this.RefreshMany(); }
        }

        #endregion

        #endregion Event
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private UserShape uCurrIPAddr;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserShape usBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail usReset;
        private System.Windows.Forms.Timer timUpdate;
        private UserButtonTrail usFeedback;
        private FlowLayoutPanel flpPage;
        private UserShape usPageHeader;
        private FlowLayoutPanel flpController;
        private UserGroupLabel usTitleDI;
        
        /// <summary>
        /// Besides the designer components, the blinker created in the field initializer is
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing && this._blinker != null)
            {
                this._blinker.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The timer ticks every 1000 ms, matching the checkbox text. The checkbox
        /// starts checked, the page bar starts hidden and the close button starts hidden until
        /// IsUserDisposable is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pBody = new Panel();
            this.pSubunits = new UserPanel();
            this.flpSubunits = new FlowLayoutPanel();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.flpPage = new FlowLayoutPanel();
            this.usPageHeader = new UserShape();
            this.flpController = new FlowLayoutPanel();
            this.usTitleDI = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usCurrIPAddr = new UserTextBox();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.uCurrIPAddr = new UserShape();
            this.usTop = new UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usFeedback = new UserButtonTrail();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.cbAutoRefresh = new CheckBox();
            this.usBottom = new UserShape();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.flpPage.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Location = new Point(142, 59);
            this.pBody.Margin = new Padding(0, 6, 6, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new Size(504, 484);
            this.pBody.TabIndex = 11;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = DockStyle.Fill;
            this.pSubunits.Location = new Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new Size(504, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = DockStyle.Top;
            this.flpSubunits.Location = new Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new Size(504, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // flpPage
            // 
            this.flpPage.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.flpPage.Controls.Add(this.usPageHeader);
            this.flpPage.FlowDirection = FlowDirection.RightToLeft;
            this.flpPage.Font = new Font("Segoe UI", 8F);
            this.flpPage.Location = new Point(426, 33);
            this.flpPage.Name = "flpPage";
            this.flpPage.Padding = new Padding(0, 0, 18, 0);
            this.flpPage.Size = new Size(220, 20);
            this.flpPage.TabIndex = 5;
            this.flpPage.Visible = false;
            // 
            // usPageHeader
            // 
            this.usPageHeader.AllowNarrowSetWidth = true;
            this.usPageHeader.BorderCorner = 0;
            this.usPageHeader.CustomObject = null;
            this.usPageHeader.Font = new Font("Segoe UI", 8F);
            this.usPageHeader.Location = new Point(156, 1);
            this.usPageHeader.Margin = new Padding(1);
            this.usPageHeader.Name = "usPageHeader";
            this.usPageHeader.Shape = UserShape.ShapeType.Label;
            this.usPageHeader.Size = new Size(45, 18);
            this.usPageHeader.TabIndex = 0;
            this.usPageHeader.Text = "Pages";
            // 
            // flpController
            // 
            this.flpController.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.flpController.BackColor = Color.FromArgb(235, 240, 247);
            this.flpController.Font = new Font("Segoe UI", 8F);
            this.flpController.ForeColor = Color.FromArgb(34, 41, 59);
            this.flpController.Location = new Point(12, 91);
            this.flpController.Margin = new Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new Size(120, 452);
            this.flpController.TabIndex = 10;
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = StringAlignment.Near;
            this.usTitleDI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDI.LineAlignment = StringAlignment.Near;
            this.usTitleDI.Location = new Point(12, 59);
            this.usTitleDI.Margin = new Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new Size(120, 32);
            this.usTitleDI.TabIndex = 7;
            this.usTitleDI.Text = "Units";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(639, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = Color.FromKnownColor(KnownColor.Window);
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(648, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 6;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // uCurrIPAddr
            // 
            this.uCurrIPAddr.Alignment = StringAlignment.Near;
            this.uCurrIPAddr.AllowNarrowSetWidth = true;
            this.uCurrIPAddr.CustomObject = null;
            this.uCurrIPAddr.Location = new Point(13, 30);
            this.uCurrIPAddr.Name = "uCurrIPAddr";
            this.uCurrIPAddr.Offset = new Point(1, 0);
            this.uCurrIPAddr.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.uCurrIPAddr.Size = new Size(75, 23);
            this.uCurrIPAddr.TabIndex = 3;
            this.uCurrIPAddr.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(658, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement & Control/ Reset — Summary";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usFeedback);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(658, 48);
            this.pBottom.TabIndex = 12;
            // 
            // usFeedback
            // 
            this.usFeedback.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.usFeedback.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usFeedback.ForeColor = Color.FromArgb(255, 255, 255);
            this.usFeedback.Image = null;
            this.usFeedback.ImagePadding = new Padding(0);
            this.usFeedback.Location = new Point(510, 7);
            this.usFeedback.Name = "usFeedback";
            this.usFeedback.Size = new Size(65, 22);
            this.usFeedback.TabIndex = 2;
            this.usFeedback.Text = "Feedback";
            this.usFeedback.Click += new EventHandler(this.UbFeedback_Click);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(581, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(65, 31);
            this.pAuto.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(0, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UbReset_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 7);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(634, 15);
            this.usBottom.TabIndex = 4;
            // 
            // SumMeasView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromKnownColor(KnownColor.Window);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitleDI);
            this.Controls.Add(this.flpPage);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.uCurrIPAddr);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "SumMeasView";
            this.Size = new Size(658, 600);
            this.pBody.ResumeLayout(false);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.flpPage.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
