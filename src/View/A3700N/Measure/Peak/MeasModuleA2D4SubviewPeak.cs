/*
 * Shows the peak maximum and minimum readings of the two AO channels of an A2D4 module, in either
 * a full panel or a collapsed one-line summary. Apply casts the incoming peak data, sets ModuleID
 * and the title on both title labels, then hands the data to a watch object whose values
 * InitializeBindings has wired to label cells. Setting Shrinking swaps which panel is shown and
 * docked to fill, resizes the control and raises ShrinkingChanged. The side buttons and title
 * double-clicks drive that property, and the close buttons only hide the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasModuleA2D4SubviewPeak : UserControl, IMeasSubviewPeak
    {
        #region Events

        public event EventHandler ShrinkingChanged;

        #endregion

        #region Member Variables

        /// <summary>
        /// Designer heights of the full and summary panels (150 and 40), read once in the
        /// constructor so DoShrink can size the control for either mode.
        /// </summary>
        private int _hMain, _hSummary;
        /// <summary>
        /// Holds the values shown in the labels; Apply pushes each new data object into it and the
        /// bindings carry the values to the cells.
        /// </summary>
        private readonly MeasModuleA2D4WatchPeak _watch = new MeasModuleA2D4WatchPeak();
        private bool _shrinking;

        #endregion

        #region Properties

        public DaldadexType Alias { get; set; } = DaldadexType.A3700N;
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType => ModuleType.A2D4;

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter calls DoShrink even when the value is unchanged, so each assignment
            // re-applies the layout and raises ShrinkingChanged.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion

        #region Constructors

        public MeasModuleA2D4SubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            // Read after InitializeComponent and before the Shrinking assignment below, while the
            // panels still have their designer sizes.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        #endregion

        #region Member Methods

        private void InitializeBindings()
        {
            //
            // A2D4 Max
            //
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue1_Max, f => f.Text1, ulUserScale_Max, null);
            // Channel 1 values go to Text1 and channel 2 values to Text2, with each timestamp in
            // the TextUnder cell below its value.
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue1_Max_Timestamp, f => f.TextUnder1, ulUserScale_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue2_Max, f => f.Text2, ulUserScale_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue2_Max_Timestamp, f => f.TextUnder2, ulUserScale_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue1_Max, f => f.Text1, ulOutput_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue1_Max_Timestamp, f => f.TextUnder1, ulOutput_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue2_Max, f => f.Text2, ulOutput_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue2_Max_Timestamp, f => f.TextUnder2, ulOutput_Max, null);

            //
            // A2D4 Min
            //
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue1_Min, f => f.Text1, ulUserScale_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue1_Min_Timestamp, f => f.TextUnder1, ulUserScale_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue2_Min, f => f.Text2, ulUserScale_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_UserScaledValue2_Min_Timestamp, f => f.TextUnder2, ulUserScale_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue1_Min, f => f.Text1, ulOutput_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue1_Min_Timestamp, f => f.TextUnder1, ulOutput_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue2_Min, f => f.Text2, ulOutput_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watch.AO_OutputValue2_Min_Timestamp, f => f.TextUnder2, ulOutput_Min, null);
        }

        public void Apply(StuffMeasPeak data)
        {
            // Any other peak type casts to null, so ModuleID falls back to ushort.MaxValue (65535)
            // and the watch receives null.
            var peak = data as StuffMeasPeakA2D4;

            ModuleID = peak?.ModuleID ?? ushort.MaxValue;

            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID, null);
            // A blank title leaves the previous text on both labels.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ApplyChanges(peak);
        }

        public void Assign(string ipAddr)
        {
            // Nothing required
        }

        /// <summary>
        /// The panel being hidden is made invisible before the docks change, and the shown panel
        /// becomes visible only afterwards. Height is that panel's height plus the control's
        /// vertical padding (1 + 1): 40 + 2 = 42 when shrunk, 150 + 2 = 152 when expanded. The
        /// bottom margin of 5 replaces the designer's 10 in both modes.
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

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ubMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click collapses the view; other buttons are ignored.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        /// <summary>
        /// Hides the control without disposing it, so it can be shown again with its bindings
        /// intact; ubCloseAlter does the same from the summary panel.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #endregion

        #region Component Designer generated code

        private IContainer components = null;

        private Panel pMain;
        private UserGroupPanel usTitleAO_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintupleMulti ulOutput_Max;
        private UserLabelQuintupleMulti ulUserScale_Max;
        private UserGroupPanel usTitleAO_Min;
        private UserLabelQuintupleMulti ulOutput_Min;
        private UserLabelQuintupleMulti ulUserScale_Min;
        private UserLabelQuintuple ulHeader2;

        /// <summary>
        /// Disposes the designer's component container when one was created, then lets the base
        /// control release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels: pMain is docked to fill and pSummary starts hidden and docked to the
        /// top, matching the expanded state that the constructor then applies. The Max and Min
        /// group boxes use identical two-column label grids, differing only in position.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTitleAO_Min = new UserGroupPanel();
            this.ulOutput_Min = new UserLabelQuintupleMulti();
            this.ulUserScale_Min = new UserLabelQuintupleMulti();
            this.ulHeader2 = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleAO_Max = new UserGroupPanel();
            this.ulOutput_Max = new UserLabelQuintupleMulti();
            this.ulUserScale_Max = new UserLabelQuintupleMulti();
            this.ulHeader1 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAO_Min.SuspendLayout();
            this.usTitleAO_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            //
            // pMain
            //
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleAO_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleAO_Max);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(1108, 150);
            this.pMain.TabIndex = 1;
            //
            // usTitleAO_Min
            //
            this.usTitleAO_Min.Alignment = StringAlignment.Near;
            this.usTitleAO_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleAO_Min.Controls.Add(this.ulOutput_Min);
            this.usTitleAO_Min.Controls.Add(this.ulUserScale_Min);
            this.usTitleAO_Min.Controls.Add(this.ulHeader2);
            this.usTitleAO_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAO_Min.ForeColorTitle = Color.White;
            this.usTitleAO_Min.LineAlignment = StringAlignment.Near;
            this.usTitleAO_Min.Location = new Point(262, 30);
            this.usTitleAO_Min.Margin = new Padding(5);
            this.usTitleAO_Min.Name = "usTitleAO_Min";
            this.usTitleAO_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAO_Min.Size = new Size(242, 110);
            this.usTitleAO_Min.TabIndex = 4;
            this.usTitleAO_Min.Title = "AO Channel Min";
            //
            // ulOutput_Min
            //
            this.ulOutput_Min.Alignment = StringAlignment.Far;
            this.ulOutput_Min.AllowNarrowSetWidth = true;
            this.ulOutput_Min.BackColor = Color.White;
            this.ulOutput_Min.BackColor1 = Color.Empty;
            this.ulOutput_Min.BackColor2 = Color.Empty;
            this.ulOutput_Min.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulOutput_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulOutput_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulOutput_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulOutput_Min.ColCount = 2;
            this.ulOutput_Min.ColHeaderWidth = 112;
            this.ulOutput_Min.Font = new Font("Segoe UI", 9F);
            this.ulOutput_Min.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulOutput_Min.ForeColor1 = Color.Empty;
            this.ulOutput_Min.ForeColor2 = Color.Empty;
            this.ulOutput_Min.ForeColor3 = Color.Empty;
            this.ulOutput_Min.ForeColor4 = Color.Empty;
            this.ulOutput_Min.ForeColor5 = Color.Empty;
            this.ulOutput_Min.Location = new Point(9, 74);
            this.ulOutput_Min.Margin = new Padding(0);
            this.ulOutput_Min.MaxRatio = 0.9F;
            this.ulOutput_Min.Name = "ulOutput_Min";
            this.ulOutput_Min.PortionDistance = 0F;
            this.ulOutput_Min.Size = new Size(224, 27);
            this.ulOutput_Min.TabIndex = 2;
            this.ulOutput_Min.Text = "Current Output [mA]";
            this.ulOutput_Min.Text1 = "";
            this.ulOutput_Min.Text2 = "";
            this.ulOutput_Min.Text3 = "";
            this.ulOutput_Min.Text4 = "";
            this.ulOutput_Min.Text5 = null;
            this.ulOutput_Min.TextUnder1 = null;
            this.ulOutput_Min.TextUnder2 = null;
            this.ulOutput_Min.TextUnder3 = null;
            this.ulOutput_Min.TextUnder4 = null;
            this.ulOutput_Min.TextUnder5 = null;
            //
            // ulUserScale_Min
            //
            this.ulUserScale_Min.Alignment = StringAlignment.Far;
            this.ulUserScale_Min.AllowNarrowSetWidth = true;
            this.ulUserScale_Min.BackColor = Color.White;
            this.ulUserScale_Min.BackColor1 = Color.Empty;
            this.ulUserScale_Min.BackColor2 = Color.Empty;
            this.ulUserScale_Min.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Min.ColCount = 2;
            this.ulUserScale_Min.ColHeaderWidth = 112;
            this.ulUserScale_Min.Font = new Font("Segoe UI", 9F);
            this.ulUserScale_Min.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulUserScale_Min.ForeColor1 = Color.Empty;
            this.ulUserScale_Min.ForeColor2 = Color.Empty;
            this.ulUserScale_Min.ForeColor3 = Color.Empty;
            this.ulUserScale_Min.ForeColor4 = Color.Empty;
            this.ulUserScale_Min.ForeColor5 = Color.Empty;
            this.ulUserScale_Min.Location = new Point(9, 44);
            this.ulUserScale_Min.Margin = new Padding(0);
            this.ulUserScale_Min.MaxRatio = 0.9F;
            this.ulUserScale_Min.Name = "ulUserScale_Min";
            this.ulUserScale_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulUserScale_Min.PortionDistance = 0F;
            this.ulUserScale_Min.Size = new Size(224, 30);
            this.ulUserScale_Min.TabIndex = 1;
            this.ulUserScale_Min.Text = "User Scaled Value";
            this.ulUserScale_Min.Text1 = "";
            this.ulUserScale_Min.Text2 = "";
            this.ulUserScale_Min.Text3 = "";
            this.ulUserScale_Min.Text4 = "";
            this.ulUserScale_Min.Text5 = null;
            this.ulUserScale_Min.TextUnder1 = null;
            this.ulUserScale_Min.TextUnder2 = null;
            this.ulUserScale_Min.TextUnder3 = null;
            this.ulUserScale_Min.TextUnder4 = null;
            this.ulUserScale_Min.TextUnder5 = null;
            //
            // ulHeader2
            //
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 112;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.Empty;
            this.ulHeader2.Location = new Point(9, 33);
            this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new Size(224, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "AO 1";
            this.ulHeader2.Text2 = "AO 2";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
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
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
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
            this.ubMinimize.Click += new EventHandler(this.ubMinimize_Click);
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
            this.usTopMax.Text = "[00] Daldadex 3700-A2D4";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.usTopMax_MouseDoubleClick);
            //
            // usTitleAO_Max
            //
            this.usTitleAO_Max.Alignment = StringAlignment.Near;
            this.usTitleAO_Max.Controls.Add(this.ulOutput_Max);
            this.usTitleAO_Max.Controls.Add(this.ulUserScale_Max);
            this.usTitleAO_Max.Controls.Add(this.ulHeader1);
            this.usTitleAO_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAO_Max.LineAlignment = StringAlignment.Near;
            this.usTitleAO_Max.Location = new Point(10, 30);
            this.usTitleAO_Max.Margin = new Padding(5);
            this.usTitleAO_Max.Name = "usTitleAO_Max";
            this.usTitleAO_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAO_Max.Size = new Size(242, 110);
            this.usTitleAO_Max.TabIndex = 3;
            this.usTitleAO_Max.Title = "AO Channel Max";
            //
            // ulOutput_Max
            //
            this.ulOutput_Max.Alignment = StringAlignment.Far;
            this.ulOutput_Max.AllowNarrowSetWidth = true;
            this.ulOutput_Max.BackColor = Color.White;
            this.ulOutput_Max.BackColor1 = Color.Empty;
            this.ulOutput_Max.BackColor2 = Color.Empty;
            this.ulOutput_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulOutput_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulOutput_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulOutput_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulOutput_Max.ColCount = 2;
            this.ulOutput_Max.ColHeaderWidth = 112;
            this.ulOutput_Max.Font = new Font("Segoe UI", 9F);
            this.ulOutput_Max.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulOutput_Max.ForeColor1 = Color.Empty;
            this.ulOutput_Max.ForeColor2 = Color.Empty;
            this.ulOutput_Max.ForeColor3 = Color.Empty;
            this.ulOutput_Max.ForeColor4 = Color.Empty;
            this.ulOutput_Max.ForeColor5 = Color.Empty;
            this.ulOutput_Max.Location = new Point(9, 74);
            this.ulOutput_Max.Margin = new Padding(0);
            this.ulOutput_Max.MaxRatio = 0.9F;
            this.ulOutput_Max.Name = "ulOutput_Max";
            this.ulOutput_Max.PortionDistance = 0F;
            this.ulOutput_Max.Size = new Size(224, 27);
            this.ulOutput_Max.TabIndex = 2;
            this.ulOutput_Max.Text = "Current Output [mA]";
            this.ulOutput_Max.Text1 = "";
            this.ulOutput_Max.Text2 = "";
            this.ulOutput_Max.Text3 = "";
            this.ulOutput_Max.Text4 = "";
            this.ulOutput_Max.Text5 = null;
            this.ulOutput_Max.TextUnder1 = null;
            this.ulOutput_Max.TextUnder2 = null;
            this.ulOutput_Max.TextUnder3 = null;
            this.ulOutput_Max.TextUnder4 = null;
            this.ulOutput_Max.TextUnder5 = null;
            //
            // ulUserScale_Max
            //
            this.ulUserScale_Max.Alignment = StringAlignment.Far;
            this.ulUserScale_Max.AllowNarrowSetWidth = true;
            this.ulUserScale_Max.BackColor = Color.White;
            this.ulUserScale_Max.BackColor1 = Color.Empty;
            this.ulUserScale_Max.BackColor2 = Color.Empty;
            this.ulUserScale_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulUserScale_Max.ColCount = 2;
            this.ulUserScale_Max.ColHeaderWidth = 112;
            this.ulUserScale_Max.Font = new Font("Segoe UI", 9F);
            this.ulUserScale_Max.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulUserScale_Max.ForeColor1 = Color.Empty;
            this.ulUserScale_Max.ForeColor2 = Color.Empty;
            this.ulUserScale_Max.ForeColor3 = Color.Empty;
            this.ulUserScale_Max.ForeColor4 = Color.Empty;
            this.ulUserScale_Max.ForeColor5 = Color.Empty;
            this.ulUserScale_Max.Location = new Point(9, 44);
            this.ulUserScale_Max.Margin = new Padding(0);
            this.ulUserScale_Max.MaxRatio = 0.9F;
            this.ulUserScale_Max.Name = "ulUserScale_Max";
            this.ulUserScale_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulUserScale_Max.PortionDistance = 0F;
            this.ulUserScale_Max.Size = new Size(224, 30);
            this.ulUserScale_Max.TabIndex = 1;
            this.ulUserScale_Max.Text = "User Scaled Value";
            this.ulUserScale_Max.Text1 = "";
            this.ulUserScale_Max.Text2 = "";
            this.ulUserScale_Max.Text3 = "";
            this.ulUserScale_Max.Text4 = "";
            this.ulUserScale_Max.Text5 = null;
            this.ulUserScale_Max.TextUnder1 = null;
            this.ulUserScale_Max.TextUnder2 = null;
            this.ulUserScale_Max.TextUnder3 = null;
            this.ulUserScale_Max.TextUnder4 = null;
            this.ulUserScale_Max.TextUnder5 = null;
            //
            // ulHeader1
            //
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulHeader1.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader1.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 2;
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
            this.ulHeader1.Size = new Size(224, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "AO 1";
            this.ulHeader1.Text2 = "AO 2";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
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
            this.ubCloseAlter.Click += new EventHandler(this.ubCloseAlter_Click);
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
            this.ubMaximize.Click += new EventHandler(this.ubMaximize_Click);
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
            this.usTopMin.Text = "[00] Daldadex 3700-A2D4";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.usTopMin_MouseDoubleClick);
            //
            // MeasModuleA2D4SubviewPeak
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleA2D4SubviewPeak";
            this.Padding = new Padding(1);
            this.Size = new Size(1110, 192);
            this.pMain.ResumeLayout(false);
            this.usTitleAO_Min.ResumeLayout(false);
            this.usTitleAO_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
