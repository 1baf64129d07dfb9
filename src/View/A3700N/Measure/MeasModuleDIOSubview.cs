/*
 * Shows the live digital input and output readings of one DIO module in a panel that switches
 * between a full view and a one-line summary bar. A MeasModuleDIOWatch holds the values. The
 * constructor builds the controls and then binds each watch value to one column of a row label, so
 * Apply only retitles the view and hands the new data to the watch. OnLoad records the heights of
 * both panels, and DoShrink reuses them whenever title buttons or double-clicks toggle Shrinking.
 * HideEdgeHoldDI removes the rising and falling hold rows and shrinks the layout by the height
 * they took.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleDIOSubview : UserControl, IMeasSubview, IMeasStuff, IMeasHidableDI
    {
        /// <summary>
        /// The bindings read from this watch and Apply writes into it, so it is the only path from
        /// incoming data to the labels.
        /// </summary>
        private readonly MeasModuleDIOWatch _watch = new MeasModuleDIOWatch();

        /// <summary>
        /// Height of pMain as measured in OnLoad; it stays 0 before load, which is how
        /// HideEdgeHoldDI tells whether load has already run.
        /// </summary>
        private int _hMain;
        private int _hSummary;
        private Boolean _shrinking;

        private IContainer components = null;
        private Panel pMain;
        private UserGroupPanel usTitleDI;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulPulseCount1;
        private UserLabelQuintuple ulLogicalStatus1;
        private UserLabelQuintuple ulFallingHold1;
        private UserLabelQuintuple ulRisingHold1;
        private UserLabelQuintuple ulDualityError1;
        private UserLabelQuintuple ulFallingHold2;
        private UserLabelQuintuple ulRisingHold2;
        private UserLabelQuintuple ulDualityError2;
        private UserLabelQuintuple ulPulseCount2;
        private UserLabelQuintuple ulLogicalStatus2;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulPhysicalStatus2;
        private UserLabelQuintuple ulPhysicalStatus1;
        private UserGroupPanel usTitleDO;
        private UserLabelQuintuple ulPhysicalStatus3;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulPulseCount3;
        private UserLabelQuintuple ulLogicalStatus3;

        public DaldadexType Alias { get; set; } = DaldadexType.A3700N;

        public UInt16 ModuleID { get; set; }

        public ModuleType ModuleType => ModuleType.DIO;

        /// <summary>
        /// Every set calls DoShrink and raises ShrinkingChanged, even when the value does not
        /// change; OnLoad relies on this to lay out the full view once.
        /// </summary>
        public Boolean Shrinking
        {
            get { return _shrinking; }
            set { _shrinking = value; DoShrink(); }
        }

        /// <summary>
        /// Read only in OnLoad, so it has an effect only if it is set before the control loads.
        /// </summary>
        public Boolean Hiding { get; set; } = false;

        public event EventHandler ShrinkingChanged;

        public MeasModuleDIOSubview()
        {
            // Controls must exist before InitializeBindings, because each binding targets a label
            // instance created here.
            InitializeComponent();
            InitializeBindings();
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before the heights are recorded, so HideEdgeHoldDI takes its pre-load branch
            // and the reduced layout is what gets stored.
            if (Hiding) HideEdgeHoldDI();
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;
            base.OnLoad(e);
        }

        private void InitializeBindings()
        {
            // DI 1 to 4 fill columns Text1 to Text4 of the rows ending in 1, and DI 5 to 8 fill
            // the same columns of the rows ending in 2, matching the header texts set in
            // InitializeComponent.
            BizBinding.AddBindings(_watch.DI_LogicalValue1, f => f.Text1, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DI_LogicalValue2, f => f.Text2, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DI_LogicalValue3, f => f.Text3, ulLogicalStatus1);
            BizBinding.AddBindings(_watch.DI_LogicalValue4, f => f.Text4, ulLogicalStatus1);

            BizBinding.AddBindings(_watch.DI_LogicalValue5, f => f.Text1, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.DI_LogicalValue6, f => f.Text2, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.DI_LogicalValue7, f => f.Text3, ulLogicalStatus2);
            BizBinding.AddBindings(_watch.DI_LogicalValue8, f => f.Text4, ulLogicalStatus2);

            BizBinding.AddBindings(_watch.DI_PhysicalValue1, f => f.Text1, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DI_PhysicalValue2, f => f.Text2, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DI_PhysicalValue3, f => f.Text3, ulPhysicalStatus1);
            BizBinding.AddBindings(_watch.DI_PhysicalValue4, f => f.Text4, ulPhysicalStatus1);

            BizBinding.AddBindings(_watch.DI_PhysicalValue5, f => f.Text1, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.DI_PhysicalValue6, f => f.Text2, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.DI_PhysicalValue7, f => f.Text3, ulPhysicalStatus2);
            BizBinding.AddBindings(_watch.DI_PhysicalValue8, f => f.Text4, ulPhysicalStatus2);

            BizBinding.AddBindings(_watch.DI_PulseCount1, f => f.Text1, ulPulseCount1);
            BizBinding.AddBindings(_watch.DI_PulseCount2, f => f.Text2, ulPulseCount1);
            BizBinding.AddBindings(_watch.DI_PulseCount3, f => f.Text3, ulPulseCount1);
            BizBinding.AddBindings(_watch.DI_PulseCount4, f => f.Text4, ulPulseCount1);

            BizBinding.AddBindings(_watch.DI_PulseCount5, f => f.Text1, ulPulseCount2);
            BizBinding.AddBindings(_watch.DI_PulseCount6, f => f.Text2, ulPulseCount2);
            BizBinding.AddBindings(_watch.DI_PulseCount7, f => f.Text3, ulPulseCount2);
            BizBinding.AddBindings(_watch.DI_PulseCount8, f => f.Text4, ulPulseCount2);

            BizBinding.AddBindings(_watch.DI_DualityError1, f => f.Text1, ulDualityError1);
            BizBinding.AddBindings(_watch.DI_DualityError2, f => f.Text2, ulDualityError1);
            BizBinding.AddBindings(_watch.DI_DualityError3, f => f.Text3, ulDualityError1);
            BizBinding.AddBindings(_watch.DI_DualityError4, f => f.Text4, ulDualityError1);

            BizBinding.AddBindings(_watch.DI_DualityError5, f => f.Text1, ulDualityError2);
            BizBinding.AddBindings(_watch.DI_DualityError6, f => f.Text2, ulDualityError2);
            BizBinding.AddBindings(_watch.DI_DualityError7, f => f.Text3, ulDualityError2);
            BizBinding.AddBindings(_watch.DI_DualityError8, f => f.Text4, ulDualityError2);

            BizBinding.AddBindings(_watch.DI_RisingHold1, f => f.Text1, ulRisingHold1);
            BizBinding.AddBindings(_watch.DI_RisingHold2, f => f.Text2, ulRisingHold1);
            BizBinding.AddBindings(_watch.DI_RisingHold3, f => f.Text3, ulRisingHold1);
            BizBinding.AddBindings(_watch.DI_RisingHold4, f => f.Text4, ulRisingHold1);

            BizBinding.AddBindings(_watch.DI_RisingHold5, f => f.Text1, ulRisingHold2);
            BizBinding.AddBindings(_watch.DI_RisingHold6, f => f.Text2, ulRisingHold2);
            BizBinding.AddBindings(_watch.DI_RisingHold7, f => f.Text3, ulRisingHold2);
            BizBinding.AddBindings(_watch.DI_RisingHold8, f => f.Text4, ulRisingHold2);

            BizBinding.AddBindings(_watch.DI_FallingHold1, f => f.Text1, ulFallingHold1);
            BizBinding.AddBindings(_watch.DI_FallingHold2, f => f.Text2, ulFallingHold1);
            BizBinding.AddBindings(_watch.DI_FallingHold3, f => f.Text3, ulFallingHold1);
            BizBinding.AddBindings(_watch.DI_FallingHold4, f => f.Text4, ulFallingHold1);

            BizBinding.AddBindings(_watch.DI_FallingHold5, f => f.Text1, ulFallingHold2);
            BizBinding.AddBindings(_watch.DI_FallingHold6, f => f.Text2, ulFallingHold2);
            BizBinding.AddBindings(_watch.DI_FallingHold7, f => f.Text3, ulFallingHold2);
            BizBinding.AddBindings(_watch.DI_FallingHold8, f => f.Text4, ulFallingHold2);

            // Only two DO channels are bound, one per column, in rows laid out with ColCount 2.
            BizBinding.AddBindings(_watch.DO_LogicalValue1, f => f.Text1, ulLogicalStatus3);
            BizBinding.AddBindings(_watch.DO_LogicalValue2, f => f.Text2, ulLogicalStatus3);
            BizBinding.AddBindings(_watch.DO_PhysicalValue1, f => f.Text1, ulPhysicalStatus3);
            BizBinding.AddBindings(_watch.DO_PhysicalValue2, f => f.Text2, ulPhysicalStatus3);
            BizBinding.AddBindings(_watch.DO_PulseCount1, f => f.Text1, ulPulseCount3);
            BizBinding.AddBindings(_watch.DO_PulseCount2, f => f.Text2, ulPulseCount3);
        }

        public void Apply(StuffMeas data)
        {
            StuffMeasDIO stuff = data as StuffMeasDIO;
            // Data that is null or not a StuffMeasDIO gives ModuleID 65535, UInt16.MaxValue, and
            // the watch still receives the null.
            ModuleID = (stuff == null) ? UInt16.MaxValue : stuff.ModuleID;
            String title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves both title bars with their previous text.
            if (!String.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }
            _watch.ApplyChanges(stuff);
        }

        public void Assign(String ipAddr)
        {
        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // The height comes from the value stored at load plus the top and bottom padding;
                // with the 1-pixel padding set in InitializeComponent, a stored height of 40 gives
                // 42.
                this.Height = _hSummary + this.Padding.Vertical;
                // Both branches set a 5-pixel bottom margin, replacing the 10 set in
                // InitializeComponent, so the first call from OnLoad already changes it.
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised on every call so that a parent can re-layout its subviews after this
            // control's height changes.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        public void HideEdgeHoldDI()
        {
            // The DO panel has no hold rows but is cut by the same amount so that both panels keep
            // an equal height.
            UserGroupPanel[] panels = { usTitleDI, usTitleDO };

            UserLabelQuintuple[] holds = { ulRisingHold1, ulRisingHold2, ulFallingHold1, ulFallingHold2 };
            foreach (UserLabelQuintuple h in holds) h.Visible = false;

            // Enumerable.Max throws on an empty sequence, so usTitleDI needs at least one visible
            // child here.
            List<Control> controls = usTitleDI.Controls.OfType<Control>().ToList();
            // A row's bottom is Top + Height - Padding.Bottom. With the designer layout, Falling
            // Hold ends at 159 + 20 = 179, while the last visible row, Duality Error, ends at 113
            // + 23 - 3 = 133, so hDiff is 46.
            Int32 hControlMax = controls.Max(f => (f.Top + f.Height) - f.Padding.Bottom);
            Int32 hVisibleMax = controls.Where(f => f.Visible).Max(f => (f.Top + f.Height) - f.Padding.Bottom);
            Int32 hDiff = hControlMax - hVisibleMax;
            // With the designer sizes, this cuts both group panels from 188 to 142.
            foreach (UserGroupPanel gp in panels) gp.Height -= hDiff;
            // Before load, only the control height is cut, along with the summary height while
            // that panel is hidden; OnLoad then measures pMain after this reduction.
            if (_hMain == 0)
                this.Height -= hDiff + (pSummary.Visible ? 0 : pSummary.Height);
            else
            {
                // After load, the stored full height shrinks too, and only the full view resizes now.
                _hMain -= hDiff;
                // In summary mode the current height belongs to the summary bar, so only the
                // stored value changes, and it takes effect on the next expand.
                if (!_shrinking) this.Height -= hDiff;
            }
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click on the full-view title collapses the view, and one on the
            // summary title expands it again.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Both close buttons only hide the control. Nothing removes it from its parent or
            // clears its bindings.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the DI panel, the header sits at 33 and the rows follow at 44, 67, 90, 113, 136 and
        /// 159. Each row is 23 high with 3 pixels of bottom padding, except the Falling Hold rows,
        /// which are 20 high with none; HideEdgeHoldDI depends on these positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTitleDO = new UserGroupPanel();
            this.ulPhysicalStatus3 = new UserLabelQuintuple();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ulPulseCount3 = new UserLabelQuintuple();
            this.ulLogicalStatus3 = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleDI = new UserGroupPanel();
            this.ulFallingHold2 = new UserLabelQuintuple();
            this.ulRisingHold2 = new UserLabelQuintuple();
            this.ulDualityError2 = new UserLabelQuintuple();
            this.ulPhysicalStatus2 = new UserLabelQuintuple();
            this.ulPulseCount2 = new UserLabelQuintuple();
            this.ulLogicalStatus2 = new UserLabelQuintuple();
            this.ulFallingHold1 = new UserLabelQuintuple();
            this.ulHeader2 = new UserLabelQuintuple();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulRisingHold1 = new UserLabelQuintuple();
            this.ulDualityError1 = new UserLabelQuintuple();
            this.ulPhysicalStatus1 = new UserLabelQuintuple();
            this.ulPulseCount1 = new UserLabelQuintuple();
            this.ulLogicalStatus1 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleDO.SuspendLayout();
            this.usTitleDI.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleDO);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleDI);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(1108, 228);
            this.pMain.TabIndex = 1;
            // 
            // usTitleDO
            // 
            this.usTitleDO.Alignment = StringAlignment.Near;
            this.usTitleDO.Controls.Add(this.ulPhysicalStatus3);
            this.usTitleDO.Controls.Add(this.ulHeader3);
            this.usTitleDO.Controls.Add(this.ulPulseCount3);
            this.usTitleDO.Controls.Add(this.ulLogicalStatus3);
            this.usTitleDO.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDO.LineAlignment = StringAlignment.Near;
            this.usTitleDO.Location = new Point(612, 30);
            this.usTitleDO.Margin = new Padding(5);
            this.usTitleDO.Name = "usTitleDO";
            this.usTitleDO.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDO.Size = new Size(242, 188);
            this.usTitleDO.TabIndex = 4;
            this.usTitleDO.Title = "DO Channel";
            // 
            // ulPhysicalStatus3
            // 
            this.ulPhysicalStatus3.Alignment = StringAlignment.Far;
            this.ulPhysicalStatus3.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus3.BackColor = Color.White;
            this.ulPhysicalStatus3.BackColor1 = Color.Empty;
            this.ulPhysicalStatus3.BackColor2 = Color.Empty;
            this.ulPhysicalStatus3.BackColor3 = Color.Empty;
            this.ulPhysicalStatus3.BackColor4 = Color.Empty;
            this.ulPhysicalStatus3.BackColor5 = Color.Empty;
            this.ulPhysicalStatus3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPhysicalStatus3.ColCount = 2;
            this.ulPhysicalStatus3.ColHeaderWidth = 112;
            this.ulPhysicalStatus3.Font = new Font("Segoe UI", 9F);
            this.ulPhysicalStatus3.ForeColor1 = Color.Empty;
            this.ulPhysicalStatus3.ForeColor2 = Color.Empty;
            this.ulPhysicalStatus3.ForeColor3 = Color.Empty;
            this.ulPhysicalStatus3.ForeColor4 = Color.Empty;
            this.ulPhysicalStatus3.ForeColor5 = Color.Empty;
            this.ulPhysicalStatus3.Location = new Point(9, 67);
            this.ulPhysicalStatus3.Margin = new Padding(0);
            this.ulPhysicalStatus3.MaxRatio = 0.9F;
            this.ulPhysicalStatus3.Name = "ulPhysicalStatus3";
            this.ulPhysicalStatus3.Padding = new Padding(0, 0, 0, 3);
            this.ulPhysicalStatus3.Size = new Size(224, 23);
            this.ulPhysicalStatus3.TabIndex = 2;
            this.ulPhysicalStatus3.Text = "Physical Status";
            this.ulPhysicalStatus3.Text1 = "";
            this.ulPhysicalStatus3.Text2 = "";
            this.ulPhysicalStatus3.Text3 = "";
            this.ulPhysicalStatus3.Text4 = "";
            this.ulPhysicalStatus3.Text5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 2;
            this.ulHeader3.ColHeaderWidth = 112;
            this.ulHeader3.Font = new Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = Color.Empty;
            this.ulHeader3.ForeColor2 = Color.Empty;
            this.ulHeader3.ForeColor3 = Color.Empty;
            this.ulHeader3.ForeColor4 = Color.Empty;
            this.ulHeader3.ForeColor5 = Color.Empty;
            this.ulHeader3.Location = new Point(9, 33);
            this.ulHeader3.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new Size(224, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "DO 1";
            this.ulHeader3.Text2 = "DO 2";
            this.ulHeader3.Text3 = "DO 3";
            this.ulHeader3.Text4 = "DO 4";
            this.ulHeader3.Text5 = "";
            // 
            // ulPulseCount3
            // 
            this.ulPulseCount3.Alignment = StringAlignment.Far;
            this.ulPulseCount3.AllowNarrowSetWidth = true;
            this.ulPulseCount3.BackColor = Color.White;
            this.ulPulseCount3.BackColor1 = Color.Empty;
            this.ulPulseCount3.BackColor2 = Color.Empty;
            this.ulPulseCount3.BackColor3 = Color.Empty;
            this.ulPulseCount3.BackColor4 = Color.Empty;
            this.ulPulseCount3.BackColor5 = Color.Empty;
            this.ulPulseCount3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPulseCount3.ColCount = 2;
            this.ulPulseCount3.ColHeaderWidth = 112;
            this.ulPulseCount3.Font = new Font("Segoe UI", 9F);
            this.ulPulseCount3.ForeColor1 = Color.Empty;
            this.ulPulseCount3.ForeColor2 = Color.Empty;
            this.ulPulseCount3.ForeColor3 = Color.Empty;
            this.ulPulseCount3.ForeColor4 = Color.Empty;
            this.ulPulseCount3.ForeColor5 = Color.Empty;
            this.ulPulseCount3.Location = new Point(9, 90);
            this.ulPulseCount3.Margin = new Padding(0);
            this.ulPulseCount3.MaxRatio = 0.9F;
            this.ulPulseCount3.Name = "ulPulseCount3";
            this.ulPulseCount3.Size = new Size(224, 20);
            this.ulPulseCount3.TabIndex = 3;
            this.ulPulseCount3.Text = "Pulse Count";
            this.ulPulseCount3.Text1 = "";
            this.ulPulseCount3.Text2 = "";
            this.ulPulseCount3.Text3 = "";
            this.ulPulseCount3.Text4 = "";
            this.ulPulseCount3.Text5 = null;
            // 
            // ulLogicalStatus3
            // 
            this.ulLogicalStatus3.Alignment = StringAlignment.Far;
            this.ulLogicalStatus3.AllowNarrowSetWidth = true;
            this.ulLogicalStatus3.BackColor = Color.White;
            this.ulLogicalStatus3.BackColor1 = Color.Empty;
            this.ulLogicalStatus3.BackColor2 = Color.Empty;
            this.ulLogicalStatus3.BackColor3 = Color.Empty;
            this.ulLogicalStatus3.BackColor4 = Color.Empty;
            this.ulLogicalStatus3.BackColor5 = Color.Empty;
            this.ulLogicalStatus3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulLogicalStatus3.ColCount = 2;
            this.ulLogicalStatus3.ColHeaderWidth = 112;
            this.ulLogicalStatus3.Font = new Font("Segoe UI", 9F);
            this.ulLogicalStatus3.ForeColor1 = Color.Empty;
            this.ulLogicalStatus3.ForeColor2 = Color.Empty;
            this.ulLogicalStatus3.ForeColor3 = Color.Empty;
            this.ulLogicalStatus3.ForeColor4 = Color.Empty;
            this.ulLogicalStatus3.ForeColor5 = Color.Empty;
            this.ulLogicalStatus3.Location = new Point(9, 44);
            this.ulLogicalStatus3.Margin = new Padding(0);
            this.ulLogicalStatus3.MaxRatio = 0.9F;
            this.ulLogicalStatus3.Name = "ulLogicalStatus3";
            this.ulLogicalStatus3.Padding = new Padding(0, 0, 0, 3);
            this.ulLogicalStatus3.Size = new Size(224, 23);
            this.ulLogicalStatus3.TabIndex = 1;
            this.ulLogicalStatus3.Text = "Logical Status";
            this.ulLogicalStatus3.Text1 = "";
            this.ulLogicalStatus3.Text2 = "";
            this.ulLogicalStatus3.Text3 = "";
            this.ulLogicalStatus3.Text4 = "";
            this.ulLogicalStatus3.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(1086, 6);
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
            this.ubMinimize.Location = new Point(1069, 6);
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
            this.usTopMax.Size = new Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 3700-DIO";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = StringAlignment.Near;
            this.usTitleDI.Controls.Add(this.ulFallingHold2);
            this.usTitleDI.Controls.Add(this.ulRisingHold2);
            this.usTitleDI.Controls.Add(this.ulDualityError2);
            this.usTitleDI.Controls.Add(this.ulPhysicalStatus2);
            this.usTitleDI.Controls.Add(this.ulPulseCount2);
            this.usTitleDI.Controls.Add(this.ulLogicalStatus2);
            this.usTitleDI.Controls.Add(this.ulFallingHold1);
            this.usTitleDI.Controls.Add(this.ulHeader2);
            this.usTitleDI.Controls.Add(this.ulHeader1);
            this.usTitleDI.Controls.Add(this.ulRisingHold1);
            this.usTitleDI.Controls.Add(this.ulDualityError1);
            this.usTitleDI.Controls.Add(this.ulPhysicalStatus1);
            this.usTitleDI.Controls.Add(this.ulPulseCount1);
            this.usTitleDI.Controls.Add(this.ulLogicalStatus1);
            this.usTitleDI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDI.LineAlignment = StringAlignment.Near;
            this.usTitleDI.Location = new Point(10, 30);
            this.usTitleDI.Margin = new Padding(5);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new Size(592, 188);
            this.usTitleDI.TabIndex = 3;
            this.usTitleDI.Title = "DI Channel";
            // 
            // ulFallingHold2
            // 
            this.ulFallingHold2.Alignment = StringAlignment.Far;
            this.ulFallingHold2.AllowNarrowSetWidth = true;
            this.ulFallingHold2.BackColor = Color.White;
            this.ulFallingHold2.BackColor1 = Color.Empty;
            this.ulFallingHold2.BackColor2 = Color.Empty;
            this.ulFallingHold2.BackColor3 = Color.Empty;
            this.ulFallingHold2.BackColor4 = Color.Empty;
            this.ulFallingHold2.BackColor5 = Color.Empty;
            this.ulFallingHold2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFallingHold2.ColCount = 4;
            this.ulFallingHold2.ColHeaderWidth = 0;
            this.ulFallingHold2.Font = new Font("Segoe UI", 9F);
            this.ulFallingHold2.ForeColor1 = Color.Empty;
            this.ulFallingHold2.ForeColor2 = Color.Empty;
            this.ulFallingHold2.ForeColor3 = Color.Empty;
            this.ulFallingHold2.ForeColor4 = Color.Empty;
            this.ulFallingHold2.ForeColor5 = Color.Empty;
            this.ulFallingHold2.Location = new Point(357, 159);
            this.ulFallingHold2.Margin = new Padding(0);
            this.ulFallingHold2.MaxRatio = 0.9F;
            this.ulFallingHold2.Name = "ulFallingHold2";
            this.ulFallingHold2.Size = new Size(226, 20);
            this.ulFallingHold2.TabIndex = 13;
            this.ulFallingHold2.Text = "Falling Hold";
            this.ulFallingHold2.Text1 = "";
            this.ulFallingHold2.Text2 = "";
            this.ulFallingHold2.Text3 = "";
            this.ulFallingHold2.Text4 = "";
            this.ulFallingHold2.Text5 = null;
            // 
            // ulRisingHold2
            // 
            this.ulRisingHold2.Alignment = StringAlignment.Far;
            this.ulRisingHold2.AllowNarrowSetWidth = true;
            this.ulRisingHold2.BackColor = Color.White;
            this.ulRisingHold2.BackColor1 = Color.Empty;
            this.ulRisingHold2.BackColor2 = Color.Empty;
            this.ulRisingHold2.BackColor3 = Color.Empty;
            this.ulRisingHold2.BackColor4 = Color.Empty;
            this.ulRisingHold2.BackColor5 = Color.Empty;
            this.ulRisingHold2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulRisingHold2.ColCount = 4;
            this.ulRisingHold2.ColHeaderWidth = 0;
            this.ulRisingHold2.Font = new Font("Segoe UI", 9F);
            this.ulRisingHold2.ForeColor1 = Color.Empty;
            this.ulRisingHold2.ForeColor2 = Color.Empty;
            this.ulRisingHold2.ForeColor3 = Color.Empty;
            this.ulRisingHold2.ForeColor4 = Color.Empty;
            this.ulRisingHold2.ForeColor5 = Color.Empty;
            this.ulRisingHold2.Location = new Point(357, 136);
            this.ulRisingHold2.Margin = new Padding(0);
            this.ulRisingHold2.MaxRatio = 0.9F;
            this.ulRisingHold2.Name = "ulRisingHold2";
            this.ulRisingHold2.Padding = new Padding(0, 0, 0, 3);
            this.ulRisingHold2.Size = new Size(226, 23);
            this.ulRisingHold2.TabIndex = 11;
            this.ulRisingHold2.Text = "Rising Hold";
            this.ulRisingHold2.Text1 = "";
            this.ulRisingHold2.Text2 = "";
            this.ulRisingHold2.Text3 = "";
            this.ulRisingHold2.Text4 = "";
            this.ulRisingHold2.Text5 = null;
            // 
            // ulDualityError2
            // 
            this.ulDualityError2.Alignment = StringAlignment.Far;
            this.ulDualityError2.AllowNarrowSetWidth = true;
            this.ulDualityError2.BackColor = Color.White;
            this.ulDualityError2.BackColor1 = Color.Empty;
            this.ulDualityError2.BackColor2 = Color.Empty;
            this.ulDualityError2.BackColor3 = Color.Empty;
            this.ulDualityError2.BackColor4 = Color.Empty;
            this.ulDualityError2.BackColor5 = Color.Empty;
            this.ulDualityError2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDualityError2.ColCount = 4;
            this.ulDualityError2.ColHeaderWidth = 0;
            this.ulDualityError2.Font = new Font("Segoe UI", 9F);
            this.ulDualityError2.ForeColor1 = Color.Empty;
            this.ulDualityError2.ForeColor2 = Color.Empty;
            this.ulDualityError2.ForeColor3 = Color.Empty;
            this.ulDualityError2.ForeColor4 = Color.Empty;
            this.ulDualityError2.ForeColor5 = Color.Empty;
            this.ulDualityError2.Location = new Point(357, 113);
            this.ulDualityError2.Margin = new Padding(0);
            this.ulDualityError2.MaxRatio = 0.9F;
            this.ulDualityError2.Name = "ulDualityError2";
            this.ulDualityError2.Padding = new Padding(0, 0, 0, 3);
            this.ulDualityError2.Size = new Size(226, 23);
            this.ulDualityError2.TabIndex = 9;
            this.ulDualityError2.Text = "Duality Error";
            this.ulDualityError2.Text1 = "";
            this.ulDualityError2.Text2 = "";
            this.ulDualityError2.Text3 = "";
            this.ulDualityError2.Text4 = "";
            this.ulDualityError2.Text5 = null;
            // 
            // ulPhysicalStatus2
            // 
            this.ulPhysicalStatus2.Alignment = StringAlignment.Far;
            this.ulPhysicalStatus2.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus2.BackColor = Color.White;
            this.ulPhysicalStatus2.BackColor1 = Color.Empty;
            this.ulPhysicalStatus2.BackColor2 = Color.Empty;
            this.ulPhysicalStatus2.BackColor3 = Color.Empty;
            this.ulPhysicalStatus2.BackColor4 = Color.Empty;
            this.ulPhysicalStatus2.BackColor5 = Color.Empty;
            this.ulPhysicalStatus2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPhysicalStatus2.ColCount = 4;
            this.ulPhysicalStatus2.ColHeaderWidth = 0;
            this.ulPhysicalStatus2.Font = new Font("Segoe UI", 9F);
            this.ulPhysicalStatus2.ForeColor1 = Color.Empty;
            this.ulPhysicalStatus2.ForeColor2 = Color.Empty;
            this.ulPhysicalStatus2.ForeColor3 = Color.Empty;
            this.ulPhysicalStatus2.ForeColor4 = Color.Empty;
            this.ulPhysicalStatus2.ForeColor5 = Color.Empty;
            this.ulPhysicalStatus2.Location = new Point(357, 67);
            this.ulPhysicalStatus2.Margin = new Padding(0);
            this.ulPhysicalStatus2.MaxRatio = 0.9F;
            this.ulPhysicalStatus2.Name = "ulPhysicalStatus2";
            this.ulPhysicalStatus2.Padding = new Padding(0, 0, 0, 3);
            this.ulPhysicalStatus2.Size = new Size(226, 23);
            this.ulPhysicalStatus2.TabIndex = 5;
            this.ulPhysicalStatus2.Text = "Status";
            this.ulPhysicalStatus2.Text1 = "";
            this.ulPhysicalStatus2.Text2 = "";
            this.ulPhysicalStatus2.Text3 = "";
            this.ulPhysicalStatus2.Text4 = "";
            this.ulPhysicalStatus2.Text5 = null;
            // 
            // ulPulseCount2
            // 
            this.ulPulseCount2.Alignment = StringAlignment.Far;
            this.ulPulseCount2.AllowNarrowSetWidth = true;
            this.ulPulseCount2.BackColor = Color.White;
            this.ulPulseCount2.BackColor1 = Color.Empty;
            this.ulPulseCount2.BackColor2 = Color.Empty;
            this.ulPulseCount2.BackColor3 = Color.Empty;
            this.ulPulseCount2.BackColor4 = Color.Empty;
            this.ulPulseCount2.BackColor5 = Color.Empty;
            this.ulPulseCount2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPulseCount2.ColCount = 4;
            this.ulPulseCount2.ColHeaderWidth = 0;
            this.ulPulseCount2.Font = new Font("Segoe UI", 9F);
            this.ulPulseCount2.ForeColor1 = Color.Empty;
            this.ulPulseCount2.ForeColor2 = Color.Empty;
            this.ulPulseCount2.ForeColor3 = Color.Empty;
            this.ulPulseCount2.ForeColor4 = Color.Empty;
            this.ulPulseCount2.ForeColor5 = Color.Empty;
            this.ulPulseCount2.Location = new Point(357, 90);
            this.ulPulseCount2.Margin = new Padding(0);
            this.ulPulseCount2.MaxRatio = 0.9F;
            this.ulPulseCount2.Name = "ulPulseCount2";
            this.ulPulseCount2.Padding = new Padding(0, 0, 0, 3);
            this.ulPulseCount2.Size = new Size(226, 23);
            this.ulPulseCount2.TabIndex = 7;
            this.ulPulseCount2.Text = "Pulse Count";
            this.ulPulseCount2.Text1 = "";
            this.ulPulseCount2.Text2 = "";
            this.ulPulseCount2.Text3 = "";
            this.ulPulseCount2.Text4 = "";
            this.ulPulseCount2.Text5 = null;
            // 
            // ulLogicalStatus2
            // 
            this.ulLogicalStatus2.Alignment = StringAlignment.Far;
            this.ulLogicalStatus2.AllowNarrowSetWidth = true;
            this.ulLogicalStatus2.BackColor = Color.White;
            this.ulLogicalStatus2.BackColor1 = Color.Empty;
            this.ulLogicalStatus2.BackColor2 = Color.Empty;
            this.ulLogicalStatus2.BackColor3 = Color.Empty;
            this.ulLogicalStatus2.BackColor4 = Color.Empty;
            this.ulLogicalStatus2.BackColor5 = Color.Empty;
            this.ulLogicalStatus2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulLogicalStatus2.ColCount = 4;
            this.ulLogicalStatus2.ColHeaderWidth = 0;
            this.ulLogicalStatus2.Font = new Font("Segoe UI", 9F);
            this.ulLogicalStatus2.ForeColor1 = Color.Empty;
            this.ulLogicalStatus2.ForeColor2 = Color.Empty;
            this.ulLogicalStatus2.ForeColor3 = Color.Empty;
            this.ulLogicalStatus2.ForeColor4 = Color.Empty;
            this.ulLogicalStatus2.ForeColor5 = Color.Empty;
            this.ulLogicalStatus2.Location = new Point(357, 44);
            this.ulLogicalStatus2.Margin = new Padding(0);
            this.ulLogicalStatus2.MaxRatio = 0.9F;
            this.ulLogicalStatus2.Name = "ulLogicalStatus2";
            this.ulLogicalStatus2.Padding = new Padding(0, 0, 0, 3);
            this.ulLogicalStatus2.Size = new Size(226, 23);
            this.ulLogicalStatus2.TabIndex = 3;
            this.ulLogicalStatus2.Text = "Status";
            this.ulLogicalStatus2.Text1 = "";
            this.ulLogicalStatus2.Text2 = "";
            this.ulLogicalStatus2.Text3 = "";
            this.ulLogicalStatus2.Text4 = "";
            this.ulLogicalStatus2.Text5 = null;
            // 
            // ulFallingHold1
            // 
            this.ulFallingHold1.Alignment = StringAlignment.Far;
            this.ulFallingHold1.AllowNarrowSetWidth = true;
            this.ulFallingHold1.BackColor = Color.White;
            this.ulFallingHold1.BackColor1 = Color.Empty;
            this.ulFallingHold1.BackColor2 = Color.Empty;
            this.ulFallingHold1.BackColor3 = Color.Empty;
            this.ulFallingHold1.BackColor4 = Color.Empty;
            this.ulFallingHold1.BackColor5 = Color.Empty;
            this.ulFallingHold1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFallingHold1.ColCount = 4;
            this.ulFallingHold1.ColHeaderWidth = 112;
            this.ulFallingHold1.Font = new Font("Segoe UI", 9F);
            this.ulFallingHold1.ForeColor1 = Color.Empty;
            this.ulFallingHold1.ForeColor2 = Color.Empty;
            this.ulFallingHold1.ForeColor3 = Color.Empty;
            this.ulFallingHold1.ForeColor4 = Color.Empty;
            this.ulFallingHold1.ForeColor5 = Color.Empty;
            this.ulFallingHold1.Location = new Point(9, 159);
            this.ulFallingHold1.Margin = new Padding(0);
            this.ulFallingHold1.MaxRatio = 0.9F;
            this.ulFallingHold1.Name = "ulFallingHold1";
            this.ulFallingHold1.Size = new Size(338, 20);
            this.ulFallingHold1.TabIndex = 12;
            this.ulFallingHold1.Text = "Falling Hold";
            this.ulFallingHold1.Text1 = "";
            this.ulFallingHold1.Text2 = "";
            this.ulFallingHold1.Text3 = "";
            this.ulFallingHold1.Text4 = "";
            this.ulFallingHold1.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 4;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.Empty;
            this.ulHeader2.Location = new Point(357, 33);
            this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new Size(226, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "DI 5";
            this.ulHeader2.Text2 = "DI 6";
            this.ulHeader2.Text3 = "DI 7";
            this.ulHeader2.Text4 = "DI 8";
            this.ulHeader2.Text5 = "";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = Color.Empty;
            this.ulHeader1.ForeColor2 = Color.Empty;
            this.ulHeader1.ForeColor3 = Color.Empty;
            this.ulHeader1.ForeColor4 = Color.Empty;
            this.ulHeader1.ForeColor5 = Color.Empty;
            this.ulHeader1.Location = new Point(9, 33);
            this.ulHeader1.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new Size(338, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "DI 1";
            this.ulHeader1.Text2 = "DI 2";
            this.ulHeader1.Text3 = "DI 3";
            this.ulHeader1.Text4 = "DI 4";
            this.ulHeader1.Text5 = "";
            // 
            // ulRisingHold1
            // 
            this.ulRisingHold1.Alignment = StringAlignment.Far;
            this.ulRisingHold1.AllowNarrowSetWidth = true;
            this.ulRisingHold1.BackColor = Color.White;
            this.ulRisingHold1.BackColor1 = Color.Empty;
            this.ulRisingHold1.BackColor2 = Color.Empty;
            this.ulRisingHold1.BackColor3 = Color.Empty;
            this.ulRisingHold1.BackColor4 = Color.Empty;
            this.ulRisingHold1.BackColor5 = Color.Empty;
            this.ulRisingHold1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulRisingHold1.ColCount = 4;
            this.ulRisingHold1.ColHeaderWidth = 112;
            this.ulRisingHold1.Font = new Font("Segoe UI", 9F);
            this.ulRisingHold1.ForeColor1 = Color.Empty;
            this.ulRisingHold1.ForeColor2 = Color.Empty;
            this.ulRisingHold1.ForeColor3 = Color.Empty;
            this.ulRisingHold1.ForeColor4 = Color.Empty;
            this.ulRisingHold1.ForeColor5 = Color.Empty;
            this.ulRisingHold1.Location = new Point(9, 136);
            this.ulRisingHold1.Margin = new Padding(0);
            this.ulRisingHold1.MaxRatio = 0.9F;
            this.ulRisingHold1.Name = "ulRisingHold1";
            this.ulRisingHold1.Padding = new Padding(0, 0, 0, 3);
            this.ulRisingHold1.Size = new Size(338, 23);
            this.ulRisingHold1.TabIndex = 10;
            this.ulRisingHold1.Text = "Rising Hold";
            this.ulRisingHold1.Text1 = "";
            this.ulRisingHold1.Text2 = "";
            this.ulRisingHold1.Text3 = "";
            this.ulRisingHold1.Text4 = "";
            this.ulRisingHold1.Text5 = null;
            // 
            // ulDualityError1
            // 
            this.ulDualityError1.Alignment = StringAlignment.Far;
            this.ulDualityError1.AllowNarrowSetWidth = true;
            this.ulDualityError1.BackColor = Color.White;
            this.ulDualityError1.BackColor1 = Color.Empty;
            this.ulDualityError1.BackColor2 = Color.Empty;
            this.ulDualityError1.BackColor3 = Color.Empty;
            this.ulDualityError1.BackColor4 = Color.Empty;
            this.ulDualityError1.BackColor5 = Color.Empty;
            this.ulDualityError1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDualityError1.ColCount = 4;
            this.ulDualityError1.ColHeaderWidth = 112;
            this.ulDualityError1.Font = new Font("Segoe UI", 9F);
            this.ulDualityError1.ForeColor1 = Color.Empty;
            this.ulDualityError1.ForeColor2 = Color.Empty;
            this.ulDualityError1.ForeColor3 = Color.Empty;
            this.ulDualityError1.ForeColor4 = Color.Empty;
            this.ulDualityError1.ForeColor5 = Color.Empty;
            this.ulDualityError1.Location = new Point(9, 113);
            this.ulDualityError1.Margin = new Padding(0);
            this.ulDualityError1.MaxRatio = 0.9F;
            this.ulDualityError1.Name = "ulDualityError1";
            this.ulDualityError1.Padding = new Padding(0, 0, 0, 3);
            this.ulDualityError1.Size = new Size(338, 23);
            this.ulDualityError1.TabIndex = 8;
            this.ulDualityError1.Text = "Duality Error";
            this.ulDualityError1.Text1 = "";
            this.ulDualityError1.Text2 = "";
            this.ulDualityError1.Text3 = "";
            this.ulDualityError1.Text4 = "";
            this.ulDualityError1.Text5 = null;
            // 
            // ulPhysicalStatus1
            // 
            this.ulPhysicalStatus1.Alignment = StringAlignment.Far;
            this.ulPhysicalStatus1.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus1.BackColor = Color.White;
            this.ulPhysicalStatus1.BackColor1 = Color.Empty;
            this.ulPhysicalStatus1.BackColor2 = Color.Empty;
            this.ulPhysicalStatus1.BackColor3 = Color.Empty;
            this.ulPhysicalStatus1.BackColor4 = Color.Empty;
            this.ulPhysicalStatus1.BackColor5 = Color.Empty;
            this.ulPhysicalStatus1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPhysicalStatus1.ColCount = 4;
            this.ulPhysicalStatus1.ColHeaderWidth = 112;
            this.ulPhysicalStatus1.Font = new Font("Segoe UI", 9F);
            this.ulPhysicalStatus1.ForeColor1 = Color.Empty;
            this.ulPhysicalStatus1.ForeColor2 = Color.Empty;
            this.ulPhysicalStatus1.ForeColor3 = Color.Empty;
            this.ulPhysicalStatus1.ForeColor4 = Color.Empty;
            this.ulPhysicalStatus1.ForeColor5 = Color.Empty;
            this.ulPhysicalStatus1.Location = new Point(9, 67);
            this.ulPhysicalStatus1.Margin = new Padding(0);
            this.ulPhysicalStatus1.MaxRatio = 0.9F;
            this.ulPhysicalStatus1.Name = "ulPhysicalStatus1";
            this.ulPhysicalStatus1.Padding = new Padding(0, 0, 0, 3);
            this.ulPhysicalStatus1.Size = new Size(338, 23);
            this.ulPhysicalStatus1.TabIndex = 4;
            this.ulPhysicalStatus1.Text = "Physical Status";
            this.ulPhysicalStatus1.Text1 = "";
            this.ulPhysicalStatus1.Text2 = "";
            this.ulPhysicalStatus1.Text3 = "";
            this.ulPhysicalStatus1.Text4 = "";
            this.ulPhysicalStatus1.Text5 = null;
            // 
            // ulPulseCount1
            // 
            this.ulPulseCount1.Alignment = StringAlignment.Far;
            this.ulPulseCount1.AllowNarrowSetWidth = true;
            this.ulPulseCount1.BackColor = Color.White;
            this.ulPulseCount1.BackColor1 = Color.Empty;
            this.ulPulseCount1.BackColor2 = Color.Empty;
            this.ulPulseCount1.BackColor3 = Color.Empty;
            this.ulPulseCount1.BackColor4 = Color.Empty;
            this.ulPulseCount1.BackColor5 = Color.Empty;
            this.ulPulseCount1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPulseCount1.ColCount = 4;
            this.ulPulseCount1.ColHeaderWidth = 112;
            this.ulPulseCount1.Font = new Font("Segoe UI", 9F);
            this.ulPulseCount1.ForeColor1 = Color.Empty;
            this.ulPulseCount1.ForeColor2 = Color.Empty;
            this.ulPulseCount1.ForeColor3 = Color.Empty;
            this.ulPulseCount1.ForeColor4 = Color.Empty;
            this.ulPulseCount1.ForeColor5 = Color.Empty;
            this.ulPulseCount1.Location = new Point(9, 90);
            this.ulPulseCount1.Margin = new Padding(0);
            this.ulPulseCount1.MaxRatio = 0.9F;
            this.ulPulseCount1.Name = "ulPulseCount1";
            this.ulPulseCount1.Padding = new Padding(0, 0, 0, 3);
            this.ulPulseCount1.Size = new Size(338, 23);
            this.ulPulseCount1.TabIndex = 6;
            this.ulPulseCount1.Text = "Pulse Count";
            this.ulPulseCount1.Text1 = "";
            this.ulPulseCount1.Text2 = "";
            this.ulPulseCount1.Text3 = "";
            this.ulPulseCount1.Text4 = "";
            this.ulPulseCount1.Text5 = null;
            // 
            // ulLogicalStatus1
            // 
            this.ulLogicalStatus1.Alignment = StringAlignment.Far;
            this.ulLogicalStatus1.AllowNarrowSetWidth = true;
            this.ulLogicalStatus1.BackColor = Color.White;
            this.ulLogicalStatus1.BackColor1 = Color.Empty;
            this.ulLogicalStatus1.BackColor2 = Color.Empty;
            this.ulLogicalStatus1.BackColor3 = Color.Empty;
            this.ulLogicalStatus1.BackColor4 = Color.Empty;
            this.ulLogicalStatus1.BackColor5 = Color.Empty;
            this.ulLogicalStatus1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulLogicalStatus1.ColCount = 4;
            this.ulLogicalStatus1.ColHeaderWidth = 112;
            this.ulLogicalStatus1.Font = new Font("Segoe UI", 9F);
            this.ulLogicalStatus1.ForeColor1 = Color.Empty;
            this.ulLogicalStatus1.ForeColor2 = Color.Empty;
            this.ulLogicalStatus1.ForeColor3 = Color.Empty;
            this.ulLogicalStatus1.ForeColor4 = Color.Empty;
            this.ulLogicalStatus1.ForeColor5 = Color.Empty;
            this.ulLogicalStatus1.Location = new Point(9, 44);
            this.ulLogicalStatus1.Margin = new Padding(0);
            this.ulLogicalStatus1.MaxRatio = 0.9F;
            this.ulLogicalStatus1.Name = "ulLogicalStatus1";
            this.ulLogicalStatus1.Padding = new Padding(0, 0, 0, 3);
            this.ulLogicalStatus1.Size = new Size(338, 23);
            this.ulLogicalStatus1.TabIndex = 2;
            this.ulLogicalStatus1.Text = "Logical Status";
            this.ulLogicalStatus1.Text1 = "";
            this.ulLogicalStatus1.Text2 = "";
            this.ulLogicalStatus1.Text3 = "";
            this.ulLogicalStatus1.Text4 = "";
            this.ulLogicalStatus1.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(1108, 40);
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
            this.ubCloseAlter.Location = new Point(1086, 6);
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
            this.ubMaximize.Location = new Point(1069, 6);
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
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            this.usTopMin.Size = new Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 3700-DIO";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDIOSubview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDIOSubview";
            this.Padding = new Padding(1);
            this.Size = new Size(1110, 270);
            this.pMain.ResumeLayout(false);
            this.usTitleDO.ResumeLayout(false);
            this.usTitleDI.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
