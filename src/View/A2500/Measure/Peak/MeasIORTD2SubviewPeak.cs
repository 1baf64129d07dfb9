/*
 * Shows peak readings for eight RTD channels as a collapsible panel: a maximum and a minimum
 * resistance and temperature for each channel, each with a timestamp. The constructor builds the
 * controls, then ties each row label to properties of one MeasIORTD2WatchPeak object, then records
 * the designer panel heights, then applies the expanded layout. Apply takes each device response,
 * updates the connection state and the two title labels, then passes the data to the watch object.
 * Setting Shrinking swaps between the full panel pMain and the one-line strip pSummary, resizes
 * the control, and raises ShrinkingChanged; the side buttons and title double-clicks set it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasIORTD2SubviewPeak : UserControl, IMeasSubviewPeak
    {
        #region Properties

        /// <summary>
        /// Created once per control and never replaced, so the bindings made in InitializeBindings
        /// keep pointing at the object that Apply later updates.
        /// </summary>
        private readonly MeasIORTD2WatchPeak _watchPeak = new MeasIORTD2WatchPeak();

        /// <summary>
        /// Apply sets this on every call, to ushort.MaxValue when the data is not a
        /// StuffMeasIORTD2Peak.
        /// </summary>
        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType
        {
            get { return MeasModuleType.IO_RTD2; }
        }

        public VoltageType ModuleVoltage { get; set; }

        public bool Shrinking
        {
            get { return _shrinking; }
            // DoShrink runs on every assignment, even when the value does not change, so the
            // layout is reapplied and ShrinkingChanged fires each time.
            set { _shrinking = value; DoShrink(); }
        }

        /// <summary>
        /// Stays true until the first Apply reports the real state.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        #endregion Properties

        #region Measures

        /// <summary>
        /// These are the designer heights of pMain and pSummary (219 and 40). They are read before
        /// DoShrink changes any docking, and DoShrink uses them to size the control for each mode.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;

        #endregion Measures

        #region Ctor, Init, Apply, Reset

        public MeasIORTD2SubviewPeak()
        {
            // The child controls only exist after this call, so binding and reading the panel
            // heights must come after it.
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Applies the expanded layout at once, so the control starts at the main panel height
            // rather than the designer size.
            Shrinking = false;

            _Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Each row label gets values on its upper line and their timestamps on its lower line, one
        /// row per channel. Channels 1 to 4 go into the first two groups and channels 5 to 8 into
        /// the two Alter groups.
        /// </summary>
        private void InitializeBindings()
        {
            _MethodsMeas.BindUpper(ulA01Max, _watchPeak.Resistance_01_Max, _watchPeak.Temperature_01_Max, null, null, null);
            _MethodsMeas.BindUpper(ulA02Max, _watchPeak.Resistance_02_Max, _watchPeak.Temperature_02_Max, null, null, null);
            _MethodsMeas.BindUpper(ulA03Max, _watchPeak.Resistance_03_Max, _watchPeak.Temperature_03_Max, null, null, null);
            _MethodsMeas.BindUpper(ulA04Max, _watchPeak.Resistance_04_Max, _watchPeak.Temperature_04_Max, null, null, null);

            _MethodsMeas.BindLower(ulA01Max, _watchPeak.Resistance_01_Max_Timestamp, _watchPeak.Temperature_01_Max_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA02Max, _watchPeak.Resistance_02_Max_Timestamp, _watchPeak.Temperature_02_Max_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA03Max, _watchPeak.Resistance_03_Max_Timestamp, _watchPeak.Temperature_03_Max_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA04Max, _watchPeak.Resistance_04_Max_Timestamp, _watchPeak.Temperature_04_Max_Timestamp, null, null);

            _MethodsMeas.BindUpper(ulA01Min, _watchPeak.Resistance_01_Min, _watchPeak.Temperature_01_Min, null, null, null);
            _MethodsMeas.BindUpper(ulA02Min, _watchPeak.Resistance_02_Min, _watchPeak.Temperature_02_Min, null, null, null);
            _MethodsMeas.BindUpper(ulA03Min, _watchPeak.Resistance_03_Min, _watchPeak.Temperature_03_Min, null, null, null);
            _MethodsMeas.BindUpper(ulA04Min, _watchPeak.Resistance_04_Min, _watchPeak.Temperature_04_Min, null, null, null);

            _MethodsMeas.BindLower(ulA01Min, _watchPeak.Resistance_01_Min_Timestamp, _watchPeak.Temperature_01_Min_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA02Min, _watchPeak.Resistance_02_Min_Timestamp, _watchPeak.Temperature_02_Min_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA03Min, _watchPeak.Resistance_03_Min_Timestamp, _watchPeak.Temperature_03_Min_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA04Min, _watchPeak.Resistance_04_Min_Timestamp, _watchPeak.Temperature_04_Min_Timestamp, null, null);

            _MethodsMeas.BindUpper(ulA05Max, _watchPeak.Resistance_05_Max, _watchPeak.Temperature_05_Max, null, null, null);
            _MethodsMeas.BindUpper(ulA06Max, _watchPeak.Resistance_06_Max, _watchPeak.Temperature_06_Max, null, null, null);
            _MethodsMeas.BindUpper(ulA07Max, _watchPeak.Resistance_07_Max, _watchPeak.Temperature_07_Max, null, null, null);
            _MethodsMeas.BindUpper(ulA08Max, _watchPeak.Resistance_08_Max, _watchPeak.Temperature_08_Max, null, null, null);

            _MethodsMeas.BindLower(ulA05Max, _watchPeak.Resistance_05_Max_Timestamp, _watchPeak.Temperature_05_Max_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA06Max, _watchPeak.Resistance_06_Max_Timestamp, _watchPeak.Temperature_06_Max_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA07Max, _watchPeak.Resistance_07_Max_Timestamp, _watchPeak.Temperature_07_Max_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA08Max, _watchPeak.Resistance_08_Max_Timestamp, _watchPeak.Temperature_08_Max_Timestamp, null, null);

            _MethodsMeas.BindUpper(ulA05Min, _watchPeak.Resistance_05_Min, _watchPeak.Temperature_05_Min, null, null, null);
            _MethodsMeas.BindUpper(ulA06Min, _watchPeak.Resistance_06_Min, _watchPeak.Temperature_06_Min, null, null, null);
            _MethodsMeas.BindUpper(ulA07Min, _watchPeak.Resistance_07_Min, _watchPeak.Temperature_07_Min, null, null, null);
            _MethodsMeas.BindUpper(ulA08Min, _watchPeak.Resistance_08_Min, _watchPeak.Temperature_08_Min, null, null, null);

            _MethodsMeas.BindLower(ulA05Min, _watchPeak.Resistance_05_Min_Timestamp, _watchPeak.Temperature_05_Min_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA06Min, _watchPeak.Resistance_06_Min_Timestamp, _watchPeak.Temperature_06_Min_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA07Min, _watchPeak.Resistance_07_Min_Timestamp, _watchPeak.Temperature_07_Min_Timestamp, null, null);
            _MethodsMeas.BindLower(ulA08Min, _watchPeak.Resistance_08_Min_Timestamp, _watchPeak.Temperature_08_Min_Timestamp, null, null);

            // ulHeader2 and ulHeader4 head the channel 1 to 4 groups, and ulHeader6 and ulHeader8
            // head the channel 5 to 8 groups. The temperature unit text of the first four channels
            // therefore follows TempUnitMain and that of the last four follows TempUnitSub, in
            // place of the designer "[°C]".
            BizBinding.AddBindings(_watchPeak.TempUnitMain, f => f.Text2, ulHeader2);
            BizBinding.AddBindings(_watchPeak.TempUnitMain, f => f.Text2, ulHeader4);

            BizBinding.AddBindings(_watchPeak.TempUnitSub, f => f.Text2, ulHeader6);
            BizBinding.AddBindings(_watchPeak.TempUnitSub, f => f.Text2, ulHeader8);
        }

        /// <summary>Main method to render response of the device.</summary>
        /// <param name="data">Main stuff was requested from each concrete watch.</param>
        public void Apply(StuffMeasPeak data)
        {
            // The cast gives null for any other StuffMeasPeak subtype. That null still reaches
            // ApplyChanges below, while data itself must be non-null because its IsConnected is
            // read.
            var src = data as StuffMeasIORTD2Peak;
            ModuleID = src == null ? ushort.MaxValue : src.ModuleID;

            IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data);
            // If the title is blank, both title labels keep the text and color from the previous
            // call.
            if (!string.IsNullOrWhiteSpace(title))
            {
                // Both titles are set together so the expanded and collapsed views agree. For
                // example, the title "X" on a disconnected module becomes "X, Disconnected" in
                // crimson.
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;

                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    usTopMax.Text = string.Format(@"{0}, Disconnected", title);
                    usTopMin.Text = string.Format(@"{0}, Disconnected", title);

                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Runs after the title update and also when the module is disconnected, so the watch
            // object receives every response.
            _watchPeak.ApplyChanges(src);
        }

        #endregion Ctor, Init, Apply, Reset

        #region Event Handlers

        /// <summary>
        /// Raised at the end of every DoShrink, after Height and Margin are already updated.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        private void DoShrink()
        {
            // The visible panel is hidden before the docking changes and the other panel is shown
            // only after it is docked Fill, so the parked panel sits at Bottom out of view.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // The Padding is 1 on each side, so the collapsed height is 40 + 2 = 42.
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                // The expanded height is 219 + 2 = 221. The margin is the same in both modes, so
                // only the height differs.
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // The event is null while nothing has subscribed.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// ubMaximize lives on the summary strip, so it is only reachable while collapsed.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        /// <summary>
        /// ubMinimize lives on the main panel, so it is only reachable while expanded.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the expanded title collapses the control; other
        /// buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the collapsed title expands the control.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Only hides the control: it stays in its parent and Apply keeps updating it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// The same as UbClose_Click, for the close button on the summary strip.
        /// </summary>
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #endregion Event Handlers

        #region Designer

        private IContainer components = null;

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitleRTD2Max;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA01Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleRTD2Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA06Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA05Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA04Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader3;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA03Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA02Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA01Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader4;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA04Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA06Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA05Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA03Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA02Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleRTD2MinAlter;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader7;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA08Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA07Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader8;
        private LanvoNix.Presentation.UserGroupPanel usTitleRTD2MaxAlter;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA08Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulA07Max;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader5;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four 218-pixel groups sit side by side at x = 10, 238, 466 and 694 inside pMain.
        /// pSummary starts hidden, and the constructor's DoShrink later fixes the final docking of
        /// both panels. Layout stays suspended until every child is configured.
        /// </summary>
        private void InitializeComponent()
        {
            pMain = new System.Windows.Forms.Panel();
            usTitleRTD2MinAlter = new LanvoNix.Presentation.UserGroupPanel();
            ulA06Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulHeader7 = new LanvoNix.Presentation.UserLabelQuintuple();
            ulA05Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA08Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA07Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulHeader8 = new LanvoNix.Presentation.UserLabelQuintuple();
            usTitleRTD2Min = new LanvoNix.Presentation.UserGroupPanel();
            ulA04Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            ulA03Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA02Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA01Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            usTitleRTD2MaxAlter = new LanvoNix.Presentation.UserGroupPanel();
            ulA08Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA06Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA07Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA05Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
            ulHeader6 = new LanvoNix.Presentation.UserLabelQuintuple();
            usTitleRTD2Max = new LanvoNix.Presentation.UserGroupPanel();
            ulA04Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA03Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA02Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulA01Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            ubClose = new LanvoNix.Presentation.UserButtonSide();
            ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            pSummary = new System.Windows.Forms.Panel();
            ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            pMain.SuspendLayout();
            usTitleRTD2MinAlter.SuspendLayout();
            usTitleRTD2Min.SuspendLayout();
            usTitleRTD2MaxAlter.SuspendLayout();
            usTitleRTD2Max.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = System.Drawing.Color.White;
            pMain.Controls.Add(usTitleRTD2MinAlter);
            pMain.Controls.Add(usTitleRTD2Min);
            pMain.Controls.Add(usTitleRTD2MaxAlter);
            pMain.Controls.Add(usTitleRTD2Max);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pMain.Location = new System.Drawing.Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new System.Windows.Forms.Padding(5);
            pMain.Size = new System.Drawing.Size(922, 219);
            pMain.TabIndex = 1;
            // 
            // usTitleRTD2MinAlter
            // 
            usTitleRTD2MinAlter.Alignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2MinAlter.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            usTitleRTD2MinAlter.Controls.Add(ulA06Min);
            usTitleRTD2MinAlter.Controls.Add(ulHeader7);
            usTitleRTD2MinAlter.Controls.Add(ulA05Min);
            usTitleRTD2MinAlter.Controls.Add(ulA08Min);
            usTitleRTD2MinAlter.Controls.Add(ulA07Min);
            usTitleRTD2MinAlter.Controls.Add(ulHeader8);
            usTitleRTD2MinAlter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleRTD2MinAlter.ForeColorTitle = System.Drawing.Color.White;
            usTitleRTD2MinAlter.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2MinAlter.Location = new System.Drawing.Point(694, 30);
            usTitleRTD2MinAlter.Margin = new System.Windows.Forms.Padding(5);
            usTitleRTD2MinAlter.Name = "usTitleRTD2MinAlter";
            usTitleRTD2MinAlter.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleRTD2MinAlter.Size = new System.Drawing.Size(218, 179);
            usTitleRTD2MinAlter.TabIndex = 6;
            usTitleRTD2MinAlter.Title = "RTD Channel (5-8) Min";
            // 
            // ulA06Min
            // 
            ulA06Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA06Min.AllowNarrowSetWidth = true;
            ulA06Min.BackColor = System.Drawing.Color.White;
            ulA06Min.BackColor1 = System.Drawing.Color.Empty;
            ulA06Min.BackColor2 = System.Drawing.Color.Empty;
            ulA06Min.BackColor3 = System.Drawing.Color.Empty;
            ulA06Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA06Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA06Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA06Min.ColCount = 2;
            ulA06Min.ColHeaderWidth = 43;
            ulA06Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA06Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA06Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA06Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA06Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA06Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA06Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA06Min.Location = new System.Drawing.Point(9, 84);
            ulA06Min.Margin = new System.Windows.Forms.Padding(0);
            ulA06Min.MaxRatio = 0.9F;
            ulA06Min.Name = "ulA06Min";
            ulA06Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA06Min.PortionDistance = 0F;
            ulA06Min.Size = new System.Drawing.Size(200, 30);
            ulA06Min.TabIndex = 9;
            ulA06Min.Text = "RTD.6";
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
            // ulHeader7
            // 
            ulHeader7.AllowNarrowSetWidth = true;
            ulHeader7.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor4 = System.Drawing.Color.Empty;
            ulHeader7.BackColor5 = System.Drawing.Color.Empty;
            ulHeader7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader7.ColCount = 2;
            ulHeader7.ColHeaderWidth = 43;
            ulHeader7.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader7.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader7.Location = new System.Drawing.Point(9, 33);
            ulHeader7.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader7.Name = "ulHeader7";
            ulHeader7.Size = new System.Drawing.Size(200, 10);
            ulHeader7.TabIndex = 0;
            ulHeader7.Text1 = "Resistance";
            ulHeader7.Text2 = "Temperature";
            ulHeader7.Text3 = "";
            ulHeader7.Text4 = "";
            ulHeader7.Text5 = "";
            // 
            // ulA05Min
            // 
            ulA05Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA05Min.AllowNarrowSetWidth = true;
            ulA05Min.BackColor = System.Drawing.Color.White;
            ulA05Min.BackColor1 = System.Drawing.Color.Empty;
            ulA05Min.BackColor2 = System.Drawing.Color.Empty;
            ulA05Min.BackColor3 = System.Drawing.Color.Empty;
            ulA05Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA05Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA05Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA05Min.ColCount = 2;
            ulA05Min.ColHeaderWidth = 43;
            ulA05Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA05Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA05Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA05Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA05Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA05Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA05Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA05Min.Location = new System.Drawing.Point(9, 54);
            ulA05Min.Margin = new System.Windows.Forms.Padding(0);
            ulA05Min.MaxRatio = 0.9F;
            ulA05Min.Name = "ulA05Min";
            ulA05Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA05Min.PortionDistance = 0F;
            ulA05Min.Size = new System.Drawing.Size(200, 30);
            ulA05Min.TabIndex = 8;
            ulA05Min.Text = "RTD.5";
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
            // ulA08Min
            // 
            ulA08Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA08Min.AllowNarrowSetWidth = true;
            ulA08Min.BackColor = System.Drawing.Color.White;
            ulA08Min.BackColor1 = System.Drawing.Color.Empty;
            ulA08Min.BackColor2 = System.Drawing.Color.Empty;
            ulA08Min.BackColor3 = System.Drawing.Color.Empty;
            ulA08Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA08Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA08Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA08Min.ColCount = 2;
            ulA08Min.ColHeaderWidth = 43;
            ulA08Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA08Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA08Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA08Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA08Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA08Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA08Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA08Min.Location = new System.Drawing.Point(9, 143);
            ulA08Min.Margin = new System.Windows.Forms.Padding(0);
            ulA08Min.MaxRatio = 0.9F;
            ulA08Min.Name = "ulA08Min";
            ulA08Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA08Min.PortionDistance = 0F;
            ulA08Min.Size = new System.Drawing.Size(200, 30);
            ulA08Min.TabIndex = 3;
            ulA08Min.Text = "RTD.8";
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
            ulA07Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA07Min.AllowNarrowSetWidth = true;
            ulA07Min.BackColor = System.Drawing.Color.White;
            ulA07Min.BackColor1 = System.Drawing.Color.Empty;
            ulA07Min.BackColor2 = System.Drawing.Color.Empty;
            ulA07Min.BackColor3 = System.Drawing.Color.Empty;
            ulA07Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA07Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA07Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA07Min.ColCount = 2;
            ulA07Min.ColHeaderWidth = 43;
            ulA07Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA07Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA07Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA07Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA07Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA07Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA07Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA07Min.Location = new System.Drawing.Point(9, 113);
            ulA07Min.Margin = new System.Windows.Forms.Padding(0);
            ulA07Min.MaxRatio = 0.9F;
            ulA07Min.Name = "ulA07Min";
            ulA07Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA07Min.PortionDistance = 0F;
            ulA07Min.Size = new System.Drawing.Size(200, 30);
            ulA07Min.TabIndex = 2;
            ulA07Min.Text = "RTD.7";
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
            ulHeader8.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor4 = System.Drawing.Color.Empty;
            ulHeader8.BackColor5 = System.Drawing.Color.Empty;
            ulHeader8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader8.ColCount = 2;
            ulHeader8.ColHeaderWidth = 43;
            ulHeader8.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader8.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader8.Location = new System.Drawing.Point(9, 43);
            ulHeader8.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader8.Name = "ulHeader8";
            ulHeader8.Size = new System.Drawing.Size(200, 10);
            ulHeader8.TabIndex = 1;
            ulHeader8.Text1 = "[Ω]";
            ulHeader8.Text2 = "[°C]";
            ulHeader8.Text3 = "";
            ulHeader8.Text4 = "";
            ulHeader8.Text5 = "";
            // 
            // usTitleRTD2Min
            // 
            usTitleRTD2Min.Alignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            usTitleRTD2Min.Controls.Add(ulA04Min);
            usTitleRTD2Min.Controls.Add(ulHeader3);
            usTitleRTD2Min.Controls.Add(ulA03Min);
            usTitleRTD2Min.Controls.Add(ulA02Min);
            usTitleRTD2Min.Controls.Add(ulA01Min);
            usTitleRTD2Min.Controls.Add(ulHeader4);
            usTitleRTD2Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleRTD2Min.ForeColorTitle = System.Drawing.Color.White;
            usTitleRTD2Min.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2Min.Location = new System.Drawing.Point(238, 30);
            usTitleRTD2Min.Margin = new System.Windows.Forms.Padding(5);
            usTitleRTD2Min.Name = "usTitleRTD2Min";
            usTitleRTD2Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleRTD2Min.Size = new System.Drawing.Size(218, 179);
            usTitleRTD2Min.TabIndex = 4;
            usTitleRTD2Min.Title = "RTD Channel (1-4) Min";
            // 
            // ulA04Min
            // 
            ulA04Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA04Min.AllowNarrowSetWidth = true;
            ulA04Min.BackColor = System.Drawing.Color.White;
            ulA04Min.BackColor1 = System.Drawing.Color.Empty;
            ulA04Min.BackColor2 = System.Drawing.Color.Empty;
            ulA04Min.BackColor3 = System.Drawing.Color.Empty;
            ulA04Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA04Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA04Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA04Min.ColCount = 2;
            ulA04Min.ColHeaderWidth = 43;
            ulA04Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA04Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA04Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA04Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA04Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA04Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA04Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA04Min.Location = new System.Drawing.Point(9, 143);
            ulA04Min.Margin = new System.Windows.Forms.Padding(0);
            ulA04Min.MaxRatio = 0.9F;
            ulA04Min.Name = "ulA04Min";
            ulA04Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA04Min.PortionDistance = 0F;
            ulA04Min.Size = new System.Drawing.Size(200, 30);
            ulA04Min.TabIndex = 7;
            ulA04Min.Text = "RTD.4";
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
            ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor4 = System.Drawing.Color.Empty;
            ulHeader3.BackColor5 = System.Drawing.Color.Empty;
            ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader3.ColCount = 2;
            ulHeader3.ColHeaderWidth = 43;
            ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader3.Location = new System.Drawing.Point(9, 33);
            ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader3.Name = "ulHeader3";
            ulHeader3.Size = new System.Drawing.Size(200, 10);
            ulHeader3.TabIndex = 0;
            ulHeader3.Text1 = "Resistance";
            ulHeader3.Text2 = "Temperature";
            ulHeader3.Text3 = "";
            ulHeader3.Text4 = "";
            ulHeader3.Text5 = "";
            // 
            // ulA03Min
            // 
            ulA03Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA03Min.AllowNarrowSetWidth = true;
            ulA03Min.BackColor = System.Drawing.Color.White;
            ulA03Min.BackColor1 = System.Drawing.Color.Empty;
            ulA03Min.BackColor2 = System.Drawing.Color.Empty;
            ulA03Min.BackColor3 = System.Drawing.Color.Empty;
            ulA03Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA03Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA03Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA03Min.ColCount = 2;
            ulA03Min.ColHeaderWidth = 43;
            ulA03Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA03Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA03Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA03Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA03Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA03Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA03Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA03Min.Location = new System.Drawing.Point(9, 113);
            ulA03Min.Margin = new System.Windows.Forms.Padding(0);
            ulA03Min.MaxRatio = 0.9F;
            ulA03Min.Name = "ulA03Min";
            ulA03Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA03Min.PortionDistance = 0F;
            ulA03Min.Size = new System.Drawing.Size(200, 30);
            ulA03Min.TabIndex = 4;
            ulA03Min.Text = "RTD.3";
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
            ulA02Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA02Min.AllowNarrowSetWidth = true;
            ulA02Min.BackColor = System.Drawing.Color.White;
            ulA02Min.BackColor1 = System.Drawing.Color.Empty;
            ulA02Min.BackColor2 = System.Drawing.Color.Empty;
            ulA02Min.BackColor3 = System.Drawing.Color.Empty;
            ulA02Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA02Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA02Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA02Min.ColCount = 2;
            ulA02Min.ColHeaderWidth = 43;
            ulA02Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA02Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA02Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA02Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA02Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA02Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA02Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA02Min.Location = new System.Drawing.Point(9, 83);
            ulA02Min.Margin = new System.Windows.Forms.Padding(0);
            ulA02Min.MaxRatio = 0.9F;
            ulA02Min.Name = "ulA02Min";
            ulA02Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA02Min.PortionDistance = 0F;
            ulA02Min.Size = new System.Drawing.Size(200, 30);
            ulA02Min.TabIndex = 3;
            ulA02Min.Text = "RTD.2";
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
            ulA01Min.Alignment = System.Drawing.StringAlignment.Far;
            ulA01Min.AllowNarrowSetWidth = true;
            ulA01Min.BackColor = System.Drawing.Color.White;
            ulA01Min.BackColor1 = System.Drawing.Color.Empty;
            ulA01Min.BackColor2 = System.Drawing.Color.Empty;
            ulA01Min.BackColor3 = System.Drawing.Color.Empty;
            ulA01Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA01Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA01Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA01Min.ColCount = 2;
            ulA01Min.ColHeaderWidth = 43;
            ulA01Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA01Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA01Min.ForeColor1 = System.Drawing.Color.Empty;
            ulA01Min.ForeColor2 = System.Drawing.Color.Empty;
            ulA01Min.ForeColor3 = System.Drawing.Color.Empty;
            ulA01Min.ForeColor4 = System.Drawing.Color.Empty;
            ulA01Min.ForeColor5 = System.Drawing.Color.Empty;
            ulA01Min.Location = new System.Drawing.Point(9, 53);
            ulA01Min.Margin = new System.Windows.Forms.Padding(0);
            ulA01Min.MaxRatio = 0.9F;
            ulA01Min.Name = "ulA01Min";
            ulA01Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA01Min.PortionDistance = 0F;
            ulA01Min.Size = new System.Drawing.Size(200, 30);
            ulA01Min.TabIndex = 2;
            ulA01Min.Text = "RTD.1";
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
            ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader4.ColCount = 2;
            ulHeader4.ColHeaderWidth = 43;
            ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader4.Location = new System.Drawing.Point(9, 43);
            ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader4.Name = "ulHeader4";
            ulHeader4.Size = new System.Drawing.Size(200, 10);
            ulHeader4.TabIndex = 1;
            ulHeader4.Text1 = "[Ω]";
            ulHeader4.Text2 = "[°C]";
            ulHeader4.Text3 = "";
            ulHeader4.Text4 = "";
            ulHeader4.Text5 = "";
            // 
            // usTitleRTD2MaxAlter
            // 
            usTitleRTD2MaxAlter.Alignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2MaxAlter.Controls.Add(ulA08Max);
            usTitleRTD2MaxAlter.Controls.Add(ulA06Max);
            usTitleRTD2MaxAlter.Controls.Add(ulA07Max);
            usTitleRTD2MaxAlter.Controls.Add(ulA05Max);
            usTitleRTD2MaxAlter.Controls.Add(ulHeader5);
            usTitleRTD2MaxAlter.Controls.Add(ulHeader6);
            usTitleRTD2MaxAlter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleRTD2MaxAlter.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2MaxAlter.Location = new System.Drawing.Point(466, 30);
            usTitleRTD2MaxAlter.Margin = new System.Windows.Forms.Padding(5);
            usTitleRTD2MaxAlter.Name = "usTitleRTD2MaxAlter";
            usTitleRTD2MaxAlter.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleRTD2MaxAlter.Size = new System.Drawing.Size(218, 179);
            usTitleRTD2MaxAlter.TabIndex = 5;
            usTitleRTD2MaxAlter.Title = "RTD Channel (5-8) Max";
            // 
            // ulA08Max
            // 
            ulA08Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA08Max.AllowNarrowSetWidth = true;
            ulA08Max.BackColor = System.Drawing.Color.White;
            ulA08Max.BackColor1 = System.Drawing.Color.Empty;
            ulA08Max.BackColor2 = System.Drawing.Color.Empty;
            ulA08Max.BackColor3 = System.Drawing.Color.Empty;
            ulA08Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA08Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA08Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA08Max.ColCount = 2;
            ulA08Max.ColHeaderWidth = 43;
            ulA08Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA08Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA08Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA08Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA08Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA08Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA08Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA08Max.Location = new System.Drawing.Point(9, 143);
            ulA08Max.Margin = new System.Windows.Forms.Padding(0);
            ulA08Max.MaxRatio = 0.9F;
            ulA08Max.Name = "ulA08Max";
            ulA08Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA08Max.PortionDistance = 0F;
            ulA08Max.Size = new System.Drawing.Size(200, 30);
            ulA08Max.TabIndex = 3;
            ulA08Max.Text = "RTD.8";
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
            // ulA06Max
            // 
            ulA06Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA06Max.AllowNarrowSetWidth = true;
            ulA06Max.BackColor = System.Drawing.Color.White;
            ulA06Max.BackColor1 = System.Drawing.Color.Empty;
            ulA06Max.BackColor2 = System.Drawing.Color.Empty;
            ulA06Max.BackColor3 = System.Drawing.Color.Empty;
            ulA06Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA06Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA06Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA06Max.ColCount = 2;
            ulA06Max.ColHeaderWidth = 43;
            ulA06Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA06Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA06Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA06Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA06Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA06Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA06Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA06Max.Location = new System.Drawing.Point(9, 83);
            ulA06Max.Margin = new System.Windows.Forms.Padding(0);
            ulA06Max.MaxRatio = 0.9F;
            ulA06Max.Name = "ulA06Max";
            ulA06Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA06Max.PortionDistance = 0F;
            ulA06Max.Size = new System.Drawing.Size(200, 30);
            ulA06Max.TabIndex = 9;
            ulA06Max.Text = "RTD.6";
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
            // ulA07Max
            // 
            ulA07Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA07Max.AllowNarrowSetWidth = true;
            ulA07Max.BackColor = System.Drawing.Color.White;
            ulA07Max.BackColor1 = System.Drawing.Color.Empty;
            ulA07Max.BackColor2 = System.Drawing.Color.Empty;
            ulA07Max.BackColor3 = System.Drawing.Color.Empty;
            ulA07Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA07Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA07Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA07Max.ColCount = 2;
            ulA07Max.ColHeaderWidth = 43;
            ulA07Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA07Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA07Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA07Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA07Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA07Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA07Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA07Max.Location = new System.Drawing.Point(9, 113);
            ulA07Max.Margin = new System.Windows.Forms.Padding(0);
            ulA07Max.MaxRatio = 0.9F;
            ulA07Max.Name = "ulA07Max";
            ulA07Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA07Max.PortionDistance = 0F;
            ulA07Max.Size = new System.Drawing.Size(200, 30);
            ulA07Max.TabIndex = 2;
            ulA07Max.Text = "RTD.7";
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
            // ulA05Max
            // 
            ulA05Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA05Max.AllowNarrowSetWidth = true;
            ulA05Max.BackColor = System.Drawing.Color.White;
            ulA05Max.BackColor1 = System.Drawing.Color.Empty;
            ulA05Max.BackColor2 = System.Drawing.Color.Empty;
            ulA05Max.BackColor3 = System.Drawing.Color.Empty;
            ulA05Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA05Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA05Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA05Max.ColCount = 2;
            ulA05Max.ColHeaderWidth = 43;
            ulA05Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA05Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA05Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA05Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA05Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA05Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA05Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA05Max.Location = new System.Drawing.Point(9, 53);
            ulA05Max.Margin = new System.Windows.Forms.Padding(0);
            ulA05Max.MaxRatio = 0.9F;
            ulA05Max.Name = "ulA05Max";
            ulA05Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA05Max.PortionDistance = 0F;
            ulA05Max.Size = new System.Drawing.Size(200, 30);
            ulA05Max.TabIndex = 8;
            ulA05Max.Text = "RTD.5";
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
            // ulHeader5
            // 
            ulHeader5.AllowNarrowSetWidth = true;
            ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor4 = System.Drawing.Color.Empty;
            ulHeader5.BackColor5 = System.Drawing.Color.Empty;
            ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader5.ColCount = 2;
            ulHeader5.ColHeaderWidth = 43;
            ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader5.Location = new System.Drawing.Point(9, 33);
            ulHeader5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader5.Name = "ulHeader5";
            ulHeader5.Size = new System.Drawing.Size(200, 10);
            ulHeader5.TabIndex = 0;
            ulHeader5.Text1 = "Resistance";
            ulHeader5.Text2 = "Temperature";
            ulHeader5.Text3 = "";
            ulHeader5.Text4 = "";
            ulHeader5.Text5 = "";
            // 
            // ulHeader6
            // 
            ulHeader6.AllowNarrowSetWidth = true;
            ulHeader6.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor4 = System.Drawing.Color.Empty;
            ulHeader6.BackColor5 = System.Drawing.Color.Empty;
            ulHeader6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader6.ColCount = 2;
            ulHeader6.ColHeaderWidth = 43;
            ulHeader6.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader6.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader6.Location = new System.Drawing.Point(9, 43);
            ulHeader6.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader6.Name = "ulHeader6";
            ulHeader6.Size = new System.Drawing.Size(200, 10);
            ulHeader6.TabIndex = 1;
            ulHeader6.Text1 = "[Ω]";
            ulHeader6.Text2 = "[°C]";
            ulHeader6.Text3 = "";
            ulHeader6.Text4 = "";
            ulHeader6.Text5 = "";
            // 
            // usTitleRTD2Max
            // 
            usTitleRTD2Max.Alignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2Max.Controls.Add(ulA04Max);
            usTitleRTD2Max.Controls.Add(ulA03Max);
            usTitleRTD2Max.Controls.Add(ulA02Max);
            usTitleRTD2Max.Controls.Add(ulA01Max);
            usTitleRTD2Max.Controls.Add(ulHeader1);
            usTitleRTD2Max.Controls.Add(ulHeader2);
            usTitleRTD2Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleRTD2Max.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleRTD2Max.Location = new System.Drawing.Point(10, 30);
            usTitleRTD2Max.Margin = new System.Windows.Forms.Padding(5);
            usTitleRTD2Max.Name = "usTitleRTD2Max";
            usTitleRTD2Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleRTD2Max.Size = new System.Drawing.Size(218, 179);
            usTitleRTD2Max.TabIndex = 3;
            usTitleRTD2Max.Title = "RTD Channel (1-4) Max";
            // 
            // ulA04Max
            // 
            ulA04Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA04Max.AllowNarrowSetWidth = true;
            ulA04Max.BackColor = System.Drawing.Color.White;
            ulA04Max.BackColor1 = System.Drawing.Color.Empty;
            ulA04Max.BackColor2 = System.Drawing.Color.Empty;
            ulA04Max.BackColor3 = System.Drawing.Color.Empty;
            ulA04Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA04Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA04Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA04Max.ColCount = 2;
            ulA04Max.ColHeaderWidth = 43;
            ulA04Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA04Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA04Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA04Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA04Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA04Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA04Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA04Max.Location = new System.Drawing.Point(9, 143);
            ulA04Max.Margin = new System.Windows.Forms.Padding(0);
            ulA04Max.MaxRatio = 0.9F;
            ulA04Max.Name = "ulA04Max";
            ulA04Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA04Max.PortionDistance = 0F;
            ulA04Max.Size = new System.Drawing.Size(200, 30);
            ulA04Max.TabIndex = 7;
            ulA04Max.Text = "RTD.4";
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
            // ulA03Max
            // 
            ulA03Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA03Max.AllowNarrowSetWidth = true;
            ulA03Max.BackColor = System.Drawing.Color.White;
            ulA03Max.BackColor1 = System.Drawing.Color.Empty;
            ulA03Max.BackColor2 = System.Drawing.Color.Empty;
            ulA03Max.BackColor3 = System.Drawing.Color.Empty;
            ulA03Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA03Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA03Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA03Max.ColCount = 2;
            ulA03Max.ColHeaderWidth = 43;
            ulA03Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA03Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA03Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA03Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA03Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA03Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA03Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA03Max.Location = new System.Drawing.Point(9, 113);
            ulA03Max.Margin = new System.Windows.Forms.Padding(0);
            ulA03Max.MaxRatio = 0.9F;
            ulA03Max.Name = "ulA03Max";
            ulA03Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA03Max.PortionDistance = 0F;
            ulA03Max.Size = new System.Drawing.Size(200, 30);
            ulA03Max.TabIndex = 4;
            ulA03Max.Text = "RTD.3";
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
            ulA02Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA02Max.AllowNarrowSetWidth = true;
            ulA02Max.BackColor = System.Drawing.Color.White;
            ulA02Max.BackColor1 = System.Drawing.Color.Empty;
            ulA02Max.BackColor2 = System.Drawing.Color.Empty;
            ulA02Max.BackColor3 = System.Drawing.Color.Empty;
            ulA02Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA02Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA02Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA02Max.ColCount = 2;
            ulA02Max.ColHeaderWidth = 43;
            ulA02Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA02Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA02Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA02Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA02Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA02Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA02Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA02Max.Location = new System.Drawing.Point(9, 83);
            ulA02Max.Margin = new System.Windows.Forms.Padding(0);
            ulA02Max.MaxRatio = 0.9F;
            ulA02Max.Name = "ulA02Max";
            ulA02Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA02Max.PortionDistance = 0F;
            ulA02Max.Size = new System.Drawing.Size(200, 30);
            ulA02Max.TabIndex = 3;
            ulA02Max.Text = "RTD.2";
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
            ulA01Max.Alignment = System.Drawing.StringAlignment.Far;
            ulA01Max.AllowNarrowSetWidth = true;
            ulA01Max.BackColor = System.Drawing.Color.White;
            ulA01Max.BackColor1 = System.Drawing.Color.Empty;
            ulA01Max.BackColor2 = System.Drawing.Color.Empty;
            ulA01Max.BackColor3 = System.Drawing.Color.Empty;
            ulA01Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA01Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA01Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulA01Max.ColCount = 2;
            ulA01Max.ColHeaderWidth = 43;
            ulA01Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulA01Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            ulA01Max.ForeColor1 = System.Drawing.Color.Empty;
            ulA01Max.ForeColor2 = System.Drawing.Color.Empty;
            ulA01Max.ForeColor3 = System.Drawing.Color.Empty;
            ulA01Max.ForeColor4 = System.Drawing.Color.Empty;
            ulA01Max.ForeColor5 = System.Drawing.Color.Empty;
            ulA01Max.Location = new System.Drawing.Point(9, 53);
            ulA01Max.Margin = new System.Windows.Forms.Padding(0);
            ulA01Max.MaxRatio = 0.9F;
            ulA01Max.Name = "ulA01Max";
            ulA01Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulA01Max.PortionDistance = 0F;
            ulA01Max.Size = new System.Drawing.Size(200, 30);
            ulA01Max.TabIndex = 2;
            ulA01Max.Text = "RTD.1";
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
            ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 2;
            ulHeader1.ColHeaderWidth = 43;
            ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader1.Location = new System.Drawing.Point(9, 33);
            ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.Size = new System.Drawing.Size(200, 10);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "Resistance";
            ulHeader1.Text2 = "Temperature";
            ulHeader1.Text3 = "";
            ulHeader1.Text4 = "";
            ulHeader1.Text5 = "";
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 2;
            ulHeader2.ColHeaderWidth = 43;
            ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader2.Location = new System.Drawing.Point(9, 43);
            ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.Size = new System.Drawing.Size(200, 10);
            ulHeader2.TabIndex = 1;
            ulHeader2.Text1 = "[Ω]";
            ulHeader2.Text2 = "[°C]";
            ulHeader2.Text3 = "";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = "";
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubClose.Location = new System.Drawing.Point(900, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new System.Drawing.Point(1, 0);
            ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            // 
            // ubMinimize
            // 
            ubMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubMinimize.BorderCorner = 0;
            ubMinimize.BorderWidth = 0;
            ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new System.Drawing.Point(883, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new System.Drawing.Point(1, 0);
            ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new System.Drawing.Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += UbMinimize_Click;
            // 
            // usTopMax
            // 
            usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            usTopMax.BackColor = System.Drawing.Color.White;
            usTopMax.BorderColor = System.Drawing.Color.White;
            usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMax.Location = new System.Drawing.Point(5, 5);
            usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new System.Drawing.Point(13, 0);
            usTopMax.Size = new System.Drawing.Size(912, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "Daldadex 2550IO-RTD2";
            usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            // 
            // pSummary
            // 
            pSummary.BackColor = System.Drawing.Color.White;
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pSummary.Location = new System.Drawing.Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new System.Windows.Forms.Padding(5);
            pSummary.Size = new System.Drawing.Size(922, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            ubCloseAlter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new System.Drawing.Point(900, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            ubCloseAlter.TabIndex = 2;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += UbCloseAlter_Click;
            // 
            // ubMaximize
            // 
            ubMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubMaximize.BorderCorner = 0;
            ubMaximize.BorderWidth = 0;
            ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new System.Drawing.Point(883, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new System.Drawing.Point(1, 0);
            ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new System.Drawing.Size(16, 16);
            ubMaximize.TabIndex = 1;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += UbMaximize_Click;
            // 
            // usTopMin
            // 
            usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            usTopMin.BackColor = System.Drawing.Color.White;
            usTopMin.BorderColor = System.Drawing.Color.White;
            usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMin.Location = new System.Drawing.Point(5, 5);
            usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new System.Drawing.Point(13, 0);
            usTopMin.Size = new System.Drawing.Size(303, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "Daldadex 2550IO-RTD2";
            usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
            // 
            // MeasIORTD2SubviewPeak
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            Name = "MeasIORTD2SubviewPeak";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(924, 261);
            pMain.ResumeLayout(false);
            usTitleRTD2MinAlter.ResumeLayout(false);
            usTitleRTD2Min.ResumeLayout(false);
            usTitleRTD2MaxAlter.ResumeLayout(false);
            usTitleRTD2Max.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
