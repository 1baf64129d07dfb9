/*
 * A WinForms control shows a measuring module's peak maximum and minimum voltages in one of two
 * layouts: a full view and a one-line summary strip. The full view has DC, RMS and ripple grids
 * for the Max and Min sides. The summary strip has one voltage box showing either the DC or RMS
 * average, for Max or Min. The constructor binds `_watchPeak` members to grid cells, then lays out
 * the full view. `Apply` later pushes each data snapshot into `_watchPeak` and updates the titles.
 * `Shrinking` swaps the two panels, and `_isDC` and `_isMax` pick which average feeds the summary
 * box.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasMcuDcSubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Filled by `Apply`; set to `ushort.MaxValue` when the data passed in is not a
        /// `StuffMeasMcuDcPeak`.
        /// </summary>
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType => MeasModuleType.MCU;
        public Modbus.A2500.VoltageType ModuleVoltage => Modbus.A2500.VoltageType.DC;

        /// <summary>
        /// Reports connected until the first `Apply` supplies a real state.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// Holds the values that the grid cells and summary box are bound to; `Apply` feeds it and
        /// `AlterBindingSummary` binds from it.
        /// </summary>
        private readonly MeasMcuDcWatchPeak _watchPeak = new MeasMcuDcWatchPeak();

        public MeasMcuDcSubviewPeak()
        {
            // Controls must exist before `InitializeBindings` references them.
            InitializeComponent();
            InitializeBindings();
            // Heights are captured from the designer sizes (180 and 40) before `DoShrink` re-docks
            // the panels and resizes the control.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs `DoShrink` once so the control starts in the full view at 180 + 2 = 182 pixels
            // tall.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // Each reading binds its value to a column's main text and its timestamp to the text
            // under that column; columns 1–3 line up with the L1–L3 header and column 4 with
            // Average.
            _watchPeak.VDC1_Max.AddBindings(f => f.Text1, ulVDC_Max);
            _watchPeak.VDC1_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVDC_Max);
            _watchPeak.VDC2_Max.AddBindings(f => f.Text2, ulVDC_Max);
            _watchPeak.VDC2_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVDC_Max);
            _watchPeak.VDC3_Max.AddBindings(f => f.Text3, ulVDC_Max);
            _watchPeak.VDC3_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVDC_Max);
            _watchPeak.VDCAverage_Max.AddBindings(f => f.Text4, ulVDC_Max);
            _watchPeak.VDCAverage_Max_TimeStamp.AddBindings(f => f.TextUnder4, ulVDC_Max);
            _watchPeak.VRms1_Max.AddBindings(f => f.Text1, ulVRms_Max);
            _watchPeak.VRms1_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVRms_Max);
            _watchPeak.VRms2_Max.AddBindings(f => f.Text2, ulVRms_Max);
            _watchPeak.VRms2_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVRms_Max);
            _watchPeak.VRms3_Max.AddBindings(f => f.Text3, ulVRms_Max);
            _watchPeak.VRms3_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVRms_Max);
            _watchPeak.VRmsAverage_Max.AddBindings(f => f.Text4, ulVRms_Max);
            _watchPeak.VRmsAverage_Max_TimeStamp.AddBindings(f => f.TextUnder4, ulVRms_Max);
            // Ripple rows bind only columns 1–3, so their fourth column keeps the designer's empty
            // text.
            _watchPeak.VRipple1_Max.AddBindings(f => f.Text1, ulVRipple_Max);
            _watchPeak.VRipple1_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVRipple_Max);
            _watchPeak.VRipple2_Max.AddBindings(f => f.Text2, ulVRipple_Max);
            _watchPeak.VRipple2_Max_TimeStamp.AddBindings(f => f.TextUnder2, ulVRipple_Max);
            _watchPeak.VRipple3_Max.AddBindings(f => f.Text3, ulVRipple_Max);
            _watchPeak.VRipple3_Max_TimeStamp.AddBindings(f => f.TextUnder3, ulVRipple_Max);
            _watchPeak.VDC1_Min.AddBindings(f => f.Text1, ulVDC_Min);
            _watchPeak.VDC1_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVDC_Min);
            _watchPeak.VDC2_Min.AddBindings(f => f.Text2, ulVDC_Min);
            _watchPeak.VDC2_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVDC_Min);
            _watchPeak.VDC3_Min.AddBindings(f => f.Text3, ulVDC_Min);
            _watchPeak.VDC3_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVDC_Min);
            _watchPeak.VDCAverage_Min.AddBindings(f => f.Text4, ulVDC_Min);
            _watchPeak.VDCAverage_Min_TimeStamp.AddBindings(f => f.TextUnder4, ulVDC_Min);
            _watchPeak.VRms1_Min.AddBindings(f => f.Text1, ulVRms_Min);
            _watchPeak.VRms1_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVRms_Min);
            _watchPeak.VRms2_Min.AddBindings(f => f.Text2, ulVRms_Min);
            _watchPeak.VRms2_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVRms_Min);
            _watchPeak.VRms3_Min.AddBindings(f => f.Text3, ulVRms_Min);
            _watchPeak.VRms3_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVRms_Min);
            _watchPeak.VRmsAverage_Min.AddBindings(f => f.Text4, ulVRms_Min);
            _watchPeak.VRmsAverage_Min_TimeStamp.AddBindings(f => f.TextUnder4, ulVRms_Min);
            _watchPeak.VRipple1_Min.AddBindings(f => f.Text1, ulVRipple_Min);
            _watchPeak.VRipple1_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVRipple_Min);
            _watchPeak.VRipple2_Min.AddBindings(f => f.Text2, ulVRipple_Min);
            _watchPeak.VRipple2_Min_TimeStamp.AddBindings(f => f.TextUnder2, ulVRipple_Min);
            _watchPeak.VRipple3_Min.AddBindings(f => f.Text3, ulVRipple_Min);
            _watchPeak.VRipple3_Min_TimeStamp.AddBindings(f => f.TextUnder3, ulVRipple_Min);

            // Binds the summary box for the initial selection, DC Max.
            AlterBindingSummary(_isDC, _isMax);
            _ConstantsMeas.SetHeaderColor3Phase(ulVdcMaxHeader, ulVdcMinHeader);
        }

        public void Apply(StuffMeasPeak data)
        {
            var dataMcuDcPeak = data as StuffMeasMcuDcPeak;
            if (dataMcuDcPeak != null)
                ModuleID = dataMcuDcPeak.ModuleID;
            else
                ModuleID = ushort.MaxValue;

            // `data` is dereferenced here and below, so callers must not pass null.
            IsConnected = data.IsConnected;
            var strTitle = _ConstantsMeas.GetTitle(data, false);
            // A blank title leaves the previous title text and colour in place.
            if (!string.IsNullOrWhiteSpace(strTitle))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = strTitle;
                    usTopMin.Text = strTitle;
                    // Restores the designer's title blue after a disconnected state has turned the
                    // titles crimson.
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    // Both titles are updated so the state shows in whichever panel is visible.
                    usTopMax.Text = strTitle + ", Disconnected";
                    usTopMin.Text = strTitle + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            _watchPeak.SetFormat(dataMcuDcPeak);
            _watchPeak.ApplyChanges(dataMcuDcPeak);
        }

        /// <summary>
        /// Raised after every `Shrinking` assignment, including one that does not change the value.
        /// </summary>
        public event EventHandler ShrinkingChanged;
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                // The setter does not compare old and new values, so each assignment re-lays out
                // the control and fires the event.
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// Shows one panel filling the control and hides the other docked at the bottom. The
        /// control height becomes the shown panel's stored height plus the control's vertical
        /// padding. For example, the summary gives 40 + 2 = 42.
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

            // Raised after the height change, so handlers see the new size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Current summary selection; each flag is flipped by its alter button and passed to
        /// `AlterBindingSummary`.
        /// </summary>
        bool _isDC = true;
        bool _isMax = true;
        private void AlterBindingSummary(bool isDC, bool isMax)
        {
            // One row per combination of DC/RMS and Max/Min, giving the button captions, the
            // average value to show and the group panel whose colours the summary label copies.
            var src1 = new[]
            {
                new
                {
                    IsDC = true,
                    IsMax = true,
                    TextDCType = "DC",
                    TextDCType1 = "DC",
                    TextMaxMin = "Max",
                    SrcV = _watchPeak.VDCAverage_Max,
                    SrcCtrl = usTitleVoltage_Max,
                },
                new
                {
                    IsDC = false,
                    IsMax = true,
                    TextDCType = "RMS",
                    TextDCType1 = "Real",
                    TextMaxMin = "Max",
                    SrcV = _watchPeak.VRmsAverage_Max,
                    SrcCtrl = usTitleVoltage_Max,
                },
                new
                {
                    IsDC = true,
                    IsMax = false,
                    TextDCType = "DC",
                    TextDCType1 = "DC",
                    TextMaxMin = "Min",
                    SrcV = _watchPeak.VDCAverage_Min,
                    SrcCtrl = usTitleVoltage_Min,
                },
                new
                {
                    IsDC = false,
                    IsMax = false,
                    TextDCType = "RMS",
                    TextDCType1 = "Real",
                    TextMaxMin = "Min",
                    SrcV = _watchPeak.VRmsAverage_Min,
                    SrcCtrl = usTitleVoltage_Min,
                },
            };

            // All four combinations of the two flags are listed, so a match is always found for
            // any flag values.
            var src = src1.FirstOrDefault(f => f.IsDC == isDC && f.IsMax == isMax);
            if (src == null) return;
            usAlterMaxMin.Text = src.TextMaxMin;
            usAlterDCType.Text = src.TextDCType;
            // The box's second text shows the selected type, "DC" or "RMS".
            usbV.Text2nd = src.TextDCType;
            // Binds the chosen average to the box's main text through the value converter and to
            // its unit text through the unit converter.
            src.SrcV.AddBindings(f => f.Text, usbV, _ConstantsMeas.ConvVValue);
            src.SrcV.AddBindings(f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
            // The summary label takes the band and title colours of the Max or Min group panel.
            usSummaryV.BackColor = src.SrcCtrl.BandColor;
            usSummaryV.ForeColor = src.SrcCtrl.ForeColorTitle;
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click on the full-view title switches to the summary.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click on the summary title switches back to the full view.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Shrinking = false;
        }

        /// <summary>
        /// Hides the control rather than disposing it; `ubCloseAlter` does the same from the
        /// summary panel.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            // Toggles between DC and RMS for the current Max/Min side. For example, starting at DC
            // Max, one click selects RMS Max and binds `VRmsAverage_Max`.
            _isDC = !_isDC;
            AlterBindingSummary(_isDC, _isMax);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            // Toggles between Max and Min for the current DC/RMS type. For example, DC Max becomes
            // DC Min, bound to `VDCAverage_Min`.
            _isMax = !_isMax;
            AlterBindingSummary(_isDC, _isMax);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when it was created, then lets the base
            // class dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Lays out the full panel, 180 high, below the summary panel, 40 high, which starts
        /// hidden. Each side's group panel holds a header row and DC, RMS and ripple rows with four
        /// columns each.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleVoltage_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVdcMinHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVDC_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVRms_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVRipple_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVoltage_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVdcMaxHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVDC_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVRms_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVRipple_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterMaxMin = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterDCType = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryV = new LanvoNix.Presentation.UserShape();
            this.usbV = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleVoltage_Min.SuspendLayout();
            this.usTitleVoltage_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleVoltage_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVoltage_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 180);
            this.pMain.TabIndex = 1;
            // 
            // usTitleVoltage_Min
            // 
            this.usTitleVoltage_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleVoltage_Min.Controls.Add(this.ulVdcMinHeader);
            this.usTitleVoltage_Min.Controls.Add(this.ulVDC_Min);
            this.usTitleVoltage_Min.Controls.Add(this.ulVRms_Min);
            this.usTitleVoltage_Min.Controls.Add(this.ulVRipple_Min);
            this.usTitleVoltage_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVoltage_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Min.Location = new System.Drawing.Point(466, 30);
            this.usTitleVoltage_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage_Min.Name = "usTitleVoltage_Min";
            this.usTitleVoltage_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage_Min.Size = new System.Drawing.Size(446, 140);
            this.usTitleVoltage_Min.TabIndex = 4;
            this.usTitleVoltage_Min.Tag = " ";
            this.usTitleVoltage_Min.Title = "Voltage DC Min";
            // 
            // ulVdcMinHeader
            // 
            this.ulVdcMinHeader.AllowNarrowSetWidth = true;
            this.ulVdcMinHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVdcMinHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVdcMinHeader.ColCount = 4;
            this.ulVdcMinHeader.ColHeaderWidth = 111;
            this.ulVdcMinHeader.Enabled = false;
            this.ulVdcMinHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVdcMinHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdcMinHeader.Location = new System.Drawing.Point(9, 33);
            this.ulVdcMinHeader.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVdcMinHeader.Name = "ulVdcMinHeader";
            this.ulVdcMinHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVdcMinHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVdcMinHeader.Size = new System.Drawing.Size(428, 11);
            this.ulVdcMinHeader.TabIndex = 0;
            this.ulVdcMinHeader.Text1 = "L1";
            this.ulVdcMinHeader.Text2 = "L2";
            this.ulVdcMinHeader.Text3 = "L3";
            this.ulVdcMinHeader.Text4 = "Average";
            this.ulVdcMinHeader.Text5 = "";
            // 
            // ulVDC_Min
            // 
            this.ulVDC_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC_Min.AllowNarrowSetWidth = true;
            this.ulVDC_Min.BackColor = System.Drawing.Color.White;
            this.ulVDC_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVDC_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVDC_Min.ColCount = 4;
            this.ulVDC_Min.ColHeaderWidth = 111;
            this.ulVDC_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVDC_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC_Min.Location = new System.Drawing.Point(9, 44);
            this.ulVDC_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC_Min.MaxRatio = 0.9F;
            this.ulVDC_Min.Name = "ulVDC_Min";
            this.ulVDC_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC_Min.PortionDistance = 0F;
            this.ulVDC_Min.Size = new System.Drawing.Size(428, 30);
            this.ulVDC_Min.TabIndex = 1;
            this.ulVDC_Min.Text = "Voltage DC [V]";
            this.ulVDC_Min.Text1 = "";
            this.ulVDC_Min.Text2 = "";
            this.ulVDC_Min.Text3 = "";
            this.ulVDC_Min.Text4 = "";
            this.ulVDC_Min.Text5 = null;
            this.ulVDC_Min.TextUnder1 = null;
            this.ulVDC_Min.TextUnder2 = null;
            this.ulVDC_Min.TextUnder3 = null;
            this.ulVDC_Min.TextUnder4 = null;
            this.ulVDC_Min.TextUnder5 = null;
            // 
            // ulVRms_Min
            // 
            this.ulVRms_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRms_Min.AllowNarrowSetWidth = true;
            this.ulVRms_Min.BackColor = System.Drawing.Color.White;
            this.ulVRms_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVRms_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRms_Min.ColCount = 4;
            this.ulVRms_Min.ColHeaderWidth = 111;
            this.ulVRms_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVRms_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms_Min.Location = new System.Drawing.Point(9, 74);
            this.ulVRms_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms_Min.MaxRatio = 0.9F;
            this.ulVRms_Min.Name = "ulVRms_Min";
            this.ulVRms_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVRms_Min.PortionDistance = 0F;
            this.ulVRms_Min.Size = new System.Drawing.Size(428, 30);
            this.ulVRms_Min.TabIndex = 2;
            this.ulVRms_Min.Text = "Voltage RMS [V]";
            this.ulVRms_Min.Text1 = "";
            this.ulVRms_Min.Text2 = "";
            this.ulVRms_Min.Text3 = "";
            this.ulVRms_Min.Text4 = "";
            this.ulVRms_Min.Text5 = null;
            this.ulVRms_Min.TextUnder1 = null;
            this.ulVRms_Min.TextUnder2 = null;
            this.ulVRms_Min.TextUnder3 = null;
            this.ulVRms_Min.TextUnder4 = null;
            this.ulVRms_Min.TextUnder5 = null;
            // 
            // ulVRipple_Min
            // 
            this.ulVRipple_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRipple_Min.AllowNarrowSetWidth = true;
            this.ulVRipple_Min.BackColor = System.Drawing.Color.White;
            this.ulVRipple_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRipple_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRipple_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRipple_Min.ColCount = 4;
            this.ulVRipple_Min.ColHeaderWidth = 111;
            this.ulVRipple_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRipple_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVRipple_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRipple_Min.Location = new System.Drawing.Point(9, 104);
            this.ulVRipple_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRipple_Min.MaxRatio = 0.9F;
            this.ulVRipple_Min.Name = "ulVRipple_Min";
            this.ulVRipple_Min.PortionDistance = 0F;
            this.ulVRipple_Min.Size = new System.Drawing.Size(428, 27);
            this.ulVRipple_Min.TabIndex = 3;
            this.ulVRipple_Min.Text = "Ripple Factor";
            this.ulVRipple_Min.Text1 = "";
            this.ulVRipple_Min.Text2 = "";
            this.ulVRipple_Min.Text3 = "";
            this.ulVRipple_Min.Text4 = "";
            this.ulVRipple_Min.Text5 = null;
            this.ulVRipple_Min.TextUnder1 = null;
            this.ulVRipple_Min.TextUnder2 = null;
            this.ulVRipple_Min.TextUnder3 = null;
            this.ulVRipple_Min.TextUnder4 = null;
            this.ulVRipple_Min.TextUnder5 = null;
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
            // usTitleVoltage_Max
            // 
            this.usTitleVoltage_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Max.Controls.Add(this.ulVdcMaxHeader);
            this.usTitleVoltage_Max.Controls.Add(this.ulVDC_Max);
            this.usTitleVoltage_Max.Controls.Add(this.ulVRms_Max);
            this.usTitleVoltage_Max.Controls.Add(this.ulVRipple_Max);
            this.usTitleVoltage_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleVoltage_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage_Max.Name = "usTitleVoltage_Max";
            this.usTitleVoltage_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage_Max.Size = new System.Drawing.Size(446, 140);
            this.usTitleVoltage_Max.TabIndex = 3;
            this.usTitleVoltage_Max.Tag = " ";
            this.usTitleVoltage_Max.Title = "Voltage DC Max";
            // 
            // ulVdcMaxHeader
            // 
            this.ulVdcMaxHeader.AllowNarrowSetWidth = true;
            this.ulVdcMaxHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVdcMaxHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVdcMaxHeader.ColCount = 4;
            this.ulVdcMaxHeader.ColHeaderWidth = 111;
            this.ulVdcMaxHeader.Enabled = false;
            this.ulVdcMaxHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVdcMaxHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdcMaxHeader.Location = new System.Drawing.Point(9, 33);
            this.ulVdcMaxHeader.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVdcMaxHeader.Name = "ulVdcMaxHeader";
            this.ulVdcMaxHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVdcMaxHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVdcMaxHeader.Size = new System.Drawing.Size(428, 11);
            this.ulVdcMaxHeader.TabIndex = 0;
            this.ulVdcMaxHeader.Text1 = "L1";
            this.ulVdcMaxHeader.Text2 = "L2";
            this.ulVdcMaxHeader.Text3 = "L3";
            this.ulVdcMaxHeader.Text4 = "Average";
            this.ulVdcMaxHeader.Text5 = "";
            // 
            // ulVDC_Max
            // 
            this.ulVDC_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC_Max.AllowNarrowSetWidth = true;
            this.ulVDC_Max.BackColor = System.Drawing.Color.White;
            this.ulVDC_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVDC_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVDC_Max.ColCount = 4;
            this.ulVDC_Max.ColHeaderWidth = 111;
            this.ulVDC_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVDC_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC_Max.Location = new System.Drawing.Point(9, 44);
            this.ulVDC_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC_Max.MaxRatio = 0.9F;
            this.ulVDC_Max.Name = "ulVDC_Max";
            this.ulVDC_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC_Max.PortionDistance = 0F;
            this.ulVDC_Max.Size = new System.Drawing.Size(428, 30);
            this.ulVDC_Max.TabIndex = 1;
            this.ulVDC_Max.Text = "Voltage DC [V]";
            this.ulVDC_Max.Text1 = "";
            this.ulVDC_Max.Text2 = "";
            this.ulVDC_Max.Text3 = "";
            this.ulVDC_Max.Text4 = "";
            this.ulVDC_Max.Text5 = null;
            this.ulVDC_Max.TextUnder1 = null;
            this.ulVDC_Max.TextUnder2 = null;
            this.ulVDC_Max.TextUnder3 = null;
            this.ulVDC_Max.TextUnder4 = null;
            this.ulVDC_Max.TextUnder5 = null;
            // 
            // ulVRms_Max
            // 
            this.ulVRms_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRms_Max.AllowNarrowSetWidth = true;
            this.ulVRms_Max.BackColor = System.Drawing.Color.White;
            this.ulVRms_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVRms_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRms_Max.ColCount = 4;
            this.ulVRms_Max.ColHeaderWidth = 111;
            this.ulVRms_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVRms_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms_Max.Location = new System.Drawing.Point(9, 74);
            this.ulVRms_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms_Max.MaxRatio = 0.9F;
            this.ulVRms_Max.Name = "ulVRms_Max";
            this.ulVRms_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVRms_Max.PortionDistance = 0F;
            this.ulVRms_Max.Size = new System.Drawing.Size(428, 30);
            this.ulVRms_Max.TabIndex = 2;
            this.ulVRms_Max.Text = "Voltage RMS [V]";
            this.ulVRms_Max.Text1 = "";
            this.ulVRms_Max.Text2 = "";
            this.ulVRms_Max.Text3 = "";
            this.ulVRms_Max.Text4 = "";
            this.ulVRms_Max.Text5 = null;
            this.ulVRms_Max.TextUnder1 = null;
            this.ulVRms_Max.TextUnder2 = null;
            this.ulVRms_Max.TextUnder3 = null;
            this.ulVRms_Max.TextUnder4 = null;
            this.ulVRms_Max.TextUnder5 = null;
            // 
            // ulVRipple_Max
            // 
            this.ulVRipple_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRipple_Max.AllowNarrowSetWidth = true;
            this.ulVRipple_Max.BackColor = System.Drawing.Color.White;
            this.ulVRipple_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRipple_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRipple_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRipple_Max.ColCount = 4;
            this.ulVRipple_Max.ColHeaderWidth = 111;
            this.ulVRipple_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRipple_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVRipple_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRipple_Max.Location = new System.Drawing.Point(9, 104);
            this.ulVRipple_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRipple_Max.MaxRatio = 0.9F;
            this.ulVRipple_Max.Name = "ulVRipple_Max";
            this.ulVRipple_Max.PortionDistance = 0F;
            this.ulVRipple_Max.Size = new System.Drawing.Size(428, 27);
            this.ulVRipple_Max.TabIndex = 3;
            this.ulVRipple_Max.Text = "Ripple Factor";
            this.ulVRipple_Max.Text1 = "";
            this.ulVRipple_Max.Text2 = "";
            this.ulVRipple_Max.Text3 = "";
            this.ulVRipple_Max.Text4 = "";
            this.ulVRipple_Max.Text5 = null;
            this.ulVRipple_Max.TextUnder1 = null;
            this.ulVRipple_Max.TextUnder2 = null;
            this.ulVRipple_Max.TextUnder3 = null;
            this.ulVRipple_Max.TextUnder4 = null;
            this.ulVRipple_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.usAlterDCType);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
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
            // usAlterDCType
            // 
            this.usAlterDCType.AllowNarrowSetWidth = true;
            this.usAlterDCType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(155)))), ((int)(((byte)(197)))));
            this.usAlterDCType.BorderCorner = 0;
            this.usAlterDCType.BorderWidth = 0;
            this.usAlterDCType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterDCType.ForeColor = System.Drawing.Color.White;
            this.usAlterDCType.Location = new System.Drawing.Point(395, 0);
            this.usAlterDCType.Name = "usAlterDCType";
            this.usAlterDCType.Offset = new System.Drawing.Point(1, 1);
            this.usAlterDCType.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterDCType.Size = new System.Drawing.Size(31, 16);
            this.usAlterDCType.TabIndex = 2;
            this.usAlterDCType.TabStop = false;
            this.usAlterDCType.Text = "DC";
            this.usAlterDCType.UseGraphicPath = true;
            this.usAlterDCType.Click += new System.EventHandler(this.UsAlterDCType_Click);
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
            this.ubCloseAlter.TabIndex = 6;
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
            this.ubMaximize.TabIndex = 5;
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
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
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
            this.usSummaryV.TabIndex = 41;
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
            this.usbV.TabIndex = 42;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = "Average";
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // MeasMcuDcSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuDcSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 222);
            this.pMain.ResumeLayout(false);
            this.usTitleVoltage_Min.ResumeLayout(false);
            this.usTitleVoltage_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls; the `_Max` and `_Min` sets mirror each other in the full
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel pMain;
        private UserGroupPanel usTitleVoltage_Max;
        private UserLabelQuintupleMulti ulVDC_Max;
        private UserLabelQuintuple ulVdcMaxHeader;
        private UserLabelQuintupleMulti ulVRms_Max;
        private UserLabelQuintupleMulti ulVRipple_Max;
        private UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private UserButtonSide ubMaximize;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVoltage_Min;
        private UserLabelQuintuple ulVdcMinHeader;
        private UserLabelQuintupleMulti ulVDC_Min;
        private UserLabelQuintupleMulti ulVRms_Min;
        private UserLabelQuintupleMulti ulVRipple_Min;
        /// <summary>
        /// Summary-strip buttons, label and value box driven by `AlterBindingSummary`.
        /// </summary>
        private UserButtonSide usAlterMaxMin;
        private UserButtonSide usAlterDCType;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;
    }
}
