/*
 * Displays peak maximum and minimum readings for twelve analog outputs of one module, split into
 * four group panels: outputs 1-6 and 7-12, each with a Max and a Min panel. At construction, each
 * row label is bound to properties of a private watch object. Apply then feeds incoming peak data
 * through that watch object and updates both header titles. The Shrinking property switches
 * between the full grid panel and a one-line summary panel, resizes the control to match, and
 * raises ShrinkingChanged on every set.
 */
namespace LanvoNix.View.A2500.Measure.Peak;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.A2500.Measure;

/// <summary>
/// Keeps this control out of the designer toolbox; it is created in code and filled through Apply.
/// </summary>
[ToolboxItem(false)]
public class MeasIOAO2SubviewPeak : UserControl, IMeasSubviewPeak {
    /// <summary>
    /// Height of the full panel, captured once after InitializeComponent so DoShrink can restore it
    /// however the control was resized since.
    /// </summary>
    private readonly int _hMain;
    /// <summary>
    /// Holds the values the row labels are bound to; Apply pushes each new sample into it rather
    /// than writing label text directly.
    /// </summary>
    private readonly MeasIOAO2WatchPeak _watchPeak = new();
    private readonly int _hSummary;
    /// <summary>
    /// Backing field for Shrinking; false means the full grid is shown.
    /// </summary>
    private bool _shrinking;

    /// <summary>
    /// Initializes a new instance of the <see cref="MeasIOAO2SubviewPeak"/> class.
    /// </summary>
    public MeasIOAO2SubviewPeak() {
        InitializeComponent();
        // Bindings must follow InitializeComponent, because the ul* row labels they attach to are
        // created there.
        InitializeBindings();
        // Both heights are read before the first DoShrink call, since DoShrink changes the
        // control's own Height.
        _hMain = pMain.Height;
        _hSummary = pSummary.Height;
        // Forces the full-view layout through DoShrink. ShrinkingChanged also fires here, but
        // nothing can have subscribed yet.
        Shrinking = false;

        _Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder);
    }

    /// <summary>
    /// Initializes all value bindings to labels.
    /// </summary>
    private void InitializeBindings() {
        // Each row label gets two bindings: the upper line shows the scaled value and the current,
        // and the lower line shows the matching timestamps. These six calls fill the upper lines
        // of outputs 1-6 in the Max panel.
        _MethodsMeas.BindUpper(ulA01Max, _watchPeak.ScaledValue_01_Max, _watchPeak.Current_01_Max);
        _MethodsMeas.BindUpper(ulA02Max, _watchPeak.ScaledValue_02_Max, _watchPeak.Current_02_Max);
        _MethodsMeas.BindUpper(ulA03Max, _watchPeak.ScaledValue_03_Max, _watchPeak.Current_03_Max);
        _MethodsMeas.BindUpper(ulA04Max, _watchPeak.ScaledValue_04_Max, _watchPeak.Current_04_Max);
        _MethodsMeas.BindUpper(ulA05Max, _watchPeak.ScaledValue_05_Max, _watchPeak.Current_05_Max);
        _MethodsMeas.BindUpper(ulA06Max, _watchPeak.ScaledValue_06_Max, _watchPeak.Current_06_Max);

        // Lower-line timestamp bindings for the same six Max rows; the same label receives both an
        // upper and a lower binding.
        _MethodsMeas.BindLower(ulA01Max, _watchPeak.ScaledValue_01_Max_Timestamp, _watchPeak.Current_01_Max_Timestamp);
        _MethodsMeas.BindLower(ulA02Max, _watchPeak.ScaledValue_02_Max_Timestamp, _watchPeak.Current_02_Max_Timestamp);
        _MethodsMeas.BindLower(ulA03Max, _watchPeak.ScaledValue_03_Max_Timestamp, _watchPeak.Current_03_Max_Timestamp);
        _MethodsMeas.BindLower(ulA04Max, _watchPeak.ScaledValue_04_Max_Timestamp, _watchPeak.Current_04_Max_Timestamp);
        _MethodsMeas.BindLower(ulA05Max, _watchPeak.ScaledValue_05_Max_Timestamp, _watchPeak.Current_05_Max_Timestamp);
        _MethodsMeas.BindLower(ulA06Max, _watchPeak.ScaledValue_06_Max_Timestamp, _watchPeak.Current_06_Max_Timestamp);

        _MethodsMeas.BindUpper(ulA01Min, _watchPeak.ScaledValue_01_Min, _watchPeak.Current_01_Min);
        _MethodsMeas.BindUpper(ulA02Min, _watchPeak.ScaledValue_02_Min, _watchPeak.Current_02_Min);
        _MethodsMeas.BindUpper(ulA03Min, _watchPeak.ScaledValue_03_Min, _watchPeak.Current_03_Min);
        _MethodsMeas.BindUpper(ulA04Min, _watchPeak.ScaledValue_04_Min, _watchPeak.Current_04_Min);
        _MethodsMeas.BindUpper(ulA05Min, _watchPeak.ScaledValue_05_Min, _watchPeak.Current_05_Min);
        _MethodsMeas.BindUpper(ulA06Min, _watchPeak.ScaledValue_06_Min, _watchPeak.Current_06_Min);

        _MethodsMeas.BindLower(ulA01Min, _watchPeak.ScaledValue_01_Min_Timestamp, _watchPeak.Current_01_Min_Timestamp);
        _MethodsMeas.BindLower(ulA02Min, _watchPeak.ScaledValue_02_Min_Timestamp, _watchPeak.Current_02_Min_Timestamp);
        _MethodsMeas.BindLower(ulA03Min, _watchPeak.ScaledValue_03_Min_Timestamp, _watchPeak.Current_03_Min_Timestamp);
        _MethodsMeas.BindLower(ulA04Min, _watchPeak.ScaledValue_04_Min_Timestamp, _watchPeak.Current_04_Min_Timestamp);
        _MethodsMeas.BindLower(ulA05Min, _watchPeak.ScaledValue_05_Min_Timestamp, _watchPeak.Current_05_Min_Timestamp);
        _MethodsMeas.BindLower(ulA06Min, _watchPeak.ScaledValue_06_Min_Timestamp, _watchPeak.Current_06_Min_Timestamp);

        // Second bank: outputs 7-12 use the same upper and lower pattern as 1-6, on the Alter
        // group panels.
        _MethodsMeas.BindUpper(ulA07Max, _watchPeak.ScaledValue_07_Max, _watchPeak.Current_07_Max);
        _MethodsMeas.BindUpper(ulA08Max, _watchPeak.ScaledValue_08_Max, _watchPeak.Current_08_Max);
        _MethodsMeas.BindUpper(ulA09Max, _watchPeak.ScaledValue_09_Max, _watchPeak.Current_09_Max);
        _MethodsMeas.BindUpper(ulA10Max, _watchPeak.ScaledValue_10_Max, _watchPeak.Current_10_Max);
        _MethodsMeas.BindUpper(ulA11Max, _watchPeak.ScaledValue_11_Max, _watchPeak.Current_11_Max);
        _MethodsMeas.BindUpper(ulA12Max, _watchPeak.ScaledValue_12_Max, _watchPeak.Current_12_Max);

        _MethodsMeas.BindLower(ulA07Max, _watchPeak.ScaledValue_07_Max_Timestamp, _watchPeak.Current_07_Max_Timestamp);
        _MethodsMeas.BindLower(ulA08Max, _watchPeak.ScaledValue_08_Max_Timestamp, _watchPeak.Current_08_Max_Timestamp);
        _MethodsMeas.BindLower(ulA09Max, _watchPeak.ScaledValue_09_Max_Timestamp, _watchPeak.Current_09_Max_Timestamp);
        _MethodsMeas.BindLower(ulA10Max, _watchPeak.ScaledValue_10_Max_Timestamp, _watchPeak.Current_10_Max_Timestamp);
        _MethodsMeas.BindLower(ulA11Max, _watchPeak.ScaledValue_11_Max_Timestamp, _watchPeak.Current_11_Max_Timestamp);
        _MethodsMeas.BindLower(ulA12Max, _watchPeak.ScaledValue_12_Max_Timestamp, _watchPeak.Current_12_Max_Timestamp);

        _MethodsMeas.BindUpper(ulA07Min, _watchPeak.ScaledValue_07_Min, _watchPeak.Current_07_Min);
        _MethodsMeas.BindUpper(ulA08Min, _watchPeak.ScaledValue_08_Min, _watchPeak.Current_08_Min);
        _MethodsMeas.BindUpper(ulA09Min, _watchPeak.ScaledValue_09_Min, _watchPeak.Current_09_Min);
        _MethodsMeas.BindUpper(ulA10Min, _watchPeak.ScaledValue_10_Min, _watchPeak.Current_10_Min);
        _MethodsMeas.BindUpper(ulA11Min, _watchPeak.ScaledValue_11_Min, _watchPeak.Current_11_Min);
        _MethodsMeas.BindUpper(ulA12Min, _watchPeak.ScaledValue_12_Min, _watchPeak.Current_12_Min);

        _MethodsMeas.BindLower(ulA07Min, _watchPeak.ScaledValue_07_Min_Timestamp, _watchPeak.Current_07_Min_Timestamp);
        _MethodsMeas.BindLower(ulA08Min, _watchPeak.ScaledValue_08_Min_Timestamp, _watchPeak.Current_08_Min_Timestamp);
        _MethodsMeas.BindLower(ulA09Min, _watchPeak.ScaledValue_09_Min_Timestamp, _watchPeak.Current_09_Min_Timestamp);
        _MethodsMeas.BindLower(ulA10Min, _watchPeak.ScaledValue_10_Min_Timestamp, _watchPeak.Current_10_Min_Timestamp);
        _MethodsMeas.BindLower(ulA11Min, _watchPeak.ScaledValue_11_Min_Timestamp, _watchPeak.Current_11_Min_Timestamp);
        _MethodsMeas.BindLower(ulA12Min, _watchPeak.ScaledValue_12_Min_Timestamp, _watchPeak.Current_12_Min_Timestamp);

    }

    #region //IMeasStuffPeak
    /// <summary>
    /// Gets ID for Modbus comm.
    /// </summary>
    public ushort ModuleID { get; set; }

    /// <summary>
    /// Gets Peak Data Type.
    /// </summary>
    public MeasModuleType ModuleType => MeasModuleType.IO_AO2;

    /// <summary>
    /// Gets or Sets ModulVoltage
    /// </summary>
    public VoltageType ModuleVoltage { get; set; }

    /// <summary>
    /// Gets a value indicating whether or not this view represents a working module.
    /// </summary>
    public bool IsConnected { get; private set; } = true;

    /// <summary>
    /// Applies new value to this view.
    /// </summary>
    /// <param name="data"> data.</param>
    public void Apply(StuffMeasPeak data) {
        // A soft cast, so a peak object of another module type leaves castData null instead of
        // throwing.
        var castData = data as StuffMeasIOAO2Peak;
        // ushort.MaxValue stands in for the ID whenever the data is not the AO2 type. IsConnected
        // on the next line is still read from data, so data itself must not be null.
        ModuleID = castData == null ? ushort.MaxValue : castData.ModuleID;
        IsConnected = data.IsConnected;

        // Both headers are updated only when the title is non-blank; otherwise they keep their
        // previous text and colour, even if the connection state changed.
        var title = _ConstantsMeas.GetTitle(data);
        if (!string.IsNullOrWhiteSpace(title)) {
            if (data.IsConnected) {
                usTopMax.Text = title;
                usTopMin.Text = title;
                usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            } else {
                // A disconnected module keeps its title with ", Disconnected" appended and shown
                // in crimson, so the stale peaks remain readable.
                usTopMax.Text = title + ", Disconnected";
                usTopMin.Text = title + ", Disconnected";
                usTopMax.ForeColor = Color.Crimson;
                usTopMin.ForeColor = Color.Crimson;
            }
        }

        // Values are pushed after the header is updated, and castData may be null here when the
        // cast above failed.
        _watchPeak.ApplyChanges(castData);
    }

    /// <summary>
    /// Gets or sets a value indicating whether or not the graph state is minimized.
    /// </summary>
    public bool Shrinking {
        get {
            return _shrinking;
        }

        set {
            // The setter does not compare with the old value, so setting the same state again
            // still re-lays out the control and raises ShrinkingChanged.
            _shrinking = value;
            DoShrink();
        }
    }

    /// <summary>
    /// Will be called when shrinking has been successfully changed.
    /// </summary>
    public event EventHandler ShrinkingChanged;

    /// <summary>
    /// Hides the outgoing panel before changing docks and shows the incoming one last, so both
    /// panels are never visible at once. Height is the stored panel height plus this control's
    /// vertical padding: with the designer sizes (279 and 40) and a Padding of 1, that gives 281
    /// when expanded and 42 when shrunk.
    /// </summary>
    private void DoShrink() {
        if (_shrinking) {
            pMain.Visible = false;
            pMain.Dock = DockStyle.Bottom;
            pSummary.Dock = DockStyle.Fill;
            pSummary.Visible = true;
            Height = _hSummary + Padding.Vertical;
            // Both branches reset the bottom margin to 5, replacing the designer's 10 from the
            // first constructor call onward.
            Margin = new Padding(0, 0, 0, 5);
        } else {
            pSummary.Visible = false;
            pSummary.Dock = DockStyle.Bottom;
            pMain.Dock = DockStyle.Fill;
            pMain.Visible = true;
            Height = _hMain + Padding.Vertical;
            Margin = new Padding(0, 0, 0, 5);
        }

        // Raised after the layout change, so handlers see the new Height.
        ShrinkingChanged?.Invoke(this, EventArgs.Empty);
    }

    private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;

    private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

    /// <summary>
    /// A left double-click on the full-view title collapses to the summary; other buttons are
    /// ignored.
    /// </summary>
    private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Left) {
            Shrinking = true;
        }
    }

    /// <summary>
    /// The summary title does the reverse, restoring the full grid on a left double-click.
    /// </summary>
    private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Left) {
            Shrinking = false;
        }
    }

    #endregion

    /// <summary>
    /// Closing only hides the control; it is not disposed and can be shown again with the same
    /// bindings and state.
    /// </summary>
    private void UbClose_Click(object sender, EventArgs e) => Visible = false;

    private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

    #region Component Designer generated code

    private IContainer components = null;

    /// <summary>
    /// Releases the resources used by this control.
    /// </summary>
    /// <param name="disposing">true to release managed resources.</param>
    protected override void Dispose(bool disposing) {
        // Disposes the designer container only when called from Dispose() rather than from a
        // finalizer.
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two stacked panels. pMain holds the title strip, the minimize and close buttons, and
    /// four 218x239 group panels at x = 10, 238, 466 and 694. Each group panel contains two header
    /// rows and six 30-pixel value rows starting at y = 53. pSummary holds only a title strip and
    /// the maximize and close buttons, and starts hidden.
    /// </summary>
    private void InitializeComponent() {
        pMain = new Panel();
        usTitleAO2MinAlter = new UserGroupPanel();
        ulA12Min = new UserLabelQuintupleMulti();
        ulA11Min = new UserLabelQuintupleMulti();
        ulA10Min = new UserLabelQuintupleMulti();
        ulHeader7 = new UserLabelQuintuple();
        ulA09Min = new UserLabelQuintupleMulti();
        ulA08Min = new UserLabelQuintupleMulti();
        ulA07Min = new UserLabelQuintupleMulti();
        ulHeader8 = new UserLabelQuintuple();
        usTitleAO2Min = new UserGroupPanel();
        ulA06Min = new UserLabelQuintupleMulti();
        ulA05Min = new UserLabelQuintupleMulti();
        ulA04Min = new UserLabelQuintupleMulti();
        ulHeader3 = new UserLabelQuintuple();
        ulA03Min = new UserLabelQuintupleMulti();
        ulA02Min = new UserLabelQuintupleMulti();
        ulA01Min = new UserLabelQuintupleMulti();
        ulHeader4 = new UserLabelQuintuple();
        usTitleAO2MaxAlter = new UserGroupPanel();
        ulA10Max = new UserLabelQuintupleMulti();
        ulA12Max = new UserLabelQuintupleMulti();
        ulA11Max = new UserLabelQuintupleMulti();
        ulA09Max = new UserLabelQuintupleMulti();
        ulA08Max = new UserLabelQuintupleMulti();
        ulA07Max = new UserLabelQuintupleMulti();
        ulHeader5 = new UserLabelQuintuple();
        ulHeader6 = new UserLabelQuintuple();
        usTitleAO2Max = new UserGroupPanel();
        ulA04Max = new UserLabelQuintupleMulti();
        ulA06Max = new UserLabelQuintupleMulti();
        ulA05Max = new UserLabelQuintupleMulti();
        ulA03Max = new UserLabelQuintupleMulti();
        ulA02Max = new UserLabelQuintupleMulti();
        ulA01Max = new UserLabelQuintupleMulti();
        ulHeader1 = new UserLabelQuintuple();
        ulHeader2 = new UserLabelQuintuple();
        ubClose = new UserButtonSide();
        ubMinimize = new UserButtonSide();
        usTopMax = new UserMenuTitle();
        pSummary = new Panel();
        ubCloseAlter = new UserButtonSide();
        ubMaximize = new UserButtonSide();
        usTopMin = new UserMenuTitle();
        pMain.SuspendLayout();
        usTitleAO2MinAlter.SuspendLayout();
        usTitleAO2Min.SuspendLayout();
        usTitleAO2MaxAlter.SuspendLayout();
        usTitleAO2Max.SuspendLayout();
        pSummary.SuspendLayout();
        SuspendLayout();
        // 
        // pMain
        // 
        pMain.BackColor = Color.White;
        pMain.Controls.Add(usTitleAO2MinAlter);
        pMain.Controls.Add(usTitleAO2Min);
        pMain.Controls.Add(usTitleAO2MaxAlter);
        pMain.Controls.Add(usTitleAO2Max);
        pMain.Controls.Add(ubClose);
        pMain.Controls.Add(ubMinimize);
        pMain.Controls.Add(usTopMax);
        pMain.Dock = DockStyle.Fill;
        pMain.ForeColor = Color.FromArgb(34, 41, 59);
        pMain.Location = new Point(1, 41);
        pMain.Name = "pMain";
        pMain.Padding = new Padding(5);
        pMain.Size = new Size(922, 279);
        pMain.TabIndex = 1;
        // 
        // usTitleAO2MinAlter
        // 
        usTitleAO2MinAlter.Alignment = StringAlignment.Near;
        usTitleAO2MinAlter.BandColor = Color.FromArgb(162, 183, 213);
        usTitleAO2MinAlter.Controls.Add(ulA12Min);
        usTitleAO2MinAlter.Controls.Add(ulA11Min);
        usTitleAO2MinAlter.Controls.Add(ulA10Min);
        usTitleAO2MinAlter.Controls.Add(ulHeader7);
        usTitleAO2MinAlter.Controls.Add(ulA09Min);
        usTitleAO2MinAlter.Controls.Add(ulA08Min);
        usTitleAO2MinAlter.Controls.Add(ulA07Min);
        usTitleAO2MinAlter.Controls.Add(ulHeader8);
        usTitleAO2MinAlter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        usTitleAO2MinAlter.ForeColorTitle = Color.White;
        usTitleAO2MinAlter.LineAlignment = StringAlignment.Near;
        usTitleAO2MinAlter.Location = new Point(694, 30);
        usTitleAO2MinAlter.Margin = new Padding(5);
        usTitleAO2MinAlter.Name = "usTitleAO2MinAlter";
        usTitleAO2MinAlter.Padding = new Padding(9, 7, 5, 0);
        usTitleAO2MinAlter.Size = new Size(218, 239);
        usTitleAO2MinAlter.TabIndex = 6;
        usTitleAO2MinAlter.Title = "Analog Output (7-12) Min";
        // 
        // ulA12Min
        // 
        ulA12Min.Alignment = StringAlignment.Far;
        ulA12Min.AllowNarrowSetWidth = true;
        ulA12Min.BackColor = Color.White;
        ulA12Min.BackColor1 = Color.Empty;
        ulA12Min.BackColor2 = Color.Empty;
        ulA12Min.BackColor3 = Color.Empty;
        ulA12Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA12Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA12Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA12Min.ColCount = 2;
        ulA12Min.ColHeaderWidth = 43;
        ulA12Min.Font = new Font("Segoe UI", 9F);
        ulA12Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA12Min.ForeColor1 = Color.Empty;
        ulA12Min.ForeColor2 = Color.Empty;
        ulA12Min.ForeColor3 = Color.Empty;
        ulA12Min.ForeColor4 = Color.Empty;
        ulA12Min.ForeColor5 = Color.Empty;
        ulA12Min.Location = new Point(9, 203);
        ulA12Min.Margin = new Padding(0);
        ulA12Min.MaxRatio = 0.9F;
        ulA12Min.Name = "ulA12Min";
        ulA12Min.Padding = new Padding(0, 0, 0, 3);
        ulA12Min.PortionDistance = 0F;
        ulA12Min.Size = new Size(200, 30);
        ulA12Min.TabIndex = 9;
        ulA12Min.Text = "AO.12";
        ulA12Min.Text1 = "";
        ulA12Min.Text2 = "";
        ulA12Min.Text3 = "";
        ulA12Min.Text4 = "";
        ulA12Min.Text5 = null;
        ulA12Min.TextUnder1 = null;
        ulA12Min.TextUnder2 = null;
        ulA12Min.TextUnder3 = null;
        ulA12Min.TextUnder4 = null;
        ulA12Min.TextUnder5 = null;
        // 
        // ulA11Min
        // 
        ulA11Min.Alignment = StringAlignment.Far;
        ulA11Min.AllowNarrowSetWidth = true;
        ulA11Min.BackColor = Color.White;
        ulA11Min.BackColor1 = Color.Empty;
        ulA11Min.BackColor2 = Color.Empty;
        ulA11Min.BackColor3 = Color.Empty;
        ulA11Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA11Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA11Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA11Min.ColCount = 2;
        ulA11Min.ColHeaderWidth = 43;
        ulA11Min.Font = new Font("Segoe UI", 9F);
        ulA11Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA11Min.ForeColor1 = Color.Empty;
        ulA11Min.ForeColor2 = Color.Empty;
        ulA11Min.ForeColor3 = Color.Empty;
        ulA11Min.ForeColor4 = Color.Empty;
        ulA11Min.ForeColor5 = Color.Empty;
        ulA11Min.Location = new Point(9, 173);
        ulA11Min.Margin = new Padding(0);
        ulA11Min.MaxRatio = 0.9F;
        ulA11Min.Name = "ulA11Min";
        ulA11Min.Padding = new Padding(0, 0, 0, 3);
        ulA11Min.PortionDistance = 0F;
        ulA11Min.Size = new Size(200, 30);
        ulA11Min.TabIndex = 8;
        ulA11Min.Text = "AO.11";
        ulA11Min.Text1 = "";
        ulA11Min.Text2 = "";
        ulA11Min.Text3 = "";
        ulA11Min.Text4 = "";
        ulA11Min.Text5 = null;
        ulA11Min.TextUnder1 = null;
        ulA11Min.TextUnder2 = null;
        ulA11Min.TextUnder3 = null;
        ulA11Min.TextUnder4 = null;
        ulA11Min.TextUnder5 = null;
        // 
        // ulA10Min
        // 
        ulA10Min.Alignment = StringAlignment.Far;
        ulA10Min.AllowNarrowSetWidth = true;
        ulA10Min.BackColor = Color.White;
        ulA10Min.BackColor1 = Color.Empty;
        ulA10Min.BackColor2 = Color.Empty;
        ulA10Min.BackColor3 = Color.Empty;
        ulA10Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA10Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA10Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA10Min.ColCount = 2;
        ulA10Min.ColHeaderWidth = 43;
        ulA10Min.Font = new Font("Segoe UI", 9F);
        ulA10Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA10Min.ForeColor1 = Color.Empty;
        ulA10Min.ForeColor2 = Color.Empty;
        ulA10Min.ForeColor3 = Color.Empty;
        ulA10Min.ForeColor4 = Color.Empty;
        ulA10Min.ForeColor5 = Color.Empty;
        ulA10Min.Location = new Point(9, 143);
        ulA10Min.Margin = new Padding(0);
        ulA10Min.MaxRatio = 0.9F;
        ulA10Min.Name = "ulA10Min";
        ulA10Min.Padding = new Padding(0, 0, 0, 3);
        ulA10Min.PortionDistance = 0F;
        ulA10Min.Size = new Size(200, 30);
        ulA10Min.TabIndex = 7;
        ulA10Min.Text = "AO.10";
        ulA10Min.Text1 = "";
        ulA10Min.Text2 = "";
        ulA10Min.Text3 = "";
        ulA10Min.Text4 = "";
        ulA10Min.Text5 = null;
        ulA10Min.TextUnder1 = null;
        ulA10Min.TextUnder2 = null;
        ulA10Min.TextUnder3 = null;
        ulA10Min.TextUnder4 = null;
        ulA10Min.TextUnder5 = null;
        // 
        // ulHeader7
        // 
        ulHeader7.AllowNarrowSetWidth = true;
        ulHeader7.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader7.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader7.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader7.BackColor4 = Color.Empty;
        ulHeader7.BackColor5 = Color.Empty;
        ulHeader7.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader7.ColCount = 2;
        ulHeader7.ColHeaderWidth = 43;
        ulHeader7.Font = new Font("Segoe UI", 8F);
        ulHeader7.ForeColor1 = Color.Empty;
        ulHeader7.ForeColor2 = Color.Empty;
        ulHeader7.ForeColor3 = Color.Empty;
        ulHeader7.ForeColor4 = Color.Empty;
        ulHeader7.ForeColor5 = Color.Empty;
        ulHeader7.Location = new Point(9, 33);
        ulHeader7.Margin = new Padding(10, 4, 0, 1);
        ulHeader7.Name = "ulHeader7";
        ulHeader7.Size = new Size(200, 10);
        ulHeader7.TabIndex = 0;
        ulHeader7.Text1 = "User Scaled";
        ulHeader7.Text2 = "Current";
        ulHeader7.Text3 = "Out of Range";
        ulHeader7.Text4 = "";
        ulHeader7.Text5 = "";
        // 
        // ulA09Min
        // 
        ulA09Min.Alignment = StringAlignment.Far;
        ulA09Min.AllowNarrowSetWidth = true;
        ulA09Min.BackColor = Color.White;
        ulA09Min.BackColor1 = Color.Empty;
        ulA09Min.BackColor2 = Color.Empty;
        ulA09Min.BackColor3 = Color.Empty;
        ulA09Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA09Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA09Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA09Min.ColCount = 2;
        ulA09Min.ColHeaderWidth = 43;
        ulA09Min.Font = new Font("Segoe UI", 9F);
        ulA09Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA09Min.ForeColor1 = Color.Empty;
        ulA09Min.ForeColor2 = Color.Empty;
        ulA09Min.ForeColor3 = Color.Empty;
        ulA09Min.ForeColor4 = Color.Empty;
        ulA09Min.ForeColor5 = Color.Empty;
        ulA09Min.Location = new Point(9, 113);
        ulA09Min.Margin = new Padding(0);
        ulA09Min.MaxRatio = 0.9F;
        ulA09Min.Name = "ulA09Min";
        ulA09Min.Padding = new Padding(0, 0, 0, 3);
        ulA09Min.PortionDistance = 0F;
        ulA09Min.Size = new Size(200, 30);
        ulA09Min.TabIndex = 4;
        ulA09Min.Text = "AO.9";
        ulA09Min.Text1 = "";
        ulA09Min.Text2 = "";
        ulA09Min.Text3 = "";
        ulA09Min.Text4 = "";
        ulA09Min.Text5 = null;
        ulA09Min.TextUnder1 = null;
        ulA09Min.TextUnder2 = null;
        ulA09Min.TextUnder3 = null;
        ulA09Min.TextUnder4 = null;
        ulA09Min.TextUnder5 = null;
        // 
        // ulA08Min
        // 
        ulA08Min.Alignment = StringAlignment.Far;
        ulA08Min.AllowNarrowSetWidth = true;
        ulA08Min.BackColor = Color.White;
        ulA08Min.BackColor1 = Color.Empty;
        ulA08Min.BackColor2 = Color.Empty;
        ulA08Min.BackColor3 = Color.Empty;
        ulA08Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA08Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA08Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA08Min.ColCount = 2;
        ulA08Min.ColHeaderWidth = 43;
        ulA08Min.Font = new Font("Segoe UI", 9F);
        ulA08Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA08Min.ForeColor1 = Color.Empty;
        ulA08Min.ForeColor2 = Color.Empty;
        ulA08Min.ForeColor3 = Color.Empty;
        ulA08Min.ForeColor4 = Color.Empty;
        ulA08Min.ForeColor5 = Color.Empty;
        ulA08Min.Location = new Point(9, 83);
        ulA08Min.Margin = new Padding(0);
        ulA08Min.MaxRatio = 0.9F;
        ulA08Min.Name = "ulA08Min";
        ulA08Min.Padding = new Padding(0, 0, 0, 3);
        ulA08Min.PortionDistance = 0F;
        ulA08Min.Size = new Size(200, 30);
        ulA08Min.TabIndex = 3;
        ulA08Min.Text = "AO.8";
        ulA08Min.Text1 = "";
        ulA08Min.Text2 = "";
        ulA08Min.Text3 = "";
        ulA08Min.Text4 = "";
        ulA08Min.Text5 = null;
        ulA08Min.TextUnder1 = null;
        ulA08Min.TextUnder2 = null;
        ulA08Min.TextUnder3 = null;
        ulA08Min.TextUnder4 = null;
        ulA08Min.TextUnder5 = null;
        // 
        // ulA07Min
        // 
        ulA07Min.Alignment = StringAlignment.Far;
        ulA07Min.AllowNarrowSetWidth = true;
        ulA07Min.BackColor = Color.White;
        ulA07Min.BackColor1 = Color.Empty;
        ulA07Min.BackColor2 = Color.Empty;
        ulA07Min.BackColor3 = Color.Empty;
        ulA07Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA07Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA07Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA07Min.ColCount = 2;
        ulA07Min.ColHeaderWidth = 43;
        ulA07Min.Font = new Font("Segoe UI", 9F);
        ulA07Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA07Min.ForeColor1 = Color.Empty;
        ulA07Min.ForeColor2 = Color.Empty;
        ulA07Min.ForeColor3 = Color.Empty;
        ulA07Min.ForeColor4 = Color.Empty;
        ulA07Min.ForeColor5 = Color.Empty;
        ulA07Min.Location = new Point(9, 53);
        ulA07Min.Margin = new Padding(0);
        ulA07Min.MaxRatio = 0.9F;
        ulA07Min.Name = "ulA07Min";
        ulA07Min.Padding = new Padding(0, 0, 0, 3);
        ulA07Min.PortionDistance = 0F;
        ulA07Min.Size = new Size(200, 30);
        ulA07Min.TabIndex = 2;
        ulA07Min.Text = "AO.7";
        ulA07Min.Text1 = "";
        ulA07Min.Text2 = "";
        ulA07Min.Text3 = "";
        ulA07Min.Text4 = "";
        ulA07Min.Text5 = null;
        ulA07Min.TextUnder1 = null;
        ulA07Min.TextUnder2 = null;
        ulA07Min.TextUnder3 = null;
        ulA07Min.TextUnder4 = null;
        ulA07Min.TextUnder5 = null;
        // 
        // ulHeader8
        // 
        ulHeader8.AllowNarrowSetWidth = true;
        ulHeader8.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader8.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader8.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader8.BackColor4 = Color.Empty;
        ulHeader8.BackColor5 = Color.Empty;
        ulHeader8.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader8.ColCount = 2;
        ulHeader8.ColHeaderWidth = 43;
        ulHeader8.Font = new Font("Segoe UI", 8F);
        ulHeader8.ForeColor1 = Color.Empty;
        ulHeader8.ForeColor2 = Color.Empty;
        ulHeader8.ForeColor3 = Color.Empty;
        ulHeader8.ForeColor4 = Color.Empty;
        ulHeader8.ForeColor5 = Color.Empty;
        ulHeader8.Location = new Point(9, 43);
        ulHeader8.Margin = new Padding(10, 4, 0, 1);
        ulHeader8.Name = "ulHeader8";
        ulHeader8.Size = new Size(200, 10);
        ulHeader8.TabIndex = 1;
        ulHeader8.Text1 = "Value";
        ulHeader8.Text2 = "[mA]";
        ulHeader8.Text3 = "Error";
        ulHeader8.Text4 = "";
        ulHeader8.Text5 = "";
        // 
        // usTitleAO2Min
        // 
        usTitleAO2Min.Alignment = StringAlignment.Near;
        usTitleAO2Min.BandColor = Color.FromArgb(162, 183, 213);
        usTitleAO2Min.Controls.Add(ulA06Min);
        usTitleAO2Min.Controls.Add(ulA05Min);
        usTitleAO2Min.Controls.Add(ulA04Min);
        usTitleAO2Min.Controls.Add(ulHeader3);
        usTitleAO2Min.Controls.Add(ulA03Min);
        usTitleAO2Min.Controls.Add(ulA02Min);
        usTitleAO2Min.Controls.Add(ulA01Min);
        usTitleAO2Min.Controls.Add(ulHeader4);
        usTitleAO2Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        usTitleAO2Min.ForeColorTitle = Color.White;
        usTitleAO2Min.LineAlignment = StringAlignment.Near;
        usTitleAO2Min.Location = new Point(238, 30);
        usTitleAO2Min.Margin = new Padding(5);
        usTitleAO2Min.Name = "usTitleAO2Min";
        usTitleAO2Min.Padding = new Padding(9, 7, 5, 0);
        usTitleAO2Min.Size = new Size(218, 239);
        usTitleAO2Min.TabIndex = 4;
        usTitleAO2Min.Title = "Analog Output (1-6) Min";
        // 
        // ulA06Min
        // 
        ulA06Min.Alignment = StringAlignment.Far;
        ulA06Min.AllowNarrowSetWidth = true;
        ulA06Min.BackColor = Color.White;
        ulA06Min.BackColor1 = Color.Empty;
        ulA06Min.BackColor2 = Color.Empty;
        ulA06Min.BackColor3 = Color.Empty;
        ulA06Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA06Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA06Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA06Min.ColCount = 2;
        ulA06Min.ColHeaderWidth = 43;
        ulA06Min.Font = new Font("Segoe UI", 9F);
        ulA06Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA06Min.ForeColor1 = Color.Empty;
        ulA06Min.ForeColor2 = Color.Empty;
        ulA06Min.ForeColor3 = Color.Empty;
        ulA06Min.ForeColor4 = Color.Empty;
        ulA06Min.ForeColor5 = Color.Empty;
        ulA06Min.Location = new Point(9, 203);
        ulA06Min.Margin = new Padding(0);
        ulA06Min.MaxRatio = 0.9F;
        ulA06Min.Name = "ulA06Min";
        ulA06Min.Padding = new Padding(0, 0, 0, 3);
        ulA06Min.PortionDistance = 0F;
        ulA06Min.Size = new Size(200, 30);
        ulA06Min.TabIndex = 9;
        ulA06Min.Text = "AO.6";
        ulA06Min.Text1 = "";
        ulA06Min.Text2 = "";
        ulA06Min.Text3 = "";
        ulA06Min.Text4 = "";
        ulA06Min.Text5 = null;
        ulA06Min.TextUnder1 = null;
        ulA06Min.TextUnder2 = null;
        ulA06Min.TextUnder3 = null;
        ulA06Min.TextUnder4 = null;
        ulA06Min.TextUnder5 = null;
        // 
        // ulA05Min
        // 
        ulA05Min.Alignment = StringAlignment.Far;
        ulA05Min.AllowNarrowSetWidth = true;
        ulA05Min.BackColor = Color.White;
        ulA05Min.BackColor1 = Color.Empty;
        ulA05Min.BackColor2 = Color.Empty;
        ulA05Min.BackColor3 = Color.Empty;
        ulA05Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA05Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA05Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA05Min.ColCount = 2;
        ulA05Min.ColHeaderWidth = 43;
        ulA05Min.Font = new Font("Segoe UI", 9F);
        ulA05Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA05Min.ForeColor1 = Color.Empty;
        ulA05Min.ForeColor2 = Color.Empty;
        ulA05Min.ForeColor3 = Color.Empty;
        ulA05Min.ForeColor4 = Color.Empty;
        ulA05Min.ForeColor5 = Color.Empty;
        ulA05Min.Location = new Point(9, 173);
        ulA05Min.Margin = new Padding(0);
        ulA05Min.MaxRatio = 0.9F;
        ulA05Min.Name = "ulA05Min";
        ulA05Min.Padding = new Padding(0, 0, 0, 3);
        ulA05Min.PortionDistance = 0F;
        ulA05Min.Size = new Size(200, 30);
        ulA05Min.TabIndex = 8;
        ulA05Min.Text = "AO.5";
        ulA05Min.Text1 = "";
        ulA05Min.Text2 = "";
        ulA05Min.Text3 = "";
        ulA05Min.Text4 = "";
        ulA05Min.Text5 = null;
        ulA05Min.TextUnder1 = null;
        ulA05Min.TextUnder2 = null;
        ulA05Min.TextUnder3 = null;
        ulA05Min.TextUnder4 = null;
        ulA05Min.TextUnder5 = null;
        // 
        // ulA04Min
        // 
        ulA04Min.Alignment = StringAlignment.Far;
        ulA04Min.AllowNarrowSetWidth = true;
        ulA04Min.BackColor = Color.White;
        ulA04Min.BackColor1 = Color.Empty;
        ulA04Min.BackColor2 = Color.Empty;
        ulA04Min.BackColor3 = Color.Empty;
        ulA04Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA04Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA04Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA04Min.ColCount = 2;
        ulA04Min.ColHeaderWidth = 43;
        ulA04Min.Font = new Font("Segoe UI", 9F);
        ulA04Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA04Min.ForeColor1 = Color.Empty;
        ulA04Min.ForeColor2 = Color.Empty;
        ulA04Min.ForeColor3 = Color.Empty;
        ulA04Min.ForeColor4 = Color.Empty;
        ulA04Min.ForeColor5 = Color.Empty;
        ulA04Min.Location = new Point(9, 143);
        ulA04Min.Margin = new Padding(0);
        ulA04Min.MaxRatio = 0.9F;
        ulA04Min.Name = "ulA04Min";
        ulA04Min.Padding = new Padding(0, 0, 0, 3);
        ulA04Min.PortionDistance = 0F;
        ulA04Min.Size = new Size(200, 30);
        ulA04Min.TabIndex = 7;
        ulA04Min.Text = "AO.4";
        ulA04Min.Text1 = "";
        ulA04Min.Text2 = "";
        ulA04Min.Text3 = "";
        ulA04Min.Text4 = "";
        ulA04Min.Text5 = null;
        ulA04Min.TextUnder1 = null;
        ulA04Min.TextUnder2 = null;
        ulA04Min.TextUnder3 = null;
        ulA04Min.TextUnder4 = null;
        ulA04Min.TextUnder5 = null;
        // 
        // ulHeader3
        // 
        ulHeader3.AllowNarrowSetWidth = true;
        ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader3.BackColor4 = Color.Empty;
        ulHeader3.BackColor5 = Color.Empty;
        ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader3.ColCount = 2;
        ulHeader3.ColHeaderWidth = 43;
        ulHeader3.Font = new Font("Segoe UI", 8F);
        ulHeader3.ForeColor1 = Color.Empty;
        ulHeader3.ForeColor2 = Color.Empty;
        ulHeader3.ForeColor3 = Color.Empty;
        ulHeader3.ForeColor4 = Color.Empty;
        ulHeader3.ForeColor5 = Color.Empty;
        ulHeader3.Location = new Point(9, 33);
        ulHeader3.Margin = new Padding(10, 4, 0, 1);
        ulHeader3.Name = "ulHeader3";
        ulHeader3.Size = new Size(200, 10);
        ulHeader3.TabIndex = 0;
        ulHeader3.Text1 = "User Scaled";
        ulHeader3.Text2 = "Current";
        ulHeader3.Text3 = "Out of Range";
        ulHeader3.Text4 = "";
        ulHeader3.Text5 = "";
        // 
        // ulA03Min
        // 
        ulA03Min.Alignment = StringAlignment.Far;
        ulA03Min.AllowNarrowSetWidth = true;
        ulA03Min.BackColor = Color.White;
        ulA03Min.BackColor1 = Color.Empty;
        ulA03Min.BackColor2 = Color.Empty;
        ulA03Min.BackColor3 = Color.Empty;
        ulA03Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA03Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA03Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA03Min.ColCount = 2;
        ulA03Min.ColHeaderWidth = 43;
        ulA03Min.Font = new Font("Segoe UI", 9F);
        ulA03Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA03Min.ForeColor1 = Color.Empty;
        ulA03Min.ForeColor2 = Color.Empty;
        ulA03Min.ForeColor3 = Color.Empty;
        ulA03Min.ForeColor4 = Color.Empty;
        ulA03Min.ForeColor5 = Color.Empty;
        ulA03Min.Location = new Point(9, 113);
        ulA03Min.Margin = new Padding(0);
        ulA03Min.MaxRatio = 0.9F;
        ulA03Min.Name = "ulA03Min";
        ulA03Min.Padding = new Padding(0, 0, 0, 3);
        ulA03Min.PortionDistance = 0F;
        ulA03Min.Size = new Size(200, 30);
        ulA03Min.TabIndex = 4;
        ulA03Min.Text = "AO.3";
        ulA03Min.Text1 = "";
        ulA03Min.Text2 = "";
        ulA03Min.Text3 = "";
        ulA03Min.Text4 = "";
        ulA03Min.Text5 = null;
        ulA03Min.TextUnder1 = null;
        ulA03Min.TextUnder2 = null;
        ulA03Min.TextUnder3 = null;
        ulA03Min.TextUnder4 = null;
        ulA03Min.TextUnder5 = null;
        // 
        // ulA02Min
        // 
        ulA02Min.Alignment = StringAlignment.Far;
        ulA02Min.AllowNarrowSetWidth = true;
        ulA02Min.BackColor = Color.White;
        ulA02Min.BackColor1 = Color.Empty;
        ulA02Min.BackColor2 = Color.Empty;
        ulA02Min.BackColor3 = Color.Empty;
        ulA02Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA02Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA02Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA02Min.ColCount = 2;
        ulA02Min.ColHeaderWidth = 43;
        ulA02Min.Font = new Font("Segoe UI", 9F);
        ulA02Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA02Min.ForeColor1 = Color.Empty;
        ulA02Min.ForeColor2 = Color.Empty;
        ulA02Min.ForeColor3 = Color.Empty;
        ulA02Min.ForeColor4 = Color.Empty;
        ulA02Min.ForeColor5 = Color.Empty;
        ulA02Min.Location = new Point(9, 83);
        ulA02Min.Margin = new Padding(0);
        ulA02Min.MaxRatio = 0.9F;
        ulA02Min.Name = "ulA02Min";
        ulA02Min.Padding = new Padding(0, 0, 0, 3);
        ulA02Min.PortionDistance = 0F;
        ulA02Min.Size = new Size(200, 30);
        ulA02Min.TabIndex = 3;
        ulA02Min.Text = "AO.2";
        ulA02Min.Text1 = "";
        ulA02Min.Text2 = "";
        ulA02Min.Text3 = "";
        ulA02Min.Text4 = "";
        ulA02Min.Text5 = null;
        ulA02Min.TextUnder1 = null;
        ulA02Min.TextUnder2 = null;
        ulA02Min.TextUnder3 = null;
        ulA02Min.TextUnder4 = null;
        ulA02Min.TextUnder5 = null;
        // 
        // ulA01Min
        // 
        ulA01Min.Alignment = StringAlignment.Far;
        ulA01Min.AllowNarrowSetWidth = true;
        ulA01Min.BackColor = Color.White;
        ulA01Min.BackColor1 = Color.Empty;
        ulA01Min.BackColor2 = Color.Empty;
        ulA01Min.BackColor3 = Color.Empty;
        ulA01Min.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA01Min.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA01Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA01Min.ColCount = 2;
        ulA01Min.ColHeaderWidth = 43;
        ulA01Min.Font = new Font("Segoe UI", 9F);
        ulA01Min.FontSubUnder = new Font("Segoe UI", 8F);
        ulA01Min.ForeColor1 = Color.Empty;
        ulA01Min.ForeColor2 = Color.Empty;
        ulA01Min.ForeColor3 = Color.Empty;
        ulA01Min.ForeColor4 = Color.Empty;
        ulA01Min.ForeColor5 = Color.Empty;
        ulA01Min.Location = new Point(9, 53);
        ulA01Min.Margin = new Padding(0);
        ulA01Min.MaxRatio = 0.9F;
        ulA01Min.Name = "ulA01Min";
        ulA01Min.Padding = new Padding(0, 0, 0, 3);
        ulA01Min.PortionDistance = 0F;
        ulA01Min.Size = new Size(200, 30);
        ulA01Min.TabIndex = 2;
        ulA01Min.Text = "AO.1";
        ulA01Min.Text1 = "";
        ulA01Min.Text2 = "";
        ulA01Min.Text3 = "";
        ulA01Min.Text4 = "";
        ulA01Min.Text5 = null;
        ulA01Min.TextUnder1 = null;
        ulA01Min.TextUnder2 = null;
        ulA01Min.TextUnder3 = null;
        ulA01Min.TextUnder4 = null;
        ulA01Min.TextUnder5 = null;
        // 
        // ulHeader4
        // 
        ulHeader4.AllowNarrowSetWidth = true;
        ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader4.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader4.BackColor4 = Color.Empty;
        ulHeader4.BackColor5 = Color.Empty;
        ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader4.ColCount = 2;
        ulHeader4.ColHeaderWidth = 43;
        ulHeader4.Font = new Font("Segoe UI", 8F);
        ulHeader4.ForeColor1 = Color.Empty;
        ulHeader4.ForeColor2 = Color.Empty;
        ulHeader4.ForeColor3 = Color.Empty;
        ulHeader4.ForeColor4 = Color.Empty;
        ulHeader4.ForeColor5 = Color.Empty;
        ulHeader4.Location = new Point(9, 43);
        ulHeader4.Margin = new Padding(10, 4, 0, 1);
        ulHeader4.Name = "ulHeader4";
        ulHeader4.Size = new Size(200, 10);
        ulHeader4.TabIndex = 1;
        ulHeader4.Text1 = "Value";
        ulHeader4.Text2 = "[mA]";
        ulHeader4.Text3 = "Error";
        ulHeader4.Text4 = "";
        ulHeader4.Text5 = "";
        // 
        // usTitleAO2MaxAlter
        // 
        usTitleAO2MaxAlter.Alignment = StringAlignment.Near;
        usTitleAO2MaxAlter.Controls.Add(ulA10Max);
        usTitleAO2MaxAlter.Controls.Add(ulA12Max);
        usTitleAO2MaxAlter.Controls.Add(ulA11Max);
        usTitleAO2MaxAlter.Controls.Add(ulA09Max);
        usTitleAO2MaxAlter.Controls.Add(ulA08Max);
        usTitleAO2MaxAlter.Controls.Add(ulA07Max);
        usTitleAO2MaxAlter.Controls.Add(ulHeader5);
        usTitleAO2MaxAlter.Controls.Add(ulHeader6);
        usTitleAO2MaxAlter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        usTitleAO2MaxAlter.LineAlignment = StringAlignment.Near;
        usTitleAO2MaxAlter.Location = new Point(466, 30);
        usTitleAO2MaxAlter.Margin = new Padding(5);
        usTitleAO2MaxAlter.Name = "usTitleAO2MaxAlter";
        usTitleAO2MaxAlter.Padding = new Padding(9, 7, 5, 0);
        usTitleAO2MaxAlter.Size = new Size(218, 239);
        usTitleAO2MaxAlter.TabIndex = 5;
        usTitleAO2MaxAlter.Title = "Analog Output (7-12) Max";
        // 
        // ulA10Max
        // 
        ulA10Max.Alignment = StringAlignment.Far;
        ulA10Max.AllowNarrowSetWidth = true;
        ulA10Max.BackColor = Color.White;
        ulA10Max.BackColor1 = Color.Empty;
        ulA10Max.BackColor2 = Color.Empty;
        ulA10Max.BackColor3 = Color.Empty;
        ulA10Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA10Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA10Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA10Max.ColCount = 2;
        ulA10Max.ColHeaderWidth = 43;
        ulA10Max.Font = new Font("Segoe UI", 9F);
        ulA10Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA10Max.ForeColor1 = Color.Empty;
        ulA10Max.ForeColor2 = Color.Empty;
        ulA10Max.ForeColor3 = Color.Empty;
        ulA10Max.ForeColor4 = Color.Empty;
        ulA10Max.ForeColor5 = Color.Empty;
        ulA10Max.Location = new Point(9, 143);
        ulA10Max.Margin = new Padding(0);
        ulA10Max.MaxRatio = 0.9F;
        ulA10Max.Name = "ulA10Max";
        ulA10Max.Padding = new Padding(0, 0, 0, 3);
        ulA10Max.PortionDistance = 0F;
        ulA10Max.Size = new Size(200, 30);
        ulA10Max.TabIndex = 7;
        ulA10Max.Text = "AO.10";
        ulA10Max.Text1 = "";
        ulA10Max.Text2 = "";
        ulA10Max.Text3 = "";
        ulA10Max.Text4 = "";
        ulA10Max.Text5 = null;
        ulA10Max.TextUnder1 = null;
        ulA10Max.TextUnder2 = null;
        ulA10Max.TextUnder3 = null;
        ulA10Max.TextUnder4 = null;
        ulA10Max.TextUnder5 = null;
        // 
        // ulA12Max
        // 
        ulA12Max.Alignment = StringAlignment.Far;
        ulA12Max.AllowNarrowSetWidth = true;
        ulA12Max.BackColor = Color.White;
        ulA12Max.BackColor1 = Color.Empty;
        ulA12Max.BackColor2 = Color.Empty;
        ulA12Max.BackColor3 = Color.Empty;
        ulA12Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA12Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA12Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA12Max.ColCount = 2;
        ulA12Max.ColHeaderWidth = 43;
        ulA12Max.Font = new Font("Segoe UI", 9F);
        ulA12Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA12Max.ForeColor1 = Color.Empty;
        ulA12Max.ForeColor2 = Color.Empty;
        ulA12Max.ForeColor3 = Color.Empty;
        ulA12Max.ForeColor4 = Color.Empty;
        ulA12Max.ForeColor5 = Color.Empty;
        ulA12Max.Location = new Point(9, 203);
        ulA12Max.Margin = new Padding(0);
        ulA12Max.MaxRatio = 0.9F;
        ulA12Max.Name = "ulA12Max";
        ulA12Max.Padding = new Padding(0, 0, 0, 3);
        ulA12Max.PortionDistance = 0F;
        ulA12Max.Size = new Size(200, 30);
        ulA12Max.TabIndex = 9;
        ulA12Max.Text = "AO.12";
        ulA12Max.Text1 = "";
        ulA12Max.Text2 = "";
        ulA12Max.Text3 = "";
        ulA12Max.Text4 = "";
        ulA12Max.Text5 = null;
        ulA12Max.TextUnder1 = null;
        ulA12Max.TextUnder2 = null;
        ulA12Max.TextUnder3 = null;
        ulA12Max.TextUnder4 = null;
        ulA12Max.TextUnder5 = null;
        // 
        // ulA11Max
        // 
        ulA11Max.Alignment = StringAlignment.Far;
        ulA11Max.AllowNarrowSetWidth = true;
        ulA11Max.BackColor = Color.White;
        ulA11Max.BackColor1 = Color.Empty;
        ulA11Max.BackColor2 = Color.Empty;
        ulA11Max.BackColor3 = Color.Empty;
        ulA11Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA11Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA11Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA11Max.ColCount = 2;
        ulA11Max.ColHeaderWidth = 43;
        ulA11Max.Font = new Font("Segoe UI", 9F);
        ulA11Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA11Max.ForeColor1 = Color.Empty;
        ulA11Max.ForeColor2 = Color.Empty;
        ulA11Max.ForeColor3 = Color.Empty;
        ulA11Max.ForeColor4 = Color.Empty;
        ulA11Max.ForeColor5 = Color.Empty;
        ulA11Max.Location = new Point(9, 173);
        ulA11Max.Margin = new Padding(0);
        ulA11Max.MaxRatio = 0.9F;
        ulA11Max.Name = "ulA11Max";
        ulA11Max.Padding = new Padding(0, 0, 0, 3);
        ulA11Max.PortionDistance = 0F;
        ulA11Max.Size = new Size(200, 30);
        ulA11Max.TabIndex = 8;
        ulA11Max.Text = "AO.11";
        ulA11Max.Text1 = "";
        ulA11Max.Text2 = "";
        ulA11Max.Text3 = "";
        ulA11Max.Text4 = "";
        ulA11Max.Text5 = null;
        ulA11Max.TextUnder1 = null;
        ulA11Max.TextUnder2 = null;
        ulA11Max.TextUnder3 = null;
        ulA11Max.TextUnder4 = null;
        ulA11Max.TextUnder5 = null;
        // 
        // ulA09Max
        // 
        ulA09Max.Alignment = StringAlignment.Far;
        ulA09Max.AllowNarrowSetWidth = true;
        ulA09Max.BackColor = Color.White;
        ulA09Max.BackColor1 = Color.Empty;
        ulA09Max.BackColor2 = Color.Empty;
        ulA09Max.BackColor3 = Color.Empty;
        ulA09Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA09Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA09Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA09Max.ColCount = 2;
        ulA09Max.ColHeaderWidth = 43;
        ulA09Max.Font = new Font("Segoe UI", 9F);
        ulA09Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA09Max.ForeColor1 = Color.Empty;
        ulA09Max.ForeColor2 = Color.Empty;
        ulA09Max.ForeColor3 = Color.Empty;
        ulA09Max.ForeColor4 = Color.Empty;
        ulA09Max.ForeColor5 = Color.Empty;
        ulA09Max.Location = new Point(9, 113);
        ulA09Max.Margin = new Padding(0);
        ulA09Max.MaxRatio = 0.9F;
        ulA09Max.Name = "ulA09Max";
        ulA09Max.Padding = new Padding(0, 0, 0, 3);
        ulA09Max.PortionDistance = 0F;
        ulA09Max.Size = new Size(200, 30);
        ulA09Max.TabIndex = 4;
        ulA09Max.Text = "AO.9";
        ulA09Max.Text1 = "";
        ulA09Max.Text2 = "";
        ulA09Max.Text3 = "";
        ulA09Max.Text4 = "";
        ulA09Max.Text5 = null;
        ulA09Max.TextUnder1 = null;
        ulA09Max.TextUnder2 = null;
        ulA09Max.TextUnder3 = null;
        ulA09Max.TextUnder4 = null;
        ulA09Max.TextUnder5 = null;
        // 
        // ulA08Max
        // 
        ulA08Max.Alignment = StringAlignment.Far;
        ulA08Max.AllowNarrowSetWidth = true;
        ulA08Max.BackColor = Color.White;
        ulA08Max.BackColor1 = Color.Empty;
        ulA08Max.BackColor2 = Color.Empty;
        ulA08Max.BackColor3 = Color.Empty;
        ulA08Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA08Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA08Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA08Max.ColCount = 2;
        ulA08Max.ColHeaderWidth = 43;
        ulA08Max.Font = new Font("Segoe UI", 9F);
        ulA08Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA08Max.ForeColor1 = Color.Empty;
        ulA08Max.ForeColor2 = Color.Empty;
        ulA08Max.ForeColor3 = Color.Empty;
        ulA08Max.ForeColor4 = Color.Empty;
        ulA08Max.ForeColor5 = Color.Empty;
        ulA08Max.Location = new Point(9, 83);
        ulA08Max.Margin = new Padding(0);
        ulA08Max.MaxRatio = 0.9F;
        ulA08Max.Name = "ulA08Max";
        ulA08Max.Padding = new Padding(0, 0, 0, 3);
        ulA08Max.PortionDistance = 0F;
        ulA08Max.Size = new Size(200, 30);
        ulA08Max.TabIndex = 3;
        ulA08Max.Text = "AO.8";
        ulA08Max.Text1 = "";
        ulA08Max.Text2 = "";
        ulA08Max.Text3 = "";
        ulA08Max.Text4 = "";
        ulA08Max.Text5 = null;
        ulA08Max.TextUnder1 = null;
        ulA08Max.TextUnder2 = null;
        ulA08Max.TextUnder3 = null;
        ulA08Max.TextUnder4 = null;
        ulA08Max.TextUnder5 = null;
        // 
        // ulA07Max
        // 
        ulA07Max.Alignment = StringAlignment.Far;
        ulA07Max.AllowNarrowSetWidth = true;
        ulA07Max.BackColor = Color.White;
        ulA07Max.BackColor1 = Color.Empty;
        ulA07Max.BackColor2 = Color.Empty;
        ulA07Max.BackColor3 = Color.Empty;
        ulA07Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA07Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA07Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA07Max.ColCount = 2;
        ulA07Max.ColHeaderWidth = 43;
        ulA07Max.Font = new Font("Segoe UI", 9F);
        ulA07Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA07Max.ForeColor1 = Color.Empty;
        ulA07Max.ForeColor2 = Color.Empty;
        ulA07Max.ForeColor3 = Color.Empty;
        ulA07Max.ForeColor4 = Color.Empty;
        ulA07Max.ForeColor5 = Color.Empty;
        ulA07Max.Location = new Point(9, 53);
        ulA07Max.Margin = new Padding(0);
        ulA07Max.MaxRatio = 0.9F;
        ulA07Max.Name = "ulA07Max";
        ulA07Max.Padding = new Padding(0, 0, 0, 3);
        ulA07Max.PortionDistance = 0F;
        ulA07Max.Size = new Size(200, 30);
        ulA07Max.TabIndex = 2;
        ulA07Max.Text = "AO.7";
        ulA07Max.Text1 = "";
        ulA07Max.Text2 = "";
        ulA07Max.Text3 = "";
        ulA07Max.Text4 = "";
        ulA07Max.Text5 = null;
        ulA07Max.TextUnder1 = null;
        ulA07Max.TextUnder2 = null;
        ulA07Max.TextUnder3 = null;
        ulA07Max.TextUnder4 = null;
        ulA07Max.TextUnder5 = null;
        // 
        // ulHeader5
        // 
        ulHeader5.AllowNarrowSetWidth = true;
        ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader5.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader5.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader5.BackColor4 = Color.Empty;
        ulHeader5.BackColor5 = Color.Empty;
        ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader5.ColCount = 2;
        ulHeader5.ColHeaderWidth = 43;
        ulHeader5.Font = new Font("Segoe UI", 8F);
        ulHeader5.ForeColor1 = Color.Empty;
        ulHeader5.ForeColor2 = Color.Empty;
        ulHeader5.ForeColor3 = Color.Empty;
        ulHeader5.ForeColor4 = Color.Empty;
        ulHeader5.ForeColor5 = Color.Empty;
        ulHeader5.Location = new Point(9, 33);
        ulHeader5.Margin = new Padding(10, 4, 0, 1);
        ulHeader5.Name = "ulHeader5";
        ulHeader5.Size = new Size(200, 10);
        ulHeader5.TabIndex = 0;
        ulHeader5.Text1 = "User Scaled";
        ulHeader5.Text2 = "Current";
        ulHeader5.Text3 = "Out of Range";
        ulHeader5.Text4 = "";
        ulHeader5.Text5 = "";
        // 
        // ulHeader6
        // 
        ulHeader6.AllowNarrowSetWidth = true;
        ulHeader6.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader6.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader6.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader6.BackColor4 = Color.Empty;
        ulHeader6.BackColor5 = Color.Empty;
        ulHeader6.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader6.ColCount = 2;
        ulHeader6.ColHeaderWidth = 43;
        ulHeader6.Font = new Font("Segoe UI", 8F);
        ulHeader6.ForeColor1 = Color.Empty;
        ulHeader6.ForeColor2 = Color.Empty;
        ulHeader6.ForeColor3 = Color.Empty;
        ulHeader6.ForeColor4 = Color.Empty;
        ulHeader6.ForeColor5 = Color.Empty;
        ulHeader6.Location = new Point(9, 43);
        ulHeader6.Margin = new Padding(10, 4, 0, 1);
        ulHeader6.Name = "ulHeader6";
        ulHeader6.Size = new Size(200, 10);
        ulHeader6.TabIndex = 1;
        ulHeader6.Text1 = "Value";
        ulHeader6.Text2 = "[mA]";
        ulHeader6.Text3 = "Error";
        ulHeader6.Text4 = "";
        ulHeader6.Text5 = "";
        // 
        // usTitleAO2Max
        // 
        usTitleAO2Max.Alignment = StringAlignment.Near;
        usTitleAO2Max.Controls.Add(ulA04Max);
        usTitleAO2Max.Controls.Add(ulA06Max);
        usTitleAO2Max.Controls.Add(ulA05Max);
        usTitleAO2Max.Controls.Add(ulA03Max);
        usTitleAO2Max.Controls.Add(ulA02Max);
        usTitleAO2Max.Controls.Add(ulA01Max);
        usTitleAO2Max.Controls.Add(ulHeader1);
        usTitleAO2Max.Controls.Add(ulHeader2);
        usTitleAO2Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        usTitleAO2Max.LineAlignment = StringAlignment.Near;
        usTitleAO2Max.Location = new Point(10, 30);
        usTitleAO2Max.Margin = new Padding(5);
        usTitleAO2Max.Name = "usTitleAO2Max";
        usTitleAO2Max.Padding = new Padding(9, 7, 5, 0);
        usTitleAO2Max.Size = new Size(218, 239);
        usTitleAO2Max.TabIndex = 3;
        usTitleAO2Max.Title = "Analog Output (1-6) Max";
        // 
        // ulA04Max
        // 
        ulA04Max.Alignment = StringAlignment.Far;
        ulA04Max.AllowNarrowSetWidth = true;
        ulA04Max.BackColor = Color.White;
        ulA04Max.BackColor1 = Color.Empty;
        ulA04Max.BackColor2 = Color.Empty;
        ulA04Max.BackColor3 = Color.Empty;
        ulA04Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA04Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA04Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA04Max.ColCount = 2;
        ulA04Max.ColHeaderWidth = 43;
        ulA04Max.Font = new Font("Segoe UI", 9F);
        ulA04Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA04Max.ForeColor1 = Color.Empty;
        ulA04Max.ForeColor2 = Color.Empty;
        ulA04Max.ForeColor3 = Color.Empty;
        ulA04Max.ForeColor4 = Color.Empty;
        ulA04Max.ForeColor5 = Color.Empty;
        ulA04Max.Location = new Point(9, 143);
        ulA04Max.Margin = new Padding(0);
        ulA04Max.MaxRatio = 0.9F;
        ulA04Max.Name = "ulA04Max";
        ulA04Max.Padding = new Padding(0, 0, 0, 3);
        ulA04Max.PortionDistance = 0F;
        ulA04Max.Size = new Size(200, 30);
        ulA04Max.TabIndex = 7;
        ulA04Max.Text = "AO.4";
        ulA04Max.Text1 = "";
        ulA04Max.Text2 = "";
        ulA04Max.Text3 = "";
        ulA04Max.Text4 = "";
        ulA04Max.Text5 = null;
        ulA04Max.TextUnder1 = null;
        ulA04Max.TextUnder2 = null;
        ulA04Max.TextUnder3 = null;
        ulA04Max.TextUnder4 = null;
        ulA04Max.TextUnder5 = null;
        // 
        // ulA06Max
        // 
        ulA06Max.Alignment = StringAlignment.Far;
        ulA06Max.AllowNarrowSetWidth = true;
        ulA06Max.BackColor = Color.White;
        ulA06Max.BackColor1 = Color.Empty;
        ulA06Max.BackColor2 = Color.Empty;
        ulA06Max.BackColor3 = Color.Empty;
        ulA06Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA06Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA06Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA06Max.ColCount = 2;
        ulA06Max.ColHeaderWidth = 43;
        ulA06Max.Font = new Font("Segoe UI", 9F);
        ulA06Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA06Max.ForeColor1 = Color.Empty;
        ulA06Max.ForeColor2 = Color.Empty;
        ulA06Max.ForeColor3 = Color.Empty;
        ulA06Max.ForeColor4 = Color.Empty;
        ulA06Max.ForeColor5 = Color.Empty;
        ulA06Max.Location = new Point(9, 203);
        ulA06Max.Margin = new Padding(0);
        ulA06Max.MaxRatio = 0.9F;
        ulA06Max.Name = "ulA06Max";
        ulA06Max.Padding = new Padding(0, 0, 0, 3);
        ulA06Max.PortionDistance = 0F;
        ulA06Max.Size = new Size(200, 30);
        ulA06Max.TabIndex = 9;
        ulA06Max.Text = "AO.6";
        ulA06Max.Text1 = "";
        ulA06Max.Text2 = "";
        ulA06Max.Text3 = "";
        ulA06Max.Text4 = "";
        ulA06Max.Text5 = null;
        ulA06Max.TextUnder1 = null;
        ulA06Max.TextUnder2 = null;
        ulA06Max.TextUnder3 = null;
        ulA06Max.TextUnder4 = null;
        ulA06Max.TextUnder5 = null;
        // 
        // ulA05Max
        // 
        ulA05Max.Alignment = StringAlignment.Far;
        ulA05Max.AllowNarrowSetWidth = true;
        ulA05Max.BackColor = Color.White;
        ulA05Max.BackColor1 = Color.Empty;
        ulA05Max.BackColor2 = Color.Empty;
        ulA05Max.BackColor3 = Color.Empty;
        ulA05Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA05Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA05Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA05Max.ColCount = 2;
        ulA05Max.ColHeaderWidth = 43;
        ulA05Max.Font = new Font("Segoe UI", 9F);
        ulA05Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA05Max.ForeColor1 = Color.Empty;
        ulA05Max.ForeColor2 = Color.Empty;
        ulA05Max.ForeColor3 = Color.Empty;
        ulA05Max.ForeColor4 = Color.Empty;
        ulA05Max.ForeColor5 = Color.Empty;
        ulA05Max.Location = new Point(9, 173);
        ulA05Max.Margin = new Padding(0);
        ulA05Max.MaxRatio = 0.9F;
        ulA05Max.Name = "ulA05Max";
        ulA05Max.Padding = new Padding(0, 0, 0, 3);
        ulA05Max.PortionDistance = 0F;
        ulA05Max.Size = new Size(200, 30);
        ulA05Max.TabIndex = 8;
        ulA05Max.Text = "AO.5";
        ulA05Max.Text1 = "";
        ulA05Max.Text2 = "";
        ulA05Max.Text3 = "";
        ulA05Max.Text4 = "";
        ulA05Max.Text5 = null;
        ulA05Max.TextUnder1 = null;
        ulA05Max.TextUnder2 = null;
        ulA05Max.TextUnder3 = null;
        ulA05Max.TextUnder4 = null;
        ulA05Max.TextUnder5 = null;
        // 
        // ulA03Max
        // 
        ulA03Max.Alignment = StringAlignment.Far;
        ulA03Max.AllowNarrowSetWidth = true;
        ulA03Max.BackColor = Color.White;
        ulA03Max.BackColor1 = Color.Empty;
        ulA03Max.BackColor2 = Color.Empty;
        ulA03Max.BackColor3 = Color.Empty;
        ulA03Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA03Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA03Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA03Max.ColCount = 2;
        ulA03Max.ColHeaderWidth = 43;
        ulA03Max.Font = new Font("Segoe UI", 9F);
        ulA03Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA03Max.ForeColor1 = Color.Empty;
        ulA03Max.ForeColor2 = Color.Empty;
        ulA03Max.ForeColor3 = Color.Empty;
        ulA03Max.ForeColor4 = Color.Empty;
        ulA03Max.ForeColor5 = Color.Empty;
        ulA03Max.Location = new Point(9, 113);
        ulA03Max.Margin = new Padding(0);
        ulA03Max.MaxRatio = 0.9F;
        ulA03Max.Name = "ulA03Max";
        ulA03Max.Padding = new Padding(0, 0, 0, 3);
        ulA03Max.PortionDistance = 0F;
        ulA03Max.Size = new Size(200, 30);
        ulA03Max.TabIndex = 4;
        ulA03Max.Text = "AO.3";
        ulA03Max.Text1 = "";
        ulA03Max.Text2 = "";
        ulA03Max.Text3 = "";
        ulA03Max.Text4 = "";
        ulA03Max.Text5 = null;
        ulA03Max.TextUnder1 = null;
        ulA03Max.TextUnder2 = null;
        ulA03Max.TextUnder3 = null;
        ulA03Max.TextUnder4 = null;
        ulA03Max.TextUnder5 = null;
        // 
        // ulA02Max
        // 
        ulA02Max.Alignment = StringAlignment.Far;
        ulA02Max.AllowNarrowSetWidth = true;
        ulA02Max.BackColor = Color.White;
        ulA02Max.BackColor1 = Color.Empty;
        ulA02Max.BackColor2 = Color.Empty;
        ulA02Max.BackColor3 = Color.Empty;
        ulA02Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA02Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA02Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA02Max.ColCount = 2;
        ulA02Max.ColHeaderWidth = 43;
        ulA02Max.Font = new Font("Segoe UI", 9F);
        ulA02Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA02Max.ForeColor1 = Color.Empty;
        ulA02Max.ForeColor2 = Color.Empty;
        ulA02Max.ForeColor3 = Color.Empty;
        ulA02Max.ForeColor4 = Color.Empty;
        ulA02Max.ForeColor5 = Color.Empty;
        ulA02Max.Location = new Point(9, 83);
        ulA02Max.Margin = new Padding(0);
        ulA02Max.MaxRatio = 0.9F;
        ulA02Max.Name = "ulA02Max";
        ulA02Max.Padding = new Padding(0, 0, 0, 3);
        ulA02Max.PortionDistance = 0F;
        ulA02Max.Size = new Size(200, 30);
        ulA02Max.TabIndex = 3;
        ulA02Max.Text = "AO.2";
        ulA02Max.Text1 = "";
        ulA02Max.Text2 = "";
        ulA02Max.Text3 = "";
        ulA02Max.Text4 = "";
        ulA02Max.Text5 = null;
        ulA02Max.TextUnder1 = null;
        ulA02Max.TextUnder2 = null;
        ulA02Max.TextUnder3 = null;
        ulA02Max.TextUnder4 = null;
        ulA02Max.TextUnder5 = null;
        // 
        // ulA01Max
        // 
        ulA01Max.Alignment = StringAlignment.Far;
        ulA01Max.AllowNarrowSetWidth = true;
        ulA01Max.BackColor = Color.White;
        ulA01Max.BackColor1 = Color.Empty;
        ulA01Max.BackColor2 = Color.Empty;
        ulA01Max.BackColor3 = Color.Empty;
        ulA01Max.BackColor4 = Color.FromArgb(235, 240, 247);
        ulA01Max.BackColor5 = Color.FromArgb(235, 240, 247);
        ulA01Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulA01Max.ColCount = 2;
        ulA01Max.ColHeaderWidth = 43;
        ulA01Max.Font = new Font("Segoe UI", 9F);
        ulA01Max.FontSubUnder = new Font("Segoe UI", 8F);
        ulA01Max.ForeColor1 = Color.Empty;
        ulA01Max.ForeColor2 = Color.Empty;
        ulA01Max.ForeColor3 = Color.Empty;
        ulA01Max.ForeColor4 = Color.Empty;
        ulA01Max.ForeColor5 = Color.Empty;
        ulA01Max.Location = new Point(9, 53);
        ulA01Max.Margin = new Padding(0);
        ulA01Max.MaxRatio = 0.9F;
        ulA01Max.Name = "ulA01Max";
        ulA01Max.Padding = new Padding(0, 0, 0, 3);
        ulA01Max.PortionDistance = 0F;
        ulA01Max.Size = new Size(200, 30);
        ulA01Max.TabIndex = 2;
        ulA01Max.Text = "AO.1";
        ulA01Max.Text1 = "";
        ulA01Max.Text2 = "";
        ulA01Max.Text3 = "";
        ulA01Max.Text4 = "";
        ulA01Max.Text5 = null;
        ulA01Max.TextUnder1 = null;
        ulA01Max.TextUnder2 = null;
        ulA01Max.TextUnder3 = null;
        ulA01Max.TextUnder4 = null;
        ulA01Max.TextUnder5 = null;
        // 
        // ulHeader1
        // 
        ulHeader1.AllowNarrowSetWidth = true;
        ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader1.BackColor4 = Color.Empty;
        ulHeader1.BackColor5 = Color.Empty;
        ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader1.ColCount = 2;
        ulHeader1.ColHeaderWidth = 43;
        ulHeader1.Font = new Font("Segoe UI", 8F);
        ulHeader1.ForeColor1 = Color.Empty;
        ulHeader1.ForeColor2 = Color.Empty;
        ulHeader1.ForeColor3 = Color.Empty;
        ulHeader1.ForeColor4 = Color.Empty;
        ulHeader1.ForeColor5 = Color.Empty;
        ulHeader1.Location = new Point(9, 33);
        ulHeader1.Margin = new Padding(10, 4, 0, 1);
        ulHeader1.Name = "ulHeader1";
        ulHeader1.Size = new Size(200, 10);
        ulHeader1.TabIndex = 0;
        ulHeader1.Text1 = "User Scaled";
        ulHeader1.Text2 = "Current";
        ulHeader1.Text3 = "Out of Range";
        ulHeader1.Text4 = "";
        ulHeader1.Text5 = "";
        // 
        // ulHeader2
        // 
        ulHeader2.AllowNarrowSetWidth = true;
        ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
        ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
        ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
        ulHeader2.BackColor4 = Color.Empty;
        ulHeader2.BackColor5 = Color.Empty;
        ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
        ulHeader2.ColCount = 2;
        ulHeader2.ColHeaderWidth = 43;
        ulHeader2.Font = new Font("Segoe UI", 8F);
        ulHeader2.ForeColor1 = Color.Empty;
        ulHeader2.ForeColor2 = Color.Empty;
        ulHeader2.ForeColor3 = Color.Empty;
        ulHeader2.ForeColor4 = Color.Empty;
        ulHeader2.ForeColor5 = Color.Empty;
        ulHeader2.Location = new Point(9, 43);
        ulHeader2.Margin = new Padding(10, 4, 0, 1);
        ulHeader2.Name = "ulHeader2";
        ulHeader2.Size = new Size(200, 10);
        ulHeader2.TabIndex = 1;
        ulHeader2.Text1 = "Value";
        ulHeader2.Text2 = "[mA]";
        ulHeader2.Text3 = "Error";
        ulHeader2.Text4 = "";
        ulHeader2.Text5 = "";
        // 
        // ubClose
        // 
        ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ubClose.BorderCorner = 0;
        ubClose.BorderWidth = 0;
        ubClose.Font = new Font("Marlett", 9F);
        ubClose.ForeColor = Color.FromArgb(197, 210, 229);
        ubClose.Location = new Point(900, 6);
        ubClose.Name = "ubClose";
        ubClose.Offset = new Point(1, 0);
        ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
        ubClose.Size = new Size(16, 16);
        ubClose.TabIndex = 2;
        ubClose.TabStop = false;
        ubClose.Text = "r";
        ubClose.Click += UbClose_Click;
        // 
        // ubMinimize
        // 
        ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ubMinimize.BorderCorner = 0;
        ubMinimize.BorderWidth = 0;
        ubMinimize.Font = new Font("Marlett", 9F);
        ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
        ubMinimize.Location = new Point(883, 6);
        ubMinimize.Name = "ubMinimize";
        ubMinimize.Offset = new Point(1, 0);
        ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
        ubMinimize.Size = new Size(16, 16);
        ubMinimize.TabIndex = 1;
        ubMinimize.TabStop = false;
        ubMinimize.Text = "5";
        ubMinimize.Click += UbMinimize_Click;
        // 
        // usTopMax
        // 
        usTopMax.Alignment = StringAlignment.Near;
        usTopMax.BackColor = Color.White;
        usTopMax.BorderColor = Color.White;
        usTopMax.BorderColorAlternative = Color.White;
        usTopMax.Dock = DockStyle.Top;
        usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
        usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
        usTopMax.Location = new Point(5, 5);
        usTopMax.Margin = new Padding(0, 0, 0, 3);
        usTopMax.Name = "usTopMax";
        usTopMax.Offset = new Point(13, 0);
        usTopMax.Size = new Size(912, 17);
        usTopMax.TabIndex = 0;
        usTopMax.Text = "Accura 2550IO-AO2";
        usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
        // 
        // pSummary
        // 
        pSummary.BackColor = Color.White;
        pSummary.Controls.Add(ubCloseAlter);
        pSummary.Controls.Add(ubMaximize);
        pSummary.Controls.Add(usTopMin);
        pSummary.Dock = DockStyle.Top;
        pSummary.ForeColor = Color.FromArgb(34, 41, 59);
        pSummary.Location = new Point(1, 1);
        pSummary.Name = "pSummary";
        pSummary.Padding = new Padding(5);
        pSummary.Size = new Size(922, 40);
        pSummary.TabIndex = 0;
        pSummary.Visible = false;
        // 
        // ubCloseAlter
        // 
        ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ubCloseAlter.BorderCorner = 0;
        ubCloseAlter.BorderWidth = 0;
        ubCloseAlter.Font = new Font("Marlett", 9F);
        ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
        ubCloseAlter.Location = new Point(900, 6);
        ubCloseAlter.Name = "ubCloseAlter";
        ubCloseAlter.Offset = new Point(1, 0);
        ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
        ubCloseAlter.Size = new Size(16, 16);
        ubCloseAlter.TabIndex = 2;
        ubCloseAlter.TabStop = false;
        ubCloseAlter.Text = "r";
        ubCloseAlter.Click += UbCloseAlter_Click;
        // 
        // ubMaximize
        // 
        ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ubMaximize.BorderCorner = 0;
        ubMaximize.BorderWidth = 0;
        ubMaximize.Font = new Font("Marlett", 9F);
        ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
        ubMaximize.Location = new Point(883, 6);
        ubMaximize.Name = "ubMaximize";
        ubMaximize.Offset = new Point(1, 0);
        ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
        ubMaximize.Size = new Size(16, 16);
        ubMaximize.TabIndex = 1;
        ubMaximize.TabStop = false;
        ubMaximize.Text = "6";
        ubMaximize.Click += UbMaximize_Click;
        // 
        // usTopMin
        // 
        usTopMin.Alignment = StringAlignment.Near;
        usTopMin.BackColor = Color.White;
        usTopMin.BorderColor = Color.White;
        usTopMin.BorderColorAlternative = Color.White;
        usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
        usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
        usTopMin.Location = new Point(5, 5);
        usTopMin.Margin = new Padding(0, 0, 0, 3);
        usTopMin.Name = "usTopMin";
        usTopMin.Offset = new Point(13, 0);
        usTopMin.Size = new Size(303, 17);
        usTopMin.TabIndex = 0;
        usTopMin.Text = "Accura 2550IO-AO2";
        usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
        // 
        // MeasIOAO2SubviewPeak
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        Controls.Add(pMain);
        Controls.Add(pSummary);
        Font = new Font("Segoe UI", 9F);
        Margin = new Padding(0, 0, 0, 10);
        Name = "MeasIOAO2SubviewPeak";
        Padding = new Padding(1);
        Size = new Size(924, 321);
        pMain.ResumeLayout(false);
        usTitleAO2MinAlter.ResumeLayout(false);
        usTitleAO2Min.ResumeLayout(false);
        usTitleAO2MaxAlter.ResumeLayout(false);
        usTitleAO2Max.ResumeLayout(false);
        pSummary.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Designer-created child controls. The ul*Max and ul*Min rows are the binding targets used in
    /// InitializeBindings, and usTopMax and usTopMin are the headers that Apply retitles.
    /// </summary>
    private Panel pMain;
    private UserMenuTitle usTopMax;
    private Panel pSummary;
    private UserMenuTitle usTopMin;
    private UserButtonSide ubMaximize;
    private UserButtonSide ubMinimize;
    private UserButtonSide ubClose;
    private UserButtonSide ubCloseAlter;
    private UserGroupPanel usTitleAO2Max;
    private UserLabelQuintuple ulHeader1;
    private UserLabelQuintuple ulHeader2;
    private UserLabelQuintupleMulti ulA01Max;
    private UserGroupPanel usTitleAO2Min;
    private UserLabelQuintupleMulti ulA06Min;
    private UserLabelQuintupleMulti ulA05Min;
    private UserLabelQuintupleMulti ulA04Min;
    private UserLabelQuintuple ulHeader3;
    private UserLabelQuintupleMulti ulA03Min;
    private UserLabelQuintupleMulti ulA02Min;
    private UserLabelQuintupleMulti ulA01Min;
    private UserLabelQuintuple ulHeader4;
    private UserLabelQuintupleMulti ulA04Max;
    private UserLabelQuintupleMulti ulA06Max;
    private UserLabelQuintupleMulti ulA05Max;
    private UserLabelQuintupleMulti ulA03Max;
    private UserLabelQuintupleMulti ulA02Max;
    private UserGroupPanel usTitleAO2MinAlter;
    private UserLabelQuintupleMulti ulA12Min;
    private UserLabelQuintupleMulti ulA11Min;
    private UserLabelQuintupleMulti ulA10Min;
    private UserLabelQuintuple ulHeader7;
    private UserLabelQuintupleMulti ulA09Min;
    private UserLabelQuintupleMulti ulA08Min;
    private UserLabelQuintupleMulti ulA07Min;
    private UserLabelQuintuple ulHeader8;
    private UserGroupPanel usTitleAO2MaxAlter;
    private UserLabelQuintupleMulti ulA10Max;
    private UserLabelQuintupleMulti ulA12Max;
    private UserLabelQuintupleMulti ulA11Max;
    private UserLabelQuintupleMulti ulA09Max;
    private UserLabelQuintupleMulti ulA08Max;
    private UserLabelQuintupleMulti ulA07Max;
    private UserLabelQuintuple ulHeader5;
    private UserLabelQuintuple ulHeader6;

    #endregion
}
