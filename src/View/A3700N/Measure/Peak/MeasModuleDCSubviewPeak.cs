/*
 * A WinForms control that shows the peak (maximum and minimum) DC readings of one module in two
 * four-column tables, each value with a timestamp beneath it, and that can collapse to a single
 * title bar. The constructor builds the controls, binds the watch object's fields to the label
 * cells, records both panel heights, then applies the expanded layout. Apply takes a peak data
 * object, sets the module ID and title, and passes the data to the watch object behind those
 * bindings. Setting Shrinking swaps the visible panel, resizes the control and raises
 * ShrinkingChanged.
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

namespace LanvoNix.View.A3700N.Measure.Peak {
  [ToolboxItem(false)]
  public class MeasModuleDCSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff {
    #region Fields
    /// <summary>
    /// Heights of the full and collapsed panels, used by DoShrink to size the control for either
    /// state.
    /// </summary>
    int _hMain;
    int _hSummary;
    bool _shrinking;
    #endregion

    #region Ctor
    public MeasModuleDCSubviewPeak() {
      InitializeComponent();
      InitializeBindings();

      // Read before Shrinking is first set, because that setter runs DoShrink, which needs both
      // heights.
      _hMain = pMain.Height;
      _hSummary = pSummary.Height;
      Shrinking = false;
      this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
    }
    #endregion

    #region Events
    public event EventHandler ShrinkingChanged;
    #endregion

    #region Props
    public DaldadexType Alias { get; set; } = DaldadexType.A3700N;
    public ushort ModuleID { get; set; }
    public ModuleType ModuleType {
			get { return ModuleType.DC; }
		}

    /// <summary>
    /// The setter runs DoShrink even when the value is unchanged, so ShrinkingChanged fires on
    /// every assignment.
    /// </summary>
    public bool Shrinking {
      get { return _shrinking; }
      set { _shrinking = value; DoShrink(); }
    }
    #endregion

    #region Bindings
    MeasModuleDCWatchPeak _watch = new MeasModuleDCWatchPeak();
    /// <summary>
    /// Columns 1 to 4 hold voltage, current, battery current and power; each value goes in TextN
    /// and its timestamp in TextUnderN of the same column, with max fields on ulValue_Max and min
    /// fields on ulValue_Min.
    /// </summary>
    void InitializeBindings() {
      BizBinding.AddBindings(_watch.DC_Voltage_Max,          f => f.Text1, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_Voltage_Max_Timestamp, f => f.TextUnder1, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_Current_Max,          f => f.Text2, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_Current_Max_Timestamp, f => f.TextUnder2, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_BatteryCurrent_Max, f => f.Text3, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_BatteryCurrent_Max_Timestamp, f => f.TextUnder3, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_Power_Max, f => f.Text4, ulValue_Max);
      BizBinding.AddBindings(_watch.DC_Power_Max_Timestamp, f => f.TextUnder4, ulValue_Max);

      BizBinding.AddBindings(_watch.DC_Voltage_Min,          f => f.Text1, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_Voltage_Min_Timestamp, f => f.TextUnder1, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_Current_Min,          f => f.Text2, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_Current_Min_Timestamp, f => f.TextUnder2, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_BatteryCurrent_Min, f => f.Text3, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_BatteryCurrent_Min_Timestamp, f => f.TextUnder3, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_Power_Min, f => f.Text4, ulValue_Min);
      BizBinding.AddBindings(_watch.DC_Power_Min_Timestamp, f => f.TextUnder4, ulValue_Min);
    }
    #endregion

    #region Impl. of IMeasSubviewPeak
    public void Apply(StuffMeasPeak data) {
      var stuff = data as StuffMeasPeakDC;
      // Data that is null or not DC gives ModuleID ushort.MaxValue, and the resulting null is
      // still passed to ApplyChanges.
      ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;

      var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
      // A blank title leaves both headers with their previous text, at first the designer text.
      if (!string.IsNullOrWhiteSpace(title)) {
        usTopMax.Text = title;
        usTopMin.Text = title;
      }
      _watch.ApplyChanges(stuff);
    }

    public void Assign(string ipAddr) {
    }
    #endregion

    #region Handler
    void DoShrink() {
      if (_shrinking) {
        pMain.Visible = false;
        pMain.Dock = DockStyle.Bottom;
        pSummary.Dock = DockStyle.Fill;
        pSummary.Visible = true;

        // With the designer sizes, Padding of 1 per side makes Padding.Vertical 2, so the
        // collapsed height is 40 + 2 = 42 and the expanded height is 120 + 2 = 122.
        Height = _hSummary + Padding.Vertical;
        Margin = new Padding(0, 0, 0, 5);
      } else {
        pSummary.Visible = false;
        pSummary.Dock = DockStyle.Bottom;
        pMain.Dock = DockStyle.Fill;
        pMain.Visible = true;

        Height = _hMain + Padding.Vertical;
        Margin = new Padding(0, 0, 0, 5);
      }
      if (ShrinkingChanged != null)
        ShrinkingChanged(this, EventArgs.Empty);
    }

    private void ubMaximize_Click(object sender, EventArgs e) {
      Shrinking = false;
    }

    private void ubMinimize_Click(object sender, EventArgs e) {
      Shrinking = true;
    }

    /// <summary>
    /// Only a left double-click toggles: on the expanded title it collapses, and on the collapsed
    /// title it expands.
    /// </summary>
    private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Left)
        Shrinking = true;
    }

    private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Left)
        Shrinking = false;
    }

    /// <summary>
    /// Both close buttons, one on each panel, only hide the control and do not dispose it.
    /// </summary>
    private void ubClose_Click(object sender, EventArgs e) {
			this.Visible = false;
    }

    private void ubCloseAlter_Click(object sender, EventArgs e) {
			this.Visible = false;
    }
    #endregion

    #region IDisposable Support
    /// <summary>
    /// Disposes the designer's components container; the base call handles the child controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    private IContainer components = null;

    private Panel pMain;
    private UserGroupPanel usTitleDC_Max;
    private UserMenuTitle usTopMax;
    private Panel pSummary;
    private UserMenuTitle usTopMin;
    private UserButtonSide ubMaximize;
    private UserButtonSide ubMinimize;
    private UserButtonSide ubClose;
    private UserButtonSide ubCloseAlter;
    private UserLabelQuintuple ulHeader1;
    private UserLabelQuintupleMulti ulValue_Max;
    private UserGroupPanel usTitleDC_Min;
    private UserLabelQuintupleMulti ulValue_Min;
    private UserLabelQuintuple ulHeader3;

    private void InitializeComponent() {
      this.pMain = new Panel();
      this.usTitleDC_Min = new UserGroupPanel();
      this.ulValue_Min = new UserLabelQuintupleMulti();
      this.ulHeader3 = new UserLabelQuintuple();
      this.ubClose = new UserButtonSide();
      this.ubMinimize = new UserButtonSide();
      this.usTopMax = new UserMenuTitle();
      this.usTitleDC_Max = new UserGroupPanel();
      this.ulValue_Max = new UserLabelQuintupleMulti();
      this.ulHeader1 = new UserLabelQuintuple();
      this.pSummary = new Panel();
      this.ubCloseAlter = new UserButtonSide();
      this.ubMaximize = new UserButtonSide();
      this.usTopMin = new UserMenuTitle();
      this.pMain.SuspendLayout();
      this.usTitleDC_Min.SuspendLayout();
      this.usTitleDC_Max.SuspendLayout();
      this.pSummary.SuspendLayout();
      this.SuspendLayout();
      // 
      // pMain
      // 
      this.pMain.BackColor = Color.White;
      this.pMain.Controls.Add(this.usTitleDC_Min);
      this.pMain.Controls.Add(this.ubClose);
      this.pMain.Controls.Add(this.ubMinimize);
      this.pMain.Controls.Add(this.usTopMax);
      this.pMain.Controls.Add(this.usTitleDC_Max);
      this.pMain.Dock = DockStyle.Fill;
      this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
      this.pMain.Location = new Point(1, 41);
      this.pMain.Name = "pMain";
      this.pMain.Padding = new Padding(5);
      this.pMain.Size = new Size(1108, 120);
      this.pMain.TabIndex = 1;
      // 
      // usTitleDC_Min
      // 
      this.usTitleDC_Min.Alignment = StringAlignment.Near;
      this.usTitleDC_Min.BandColor = Color.FromArgb(162, 183, 213);
      this.usTitleDC_Min.Controls.Add(this.ulValue_Min);
      this.usTitleDC_Min.Controls.Add(this.ulHeader3);
      this.usTitleDC_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.usTitleDC_Min.ForeColorTitle = Color.White;
      this.usTitleDC_Min.LineAlignment = StringAlignment.Near;
      this.usTitleDC_Min.Location = new Point(376, 30);
      this.usTitleDC_Min.Margin = new Padding(5);
      this.usTitleDC_Min.Name = "usTitleDC_Min";
      this.usTitleDC_Min.Padding = new Padding(9, 7, 5, 0);
      this.usTitleDC_Min.Size = new Size(356, 80);
      this.usTitleDC_Min.TabIndex = 4;
      this.usTitleDC_Min.Title = "DC Channel Min";
      // 
      // ulValue_Min
      // 
      this.ulValue_Min.Alignment = StringAlignment.Far;
      this.ulValue_Min.AllowNarrowSetWidth = true;
      this.ulValue_Min.BackColor = Color.White;
      this.ulValue_Min.BackColor1 = Color.Empty;
      this.ulValue_Min.BackColor2 = Color.Empty;
      this.ulValue_Min.BackColor3 = Color.Empty;
      this.ulValue_Min.BackColor4 = Color.Empty;
      this.ulValue_Min.BackColor5 = Color.Empty;
      this.ulValue_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulValue_Min.ColCount = 4;
      this.ulValue_Min.ColHeaderWidth = 112;
      this.ulValue_Min.Font = new Font("Segoe UI", 9F);
      this.ulValue_Min.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
      this.ulValue_Min.ForeColor1 = Color.Empty;
      this.ulValue_Min.ForeColor2 = Color.Empty;
      this.ulValue_Min.ForeColor3 = Color.Empty;
      this.ulValue_Min.ForeColor4 = Color.Empty;
      this.ulValue_Min.ForeColor5 = Color.Empty;
      this.ulValue_Min.Location = new Point(9, 44);
      this.ulValue_Min.Margin = new Padding(0);
      this.ulValue_Min.MaxRatio = 0.9F;
      this.ulValue_Min.Name = "ulValue_Min";
      this.ulValue_Min.PortionDistance = 0F;
      this.ulValue_Min.Size = new Size(338, 27);
      this.ulValue_Min.TabIndex = 1;
      this.ulValue_Min.Text = "Value";
      this.ulValue_Min.Text1 = "";
      this.ulValue_Min.Text2 = "";
      this.ulValue_Min.Text3 = "";
      this.ulValue_Min.Text4 = "";
      this.ulValue_Min.Text5 = null;
      this.ulValue_Min.TextUnder1 = null;
      this.ulValue_Min.TextUnder2 = null;
      this.ulValue_Min.TextUnder3 = null;
      this.ulValue_Min.TextUnder4 = null;
      this.ulValue_Min.TextUnder5 = null;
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
      this.ulHeader3.ColCount = 4;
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
      this.ulHeader3.Size = new Size(338, 11);
      this.ulHeader3.TabIndex = 0;
      this.ulHeader3.Text1 = "VOUT [V]";
      this.ulHeader3.Text2 = "IOUT [A]";
      this.ulHeader3.Text3 = "IBAT [A]";
      this.ulHeader3.Text4 = "POUT [W]";
      this.ulHeader3.Text5 = "";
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
      this.usTopMax.Text = "[00] Daldadex 3700-DC";
      this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.usTopMax_MouseDoubleClick);
      // 
      // usTitleDC_Max
      // 
      this.usTitleDC_Max.Alignment = StringAlignment.Near;
      this.usTitleDC_Max.Controls.Add(this.ulValue_Max);
      this.usTitleDC_Max.Controls.Add(this.ulHeader1);
      this.usTitleDC_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.usTitleDC_Max.LineAlignment = StringAlignment.Near;
      this.usTitleDC_Max.Location = new Point(10, 30);
      this.usTitleDC_Max.Margin = new Padding(5);
      this.usTitleDC_Max.Name = "usTitleDC_Max";
      this.usTitleDC_Max.Padding = new Padding(9, 7, 5, 0);
      this.usTitleDC_Max.Size = new Size(356, 80);
      this.usTitleDC_Max.TabIndex = 3;
      this.usTitleDC_Max.Title = "DC Channel Max";
      // 
      // ulValue_Max
      // 
      this.ulValue_Max.Alignment = StringAlignment.Far;
      this.ulValue_Max.AllowNarrowSetWidth = true;
      this.ulValue_Max.BackColor = Color.White;
      this.ulValue_Max.BackColor1 = Color.Empty;
      this.ulValue_Max.BackColor2 = Color.Empty;
      this.ulValue_Max.BackColor3 = Color.Empty;
      this.ulValue_Max.BackColor4 = Color.Empty;
      this.ulValue_Max.BackColor5 = Color.Empty;
      this.ulValue_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulValue_Max.ColCount = 4;
      this.ulValue_Max.ColHeaderWidth = 112;
      this.ulValue_Max.Font = new Font("Segoe UI", 9F);
      this.ulValue_Max.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
      this.ulValue_Max.ForeColor1 = Color.Empty;
      this.ulValue_Max.ForeColor2 = Color.Empty;
      this.ulValue_Max.ForeColor3 = Color.Empty;
      this.ulValue_Max.ForeColor4 = Color.Empty;
      this.ulValue_Max.ForeColor5 = Color.Empty;
      this.ulValue_Max.Location = new Point(9, 44);
      this.ulValue_Max.Margin = new Padding(0);
      this.ulValue_Max.MaxRatio = 0.9F;
      this.ulValue_Max.Name = "ulValue_Max";
      this.ulValue_Max.PortionDistance = 0F;
      this.ulValue_Max.Size = new Size(338, 27);
      this.ulValue_Max.TabIndex = 1;
      this.ulValue_Max.Text = "Value";
      this.ulValue_Max.Text1 = "";
      this.ulValue_Max.Text2 = "";
      this.ulValue_Max.Text3 = "";
      this.ulValue_Max.Text4 = "";
      this.ulValue_Max.Text5 = null;
      this.ulValue_Max.TextUnder1 = null;
      this.ulValue_Max.TextUnder2 = null;
      this.ulValue_Max.TextUnder3 = null;
      this.ulValue_Max.TextUnder4 = null;
      this.ulValue_Max.TextUnder5 = null;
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
      this.ulHeader1.Text1 = "VOUT [V]";
      this.ulHeader1.Text2 = "IOUT [A]";
      this.ulHeader1.Text3 = "IBAT [A]";
      this.ulHeader1.Text4 = "POUT [W]";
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
      this.usTopMin.Text = "[00] Daldadex 3700-DC";
      this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.usTopMin_MouseDoubleClick);
      // 
      // MeasModuleDCSubviewPeak
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.White;
      this.Controls.Add(this.pMain);
      this.Controls.Add(this.pSummary);
      this.Font = new Font("Segoe UI", 9F);
      this.Margin = new Padding(0, 0, 0, 10);
      this.Name = "MeasModuleDCSubviewPeak";
      this.Padding = new Padding(1);
      this.Size = new Size(1110, 162);
      this.pMain.ResumeLayout(false);
      this.usTitleDC_Min.ResumeLayout(false);
      this.usTitleDC_Max.ResumeLayout(false);
      this.pSummary.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
