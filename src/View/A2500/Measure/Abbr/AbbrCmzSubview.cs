/*
 * Shows abbreviated measurement data for one module as a user control with two layouts: a full
 * panel of labeled values and a short summary bar with only the title. The labels are bound once
 * to a watch object, and Apply pushes new data into that watch and updates the titles. The
 * Shrinking property swaps the two panels and resizes the control, then raises ShrinkingChanged.
 * The constructor must build the controls before binding them, and must read the panel heights
 * before the first docking change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Presentation;
using static LanvoNix.Presentation._Extensions;

namespace LanvoNix.View.A2500.Measure.Abbr {
    [ToolboxItem(false)]
    public class AbbrCmzSubview : UserControl, IAbbrSubview, IAbbr {
        /// <summary>
        /// The labels are bound to this single instance at construction, so Apply has to update it
        /// in place rather than replace it.
        /// </summary>
        private readonly AbbrCmzWatch _watch = new AbbrCmzWatch();

        /// <summary>
        /// Designer heights of the two panels (189 and 40), which DoShrink uses to size the
        /// control.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; private set; }

        public Modbus.A2500.Module.ModuleIOBoard ModuleIOType {
            get { return Modbus.A2500.Module.ModuleIOBoard.None; }
        }

        private bool _shrinking = false;

        /// <summary>
        /// The setter runs DoShrink even when the value is unchanged, so ShrinkingChanged fires on
        /// every assignment, including the one in the constructor.
        /// </summary>
        public bool Shrinking {
            get { return _shrinking; }
            set { _shrinking = value; DoShrink(); }
        }

        public event EventHandler ShrinkingChanged;

        public AbbrCmzSubview() {
            this.InitializeComponent();
            this.InitializeBindings();

            // Read before Shrinking is set, because DoShrink then docks a panel to Fill and its
            // height would follow the control's.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;
            
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings() {
            this.ulI.Bind(this._watch.IA, this._watch.IB, this._watch.IC, this._watch.IAverage);
            this.ulIUnbalance.Bind(this._watch.IUnbalance);
            this.ulZ.Bind(this._watch.ZFund);
            this.ulZState.Bind(this._watch.LeakageEventState);
            this.ulP.Bind(this._watch.PTotal);
            this.ulQ.Bind(this._watch.QTotal);
            this.ulPf.Bind(this._watch.PfTotal);
        }

        public void Apply(IStuffAbbr data) {
            // When data is not a StuffAbbrCmz, d is null and the ID and type fall back to
            // ushort.MaxValue and UNKNOWN; both titles still come from the original data.
            var d = data as StuffAbbrCmz;

            this.ModuleID = d?.ModuleID ?? ushort.MaxValue;
            this.ModuleType = d?.ModuleType ?? ModuleType.UNKNOWN;

            this.usTopMin.Text = _ConstantsAbbr.GetTitle(data);
            this.usTopMax.Text = _ConstantsAbbr.GetTitle(data);

            this._watch.SetFormat(d, false);
            this._watch.ApplyChanges(d);
        }

        /// <summary>
        /// Each branch hides the outgoing panel and docks it to Bottom before showing the incoming
        /// one with Fill. Height is the saved panel height plus the 1-pixel padding on top and
        /// bottom, e.g. 189 + 2 = 191 expanded or 40 + 2 = 42 shrunk.
        /// </summary>
        private void DoShrink() {
            if (this._shrinking) {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;

                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;

                this.Height = this._hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;

                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;

                this.Height = this._hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Subscribers are notified after the layout and height have changed.
            if(this.ShrinkingChanged != null)
                this.ShrinkingChanged(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e) { this.Shrinking = false; }

        private void UbMinimize_Click(object sender, EventArgs e) { this.Shrinking = true; }

        /// <summary>
        /// Only a left-button double-click on a title toggles the layout.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if(e.Button == MouseButtons.Left) this.Shrinking = true; }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if(e.Button == MouseButtons.Left) this.Shrinking = false; }

        /// <summary>
        /// Closing only hides the control; it stays in its parent and keeps its bindings.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) { this.Visible = false; }

        private void UbCloseAlter_Click(object sender, EventArgs e) { this.Visible = false; }

        #region " Designer Code "

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulAHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.ulZState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(436, 189);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(414, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(397, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 2;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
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
            this.usTopMax.Size = new System.Drawing.Size(426, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550CM";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulZState);
            this.usTitleCurrent.Controls.Add(this.ulP);
            this.usTitleCurrent.Controls.Add(this.ulQ);
            this.usTitleCurrent.Controls.Add(this.ulZ);
            this.usTitleCurrent.Controls.Add(this.ulPf);
            this.usTitleCurrent.Controls.Add(this.ulAHeader);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIUnbalance);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(416, 149);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "Measurement Data";
            // 
            // ulP
            // 
            this.ulP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor1 = System.Drawing.Color.White;
            this.ulP.BackColor2 = System.Drawing.Color.Empty;
            this.ulP.BackColor3 = System.Drawing.Color.Empty;
            this.ulP.BackColor4 = System.Drawing.Color.Empty;
            this.ulP.BackColor5 = System.Drawing.Color.Empty;
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP.ColCount = 1;
            this.ulP.ColHeaderWidth = 123;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(217, 74);
            this.ulP.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.Size = new System.Drawing.Size(190, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // ulQ
            // 
            this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor1 = System.Drawing.Color.White;
            this.ulQ.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ.BackColor5 = System.Drawing.Color.Empty;
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ.ColCount = 1;
            this.ulQ.ColHeaderWidth = 123;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(217, 97);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(190, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulZ
            // 
            this.ulZ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ.AllowNarrowSetWidth = true;
            this.ulZ.BackColor = System.Drawing.Color.White;
            this.ulZ.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ.BackColor2 = System.Drawing.Color.Empty;
            this.ulZ.BackColor3 = System.Drawing.Color.Empty;
            this.ulZ.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulZ.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulZ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZ.ColCount = 1;
            this.ulZ.ColHeaderWidth = 123;
            this.ulZ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ.Location = new System.Drawing.Point(9, 97);
            this.ulZ.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ.MaxRatio = 0.9F;
            this.ulZ.Name = "ulZ";
            this.ulZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZ.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZ.Size = new System.Drawing.Size(190, 23);
            this.ulZ.TabIndex = 8;
            this.ulZ.Text = "Leakage Current [A]";
            this.ulZ.Text1 = "";
            this.ulZ.Text2 = "";
            this.ulZ.Text3 = "";
            this.ulZ.Text4 = "";
            this.ulZ.Text5 = null;
            // 
            // ulPf
            // 
            this.ulPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf.AllowNarrowSetWidth = true;
            this.ulPf.BackColor1 = System.Drawing.Color.White;
            this.ulPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf.BackColor5 = System.Drawing.Color.Empty;
            this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPf.ColCount = 1;
            this.ulPf.ColHeaderWidth = 123;
            this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf.Location = new System.Drawing.Point(217, 120);
            this.ulPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf.Size = new System.Drawing.Size(190, 23);
            this.ulPf.TabIndex = 5;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
            // 
            // ulAHeader
            // 
            this.ulAHeader.AllowNarrowSetWidth = true;
            this.ulAHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulAHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulAHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulAHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulAHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulAHeader.BackColor5 = System.Drawing.Color.Gray;
            this.ulAHeader.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulAHeader.ColCount = 4;
            this.ulAHeader.ColHeaderWidth = 123;
            this.ulAHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulAHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulAHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulAHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulAHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulAHeader.ForeColor5 = System.Drawing.Color.White;
            this.ulAHeader.Location = new System.Drawing.Point(9, 33);
            this.ulAHeader.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulAHeader.Name = "ulAHeader";
            this.ulAHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulAHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulAHeader.Size = new System.Drawing.Size(398, 11);
            this.ulAHeader.TabIndex = 0;
            this.ulAHeader.Text1 = "A";
            this.ulAHeader.Text2 = "B";
            this.ulAHeader.Text3 = "C";
            this.ulAHeader.Text4 = "Average";
            this.ulAHeader.Text5 = "Residual";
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
            this.ulI.ColHeaderWidth = 123;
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
            this.ulI.Size = new System.Drawing.Size(398, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulIUnbalance
            // 
            this.ulIUnbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbalance.AllowNarrowSetWidth = true;
            this.ulIUnbalance.BackColor1 = System.Drawing.Color.White;
            this.ulIUnbalance.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor4 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor5 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbalance.ColCount = 1;
            this.ulIUnbalance.ColHeaderWidth = 123;
            this.ulIUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbalance.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbalance.Location = new System.Drawing.Point(9, 74);
            this.ulIUnbalance.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbalance.MaxRatio = 0.9F;
            this.ulIUnbalance.Name = "ulIUnbalance";
            this.ulIUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIUnbalance.Size = new System.Drawing.Size(190, 23);
            this.ulIUnbalance.TabIndex = 13;
            this.ulIUnbalance.Text = "Current Unbalance [%]";
            this.ulIUnbalance.Text1 = "";
            this.ulIUnbalance.Text2 = "";
            this.ulIUnbalance.Text3 = "";
            this.ulIUnbalance.Text4 = "";
            this.ulIUnbalance.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(436, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(414, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 3;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(397, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 2;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550CM";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // ulZState
            // 
            this.ulZState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZState.AllowNarrowSetWidth = true;
            this.ulZState.BackColor = System.Drawing.Color.White;
            this.ulZState.BackColor1 = System.Drawing.Color.Empty;
            this.ulZState.BackColor2 = System.Drawing.Color.Empty;
            this.ulZState.BackColor3 = System.Drawing.Color.Empty;
            this.ulZState.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulZState.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulZState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulZState.ColCount = 1;
            this.ulZState.ColHeaderWidth = 123;
            this.ulZState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZState.Location = new System.Drawing.Point(9, 120);
            this.ulZState.Margin = new System.Windows.Forms.Padding(0);
            this.ulZState.MaxRatio = 0.9F;
            this.ulZState.Name = "ulZState";
            this.ulZState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZState.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZState.Size = new System.Drawing.Size(190, 23);
            this.ulZState.TabIndex = 14;
            this.ulZState.Text = "Leakage Event State";
            this.ulZState.Text1 = "";
            this.ulZState.Text2 = "";
            this.ulZState.Text3 = "";
            this.ulZState.Text4 = "";
            this.ulZState.Text5 = null;
            // 
            // AbbrCmzSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "AbbrCmzSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(438, 231);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel pMain;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulI;
        /// <summary>
        /// Header row with the fixed column captions; InitializeBindings does not bind it.
        /// </summary>
        private UserLabelQuintuple ulAHeader;
        private UserLabelQuintuple ulP;
        private UserLabelQuintuple ulPf;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulIUnbalance;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulZ;
        private UserLabelQuintuple ulZState;

        #endregion
    }
}
