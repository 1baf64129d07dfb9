/*
 * Shows peak (maximum and minimum) readings for a single-phase two-wire AC module in a WinForms
 * control that can collapse into a compact summary strip. Apply sends incoming data to one
 * MeasMcuAcWatchPeak instance. That instance is bound to the reading labels through BizBinding
 * registrations made at construction. The Shrinking property switches between the full panel pMain
 * and the summary panel pSummary, and resizes the control from panel heights captured once after
 * designer setup. The summary shows either the max or the min average voltage and frequency, and a
 * button swaps between the two sets by rebinding the summary boards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;

using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasMcuAcSubviewPeak1P2W : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasWiring
    {
        /// <summary>
        /// Single source of every bound value; it is created with the field, so it exists before
        /// InitializeBindings registers its members.
        /// </summary>
        private readonly MeasMcuAcWatchPeak _watchPeak = new MeasMcuAcWatchPeak();

        /// <summary>
        /// Designer height of the full panel; DoShrink adds Padding.Vertical, so 180 plus 1+1
        /// padding gives a control height of 182.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Designer height of the summary panel; 40 plus the 2 pixels of vertical padding gives a
        /// shrunk height of 42.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Selects which summary set is bound; it starts at max to match the designer text "Max" on
        /// usAlterMaxMin.
        /// </summary>
        private bool _isMax = true;
        private bool _shrinking;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.MCU; } }
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }
        /// <summary>
        /// The wiring value is fixed at 2 for this layout, and assignments are ignored.
        /// </summary>
        public ushort ModuleWiringValue { get { return 2; } set { } }

        public bool IsConnected { get; private set; } = true;
        public bool Shrinking
        {
            get { return _shrinking; }
            // Every assignment runs DoShrink and raises ShrinkingChanged, even when the value is
            // unchanged.
            set
            {
                _shrinking = value;

                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        #region CONTRUCTOR

        public MeasMcuAcSubviewPeak1P2W()
        {
            this.InitializeComponent();

            InitializeBindings();

            // Both heights are read before Shrinking is set, because DoShrink uses them and also
            // re-docks the panels, which changes their heights.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Forces the full view at construction; ShrinkingChanged fires here before any outside
            // handler can have subscribed.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        private void InitializeBindings()
        {
            // Each reading label takes the value in Text1 and its timestamp in TextUnder1; voltage
            // THD has only a max row.
            BizBinding.AddBindings(_watchPeak.VLNA_Max, f => f.Text1, ulVLN_Max);
            BizBinding.AddBindings(_watchPeak.VLNA_Max_TimeStamp, f => f.TextUnder1, ulVLN_Max);
            BizBinding.AddBindings(_watchPeak.VLNA_Min, f => f.Text1, ulVLN_Min);
            BizBinding.AddBindings(_watchPeak.VLNA_Min_TimeStamp, f => f.TextUnder1, ulVLN_Min);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Max, f => f.Text1, ulVFundLN_Max);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLN_Max);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Min, f => f.Text1, ulVFundLN_Min);
            BizBinding.AddBindings(_watchPeak.VFundLNA_Min_TimeStamp, f => f.TextUnder1, ulVFundLN_Min);
            BizBinding.AddBindings(_watchPeak.VThdLNA_Max, f => f.Text1, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watchPeak.VThdLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLNThd_Max);
            BizBinding.AddBindings(_watchPeak.Frequency_Max, f => f.Text1, ulFreq_Max);
            BizBinding.AddBindings(_watchPeak.Frequency_Max_TimeStamp, f => f.TextUnder1, ulFreq_Max);
            BizBinding.AddBindings(_watchPeak.Frequency_Min, f => f.Text1, ulFreq_Min);
            BizBinding.AddBindings(_watchPeak.Frequency_Min_TimeStamp, f => f.TextUnder1, ulFreq_Min);

            // The summary starts bound to the max set, matching _isMax.
            AlterBindingSummary(_isMax);

            // Colors the header column for phase A only, with B and C off for single-phase wiring.
            _ConstantsMeas.SetHeaderColorPhase(PhaseType.A, PhaseType.Off, PhaseType.Off,
                ulVLNHeader1, ulVLNHeader2);
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Data that is not StuffMeasMcuAcPeak leaves stuff null, so ModuleID becomes 0xFFFF and
        /// null is passed to SetFormat and ApplyChanges; data itself is dereferenced for
        /// IsConnected.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            StuffMeasMcuAcPeak stuff = data as StuffMeasMcuAcPeak;

            ModuleID = stuff == null ? (ushort)0xFFFF : stuff.ModuleID;
            IsConnected = data.IsConnected;

            string title = _ConstantsMeas.GetTitle(data, false);

            // A blank title leaves both header labels untouched, including their previous text and
            // color.
            if (!string.IsNullOrWhiteSpace(title))
            {
                // The full header and the summary header get the same text, so the title stays
                // correct whichever panel is visible.
                if (data.IsConnected)
                {
                    this.usTopMax.Text = title;
                    this.usTopMin.Text = title;
                    this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    this.usTopMax.Text = title + ", Disconnected";
                    this.usTopMin.Text = title + ", Disconnected";
                    this.usTopMax.ForeColor = Color.Crimson;
                    this.usTopMin.ForeColor = Color.Crimson;
                }
            }

            _watchPeak.SetFormat(stuff);

            _watchPeak.ApplyChanges(stuff);
        }

        /// <summary>
        /// The hidden panel is docked Bottom before the other is docked Fill, so the visible panel
        /// takes the whole client area and the control height is set to match it.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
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

            // Raised after the height change, so handlers can relayout using the new size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a two-entry table of max and min sources and picks the entry whose IsMax matches
        /// the argument.
        /// </summary>
        private void AlterBindingSummary(bool isMax)
        {
            var list = new[]
            {
                new { IsMax = true, TextMaxMin = "Max", SrcV = _watchPeak.VLNAverage_Max, SrcFreq = _watchPeak.Frequency_Max, SrcCtrl = usTitleVLN_Max },
                new { IsMax = false, TextMaxMin = "Min", SrcV = _watchPeak.VLNAverage_Min, SrcFreq = _watchPeak.Frequency_Min, SrcCtrl = usTitleVLN_Min },
            };

            var f = list.FirstOrDefault(g => g.IsMax == isMax);

            if (f == null)
                return;

            this.usAlterMaxMin.Text = f.TextMaxMin;

            // Value and unit both come from the average-voltage source, split by the ConvVValue
            // and ConvVUnit converters into Text and Text3rd of usbV.
            BizBinding.AddBindings(f.SrcV, g => g.Text, usbV, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(f.SrcV, g => g.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
            BizBinding.AddBindings(f.SrcFreq, g => g.Text, usbFreq);

            // The summary labels copy colors from the matching group panel, so the min set uses
            // the band color set on usTitleVLN_Min and the max set uses whatever usTitleVLN_Max
            // has.
            this.usSummaryV.BackColor = f.SrcCtrl.BandColor;
            this.usSummaryV.ForeColor = f.SrcCtrl.ForeColorTitle;

            this.usSummaryFreq.BackColor = f.SrcCtrl.BandColor;
            this.usSummaryFreq.ForeColor = f.SrcCtrl.ForeColorTitle;
        }

        #endregion

        #region EVENTS

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }
        /// <summary>
        /// A left double-click on the full header collapses the control; other buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the summary header expands the control again.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        /// <summary>
        /// Close only hides the control, so it keeps its bindings and state and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Flips between max and min and rebinds the summary boards and label colors to the chosen
        /// set.
        /// </summary>
        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;

            AlterBindingSummary(_isMax);
        }

        #endregion

        #region INITIALIZECOMPONENT

        /// <summary>
        /// Designer component container; it is disposed only when Dispose is called with disposing
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleVLN_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVFundLN_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVLNHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleVFreq_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLNThd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVFundLN_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVLN_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleVFreq_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMinSub = new LanvoNix.Presentation.UserMenuTitle();
            this.usAlterMaxMin = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryFreq = new LanvoNix.Presentation.UserShape();
            this.usbFreq = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryV = new LanvoNix.Presentation.UserShape();
            this.usbV = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleVLN_Min.SuspendLayout();
            this.usTitleVFreq_Min.SuspendLayout();
            this.usTitleVLN_Max.SuspendLayout();
            this.usTitleVFreq_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleVLN_Min);
            this.pMain.Controls.Add(this.usTitleVFreq_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN_Max);
            this.pMain.Controls.Add(this.usTitleVFreq_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 180);
            this.pMain.TabIndex = 1;
            // 
            // usTitleVLN_Min
            // 
            this.usTitleVLN_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleVLN_Min.Controls.Add(this.ulVFundLN_Min);
            this.usTitleVLN_Min.Controls.Add(this.ulVLNHeader2);
            this.usTitleVLN_Min.Controls.Add(this.ulVLN_Min);
            this.usTitleVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleVLN_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVLN_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Min.Location = new System.Drawing.Point(238, 30);
            this.usTitleVLN_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Min.Name = "usTitleVLN_Min";
            this.usTitleVLN_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Min.Size = new System.Drawing.Size(218, 140);
            this.usTitleVLN_Min.TabIndex = 6;
            this.usTitleVLN_Min.Title = "Voltage Phase Min";
            // 
            // ulVFundLN_Min
            // 
            this.ulVFundLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN_Min.AllowNarrowSetWidth = true;
            this.ulVFundLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVFundLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN_Min.ColCount = 1;
            this.ulVFundLN_Min.ColHeaderWidth = 123;
            this.ulVFundLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVFundLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN_Min.MaxRatio = 0.9F;
            this.ulVFundLN_Min.Name = "ulVFundLN_Min";
            this.ulVFundLN_Min.PortionDistance = 0F;
            this.ulVFundLN_Min.Size = new System.Drawing.Size(200, 27);
            this.ulVFundLN_Min.TabIndex = 2;
            this.ulVFundLN_Min.Text = "Fund. Voltage [V]";
            this.ulVFundLN_Min.Text1 = "";
            this.ulVFundLN_Min.Text2 = "";
            this.ulVFundLN_Min.Text3 = "";
            this.ulVFundLN_Min.Text4 = "";
            this.ulVFundLN_Min.Text5 = null;
            this.ulVFundLN_Min.TextUnder1 = null;
            this.ulVFundLN_Min.TextUnder2 = null;
            this.ulVFundLN_Min.TextUnder3 = null;
            this.ulVFundLN_Min.TextUnder4 = null;
            this.ulVFundLN_Min.TextUnder5 = null;
            // 
            // ulVLNHeader2
            // 
            this.ulVLNHeader2.AllowNarrowSetWidth = true;
            this.ulVLNHeader2.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader2.ColCount = 1;
            this.ulVLNHeader2.ColHeaderWidth = 123;
            this.ulVLNHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader2.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader2.Name = "ulVLNHeader2";
            this.ulVLNHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.Size = new System.Drawing.Size(200, 11);
            this.ulVLNHeader2.TabIndex = 0;
            this.ulVLNHeader2.Text1 = "A";
            this.ulVLNHeader2.Text2 = "";
            this.ulVLNHeader2.Text3 = "";
            this.ulVLNHeader2.Text4 = "";
            this.ulVLNHeader2.Text5 = "";
            // 
            // ulVLN_Min
            // 
            this.ulVLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Min.AllowNarrowSetWidth = true;
            this.ulVLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN_Min.ColCount = 1;
            this.ulVLN_Min.ColHeaderWidth = 123;
            this.ulVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.Location = new System.Drawing.Point(9, 44);
            this.ulVLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Min.MaxRatio = 0.9F;
            this.ulVLN_Min.Name = "ulVLN_Min";
            this.ulVLN_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Min.PortionDistance = 0F;
            this.ulVLN_Min.Size = new System.Drawing.Size(200, 30);
            this.ulVLN_Min.TabIndex = 1;
            this.ulVLN_Min.Text = "Voltage [V]";
            this.ulVLN_Min.Text1 = "";
            this.ulVLN_Min.Text2 = "";
            this.ulVLN_Min.Text3 = "";
            this.ulVLN_Min.Text4 = "";
            this.ulVLN_Min.Text5 = null;
            this.ulVLN_Min.TextUnder1 = null;
            this.ulVLN_Min.TextUnder2 = null;
            this.ulVLN_Min.TextUnder3 = null;
            this.ulVLN_Min.TextUnder4 = null;
            this.ulVLN_Min.TextUnder5 = null;
            // 
            // usTitleVFreq_Min
            // 
            this.usTitleVFreq_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleVFreq_Min.Controls.Add(this.ulFreq_Min);
            this.usTitleVFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleVFreq_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVFreq_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Min.Location = new System.Drawing.Point(694, 30);
            this.usTitleVFreq_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq_Min.Name = "usTitleVFreq_Min";
            this.usTitleVFreq_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq_Min.Size = new System.Drawing.Size(218, 69);
            this.usTitleVFreq_Min.TabIndex = 8;
            this.usTitleVFreq_Min.Title = "Frequency Min";
            // 
            // ulFreq_Min
            // 
            this.ulFreq_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Min.AllowNarrowSetWidth = true;
            this.ulFreq_Min.BackColor = System.Drawing.Color.White;
            this.ulFreq_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Min.ColCount = 1;
            this.ulFreq_Min.ColHeaderWidth = 123;
            this.ulFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulFreq_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Min.Location = new System.Drawing.Point(9, 33);
            this.ulFreq_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Min.MaxRatio = 0.9F;
            this.ulFreq_Min.Name = "ulFreq_Min";
            this.ulFreq_Min.PortionDistance = 0F;
            this.ulFreq_Min.Size = new System.Drawing.Size(200, 27);
            this.ulFreq_Min.TabIndex = 0;
            this.ulFreq_Min.Text = "Frequency [Hz]";
            this.ulFreq_Min.Text1 = "";
            this.ulFreq_Min.Text2 = "";
            this.ulFreq_Min.Text3 = "";
            this.ulFreq_Min.Text4 = "";
            this.ulFreq_Min.Text5 = null;
            this.ulFreq_Min.TextUnder1 = null;
            this.ulFreq_Min.TextUnder2 = null;
            this.ulFreq_Min.TextUnder3 = null;
            this.ulFreq_Min.TextUnder4 = null;
            this.ulFreq_Min.TextUnder5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(900, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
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
            this.ubMinimize.Location = new System.Drawing.Point(883, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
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
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN_Max
            // 
            this.usTitleVLN_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLNThd_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLN_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLN_Max);
            this.usTitleVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleVLN_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Max.Name = "usTitleVLN_Max";
            this.usTitleVLN_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Max.Size = new System.Drawing.Size(218, 140);
            this.usTitleVLN_Max.TabIndex = 3;
            this.usTitleVLN_Max.Title = "Voltage Phase Max";
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLNHeader1.ColCount = 1;
            this.ulVLNHeader1.ColHeaderWidth = 123;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(200, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "";
            this.ulVLNHeader1.Text3 = "";
            this.ulVLNHeader1.Text4 = "";
            this.ulVLNHeader1.Text5 = "";
            // 
            // ulVFundLNThd_Max
            // 
            this.ulVFundLNThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNThd_Max.AllowNarrowSetWidth = true;
            this.ulVFundLNThd_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLNThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLNThd_Max.ColCount = 1;
            this.ulVFundLNThd_Max.ColHeaderWidth = 123;
            this.ulVFundLNThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNThd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVFundLNThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.Location = new System.Drawing.Point(9, 104);
            this.ulVFundLNThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNThd_Max.MaxRatio = 0.9F;
            this.ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
            this.ulVFundLNThd_Max.PortionDistance = 0F;
            this.ulVFundLNThd_Max.Size = new System.Drawing.Size(200, 27);
            this.ulVFundLNThd_Max.TabIndex = 3;
            this.ulVFundLNThd_Max.Text = "Voltage THD [%]";
            this.ulVFundLNThd_Max.Text1 = "";
            this.ulVFundLNThd_Max.Text2 = "";
            this.ulVFundLNThd_Max.Text3 = "";
            this.ulVFundLNThd_Max.Text4 = "";
            this.ulVFundLNThd_Max.Text5 = null;
            this.ulVFundLNThd_Max.TextUnder1 = null;
            this.ulVFundLNThd_Max.TextUnder2 = null;
            this.ulVFundLNThd_Max.TextUnder3 = null;
            this.ulVFundLNThd_Max.TextUnder4 = null;
            this.ulVFundLNThd_Max.TextUnder5 = null;
            // 
            // ulVFundLN_Max
            // 
            this.ulVFundLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN_Max.AllowNarrowSetWidth = true;
            this.ulVFundLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFundLN_Max.ColCount = 1;
            this.ulVFundLN_Max.ColHeaderWidth = 123;
            this.ulVFundLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVFundLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN_Max.MaxRatio = 0.9F;
            this.ulVFundLN_Max.Name = "ulVFundLN_Max";
            this.ulVFundLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLN_Max.PortionDistance = 0F;
            this.ulVFundLN_Max.Size = new System.Drawing.Size(200, 30);
            this.ulVFundLN_Max.TabIndex = 2;
            this.ulVFundLN_Max.Text = "Fund. Voltage [V]";
            this.ulVFundLN_Max.Text1 = "";
            this.ulVFundLN_Max.Text2 = "";
            this.ulVFundLN_Max.Text3 = "";
            this.ulVFundLN_Max.Text4 = "";
            this.ulVFundLN_Max.Text5 = null;
            this.ulVFundLN_Max.TextUnder1 = null;
            this.ulVFundLN_Max.TextUnder2 = null;
            this.ulVFundLN_Max.TextUnder3 = null;
            this.ulVFundLN_Max.TextUnder4 = null;
            this.ulVFundLN_Max.TextUnder5 = null;
            // 
            // ulVLN_Max
            // 
            this.ulVLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Max.AllowNarrowSetWidth = true;
            this.ulVLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN_Max.ColCount = 1;
            this.ulVLN_Max.ColHeaderWidth = 123;
            this.ulVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.Location = new System.Drawing.Point(9, 44);
            this.ulVLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Max.MaxRatio = 0.9F;
            this.ulVLN_Max.Name = "ulVLN_Max";
            this.ulVLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Max.PortionDistance = 0F;
            this.ulVLN_Max.Size = new System.Drawing.Size(200, 30);
            this.ulVLN_Max.TabIndex = 1;
            this.ulVLN_Max.Text = "Voltage [V]";
            this.ulVLN_Max.Text1 = "";
            this.ulVLN_Max.Text2 = "";
            this.ulVLN_Max.Text3 = "";
            this.ulVLN_Max.Text4 = "";
            this.ulVLN_Max.Text5 = null;
            this.ulVLN_Max.TextUnder1 = null;
            this.ulVLN_Max.TextUnder2 = null;
            this.ulVLN_Max.TextUnder3 = null;
            this.ulVLN_Max.TextUnder4 = null;
            this.ulVLN_Max.TextUnder5 = null;
            // 
            // usTitleVFreq_Max
            // 
            this.usTitleVFreq_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Max.Controls.Add(this.ulFreq_Max);
            this.usTitleVFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleVFreq_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Max.Location = new System.Drawing.Point(466, 30);
            this.usTitleVFreq_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq_Max.Name = "usTitleVFreq_Max";
            this.usTitleVFreq_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq_Max.Size = new System.Drawing.Size(218, 69);
            this.usTitleVFreq_Max.TabIndex = 5;
            this.usTitleVFreq_Max.Title = "Frequency Max";
            // 
            // ulFreq_Max
            // 
            this.ulFreq_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Max.AllowNarrowSetWidth = true;
            this.ulFreq_Max.BackColor = System.Drawing.Color.White;
            this.ulFreq_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq_Max.ColCount = 1;
            this.ulFreq_Max.ColHeaderWidth = 123;
            this.ulFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulFreq_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Max.Location = new System.Drawing.Point(9, 33);
            this.ulFreq_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Max.MaxRatio = 0.9F;
            this.ulFreq_Max.Name = "ulFreq_Max";
            this.ulFreq_Max.PortionDistance = 0F;
            this.ulFreq_Max.Size = new System.Drawing.Size(200, 27);
            this.ulFreq_Max.TabIndex = 0;
            this.ulFreq_Max.Text = "Frequency [Hz]";
            this.ulFreq_Max.Text1 = "";
            this.ulFreq_Max.Text2 = "";
            this.ulFreq_Max.Text3 = "";
            this.ulFreq_Max.Text4 = "";
            this.ulFreq_Max.Text5 = null;
            this.ulFreq_Max.TextUnder1 = null;
            this.ulFreq_Max.TextUnder2 = null;
            this.ulFreq_Max.TextUnder3 = null;
            this.ulFreq_Max.TextUnder4 = null;
            this.ulFreq_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usTopMinSub);
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryFreq);
            this.pSummary.Controls.Add(this.usbFreq);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Controls.Add(this.usbV);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usTopMinSub
            // 
            this.usTopMinSub.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMinSub.BorderColor = System.Drawing.Color.White;
            this.usTopMinSub.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMinSub.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMinSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMinSub.Location = new System.Drawing.Point(5, 22);
            this.usTopMinSub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMinSub.Name = "usTopMinSub";
            this.usTopMinSub.Offset = new System.Drawing.Point(42, 0);
            this.usTopMinSub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTopMinSub.Size = new System.Drawing.Size(288, 18);
            this.usTopMinSub.TabIndex = 13;
            this.usTopMinSub.Text = "Wiring 1P2W";
            // 
            // usAlterMaxMin
            // 
            this.usAlterMaxMin.AllowNarrowSetWidth = true;
            this.usAlterMaxMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(155)))), ((int)(((byte)(197)))));
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = System.Drawing.Color.White;
            this.usAlterMaxMin.Location = new System.Drawing.Point(427, 0);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new System.Drawing.Point(0, 1);
            this.usAlterMaxMin.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new System.Drawing.Size(29, 16);
            this.usAlterMaxMin.TabIndex = 3;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new System.EventHandler(this.UsAlterMaxMin_Click);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(900, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 9;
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
            this.ubMaximize.Location = new System.Drawing.Point(883, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 8;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BackColor = System.Drawing.Color.White;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(303, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryFreq
            // 
            this.usSummaryFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryFreq.BorderCorner = 0;
            this.usSummaryFreq.CustomObject = null;
            this.usSummaryFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryFreq.Location = new System.Drawing.Point(466, 0);
            this.usSummaryFreq.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryFreq.Name = "usSummaryFreq";
            this.usSummaryFreq.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryFreq.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryFreq.Size = new System.Drawing.Size(100, 16);
            this.usSummaryFreq.TabIndex = 41;
            this.usSummaryFreq.Text = "Frequency";
            this.usSummaryFreq.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            this.usbFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.usbFreq.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Area = new System.Drawing.Rectangle(2, 2, 76, 22);
            this.usbFreq.Area3rd = new System.Drawing.Rectangle(78, 2, 24, 24);
            this.usbFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbFreq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbFreq.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbFreq.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbFreq.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbFreq.Location = new System.Drawing.Point(466, 16);
            this.usbFreq.Margin = new System.Windows.Forms.Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new System.Drawing.Size(100, 24);
            this.usbFreq.TabIndex = 42;
            this.usbFreq.TabStop = false;
            this.usbFreq.Text = "0.000";
            this.usbFreq.Text1st = null;
            this.usbFreq.Text2nd = null;
            this.usbFreq.Text3rd = "Hz";
            this.usbFreq.UseGraphicPath = true;
            this.usbFreq.UseGraphicPath1st = true;
            // 
            // usSummaryV
            // 
            this.usSummaryV.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryV.BorderCorner = 0;
            this.usSummaryV.CustomObject = null;
            this.usSummaryV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryV.Location = new System.Drawing.Point(326, 0);
            this.usSummaryV.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryV.Name = "usSummaryV";
            this.usSummaryV.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryV.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryV.Size = new System.Drawing.Size(130, 16);
            this.usSummaryV.TabIndex = 39;
            this.usSummaryV.Text = "Voltage";
            this.usSummaryV.UseGraphicPath = true;
            // 
            // usbV
            // 
            this.usbV.Alignment = System.Drawing.StringAlignment.Far;
            this.usbV.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbV.Area = new System.Drawing.Rectangle(2, 2, 106, 22);
            this.usbV.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbV.Area3rd = new System.Drawing.Rectangle(108, 2, 24, 24);
            this.usbV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbV.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbV.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbV.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbV.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbV.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbV.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbV.Location = new System.Drawing.Point(326, 16);
            this.usbV.Margin = new System.Windows.Forms.Padding(0);
            this.usbV.Name = "usbV";
            this.usbV.Size = new System.Drawing.Size(130, 24);
            this.usbV.TabIndex = 40;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = null;
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // MeasMcuAcSubviewPeak1P2W
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuAcSubviewPeak1P2W";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 222);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN_Min.ResumeLayout(false);
            this.usTitleVFreq_Min.ResumeLayout(false);
            this.usTitleVLN_Max.ResumeLayout(false);
            this.usTitleVFreq_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region CONTROLS

        /// <summary>
        /// Controls of the full view, shown when Shrinking is false.
        /// </summary>
        private Panel pMain;
        private UserLabelQuintupleMulti ulVLN_Max;
        private UserLabelQuintupleMulti ulVFundLNThd_Max;
        private UserLabelQuintupleMulti ulFreq_Max;
        private UserLabelQuintuple ulVLNHeader1;
        private UserGroupPanel usTitleVFreq_Max;
        private UserGroupPanel usTitleVLN_Max;
        private UserMenuTitle usTopMax;

        /// <summary>
        /// Compact view, shown when Shrinking is true; the designer starts it hidden.
        /// </summary>
        private Panel pSummary;
        private UserMenuTitle usTopMin;

        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;

        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintuple ulVLNHeader2;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserGroupPanel usTitleVFreq_Min;
        private UserLabelQuintupleMulti ulFreq_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintupleMulti ulVFundLN_Max;

        /// <summary>
        /// Toggle button whose text shows which summary set is active.
        /// </summary>
        private UserButtonSide usAlterMaxMin;
        private UserMenuTitle usTopMinSub;

        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;

        #endregion

        #endregion
    }
}
