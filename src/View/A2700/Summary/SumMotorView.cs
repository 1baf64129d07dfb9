/*
 * Shows a motor summary for one device address and pages through the checked subunits five at a
 * time. AssignMany sets the address and rebuilds the toggle column. RefreshMany can be triggered
 * by the timer, the Refresh button, or facade events when polling is off; it sends the data read
 * by GetLambda to RefreshManyOnComplete. RefreshManyOnComplete updates toggles and pages, reuses
 * or creates a subview per subunit by module type, disposes surplus subviews and orders the rest
 * by subunit ID. The checked-ID list is shared by the toggles, the paging and the disposal
 * handler, and _isRunning stops refreshes from overlapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Summary
{
    [ToolboxItem(false)]
    public partial class SumMotorView : UserControl, IPollable
    {
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Storing the flag and showing or hiding the close button happen in one assignment, so
            // they never disagree.
            set { ubClose.Visible = _isUserDisposable = value; }
        }

        #region Field

        private readonly Object _syncObject = new Object();
        /// <summary>
        /// Builds the toggle and page controls and raises the page, focus and toggle events handled
        /// below.
        /// </summary>
        private readonly BizFacade _facade = new BizFacade();

        /// <summary>
        /// Compared with the incoming address in AssignMany, so assigning the same address again
        /// changes nothing.
        /// </summary>
        private string _address;
        /// <summary>
        /// Count of completed refreshes, valid or not, shown in the status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Zero-based page index; each page shows up to five checked subunits.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Set by AssignMany so that the first result checks every subunit it returns.
        /// </summary>
        private bool _isFirst;
        private bool _isRunning;
        private bool _isUserDisposable;

        private List<ushort> _listChecked = new List<ushort>(); // 체크된 장비의 인덱스들. Factory 에서 화면에 장비데이터 랜더링 (Apply) 이 수행될 때 안 뿌려지는걸 방지하기 위함 *중요*

        #endregion

        #region Initializing

        /// <summary>
        /// Polling starts with the checkbox state set in the designer (checked). So the timer runs
        /// and the manual refresh panel is disabled until the user unchecks it.
        /// </summary>
        public SumMotorView()
        {
            InitializeComponent();

            _facade.PageChanged += Facade_PageChanged;
            _facade.RequestFocus += Facade_RequestFocus;
            _facade.RequestToggle += Facade_RequestToggle;

            pAuto.Enabled = !cbAutoRefresh.Checked;
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        #endregion

        #region Event

        /// <summary>
        /// Returns false and leaves the view untouched if the address is unchanged. Otherwise it
        /// disposes every subview and toggle; disposing a control removes it from its parent, so
        /// the index-0 loops end. It then adds the all-toggle and resets the checked list so the
        /// next result seeds it.
        /// </summary>
        public bool AssignMany(String singleAddress, List<string> addressList)
        {
            if (this._address == singleAddress) return false;

            usCurrIPAddr.Text = _address = singleAddress ?? String.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpController.Controls.Clear();

            // 전체 체크스위치 생성
            var all = _facade.CreateToggleAll(flpController.Width);
            flpController.Controls.Add(all);

            _isFirst = true;
            _listChecked = new List<UInt16>();

            return true;
        }

        // 전체 적용 방식. 장비가 1대만 지원하므로 Base 인터페이스 구성을 위해 껍데기만 만들어둠.
        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        #endregion

        #region Refresh

        public void RefreshMany()
        {
            if (_isRunning) return; // 단일 장비의 데이터만 Refresh 하면 되는 뷰기때문에 그냥 같은 스레드에서 리프레시 돌림. +_isRunning 은 어차피 어디서 리프레시해도 동일하게 방지됨.

            // The handler takes a list of addresses; this view only ever passes its single one.
            var addr = new List<String> {_address};

            lock (_syncObject)
            {
                // RunSynchronously runs the body on the calling thread, so the busy flag is set
                // before Refresh is called.
                new Task(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                }).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2700, 0).Refresh(addr, GetLambda, RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// The outer list holds one entry per address and the inner list one entry per subunit. If
        /// either is empty or missing, the status text is left unchanged, but the finally block
        /// still clears the busy state.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitSummaryMotor>> list)
        {
            var isInvalid = false;

            try
            {
                if (list.Count <= 0)
                {
                    isInvalid = true;
                    return;
                }

                var model = list.ElementAtOrDefault(0);
                if (model == null)
                {
                    isInvalid = true;
                    return;
                }

                // Only the first result after AssignMany adds every returned subunit ID; later
                // results keep the user's toggle choices.
                if (_isFirst)
                {
                    _isFirst = false;
                    _listChecked.AddRange(model.Select(f => f.SubunitID));
                }

                var views = new List<ViewIndex<Control, UInt16>>();

                lock (_syncObject)
                {
                    #region Toggle

                    _facade.UpdateToggles(flpController, _listChecked, model.Select(f => f.SubunitID).ToList(), null, 120, 2);

                    #endregion

                    #region Page

                    // UpdatePages receives the page index by ref and may change it, so the slice
                    // below uses the adjusted value. Example: checked IDs 9,1,5,3,8,2,7 on page 1
                    // sort to 1,2,3,5,7,8,9; skipping 5 leaves 8,9.
                    _facade.UpdatePages(flpPage, _listChecked, ref _currentPage);

                    #endregion
                }

                #region Controls

                // 현재 페이지의 보여줄 인덱스들만 Fetch.
                var indice = _listChecked.OrderBy(f => f).Skip(_currentPage * 5).Take(5).ToList();

                // Each counter counts subunits of one subview class, so the nth subunit of a type
                // reuses the nth existing subview of that class.
                var typeP = 0;
                var typePC = 0;
                var typePH = 0;
                var typeINV = 0;
                var typeVOL = 0;

                foreach (var id in indice)
                {
                    var sub = model.FirstOrDefault(f => f.SubunitID == id);
                    if(sub == null) continue;

                    Tuple<Control, UInt16> created;

                    // PC and PC_ACB modules are checked for INV first, then VOL, and otherwise
                    // fall back to PC. Any unlisted module type also uses the PC subview.
                    switch (sub.ModuleTypeP)
                    {
                        case ModuleTypeP.A2750P:
                            created = CreateModulePN(typeP++, sub);
                            break;

                        case ModuleTypeP.A2750PC:
                        case ModuleTypeP.A2750PC_ACB:
                            if (sub.HasINV())
                                created = CreateModuleINV(typeINV++, sub);
                            else if (sub.HasVOL())
                                created = CreateModuleVOL(typeVOL++, sub);
                            else
                                created = CreateModulePC(typePC++, sub);
                            break;

                        case ModuleTypeP.A2750PH:
                            created = CreateModulePH(typePH++, sub);
                            break;

                        default:
                            created = CreateModulePC(typePC++, sub);
                            break;
                    }

                    // The ID is read back from the view after Apply, not from the loop variable.
                    views.Add(new ViewIndex<Control, ushort>(created.Item1, created.Item2));
                }

                // 뷰를 그리회 남은 View 들은 모두 더 이상 필요하지 않은걸로 간주함.
                var removeIndice = flpSubunits.Controls.OfType<Control>().Except(views.Select(f => f.View)).Reverse().ToList();
                // Subviews not used in this pass are unhooked from View_Disposed before disposal,
                // so their IDs stay in _listChecked and they can reappear on another page.
                foreach (var c in removeIndice) { c.Disposed -= View_Disposed; c.Dispose(); }

                // 컨트롤 순서 변경 (Indice as ArrayOrder)
                var arrange = views.OrderBy(f => f.Index).Select((f, i) => new ViewIndexOrder<Control, ushort, int>(f.View, f.Index, i)).ToList();
                // Child order follows rank by subunit ID; views for IDs 9,3,5 go to positions
                // 2,0,1.
                foreach (var a in arrange) flpSubunits.Controls.SetChildIndex(a.View, a.Order); 

                #endregion

            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                // Runs even after an early return or a caught exception, so the button is
                // re-enabled and _isRunning is cleared on every completion.
                _count++;

                if (!isInvalid) usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

                ubReset.Enabled = true;
                ubReset.Focus();
                _isRunning = false;
            }
        }

        /// <summary>
        /// Reuses the count-th existing P subview if there is one; otherwise creates it, hooks
        /// View_Disposed and adds it to the flow panel.
        /// </summary>
        private Tuple<Control, UInt16> CreateModulePN(int count, StuffUnitSummaryMotor sub)
        {
            var view = flpSubunits.Controls.OfType<SumMotorSubviewP>().ElementAtOrDefault(count);
            if (view != null)
            {
                view.Visible = true;
                view.Apply(sub);

                return Tuple.Create<Control, UInt16>(view, view.SubunitID);
            }

            var temp = new SumMotorSubviewP();
            temp.Disposed += View_Disposed;
            flpSubunits.Controls.Add(temp);
            temp.Apply(sub);

            return Tuple.Create<Control, UInt16>(temp, temp.SubunitID);
        }

        /// <summary>
        /// Same reuse-or-create pattern as CreateModulePN, for the PC subview.
        /// </summary>
        private Tuple<Control, UInt16> CreateModulePC(int count, StuffUnitSummaryMotor sub)
        {
            var view = flpSubunits.Controls.OfType<SumMotorSubviewPC>().ElementAtOrDefault(count);
            if (view != null)
            {
                view.Visible = true;
                view.Apply(sub);

                return Tuple.Create<Control, UInt16>(view, view.SubunitID);
            }

            var temp = new SumMotorSubviewPC();
            temp.Disposed += View_Disposed;
            flpSubunits.Controls.Add(temp);
            temp.Apply(sub);

            return Tuple.Create<Control, UInt16>(temp, temp.SubunitID);
        }

        /// <summary>
        /// Same reuse-or-create pattern, for the PH subview.
        /// </summary>
        private Tuple<Control, UInt16> CreateModulePH(int count, StuffUnitSummaryMotor sub)
        {
            var view = flpSubunits.Controls.OfType<SumMotorSubviewPH>().ElementAtOrDefault(count);
            if (view != null)
            {
                view.Visible = true;
                view.Apply(sub);

                return Tuple.Create<Control, UInt16>(view, view.SubunitID);
            }

            var temp = new SumMotorSubviewPH();
            temp.Disposed += View_Disposed;
            flpSubunits.Controls.Add(temp);
            temp.Apply(sub);

            return Tuple.Create<Control, UInt16>(temp, temp.SubunitID);
        }

        /// <summary>
        /// Same reuse-or-create pattern, for the PC INV subview.
        /// </summary>
        private Tuple<Control, UInt16> CreateModuleINV(int count, StuffUnitSummaryMotor sub)
        {
            var view = flpSubunits.Controls.OfType<SumMotorSubviewPCINV>().ElementAtOrDefault(count);
            if (view != null)
            {
                view.Visible = true;
                view.Apply(sub);

                return Tuple.Create<Control, UInt16>(view, view.SubunitID);
            }

            var temp = new SumMotorSubviewPCINV();
            temp.Disposed += View_Disposed;
            flpSubunits.Controls.Add(temp);
            temp.Apply(sub);

            return Tuple.Create<Control, UInt16>(temp, temp.SubunitID);
        }

        /// <summary>
        /// Same reuse-or-create pattern, for the PC VOL subview.
        /// </summary>
        private Tuple<Control, UInt16> CreateModuleVOL(int count, StuffUnitSummaryMotor sub)
        {
            var view = flpSubunits.Controls.OfType<SumMotorSubviewPCVOL>().ElementAtOrDefault(count);
            if (view != null)
            {
                view.Visible = true;
                view.Apply(sub);

                return Tuple.Create<Control, UInt16>(view, view.SubunitID);
            }

            var temp = new SumMotorSubviewPCVOL();
            temp.Disposed += View_Disposed;
            flpSubunits.Controls.Add(temp);
            temp.Apply(sub);

            return Tuple.Create<Control, UInt16>(temp, temp.SubunitID);
        }

        #endregion

        /// <summary>
        /// Called by the handler with a client for the address, and reads that device's motor
        /// summary list.
        /// </summary>
        private List<StuffUnitSummaryMotor> GetLambda(ModbusTcpClient d)
        {
            var summary = new A2700Summary(d);
            return summary.GetUnitSummaryMotorList();
        }

        #region Control Event

        /// <summary>
        /// 타이머 이벤트
        /// </summary>
        private void TimUpdate_Tick(Object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbReset_Click(Object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(Object sender, EventArgs e)
        {
            // Closing only works when the view sits in a Panel; otherwise the click does nothing.
            var p = this.Parent as Panel;
            if (p == null) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void CbAutoRefresh_CheckedChanged(Object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            // While polling is on, the manual Refresh panel is disabled, and the reverse.
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #endregion

        #region Facade Event

        private void Facade_RequestToggle(Object sender, FacadeToggleEventArgs e)
        {
            // A null or empty ID set is ignored.
            if (e.Indice == null || !e.Indice.Any()) return;

            lock (_syncObject)
            {
                if (e.Checked == true) _listChecked.AddRange(e.Indice);
                else _listChecked.RemoveAll(f => e.Indice.Contains(f));

                // With polling on, the next timer tick picks up the change instead of refreshing
                // immediately.
                if (!timUpdate.Enabled) RefreshMany();
            }
        }

        private void Facade_RequestFocus(Object sender, FacadeIndexEventArgs e)
        {
            int page;

            // Returns the position to scroll to and its page; a negative value means the ID is not
            // among the checked ones.
            var focus = _facade.GetOrderOfFocus(e.Index, _listChecked, out page);
            if (focus < 0) return;

            _currentPage = page;

            _facade.DoFocus(pSubunits, flpSubunits, focus);

            if (!timUpdate.Enabled) RefreshMany();
        }

        private void Facade_PageChanged(Object sender, FacadeIndexEventArgs e)
        {
            _currentPage = e.Index;

            if (!timUpdate.Enabled) RefreshMany();
        }


        /// <summary>
        /// Removes a disposed subview's ID from the checked list. Only views still hooked reach
        /// here, such as those disposed by AssignMany's loop.
        /// </summary>
        public void View_Disposed(Object sender, EventArgs e)
        {
            switch (sender)
            {
                case SumMotorSubviewP view1:
                    _listChecked.Remove(view1.SubunitID);
                    break;

                case SumMotorSubviewPC view2:
                    _listChecked.Remove(view2.SubunitID);
                    break;

                case SumMotorSubviewPCINV view3:
                    _listChecked.Remove(view3.SubunitID);
                    break;

                case SumMotorSubviewPCVOL view4:
                    _listChecked.Remove(view4.SubunitID);
                    break;

                case SumMotorSubviewPH view5:
                    _listChecked.Remove(view5.SubunitID);
                    break;
            }
        }

        #endregion
    }
}
