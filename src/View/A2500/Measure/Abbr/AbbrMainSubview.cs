/*
 * Displays a meter main unit's module, network and CMZ fault bits, its total and DI blink alarms,
 * and its line voltages and frequency, in either a full panel or a title-only summary panel.
 * InitializeBindings ties each label cell to a field of an AbbrMainWatch through bit-mask
 * providers from Check1Fault, and Apply pushes each new data object into that watch. Setting
 * Shrinking swaps the two panels, resizes the control and raises ShrinkingChanged. Clicking the DI
 * blink alarm row opens a context menu, and closing that menu through an item raises
 * RequestingClearAll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    [ToolboxItem(false)]
    public class AbbrMainSubview : UserControl, IAbbrSubview, IAbbr
    {
        public ushort ModuleID { get { return 100; } }
        public ushort ModuleWiringValue { get; set; } = 0xffff;
        public ModuleType ModuleType { get { return ModuleType.MCU; } }
        public ModuleIOBoard ModuleIOType { get { return ModuleIOBoard.None; } }

        /// <summary>
        /// Holds every binding made in InitializeBindings; Apply feeds it new data so the bound
        /// labels refresh.
        /// </summary>
        private readonly AbbrMainWatch _watch = new AbbrMainWatch();

        /// <summary>
        /// Designer heights of the two panels, captured before any docking change so DoShrink can
        /// size the control for either view.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        private readonly ContextMenu<PopupDIAck> _cmClear = new ContextMenu<PopupDIAck>();

        public AbbrMainSubview()
        {
            // InitializeComponent must come first, because the bindings reference label fields
            // that are null until it runs.
            InitializeComponent();
            InitializeBindings();

            // Only a close caused by clicking a menu item counts as a request; dismissing the menu
            // by clicking elsewhere raises nothing.
            _cmClear.Closing += (ss, ee) =>
                                {
                                    if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                                    if (RequestingClearAll != null)
                                        RequestingClearAll(this, new HoldClearEventArgs());
                                };

            // Status
            ulModuleFault.UserPaint += _ConstantsAbbr.PaintFault;
            ulNetworkFault.UserPaint += _ConstantsAbbr.PaintFault;
            ulTotalAlarm.UserPaint += _ConstantsAbbr.PaintFault;
            ulDIBlinkAlarm.UserPaint += _ConstantsAbbr.PaintFault;
            // Only the DI blink alarm row opens the clear menu.
            ulDIBlinkAlarm.MouseClick += UlDIBlinkAlarm_MouseClick;

            // Cmz
            ulCmz00Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz05Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz10Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz15Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz20Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz25Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz30Fault.UserPaint += _ConstantsAbbr.PaintFault;
            ulCmz35Fault.UserPaint += _ConstantsAbbr.PaintFault;

            // Read after InitializeComponent, so they hold the designer sizes: 484 for pMain and
            // 40 for pSummary.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs DoShrink once so docking and height start consistent: Height becomes 484 +
            // Padding.Vertical (1 + 1) = 486.
            Shrinking = false;

            this.SetStyleRoundedBorder(
                _ConstantsMeas.Boarder,
                false, false, false, false, 0);
        }

        private void InitializeBindings()
        {
            // Bind for Status fields
            XStatus(_watch.ModuleFault, ulModuleFault, false, 0x0001, 0x0002, 0x0004, 0x0008, 0x0010);
            XStatus(_watch.NetworkFault, ulNetworkFault, false, 0x0001, 0x0002, 0x0004, 0x0008);

            // Bind data source
            XStatus(_watch.ModuleCmzFault1, ulCmz00Fault, true, 0x0001, 0x0002, 0x0004, 0x0008, 0x0010);
            XStatus(_watch.ModuleCmzFault1, ulCmz05Fault, true, 0x0020, 0x0040, 0x0080, 0x0100, 0x0200);
            XStatus(_watch.ModuleCmzFault1, ulCmz10Fault, true, 0x0400, 0x0800, 0x1000, 0x2000, 0x4000);
            XStatus(_watch.ModuleCmzFault1, ulCmz15Fault, true, 0x8000, null, null, null, null);
            XStatus(_watch.ModuleCmzFault2, ulCmz15Fault, true, null, 0x0001, 0x0002, 0x0004, 0x0008);
            XStatus(_watch.ModuleCmzFault2, ulCmz20Fault, true, 0x0010, 0x0020, 0x0040, 0x0080, 0x0100);
            XStatus(_watch.ModuleCmzFault2, ulCmz25Fault, true, 0x0200, 0x0400, 0x0800, 0x1000, 0x2000);
            XStatus(_watch.ModuleCmzFault2, ulCmz30Fault, true, 0x4000, 0x8000, null, null, null);
            XStatus(_watch.ModuleCmzFault3, ulCmz30Fault, true, null, null, 0x0001, 0x0002, 0x0004);
            XStatus(_watch.ModuleCmzFault3, ulCmz35Fault, true, 0x0008, 0x0010, 0x0020, 0x0040, 0x0080);

            // Any of the low five bits marks the alarm, so 0x0004 shows "Fault" while 0x0020 shows
            // "None".
            _watch.TotalAlarm.AddBindings(f => f.Text1, ulTotalAlarm, Check1Fault(0x001F));
            _watch.DIBlinkAlarm.AddBindings(f => f.Text1, ulDIBlinkAlarm, Check1Fault(0x0001));

            // Bind for Measure fields
            _MethodsMeas.Bind(ulVLN, _watch.VLNA, _watch.VLNB, _watch.VLNC, _watch.VLNAverage, null);
            _MethodsMeas.Bind(ulVLL, _watch.VLLAB, _watch.VLLBC, _watch.VLLCA, _watch.VLLAverage, null);
            _watch.Frequency.AddBindings(f => f.Text1, ulFreq);
        }

        /// <summary>
        /// The as-cast yields null for any other IStuffAbbr type, and that null is still passed to
        /// the watch.
        /// </summary>
        public void Apply(IStuffAbbr data)
        {
            var abbrMain = data as StuffAbbrMain;

            // Both title labels get the same text, so the header reads the same in either view.
            usTopMin.Text = _ConstantsAbbr.GetTitle(data);
            usTopMax.Text = _ConstantsAbbr.GetTitle(data);

            _watch.SetFormat(abbrMain);
            _watch.ApplyChanges(abbrMain);
        }

        /// <summary>
        /// The outgoing panel is hidden and moved to Bottom before the incoming one docks Fill, so
        /// only one panel occupies the client area. In the summary view, Height is 40 + 2 = 42.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised on every assignment to Shrinking, even when the value did not change.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #region Main

        private bool _shrinking = false;

        /// <summary>
        /// The setter does not compare against the old value, so repeated assignments re-run the
        /// layout each time.
        /// </summary>
        public bool Shrinking { get { return _shrinking; } set { _shrinking = value; DoShrink(); } }

        #endregion

        #region Summary

        public event EventHandler ShrinkingChanged;

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the full view's title collapses it, and the same on the summary
        /// title restores it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Shrinking = true;
            }
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Shrinking = false;
            }
        }

        /// <summary>
        /// Only hides the control; it stays alive and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #endregion

        #region Clear

        public event EventHandler<HoldClearEventArgs> RequestingClearAll;

        /// <summary>
        /// Opens the clear menu just over the clicked label.
        /// </summary>
        private void UlDIBlinkAlarm_MouseClick(object sender, MouseEventArgs e)
        {
            var ctrl = sender as UserLabelQuintuple;
            if (ctrl == null) return;

            // MousePosition is in screen coordinates and e.X/e.Y are relative to the label, so
            // subtracting them gives the label's screen origin. A mouse at (500,300) clicked at
            // (20,5) inside the label gives a rectangle at (480,295).
            var locctrl = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, ctrl.Width, ctrl.Height);

            _cmClear.InnerControl.ChnlAll = true;
            _cmClear.Show(locctrl);
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Returns a provider that shows "Fault" (or "F" in short form) when any bit of mask is set
        /// in the value, and "None" (or "-") otherwise. With mask 0x0020, a value of 0x0021 gives
        /// "Fault" and 0x0001 gives "None".
        /// </summary>
        internal static LanvoNix.View.Parsers.Provider<ushort, string> Check1Fault(ushort mask, bool isShort = false)
        {
            var fault = isShort ? "F" : "Fault";
            var none = isShort ? "-" : "None";

            return new LanvoNix.View.Parsers.Provider<ushort, string>(f => ((f & mask) > 0) ? fault : none);
        }
        /// <summary>
        /// Up to five masks map in order to Text1..Text5. ElementAtOrDefault returns null past the
        /// end of the list, so a missing or null mask leaves that column unbound rather than
        /// throwing.
        /// </summary>
        internal static void XStatus(XObject src, UserLabelQuintuple ulq, bool isShort, params ushort?[] listMask)
        {
            if (listMask.ElementAtOrDefault(0) != null)
                src.AddBindings(f => f.Text1, ulq, Check1Fault(listMask.ElementAtOrDefault(0).Value, isShort));
            if (listMask.ElementAtOrDefault(1) != null)
                src.AddBindings(f => f.Text2, ulq, Check1Fault(listMask.ElementAtOrDefault(1).Value, isShort));
            if (listMask.ElementAtOrDefault(2) != null)
                src.AddBindings(f => f.Text3, ulq, Check1Fault(listMask.ElementAtOrDefault(2).Value, isShort));
            if (listMask.ElementAtOrDefault(3) != null)
                src.AddBindings(f => f.Text4, ulq, Check1Fault(listMask.ElementAtOrDefault(3).Value, isShort));
            if (listMask.ElementAtOrDefault(4) != null)
                src.AddBindings(f => f.Text5, ulq, Check1Fault(listMask.ElementAtOrDefault(4).Value, isShort));
        }

        #endregion

        #region Components

        private IContainer components = null;

        private Panel pMain;
        private UserGroupPanel usTitleVLL;
        private UserLabelQuintuple ulVLL;
        private UserLabelQuintuple ulVLLHeader1;
        private UserLabelQuintuple ulVLN;
        private UserLabelQuintuple ulFreq;
        private UserLabelQuintuple ulVLNHeader1;
        private UserGroupPanel usTitleVLN;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulModuleFault;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple ulNetworkFault;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple ulTotalAlarm;
        private UserLabelQuintuple userLabelQuintuple18;
        private UserLabelQuintuple userLabelQuintuple14;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintuple userLabelQuintuple8;
        private UserLabelQuintuple ulCmz05Fault;
        private UserLabelQuintuple ulCmz35Fault;
        private UserLabelQuintuple ulCmz25Fault;
        private UserLabelQuintuple ulCmz15Fault;
        private UserLabelQuintuple ulCmz30Fault;
        private UserLabelQuintuple ulCmz20Fault;
        private UserLabelQuintuple ulCmz10Fault;
        private UserLabelQuintuple userLabelQuintuple15;
        private UserLabelQuintuple userLabelQuintuple11;
        private UserLabelQuintuple userLabelQuintuple9;
        private UserLabelQuintuple ulCmz00Fault;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple ulDIBlinkAlarm;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the control.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Designer layout with layout suspended while the controls are built. pSummary starts
        /// hidden and docked Top until the constructor's Shrinking assignment sets the final
        /// docking.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleVLN = new UserGroupPanel();
            this.userLabelQuintuple18 = new UserLabelQuintuple();
            this.userLabelQuintuple14 = new UserLabelQuintuple();
            this.userLabelQuintuple10 = new UserLabelQuintuple();
            this.userLabelQuintuple8 = new UserLabelQuintuple();
            this.ulCmz05Fault = new UserLabelQuintuple();
            this.ulCmz35Fault = new UserLabelQuintuple();
            this.ulCmz25Fault = new UserLabelQuintuple();
            this.ulCmz15Fault = new UserLabelQuintuple();
            this.ulCmz30Fault = new UserLabelQuintuple();
            this.ulCmz20Fault = new UserLabelQuintuple();
            this.ulCmz10Fault = new UserLabelQuintuple();
            this.userLabelQuintuple15 = new UserLabelQuintuple();
            this.userLabelQuintuple11 = new UserLabelQuintuple();
            this.userLabelQuintuple9 = new UserLabelQuintuple();
            this.ulCmz00Fault = new UserLabelQuintuple();
            this.userLabelQuintuple4 = new UserLabelQuintuple();
            this.ulDIBlinkAlarm = new UserLabelQuintuple();
            this.ulTotalAlarm = new UserLabelQuintuple();
            this.ulNetworkFault = new UserLabelQuintuple();
            this.userLabelQuintuple3 = new UserLabelQuintuple();
            this.ulModuleFault = new UserLabelQuintuple();
            this.userLabelQuintuple2 = new UserLabelQuintuple();
            this.usTitleVLL = new UserGroupPanel();
            this.ulFreq = new UserLabelQuintuple();
            this.ulVLNHeader1 = new UserLabelQuintuple();
            this.ulVLN = new UserLabelQuintuple();
            this.ulVLLHeader1 = new UserLabelQuintuple();
            this.ulVLL = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
            this.usTitleVLL.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN);
            this.pMain.Controls.Add(this.usTitleVLL);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(436, 484);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(414, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new Font("Marlett", 9F);
            this.ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new Point(397, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new Point(1, 0);
            this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = StringAlignment.Near;
            this.usTopMax.BackColor = Color.White;
            this.usTopMax.BorderColor = Color.White;
            this.usTopMax.BorderColorAlternative = Color.White;
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new Point(5, 5);
            this.usTopMax.Margin = new Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new Point(13, 0);
            this.usTopMax.Size = new Size(426, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN
            // 
            this.usTitleVLN.Alignment = StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple18);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple14);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple10);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple8);
            this.usTitleVLN.Controls.Add(this.ulCmz05Fault);
            this.usTitleVLN.Controls.Add(this.ulCmz35Fault);
            this.usTitleVLN.Controls.Add(this.ulCmz25Fault);
            this.usTitleVLN.Controls.Add(this.ulCmz15Fault);
            this.usTitleVLN.Controls.Add(this.ulCmz30Fault);
            this.usTitleVLN.Controls.Add(this.ulCmz20Fault);
            this.usTitleVLN.Controls.Add(this.ulCmz10Fault);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple15);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple11);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple9);
            this.usTitleVLN.Controls.Add(this.ulCmz00Fault);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple4);
            this.usTitleVLN.Controls.Add(this.ulDIBlinkAlarm);
            this.usTitleVLN.Controls.Add(this.ulTotalAlarm);
            this.usTitleVLN.Controls.Add(this.ulNetworkFault);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple3);
            this.usTitleVLN.Controls.Add(this.ulModuleFault);
            this.usTitleVLN.Controls.Add(this.userLabelQuintuple2);
            this.usTitleVLN.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLN.LineAlignment = StringAlignment.Near;
            this.usTitleVLN.Location = new Point(10, 30);
            this.usTitleVLN.Margin = new Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new Size(416, 293);
            this.usTitleVLN.TabIndex = 3;
            this.usTitleVLN.Title = "Fault";
            // 
            // userLabelQuintuple18
            // 
            this.userLabelQuintuple18.AllowNarrowSetWidth = true;
            this.userLabelQuintuple18.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor1 = Color.Empty;
            this.userLabelQuintuple18.BackColor2 = Color.Empty;
            this.userLabelQuintuple18.BackColor3 = Color.Empty;
            this.userLabelQuintuple18.BackColor4 = Color.Empty;
            this.userLabelQuintuple18.BackColor5 = Color.Empty;
            this.userLabelQuintuple18.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple18.ColHeaderWidth = 0;
            this.userLabelQuintuple18.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple18.ForeColor1 = Color.Empty;
            this.userLabelQuintuple18.ForeColor2 = Color.Empty;
            this.userLabelQuintuple18.ForeColor3 = Color.Empty;
            this.userLabelQuintuple18.ForeColor4 = Color.Empty;
            this.userLabelQuintuple18.ForeColor5 = Color.Empty;
            this.userLabelQuintuple18.Location = new Point(271, 222);
            this.userLabelQuintuple18.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple18.Name = "userLabelQuintuple18";
            this.userLabelQuintuple18.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.Size = new Size(136, 11);
            this.userLabelQuintuple18.TabIndex = 17;
            this.userLabelQuintuple18.Text1 = "35";
            this.userLabelQuintuple18.Text2 = "36";
            this.userLabelQuintuple18.Text3 = "37";
            this.userLabelQuintuple18.Text4 = "38";
            this.userLabelQuintuple18.Text5 = "39";
            // 
            // userLabelQuintuple14
            // 
            this.userLabelQuintuple14.AllowNarrowSetWidth = true;
            this.userLabelQuintuple14.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple14.BackColor1 = Color.Empty;
            this.userLabelQuintuple14.BackColor2 = Color.Empty;
            this.userLabelQuintuple14.BackColor3 = Color.Empty;
            this.userLabelQuintuple14.BackColor4 = Color.Empty;
            this.userLabelQuintuple14.BackColor5 = Color.Empty;
            this.userLabelQuintuple14.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple14.ColHeaderWidth = 0;
            this.userLabelQuintuple14.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple14.ForeColor1 = Color.Empty;
            this.userLabelQuintuple14.ForeColor2 = Color.Empty;
            this.userLabelQuintuple14.ForeColor3 = Color.Empty;
            this.userLabelQuintuple14.ForeColor4 = Color.Empty;
            this.userLabelQuintuple14.ForeColor5 = Color.Empty;
            this.userLabelQuintuple14.Location = new Point(271, 185);
            this.userLabelQuintuple14.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple14.Name = "userLabelQuintuple14";
            this.userLabelQuintuple14.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple14.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple14.Size = new Size(136, 11);
            this.userLabelQuintuple14.TabIndex = 13;
            this.userLabelQuintuple14.Text1 = "25";
            this.userLabelQuintuple14.Text2 = "26";
            this.userLabelQuintuple14.Text3 = "27";
            this.userLabelQuintuple14.Text4 = "28";
            this.userLabelQuintuple14.Text5 = "29";
            // 
            // userLabelQuintuple10
            // 
            this.userLabelQuintuple10.AllowNarrowSetWidth = true;
            this.userLabelQuintuple10.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple10.BackColor1 = Color.Empty;
            this.userLabelQuintuple10.BackColor2 = Color.Empty;
            this.userLabelQuintuple10.BackColor3 = Color.Empty;
            this.userLabelQuintuple10.BackColor4 = Color.Empty;
            this.userLabelQuintuple10.BackColor5 = Color.Empty;
            this.userLabelQuintuple10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple10.ColHeaderWidth = 0;
            this.userLabelQuintuple10.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple10.ForeColor1 = Color.Empty;
            this.userLabelQuintuple10.ForeColor2 = Color.Empty;
            this.userLabelQuintuple10.ForeColor3 = Color.Empty;
            this.userLabelQuintuple10.ForeColor4 = Color.Empty;
            this.userLabelQuintuple10.ForeColor5 = Color.Empty;
            this.userLabelQuintuple10.Location = new Point(271, 147);
            this.userLabelQuintuple10.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple10.Name = "userLabelQuintuple10";
            this.userLabelQuintuple10.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.Size = new Size(136, 11);
            this.userLabelQuintuple10.TabIndex = 9;
            this.userLabelQuintuple10.Text1 = "15";
            this.userLabelQuintuple10.Text2 = "16";
            this.userLabelQuintuple10.Text3 = "17";
            this.userLabelQuintuple10.Text4 = "18";
            this.userLabelQuintuple10.Text5 = "19";
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple8.BackColor1 = Color.Empty;
            this.userLabelQuintuple8.BackColor2 = Color.Empty;
            this.userLabelQuintuple8.BackColor3 = Color.Empty;
            this.userLabelQuintuple8.BackColor4 = Color.Empty;
            this.userLabelQuintuple8.BackColor5 = Color.Empty;
            this.userLabelQuintuple8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.ColHeaderWidth = 0;
            this.userLabelQuintuple8.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = Color.Empty;
            this.userLabelQuintuple8.Location = new Point(271, 109);
            this.userLabelQuintuple8.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new Size(136, 11);
            this.userLabelQuintuple8.TabIndex = 5;
            this.userLabelQuintuple8.Text1 = "05";
            this.userLabelQuintuple8.Text2 = "06";
            this.userLabelQuintuple8.Text3 = "07";
            this.userLabelQuintuple8.Text4 = "08";
            this.userLabelQuintuple8.Text5 = "09";
            // 
            // ulCmz05Fault
            // 
            this.ulCmz05Fault.AllowNarrowSetWidth = true;
            this.ulCmz05Fault.BackColor = Color.White;
            this.ulCmz05Fault.BackColor1 = Color.Empty;
            this.ulCmz05Fault.BackColor2 = Color.Empty;
            this.ulCmz05Fault.BackColor3 = Color.Empty;
            this.ulCmz05Fault.BackColor4 = Color.Empty;
            this.ulCmz05Fault.BackColor5 = Color.Empty;
            this.ulCmz05Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz05Fault.ColHeaderWidth = 0;
            this.ulCmz05Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz05Fault.ForeColor1 = Color.Empty;
            this.ulCmz05Fault.ForeColor2 = Color.Empty;
            this.ulCmz05Fault.ForeColor3 = Color.Empty;
            this.ulCmz05Fault.ForeColor4 = Color.Empty;
            this.ulCmz05Fault.ForeColor5 = Color.Empty;
            this.ulCmz05Fault.Location = new Point(271, 120);
            this.ulCmz05Fault.Margin = new Padding(0);
            this.ulCmz05Fault.MaxRatio = 0.9F;
            this.ulCmz05Fault.Name = "ulCmz05Fault";
            this.ulCmz05Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz05Fault.Size = new Size(136, 23);
            this.ulCmz05Fault.TabIndex = 7;
            this.ulCmz05Fault.Text1 = "";
            this.ulCmz05Fault.Text2 = "";
            this.ulCmz05Fault.Text3 = "";
            this.ulCmz05Fault.Text4 = "";
            this.ulCmz05Fault.Text5 = "";
            // 
            // ulCmz35Fault
            // 
            this.ulCmz35Fault.AllowNarrowSetWidth = true;
            this.ulCmz35Fault.BackColor = Color.White;
            this.ulCmz35Fault.BackColor1 = Color.Empty;
            this.ulCmz35Fault.BackColor2 = Color.Empty;
            this.ulCmz35Fault.BackColor3 = Color.Empty;
            this.ulCmz35Fault.BackColor4 = Color.Empty;
            this.ulCmz35Fault.BackColor5 = Color.Empty;
            this.ulCmz35Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz35Fault.ColHeaderWidth = 0;
            this.ulCmz35Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz35Fault.ForeColor1 = Color.Empty;
            this.ulCmz35Fault.ForeColor2 = Color.Empty;
            this.ulCmz35Fault.ForeColor3 = Color.Empty;
            this.ulCmz35Fault.ForeColor4 = Color.Empty;
            this.ulCmz35Fault.ForeColor5 = Color.Empty;
            this.ulCmz35Fault.Location = new Point(271, 234);
            this.ulCmz35Fault.Margin = new Padding(0);
            this.ulCmz35Fault.MaxRatio = 0.9F;
            this.ulCmz35Fault.Name = "ulCmz35Fault";
            this.ulCmz35Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz35Fault.Size = new Size(136, 23);
            this.ulCmz35Fault.TabIndex = 19;
            this.ulCmz35Fault.Text1 = "";
            this.ulCmz35Fault.Text2 = "";
            this.ulCmz35Fault.Text3 = "";
            this.ulCmz35Fault.Text4 = "";
            this.ulCmz35Fault.Text5 = "";
            // 
            // ulCmz25Fault
            // 
            this.ulCmz25Fault.AllowNarrowSetWidth = true;
            this.ulCmz25Fault.BackColor = Color.White;
            this.ulCmz25Fault.BackColor1 = Color.Empty;
            this.ulCmz25Fault.BackColor2 = Color.Empty;
            this.ulCmz25Fault.BackColor3 = Color.Empty;
            this.ulCmz25Fault.BackColor4 = Color.Empty;
            this.ulCmz25Fault.BackColor5 = Color.Empty;
            this.ulCmz25Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz25Fault.ColHeaderWidth = 0;
            this.ulCmz25Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz25Fault.ForeColor1 = Color.Empty;
            this.ulCmz25Fault.ForeColor2 = Color.Empty;
            this.ulCmz25Fault.ForeColor3 = Color.Empty;
            this.ulCmz25Fault.ForeColor4 = Color.Empty;
            this.ulCmz25Fault.ForeColor5 = Color.Empty;
            this.ulCmz25Fault.Location = new Point(271, 196);
            this.ulCmz25Fault.Margin = new Padding(0);
            this.ulCmz25Fault.MaxRatio = 0.9F;
            this.ulCmz25Fault.Name = "ulCmz25Fault";
            this.ulCmz25Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz25Fault.Size = new Size(136, 23);
            this.ulCmz25Fault.TabIndex = 15;
            this.ulCmz25Fault.Text1 = "";
            this.ulCmz25Fault.Text2 = "";
            this.ulCmz25Fault.Text3 = "";
            this.ulCmz25Fault.Text4 = "";
            this.ulCmz25Fault.Text5 = "";
            // 
            // ulCmz15Fault
            // 
            this.ulCmz15Fault.AllowNarrowSetWidth = true;
            this.ulCmz15Fault.BackColor = Color.White;
            this.ulCmz15Fault.BackColor1 = Color.Empty;
            this.ulCmz15Fault.BackColor2 = Color.Empty;
            this.ulCmz15Fault.BackColor3 = Color.Empty;
            this.ulCmz15Fault.BackColor4 = Color.Empty;
            this.ulCmz15Fault.BackColor5 = Color.Empty;
            this.ulCmz15Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz15Fault.ColHeaderWidth = 0;
            this.ulCmz15Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz15Fault.ForeColor1 = Color.Empty;
            this.ulCmz15Fault.ForeColor2 = Color.Empty;
            this.ulCmz15Fault.ForeColor3 = Color.Empty;
            this.ulCmz15Fault.ForeColor4 = Color.Empty;
            this.ulCmz15Fault.ForeColor5 = Color.Empty;
            this.ulCmz15Fault.Location = new Point(271, 158);
            this.ulCmz15Fault.Margin = new Padding(0);
            this.ulCmz15Fault.MaxRatio = 0.9F;
            this.ulCmz15Fault.Name = "ulCmz15Fault";
            this.ulCmz15Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz15Fault.Size = new Size(136, 23);
            this.ulCmz15Fault.TabIndex = 11;
            this.ulCmz15Fault.Text1 = "";
            this.ulCmz15Fault.Text2 = "";
            this.ulCmz15Fault.Text3 = "";
            this.ulCmz15Fault.Text4 = "";
            this.ulCmz15Fault.Text5 = "";
            // 
            // ulCmz30Fault
            // 
            this.ulCmz30Fault.AllowNarrowSetWidth = true;
            this.ulCmz30Fault.BackColor = Color.White;
            this.ulCmz30Fault.BackColor1 = Color.Empty;
            this.ulCmz30Fault.BackColor2 = Color.Empty;
            this.ulCmz30Fault.BackColor3 = Color.Empty;
            this.ulCmz30Fault.BackColor4 = Color.Empty;
            this.ulCmz30Fault.BackColor5 = Color.Empty;
            this.ulCmz30Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz30Fault.ColHeaderWidth = 123;
            this.ulCmz30Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz30Fault.ForeColor1 = Color.Empty;
            this.ulCmz30Fault.ForeColor2 = Color.Empty;
            this.ulCmz30Fault.ForeColor3 = Color.Empty;
            this.ulCmz30Fault.ForeColor4 = Color.Empty;
            this.ulCmz30Fault.ForeColor5 = Color.Empty;
            this.ulCmz30Fault.Location = new Point(9, 234);
            this.ulCmz30Fault.Margin = new Padding(0);
            this.ulCmz30Fault.MaxRatio = 0.9F;
            this.ulCmz30Fault.Name = "ulCmz30Fault";
            this.ulCmz30Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz30Fault.Size = new Size(259, 23);
            this.ulCmz30Fault.TabIndex = 18;
            this.ulCmz30Fault.Text1 = "";
            this.ulCmz30Fault.Text2 = "";
            this.ulCmz30Fault.Text3 = "";
            this.ulCmz30Fault.Text4 = "";
            this.ulCmz30Fault.Text5 = "";
            // 
            // ulCmz20Fault
            // 
            this.ulCmz20Fault.AllowNarrowSetWidth = true;
            this.ulCmz20Fault.BackColor = Color.White;
            this.ulCmz20Fault.BackColor1 = Color.Empty;
            this.ulCmz20Fault.BackColor2 = Color.Empty;
            this.ulCmz20Fault.BackColor3 = Color.Empty;
            this.ulCmz20Fault.BackColor4 = Color.Empty;
            this.ulCmz20Fault.BackColor5 = Color.Empty;
            this.ulCmz20Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz20Fault.ColHeaderWidth = 123;
            this.ulCmz20Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz20Fault.ForeColor1 = Color.Empty;
            this.ulCmz20Fault.ForeColor2 = Color.Empty;
            this.ulCmz20Fault.ForeColor3 = Color.Empty;
            this.ulCmz20Fault.ForeColor4 = Color.Empty;
            this.ulCmz20Fault.ForeColor5 = Color.Empty;
            this.ulCmz20Fault.Location = new Point(9, 196);
            this.ulCmz20Fault.Margin = new Padding(0);
            this.ulCmz20Fault.MaxRatio = 0.9F;
            this.ulCmz20Fault.Name = "ulCmz20Fault";
            this.ulCmz20Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz20Fault.Size = new Size(259, 23);
            this.ulCmz20Fault.TabIndex = 14;
            this.ulCmz20Fault.Text1 = "";
            this.ulCmz20Fault.Text2 = "";
            this.ulCmz20Fault.Text3 = "";
            this.ulCmz20Fault.Text4 = "";
            this.ulCmz20Fault.Text5 = "";
            // 
            // ulCmz10Fault
            // 
            this.ulCmz10Fault.AllowNarrowSetWidth = true;
            this.ulCmz10Fault.BackColor = Color.White;
            this.ulCmz10Fault.BackColor1 = Color.Empty;
            this.ulCmz10Fault.BackColor2 = Color.Empty;
            this.ulCmz10Fault.BackColor3 = Color.Empty;
            this.ulCmz10Fault.BackColor4 = Color.Empty;
            this.ulCmz10Fault.BackColor5 = Color.Empty;
            this.ulCmz10Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz10Fault.ColHeaderWidth = 123;
            this.ulCmz10Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz10Fault.ForeColor1 = Color.Empty;
            this.ulCmz10Fault.ForeColor2 = Color.Empty;
            this.ulCmz10Fault.ForeColor3 = Color.Empty;
            this.ulCmz10Fault.ForeColor4 = Color.Empty;
            this.ulCmz10Fault.ForeColor5 = Color.Empty;
            this.ulCmz10Fault.Location = new Point(9, 158);
            this.ulCmz10Fault.Margin = new Padding(0);
            this.ulCmz10Fault.MaxRatio = 0.9F;
            this.ulCmz10Fault.Name = "ulCmz10Fault";
            this.ulCmz10Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz10Fault.Size = new Size(259, 23);
            this.ulCmz10Fault.TabIndex = 10;
            this.ulCmz10Fault.Text1 = "";
            this.ulCmz10Fault.Text2 = "";
            this.ulCmz10Fault.Text3 = "";
            this.ulCmz10Fault.Text4 = "";
            this.ulCmz10Fault.Text5 = "";
            // 
            // userLabelQuintuple15
            // 
            this.userLabelQuintuple15.AllowNarrowSetWidth = true;
            this.userLabelQuintuple15.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple15.BackColor1 = Color.Empty;
            this.userLabelQuintuple15.BackColor2 = Color.Empty;
            this.userLabelQuintuple15.BackColor3 = Color.Empty;
            this.userLabelQuintuple15.BackColor4 = Color.Empty;
            this.userLabelQuintuple15.BackColor5 = Color.Empty;
            this.userLabelQuintuple15.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple15.ColHeaderWidth = 123;
            this.userLabelQuintuple15.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple15.ForeColor1 = Color.Empty;
            this.userLabelQuintuple15.ForeColor2 = Color.Empty;
            this.userLabelQuintuple15.ForeColor3 = Color.Empty;
            this.userLabelQuintuple15.ForeColor4 = Color.Empty;
            this.userLabelQuintuple15.ForeColor5 = Color.Empty;
            this.userLabelQuintuple15.Location = new Point(9, 223);
            this.userLabelQuintuple15.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple15.Name = "userLabelQuintuple15";
            this.userLabelQuintuple15.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple15.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple15.Size = new Size(259, 11);
            this.userLabelQuintuple15.TabIndex = 16;
            this.userLabelQuintuple15.Text1 = "30";
            this.userLabelQuintuple15.Text2 = "31";
            this.userLabelQuintuple15.Text3 = "32";
            this.userLabelQuintuple15.Text4 = "33";
            this.userLabelQuintuple15.Text5 = "34";
            // 
            // userLabelQuintuple11
            // 
            this.userLabelQuintuple11.AllowNarrowSetWidth = true;
            this.userLabelQuintuple11.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple11.BackColor1 = Color.Empty;
            this.userLabelQuintuple11.BackColor2 = Color.Empty;
            this.userLabelQuintuple11.BackColor3 = Color.Empty;
            this.userLabelQuintuple11.BackColor4 = Color.Empty;
            this.userLabelQuintuple11.BackColor5 = Color.Empty;
            this.userLabelQuintuple11.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple11.ColHeaderWidth = 123;
            this.userLabelQuintuple11.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple11.ForeColor1 = Color.Empty;
            this.userLabelQuintuple11.ForeColor2 = Color.Empty;
            this.userLabelQuintuple11.ForeColor3 = Color.Empty;
            this.userLabelQuintuple11.ForeColor4 = Color.Empty;
            this.userLabelQuintuple11.ForeColor5 = Color.Empty;
            this.userLabelQuintuple11.Location = new Point(9, 185);
            this.userLabelQuintuple11.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple11.Name = "userLabelQuintuple11";
            this.userLabelQuintuple11.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple11.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple11.Size = new Size(259, 11);
            this.userLabelQuintuple11.TabIndex = 12;
            this.userLabelQuintuple11.Text1 = "20";
            this.userLabelQuintuple11.Text2 = "21";
            this.userLabelQuintuple11.Text3 = "22";
            this.userLabelQuintuple11.Text4 = "23";
            this.userLabelQuintuple11.Text5 = "24";
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple9.BackColor1 = Color.Empty;
            this.userLabelQuintuple9.BackColor2 = Color.Empty;
            this.userLabelQuintuple9.BackColor3 = Color.Empty;
            this.userLabelQuintuple9.BackColor4 = Color.Empty;
            this.userLabelQuintuple9.BackColor5 = Color.Empty;
            this.userLabelQuintuple9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.ColHeaderWidth = 123;
            this.userLabelQuintuple9.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = Color.Empty;
            this.userLabelQuintuple9.ForeColor2 = Color.Empty;
            this.userLabelQuintuple9.ForeColor3 = Color.Empty;
            this.userLabelQuintuple9.ForeColor4 = Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = Color.Empty;
            this.userLabelQuintuple9.Location = new Point(9, 147);
            this.userLabelQuintuple9.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new Size(259, 11);
            this.userLabelQuintuple9.TabIndex = 8;
            this.userLabelQuintuple9.Text1 = "10";
            this.userLabelQuintuple9.Text2 = "11";
            this.userLabelQuintuple9.Text3 = "12";
            this.userLabelQuintuple9.Text4 = "13";
            this.userLabelQuintuple9.Text5 = "14";
            // 
            // ulCmz00Fault
            // 
            this.ulCmz00Fault.AllowNarrowSetWidth = true;
            this.ulCmz00Fault.BackColor = Color.White;
            this.ulCmz00Fault.BackColor1 = Color.Empty;
            this.ulCmz00Fault.BackColor2 = Color.Empty;
            this.ulCmz00Fault.BackColor3 = Color.Empty;
            this.ulCmz00Fault.BackColor4 = Color.Empty;
            this.ulCmz00Fault.BackColor5 = Color.Empty;
            this.ulCmz00Fault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCmz00Fault.ColHeaderWidth = 123;
            this.ulCmz00Fault.Font = new Font("Segoe UI", 9F);
            this.ulCmz00Fault.ForeColor1 = Color.Empty;
            this.ulCmz00Fault.ForeColor2 = Color.Empty;
            this.ulCmz00Fault.ForeColor3 = Color.Empty;
            this.ulCmz00Fault.ForeColor4 = Color.Empty;
            this.ulCmz00Fault.ForeColor5 = Color.Empty;
            this.ulCmz00Fault.Location = new Point(9, 120);
            this.ulCmz00Fault.Margin = new Padding(0);
            this.ulCmz00Fault.MaxRatio = 0.9F;
            this.ulCmz00Fault.Name = "ulCmz00Fault";
            this.ulCmz00Fault.Padding = new Padding(0, 0, 0, 3);
            this.ulCmz00Fault.Size = new Size(259, 23);
            this.ulCmz00Fault.TabIndex = 6;
            this.ulCmz00Fault.Text = "CMZ Fault";
            this.ulCmz00Fault.Text1 = "";
            this.ulCmz00Fault.Text2 = "";
            this.ulCmz00Fault.Text3 = "";
            this.ulCmz00Fault.Text4 = "";
            this.ulCmz00Fault.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor1 = Color.Empty;
            this.userLabelQuintuple4.BackColor2 = Color.Empty;
            this.userLabelQuintuple4.BackColor3 = Color.Empty;
            this.userLabelQuintuple4.BackColor4 = Color.Empty;
            this.userLabelQuintuple4.BackColor5 = Color.Empty;
            this.userLabelQuintuple4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColHeaderWidth = 123;
            this.userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = Color.Empty;
            this.userLabelQuintuple4.Location = new Point(9, 109);
            this.userLabelQuintuple4.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new Size(259, 11);
            this.userLabelQuintuple4.TabIndex = 4;
            this.userLabelQuintuple4.Text1 = "00";
            this.userLabelQuintuple4.Text2 = "01";
            this.userLabelQuintuple4.Text3 = "02";
            this.userLabelQuintuple4.Text4 = "03";
            this.userLabelQuintuple4.Text5 = "04";
            // 
            // ulDIBlinkAlarm
            // 
            this.ulDIBlinkAlarm.AllowNarrowSetWidth = true;
            this.ulDIBlinkAlarm.BackColor = Color.White;
            this.ulDIBlinkAlarm.BackColor1 = Color.Empty;
            this.ulDIBlinkAlarm.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulDIBlinkAlarm.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulDIBlinkAlarm.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulDIBlinkAlarm.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulDIBlinkAlarm.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIBlinkAlarm.ColCount = 1;
            this.ulDIBlinkAlarm.ColHeaderWidth = 123;
            this.ulDIBlinkAlarm.Font = new Font("Segoe UI", 9F);
            this.ulDIBlinkAlarm.ForeColor1 = Color.Empty;
            this.ulDIBlinkAlarm.ForeColor2 = Color.Empty;
            this.ulDIBlinkAlarm.ForeColor3 = Color.Empty;
            this.ulDIBlinkAlarm.ForeColor4 = Color.Empty;
            this.ulDIBlinkAlarm.ForeColor5 = Color.Empty;
            this.ulDIBlinkAlarm.Location = new Point(217, 264);
            this.ulDIBlinkAlarm.Margin = new Padding(0);
            this.ulDIBlinkAlarm.MaxRatio = 0.9F;
            this.ulDIBlinkAlarm.Name = "ulDIBlinkAlarm";
            this.ulDIBlinkAlarm.Size = new Size(190, 20);
            this.ulDIBlinkAlarm.TabIndex = 21;
            this.ulDIBlinkAlarm.Text = "DI Blink Alarm";
            this.ulDIBlinkAlarm.Text1 = "";
            this.ulDIBlinkAlarm.Text2 = "";
            this.ulDIBlinkAlarm.Text3 = "";
            this.ulDIBlinkAlarm.Text4 = "";
            this.ulDIBlinkAlarm.Text5 = "";
            // 
            // ulTotalAlarm
            // 
            this.ulTotalAlarm.AllowNarrowSetWidth = true;
            this.ulTotalAlarm.BackColor = Color.White;
            this.ulTotalAlarm.BackColor1 = Color.Empty;
            this.ulTotalAlarm.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulTotalAlarm.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulTotalAlarm.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulTotalAlarm.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulTotalAlarm.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulTotalAlarm.ColCount = 1;
            this.ulTotalAlarm.ColHeaderWidth = 123;
            this.ulTotalAlarm.Font = new Font("Segoe UI", 9F);
            this.ulTotalAlarm.ForeColor1 = Color.Empty;
            this.ulTotalAlarm.ForeColor2 = Color.Empty;
            this.ulTotalAlarm.ForeColor3 = Color.Empty;
            this.ulTotalAlarm.ForeColor4 = Color.Empty;
            this.ulTotalAlarm.ForeColor5 = Color.Empty;
            this.ulTotalAlarm.Location = new Point(9, 264);
            this.ulTotalAlarm.Margin = new Padding(0, 7, 0, 0);
            this.ulTotalAlarm.MaxRatio = 0.9F;
            this.ulTotalAlarm.Name = "ulTotalAlarm";
            this.ulTotalAlarm.Size = new Size(190, 20);
            this.ulTotalAlarm.TabIndex = 20;
            this.ulTotalAlarm.Text = "Total Alarm";
            this.ulTotalAlarm.Text1 = "";
            this.ulTotalAlarm.Text2 = "";
            this.ulTotalAlarm.Text3 = "";
            this.ulTotalAlarm.Text4 = "";
            this.ulTotalAlarm.Text5 = "";
            // 
            // ulNetworkFault
            // 
            this.ulNetworkFault.AllowNarrowSetWidth = true;
            this.ulNetworkFault.BackColor = Color.White;
            this.ulNetworkFault.BackColor1 = Color.Empty;
            this.ulNetworkFault.BackColor2 = Color.Empty;
            this.ulNetworkFault.BackColor3 = Color.Empty;
            this.ulNetworkFault.BackColor4 = Color.Empty;
            this.ulNetworkFault.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulNetworkFault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulNetworkFault.ColHeaderWidth = 123;
            this.ulNetworkFault.Font = new Font("Segoe UI", 9F);
            this.ulNetworkFault.ForeColor1 = Color.Empty;
            this.ulNetworkFault.ForeColor2 = Color.Empty;
            this.ulNetworkFault.ForeColor3 = Color.Empty;
            this.ulNetworkFault.ForeColor4 = Color.Empty;
            this.ulNetworkFault.ForeColor5 = Color.Empty;
            this.ulNetworkFault.Location = new Point(9, 82);
            this.ulNetworkFault.Margin = new Padding(0);
            this.ulNetworkFault.MaxRatio = 0.9F;
            this.ulNetworkFault.Name = "ulNetworkFault";
            this.ulNetworkFault.Padding = new Padding(0, 0, 0, 3);
            this.ulNetworkFault.Size = new Size(398, 23);
            this.ulNetworkFault.TabIndex = 3;
            this.ulNetworkFault.Text = "Network Fault";
            this.ulNetworkFault.Text1 = "";
            this.ulNetworkFault.Text2 = "";
            this.ulNetworkFault.Text3 = "";
            this.ulNetworkFault.Text4 = "";
            this.ulNetworkFault.Text5 = "";
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor1 = Color.Empty;
            this.userLabelQuintuple3.BackColor2 = Color.Empty;
            this.userLabelQuintuple3.BackColor3 = Color.Empty;
            this.userLabelQuintuple3.BackColor4 = Color.Empty;
            this.userLabelQuintuple3.BackColor5 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.ColHeaderWidth = 123;
            this.userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = Color.Empty;
            this.userLabelQuintuple3.Location = new Point(9, 71);
            this.userLabelQuintuple3.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new Size(398, 11);
            this.userLabelQuintuple3.TabIndex = 2;
            this.userLabelQuintuple3.Text1 = "ETH 1";
            this.userLabelQuintuple3.Text2 = "ETH 2";
            this.userLabelQuintuple3.Text3 = "NTP";
            this.userLabelQuintuple3.Text4 = "Loop";
            this.userLabelQuintuple3.Text5 = "";
            // 
            // ulModuleFault
            // 
            this.ulModuleFault.AllowNarrowSetWidth = true;
            this.ulModuleFault.BackColor = Color.White;
            this.ulModuleFault.BackColor1 = Color.Empty;
            this.ulModuleFault.BackColor2 = Color.Empty;
            this.ulModuleFault.BackColor3 = Color.Empty;
            this.ulModuleFault.BackColor4 = Color.Empty;
            this.ulModuleFault.BackColor5 = Color.Empty;
            this.ulModuleFault.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulModuleFault.ColHeaderWidth = 123;
            this.ulModuleFault.Font = new Font("Segoe UI", 9F);
            this.ulModuleFault.ForeColor1 = Color.Empty;
            this.ulModuleFault.ForeColor2 = Color.Empty;
            this.ulModuleFault.ForeColor3 = Color.Empty;
            this.ulModuleFault.ForeColor4 = Color.Empty;
            this.ulModuleFault.ForeColor5 = Color.Empty;
            this.ulModuleFault.Location = new Point(9, 44);
            this.ulModuleFault.Margin = new Padding(0);
            this.ulModuleFault.MaxRatio = 0.9F;
            this.ulModuleFault.Name = "ulModuleFault";
            this.ulModuleFault.Padding = new Padding(0, 0, 0, 3);
            this.ulModuleFault.Size = new Size(398, 23);
            this.ulModuleFault.TabIndex = 1;
            this.ulModuleFault.Text = "Module Fault";
            this.ulModuleFault.Text1 = "";
            this.ulModuleFault.Text2 = "";
            this.ulModuleFault.Text3 = "";
            this.ulModuleFault.Text4 = "";
            this.ulModuleFault.Text5 = "";
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor1 = Color.Empty;
            this.userLabelQuintuple2.BackColor2 = Color.Empty;
            this.userLabelQuintuple2.BackColor3 = Color.Empty;
            this.userLabelQuintuple2.BackColor4 = Color.Empty;
            this.userLabelQuintuple2.BackColor5 = Color.Empty;
            this.userLabelQuintuple2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.ColHeaderWidth = 123;
            this.userLabelQuintuple2.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = Color.Empty;
            this.userLabelQuintuple2.Location = new Point(9, 33);
            this.userLabelQuintuple2.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new Size(398, 11);
            this.userLabelQuintuple2.TabIndex = 0;
            this.userLabelQuintuple2.Text1 = "Measure";
            this.userLabelQuintuple2.Text2 = "Module 1";
            this.userLabelQuintuple2.Text3 = "Module 2";
            this.userLabelQuintuple2.Text4 = "Module 3";
            this.userLabelQuintuple2.Text5 = "Module 4";
            // 
            // usTitleVLL
            // 
            this.usTitleVLL.Alignment = StringAlignment.Near;
            this.usTitleVLL.Controls.Add(this.ulFreq);
            this.usTitleVLL.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLL.Controls.Add(this.ulVLN);
            this.usTitleVLL.Controls.Add(this.ulVLLHeader1);
            this.usTitleVLL.Controls.Add(this.ulVLL);
            this.usTitleVLL.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLL.LineAlignment = StringAlignment.Near;
            this.usTitleVLL.Location = new Point(10, 333);
            this.usTitleVLL.Margin = new Padding(5);
            this.usTitleVLL.Name = "usTitleVLL";
            this.usTitleVLL.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLL.Size = new Size(416, 141);
            this.usTitleVLL.TabIndex = 4;
            this.usTitleVLL.Title = "Measurement Data";
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = Color.White;
            this.ulFreq.BackColor1 = Color.Empty;
            this.ulFreq.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 123;
            this.ulFreq.Font = new Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = Color.Empty;
            this.ulFreq.ForeColor2 = Color.Empty;
            this.ulFreq.ForeColor3 = Color.Empty;
            this.ulFreq.ForeColor4 = Color.Empty;
            this.ulFreq.ForeColor5 = Color.Empty;
            this.ulFreq.Location = new Point(9, 112);
            this.ulFreq.Margin = new Padding(0, 7, 0, 0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Size = new Size(398, 20);
            this.ulFreq.TabIndex = 4;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor = Color.FromArgb(216, 225, 238);
            this.ulVLNHeader1.BackColor1 = Color.Empty;
            this.ulVLNHeader1.BackColor2 = Color.Empty;
            this.ulVLNHeader1.BackColor3 = Color.Empty;
            this.ulVLNHeader1.BackColor4 = Color.Empty;
            this.ulVLNHeader1.BackColor5 = Color.Gray;
            this.ulVLNHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNHeader1.ColCount = 4;
            this.ulVLNHeader1.ColHeaderWidth = 123;
            this.ulVLNHeader1.Font = new Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = Color.Empty;
            this.ulVLNHeader1.ForeColor2 = Color.Empty;
            this.ulVLNHeader1.ForeColor3 = Color.Empty;
            this.ulVLNHeader1.ForeColor4 = Color.Empty;
            this.ulVLNHeader1.ForeColor5 = Color.White;
            this.ulVLNHeader1.Location = new Point(9, 71);
            this.ulVLNHeader1.Margin = new Padding(10, 4, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new Size(398, 11);
            this.ulVLNHeader1.TabIndex = 2;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "B";
            this.ulVLNHeader1.Text3 = "C";
            this.ulVLNHeader1.Text4 = "Average";
            this.ulVLNHeader1.Text5 = "Residual";
            // 
            // ulVLN
            // 
            this.ulVLN.Alignment = StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = Color.White;
            this.ulVLN.BackColor1 = Color.Empty;
            this.ulVLN.BackColor2 = Color.Empty;
            this.ulVLN.BackColor3 = Color.Empty;
            this.ulVLN.BackColor4 = Color.Empty;
            this.ulVLN.BackColor5 = Color.Empty;
            this.ulVLN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 123;
            this.ulVLN.Font = new Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = Color.Empty;
            this.ulVLN.ForeColor2 = Color.Empty;
            this.ulVLN.ForeColor3 = Color.Empty;
            this.ulVLN.ForeColor4 = Color.Empty;
            this.ulVLN.ForeColor5 = Color.Empty;
            this.ulVLN.Location = new Point(9, 82);
            this.ulVLN.Margin = new Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new Padding(0, 0, 0, 3);
            this.ulVLN.Size = new Size(398, 23);
            this.ulVLN.TabIndex = 3;
            this.ulVLN.Text = "Voltage L-N [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // ulVLLHeader1
            // 
            this.ulVLLHeader1.AllowNarrowSetWidth = true;
            this.ulVLLHeader1.BackColor = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader1.BackColor1 = Color.Empty;
            this.ulVLLHeader1.BackColor2 = Color.Empty;
            this.ulVLLHeader1.BackColor3 = Color.Empty;
            this.ulVLLHeader1.BackColor4 = Color.Empty;
            this.ulVLLHeader1.BackColor5 = Color.Empty;
            this.ulVLLHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader1.ColCount = 4;
            this.ulVLLHeader1.ColHeaderWidth = 123;
            this.ulVLLHeader1.Font = new Font("Segoe UI", 8F);
            this.ulVLLHeader1.ForeColor1 = Color.Empty;
            this.ulVLLHeader1.ForeColor2 = Color.Empty;
            this.ulVLLHeader1.ForeColor3 = Color.Empty;
            this.ulVLLHeader1.ForeColor4 = Color.Empty;
            this.ulVLLHeader1.ForeColor5 = Color.Empty;
            this.ulVLLHeader1.Location = new Point(9, 33);
            this.ulVLLHeader1.Margin = new Padding(0, 4, 0, 1);
            this.ulVLLHeader1.Name = "ulVLLHeader1";
            this.ulVLLHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLLHeader1.Size = new Size(398, 11);
            this.ulVLLHeader1.TabIndex = 0;
            this.ulVLLHeader1.Text1 = "AB";
            this.ulVLLHeader1.Text2 = "BC";
            this.ulVLLHeader1.Text3 = "CA";
            this.ulVLLHeader1.Text4 = "Average";
            this.ulVLLHeader1.Text5 = "";
            // 
            // ulVLL
            // 
            this.ulVLL.Alignment = StringAlignment.Far;
            this.ulVLL.AllowNarrowSetWidth = true;
            this.ulVLL.BackColor = Color.White;
            this.ulVLL.BackColor1 = Color.Empty;
            this.ulVLL.BackColor2 = Color.Empty;
            this.ulVLL.BackColor3 = Color.Empty;
            this.ulVLL.BackColor4 = Color.Empty;
            this.ulVLL.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulVLL.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 123;
            this.ulVLL.Font = new Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = Color.Empty;
            this.ulVLL.ForeColor2 = Color.Empty;
            this.ulVLL.ForeColor3 = Color.Empty;
            this.ulVLL.ForeColor4 = Color.Empty;
            this.ulVLL.ForeColor5 = Color.Empty;
            this.ulVLL.Location = new Point(9, 44);
            this.ulVLL.Margin = new Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new Padding(0, 0, 0, 3);
            this.ulVLL.Size = new Size(398, 23);
            this.ulVLL.TabIndex = 1;
            this.ulVLL.Text = "Voltage L-L [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = Color.White;
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(436, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(414, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new Point(1, 0);
            this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new Font("Marlett", 9F);
            this.ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new Point(397, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new Point(1, 0);
            this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = StringAlignment.Near;
            this.usTopMin.BackColor = Color.White;
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            this.usTopMin.Size = new Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // AbbrMainSubview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "AbbrMainSubview";
            this.Padding = new Padding(1);
            this.Size = new Size(438, 526);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.usTitleVLL.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
