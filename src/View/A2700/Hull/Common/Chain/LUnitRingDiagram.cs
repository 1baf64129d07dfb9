/*
 * Shows the chain state of one device and lets the user save it. Reads run through
 * WatchableHandler, on the one-second timer or the Refresh button, for the address that AssignMany
 * last stored. Save uses the same path but first unlocks setup and saves the module chain info,
 * then reads back. Both paths end in RefreshMany_OnComplete, which keeps the first result in
 * _data, passes it to _biz and invalidates pRingDiagram so PRingDiagram_Paint redraws it. It then
 * updates the status line and decides whether Save is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Unit.Chain;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.A2750LM.Common.Chain;

namespace LanvoNix.View.A2700.Hull.Common.Chain
{
    [ToolboxItem(false)]
    public partial class LUnitRingDiagram : UserControl, IPollable, IPopupSupport
    {
        /// <summary>
        /// Holds at most one address. AssignMany wraps the single address in a list so it can be
        /// compared by sequence and passed to WatchableHandler as is. It starts empty, so a refresh
        /// before AssignMany passes an empty list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Renderer that owns what is drawn. Displayed content changes through ClearData or SetData
        /// followed by an Invalidate of pRingDiagram.
        /// </summary>
        private readonly ChainRenderLUnit _biz = new ChainRenderLUnit();

        /// <summary>
        /// Counts completed refreshes and saves. It is incremented in the finally block, so failed
        /// attempts are counted too.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private StuffChainLIOWhole _data = null;

        public LUnitRingDiagram()
        {
            InitializeComponent();

            // Turns on owner drawing with double buffering and redraw-on-resize for the inner
            // panel, which is painted entirely by _biz.
            pRingDiagram.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            pRingDiagram.Paint += PRingDiagram_Paint;

            // Polling and the manual Refresh panel exclude each other. The checkbox starts
            // checked, so the timer runs and Refresh starts disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            ChainMakerLUnit.Initialize();
        }

        /// <summary>
        /// Returns true only when the address differs from the stored one, so passing the same
        /// address twice returns false the second time and leaves the text box alone. addressList
        /// is not read.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            bool IsChanged = false;
            List<string> arrString = new[] { singleAddress }.ToList();

            if (!arrString.SequenceEqual(_lastIPAddress))
            {
                // 변경된 것이 하나라도 있는 경우
                _lastIPAddress = arrString.ToList();
                // A null address yields a list holding null, so the text box is set to empty.
                usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
                IsChanged = true;
            }

            return IsChanged;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread. Refresh stays disabled
                // until the completion handler enables it again.
                new Task(() => usReset.Enabled = false).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2700).Refresh(_lastIPAddress, GetLambda, RefreshMany_OnComplete);
            }
        }

        public void SavedView()
        {
            lock (_syncObject)
            {
                new Task(() => { usSave.Enabled = false; }).RunSynchronously();
                // GetLambda2 is the per-device work, so unlock, save and re-read happen in one
                // request, followed by the same completion handler as a refresh.
                WatchableHandler.From(DaldadexType.A2700).Refresh(_lastIPAddress, GetLambda2, RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts, List<StuffChainLIOWhole> list)
        {
            try
            {
                // Only the first result is used. An empty list gives null, which clears the
                // diagram.
                var r = list.ElementAtOrDefault(0); //0번 째는 반드시 마스터이다.

                _data = r;

                if (r == null)
                {
                    _biz.ClearData();
                    pRingDiagram.Invalidate();
                    return;
                }

                if (!(_data.LM1 == null && _data.LM2 != null && _data.LM1.ChangedState != ChangedStateChainLIO.Changed) || _data.LM2.ChangedState == ChangedStateChainLIO.Changed)
                    UpdatePanel(_data);
            }
            catch
            {
                _biz.ClearData();
                pRingDiagram.Invalidate();
                // Clears the drawing, then rethrows. The finally block still updates the counter
                // and status and enables Refresh again.
                throw;
            }
            finally
            {
                _count++;
                usSave.Enabled = GetEnableSaved(); //새로고침후 저장 버튼 사용여부 결정
                // Produces text such as "Refresh | #3 | 10:15:42 | 120 ms", with the time taken
                // from the clock and the duration rounded to whole milliseconds.
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
            }
        }

        private bool GetEnableSaved()
        {
            if (_data == null)
                return false;
                
            //저장 가능 판단 기준
            //1. 유효해야 한다.
            //2. ring 모드가 되어야 한다.
            //3. 유닛수가 두개 동일해야 한다.
            //4. Unit ID가 같아야 한다.
            //5. Position이 같아야 한다.
            //6. Chain Type이 같아야 한다.
            //7. Port Type이 같아야 한다.
            var lm1 = _data.LM1;
            var lm2 = _data.LM2;
            
            // Save needs both sides valid, both in Ring state and equal unit counts. Then, index
            // by index, port type, position, type and unit ID must match.
            if (!lm1.IsValid || !lm2.IsValid) return false;
            if (lm1.CurrentRingState != RingStateLIO.Ring) return false;
            if (lm2.CurrentRingState != RingStateLIO.Ring) return false;
            if (lm1.UnitLIO.Count != lm2.UnitLIO.Count) return false;
            for (int i = 0; i < lm1.UnitLIO.Count; i++)
            {
                var unit1 = lm1.UnitLIO[i];
                var unit2 = lm2.UnitLIO[i];

                // A body difference is tolerated unless one side is Missing.
                if (unit1.Body != unit2.Body)
                {
                    if (unit1.Body == ShapeBodyLIO.Missing || unit2.Body == ShapeBodyLIO.Missing) return false;
                }
                if (unit1.PortType != unit2.PortType) return false;
                if (unit1.Position != unit2.Position) return false;
                if (unit1.Type != unit2.Type) return false;
                if (unit1.UnitID != unit2.UnitID) return false;
            }
            return true;
        }

        #region Event Functions

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void UpdatePanel(StuffChainLIOWhole r)
        {
            _biz.ClearData();
            if (r != null) _biz.SetData(r);
            pRingDiagram.Invalidate();
        }

        private StuffChainLIOWhole GetLambda(ModbusTcpClient d)
        {
            var protocol = new A2700Hull(d);
            return protocol.GetChainLIOWholeInfo();
        }
        
        private StuffChainLIOWhole GetLambda2(ModbusTcpClient d)
        {
            var protocol = new A2700Hull(d);
            protocol.UnlockSetup();
            protocol.SaveModuleChainInfo();
            return protocol.GetChainLIOWholeInfo();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Removes itself only when hosted directly in a Panel; otherwise the click does
            // nothing.
            if (!(Parent is Panel))
                return;

            var parent = (Panel)Parent;

            // Removal and Dispose run under the lock so they cannot interleave with a refresh or
            // save being issued.
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void UsSave_Click(object sender, EventArgs e)
        {
            SavedView();
        }

        private void PRingDiagram_Paint(object sender, PaintEventArgs e)
        {
            var target = sender as Control;
            if (target == null || target.IsDisposed)
                return;

            // Any drawing failure is replaced by _biz.DrawException, so the exception does not
            // leave the Paint handler.
            try
            {
                _biz.DrawDiagram(target, e.Graphics);
            }
            catch
            {
                _biz.DrawException(target, e.Graphics);
            }
        }

        private void PRingDiagram_SizeChanged(object sender, EventArgs e)
        {
            pRingDiagram.Invalidate();
        }
        #endregion

        #region Implements for PopUp
        public string Title
        {
            get { return usTop.Text ?? string.Empty; }
        }

        public bool Resizable
        {
            get { return true; }
        }

        public bool IgnoreEscape
        {
            get { return true; }
        }

        public void DoPrerequisites()
        {
            // The chained assignment gives all four controls the same color.
            usTop.BorderColor = usLeft.ForeColor = usRight.ForeColor = pBottom.ForeColor = Color.FromArgb(197, 210, 229);
        }
        #endregion
    }
}
