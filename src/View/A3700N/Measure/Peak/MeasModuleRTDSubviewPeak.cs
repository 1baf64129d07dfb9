/*
 * Shows peak (maximum and minimum) resistance and temperature readings for three RTD channels,
 * each with a timestamp under it, and lets the user collapse the panel to a one-line summary. The
 * constructor builds the controls, binds each reading to a cell of one of the four multi-label
 * rows, stores the designer heights of both panels, and then forces the expanded layout. Apply
 * casts incoming peak data to the RTD type, updates the titles and the temperature unit caption,
 * and then hands the data to the watch, which pushes the values through those bindings. Setting
 * Shrinking swaps the visible panel, resizes the control and raises ShrinkingChanged.
 */
namespace LanvoNix.View.A3700N.Measure.Peak {
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Modbus.A3700N.Measure.Peak;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    [System.ComponentModel.ToolboxItem(false)]
    public class MeasModuleRTDSubviewPeak : UserControl, IMeasSubviewPeak {
        #region Design
        /// <summary>
        /// Designer heights of pMain (150) and pSummary (40), captured once in the constructor so
        /// DoShrink can restore either layout's height.
        /// </summary>
        private int _hMain;
        private int _hSummary;

        private Panel pMain;
        private UserGroupPanel usTitleRTD_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintupleMulti ulTemperature_Max;
        private UserLabelQuintupleMulti ulResistance_Max;
        private UserGroupPanel usTitleRTD_Min;
        private UserLabelQuintupleMulti ulTemperature_Min;
        private UserLabelQuintupleMulti ulResistance_Min;
        private UserLabelQuintuple ulHeader2;

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.RTD; } }

        private bool _shrinking;
        /// <summary>
        /// The setter always runs DoShrink and raises ShrinkingChanged, even when the value has not
        /// changed.
        /// </summary>
        public bool Shrinking {
            get { return _shrinking; }
            set {
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Holds the twelve value and timestamp pairs that InitializeBindings links to the label
        /// cells; ApplyChanges refreshes them.
        /// </summary>
        private MeasModuleRTDWatchPeak _watch = new MeasModuleRTDWatchPeak();
        public AccuraType Alias { get; set; } = AccuraType.A3700N;
        System.ComponentModel.IContainer components = null;
        #endregion

        #region Life Cycle
        public MeasModuleRTDSubviewPeak() {
            InitializeComponent();
            InitializeBindings();

            // These heights must be read before Shrinking is set, because DoShrink sizes the
            // control from them; for example, the expanded height is 150 + Padding.Vertical 2 =
            // 152.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }
        /// <summary>
        /// Channel n maps its value to Textn and its timestamp to TextUndern of the same row, so
        /// only slots 1 to 3 are used, matching ColCount 3.
        /// </summary>
        private void InitializeBindings() {
            #region max
            //res 1
            _watch.Resistance1_Max.AddBindings(f => f.Text1, ulResistance_Max);
            _watch.Resistance1_Max_Timestamp.AddBindings(f => f.TextUnder1, ulResistance_Max);
            //res 2
            _watch.Resistance2_Max.AddBindings(f => f.Text2, ulResistance_Max);
            _watch.Resistance2_Max_Timestamp.AddBindings(f => f.TextUnder2, ulResistance_Max);
            //res 3
            _watch.Resistance3_Max.AddBindings(f => f.Text3, ulResistance_Max);
            _watch.Resistance3_Max_Timestamp.AddBindings(f => f.TextUnder3, ulResistance_Max);
            //temp 1
            _watch.Temperature1_Max.AddBindings(f => f.Text1, ulTemperature_Max);
            _watch.Temperature1_Max_Timestamp.AddBindings(f => f.TextUnder1, ulTemperature_Max);
            //temp 2
            _watch.Temperature2_Max.AddBindings(f => f.Text2, ulTemperature_Max);
            _watch.Temperature2_Max_Timestamp.AddBindings(f => f.TextUnder2, ulTemperature_Max);
            //temp 3
            _watch.Temperature3_Max.AddBindings(f => f.Text3, ulTemperature_Max);
            _watch.Temperature3_Max_Timestamp.AddBindings(f => f.TextUnder3, ulTemperature_Max);
            #endregion

            #region min
            //res 1
            _watch.Resistance1_Min.AddBindings(f => f.Text1, ulResistance_Min);
            _watch.Resistance1_Min_Timestamp.AddBindings(f => f.TextUnder1, ulResistance_Min);
            //res 2
            _watch.Resistance2_Min.AddBindings(f => f.Text2, ulResistance_Min);
            _watch.Resistance2_Min_Timestamp.AddBindings(f => f.TextUnder2, ulResistance_Min);
            //res 3
            _watch.Resistance3_Min.AddBindings(f => f.Text3, ulResistance_Min);
            _watch.Resistance3_Min_Timestamp.AddBindings(f => f.TextUnder3, ulResistance_Min);
            //temp 1
            _watch.Temperature1_Min.AddBindings(f => f.Text1, ulTemperature_Min);
            _watch.Temperature1_Min_Timestamp.AddBindings(f => f.TextUnder1, ulTemperature_Min);
            //temp 2
            _watch.Temperature2_Min.AddBindings(f => f.Text2, ulTemperature_Min);
            _watch.Temperature2_Min_Timestamp.AddBindings(f => f.TextUnder2, ulTemperature_Min);
            //temp 3
            _watch.Temperature3_Min.AddBindings(f => f.Text3, ulTemperature_Min);
            _watch.Temperature3_Min_Timestamp.AddBindings(f => f.TextUnder3, ulTemperature_Min);
            #endregion
        }
        #endregion

        #region IMeasSubviewPeak Members
        public void Apply(StuffMeasPeak data) {
            var raw = data as StuffMeasPeakRTD;
            // Null or non-RTD data gives ModuleID ushort.MaxValue, and the watch still receives
            // the null raw value below.
            ModuleID = raw == null ? ushort.MaxValue : raw.ModuleID;
            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID, null);
            // A blank title leaves the previous captions in place rather than clearing them.
            if (!string.IsNullOrWhiteSpace(title)) {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }
            // Without RTD data the unit caption keeps its last value, starting from the designer
            // text "Temperature".
            if (raw != null) {
                string resTitle = raw.TemperatureUnit == TempUnit.Celsius ? "Temperature [°C]" : "Temperature [°F]";
                ulTemperature_Max.Text = resTitle;
                ulTemperature_Min.Text = resTitle;
            }
            _watch.ApplyChanges(raw);
        }
        public void Assign(string ipAddr) {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Swaps which panel fills the control and which is hidden and docked at the bottom; when
        /// shrunk, Height becomes 40 + 2 = 42.
        /// </summary>
        private void DoShrink() {
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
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
            // Raised after the new Height is set, so handlers see the final size.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }
        #region Event Handlers
        private void ubMaximize_Click(object sender, EventArgs e) {
            Shrinking = false;
        }
        private void ubMinimize_Click(object sender, EventArgs e) {
            Shrinking = true;
        }
        /// <summary>
        /// A left double-click on the full title collapses the panel; the matching handler on the
        /// summary title expands it.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }
        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }
        /// <summary>
        /// Closing only hides the control; it stays in its parent and can be shown again.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            Visible = false;
        }
        private void ubCloseAlter_Click(object sender, EventArgs e) {
            Visible = false;
        }
        #endregion
        #endregion
        #region design
        /// <summary>
        /// Dispose method
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Components are disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleRTD_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulTemperature_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulResistance_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleRTD_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulTemperature_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulResistance_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleRTD_Min.SuspendLayout();
            this.usTitleRTD_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleRTD_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleRTD_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 150);
            this.pMain.TabIndex = 1;
            // 
            // usTitleRTD_Min
            // 
            this.usTitleRTD_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleRTD_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleRTD_Min.Controls.Add(this.ulTemperature_Min);
            this.usTitleRTD_Min.Controls.Add(this.ulResistance_Min);
            this.usTitleRTD_Min.Controls.Add(this.ulHeader2);
            this.usTitleRTD_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleRTD_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleRTD_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleRTD_Min.Location = new System.Drawing.Point(319, 30);
            this.usTitleRTD_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleRTD_Min.Name = "usTitleRTD_Min";
            this.usTitleRTD_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleRTD_Min.Size = new System.Drawing.Size(299, 110);
            this.usTitleRTD_Min.TabIndex = 4;
            this.usTitleRTD_Min.Title = "RTD Channel Min";
            // 
            // ulTemperature_Min
            // 
            this.ulTemperature_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemperature_Min.AllowNarrowSetWidth = true;
            this.ulTemperature_Min.BackColor = System.Drawing.Color.White;
            this.ulTemperature_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemperature_Min.ColCount = 3;
            this.ulTemperature_Min.ColHeaderWidth = 112;
            this.ulTemperature_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemperature_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulTemperature_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemperature_Min.Location = new System.Drawing.Point(9, 74);
            this.ulTemperature_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemperature_Min.MaxRatio = 0.9F;
            this.ulTemperature_Min.Name = "ulTemperature_Min";
            this.ulTemperature_Min.PortionDistance = 0F;
            this.ulTemperature_Min.Size = new System.Drawing.Size(281, 27);
            this.ulTemperature_Min.TabIndex = 2;
            this.ulTemperature_Min.Text = "Temperature";
            this.ulTemperature_Min.Text1 = "";
            this.ulTemperature_Min.Text2 = "";
            this.ulTemperature_Min.Text3 = "";
            this.ulTemperature_Min.Text4 = "";
            this.ulTemperature_Min.Text5 = null;
            this.ulTemperature_Min.TextUnder1 = null;
            this.ulTemperature_Min.TextUnder2 = null;
            this.ulTemperature_Min.TextUnder3 = null;
            this.ulTemperature_Min.TextUnder4 = null;
            this.ulTemperature_Min.TextUnder5 = null;
            // 
            // ulResistance_Min
            // 
            this.ulResistance_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulResistance_Min.AllowNarrowSetWidth = true;
            this.ulResistance_Min.BackColor = System.Drawing.Color.White;
            this.ulResistance_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulResistance_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulResistance_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulResistance_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulResistance_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulResistance_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulResistance_Min.ColCount = 3;
            this.ulResistance_Min.ColHeaderWidth = 112;
            this.ulResistance_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulResistance_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulResistance_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulResistance_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulResistance_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulResistance_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulResistance_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulResistance_Min.Location = new System.Drawing.Point(9, 44);
            this.ulResistance_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulResistance_Min.MaxRatio = 0.9F;
            this.ulResistance_Min.Name = "ulResistance_Min";
            this.ulResistance_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulResistance_Min.PortionDistance = 0F;
            this.ulResistance_Min.Size = new System.Drawing.Size(281, 30);
            this.ulResistance_Min.TabIndex = 1;
            this.ulResistance_Min.Text = "Resistance [Ω]";
            this.ulResistance_Min.Text1 = "";
            this.ulResistance_Min.Text2 = "";
            this.ulResistance_Min.Text3 = "";
            this.ulResistance_Min.Text4 = "";
            this.ulResistance_Min.Text5 = null;
            this.ulResistance_Min.TextUnder1 = null;
            this.ulResistance_Min.TextUnder2 = null;
            this.ulResistance_Min.TextUnder3 = null;
            this.ulResistance_Min.TextUnder4 = null;
            this.ulResistance_Min.TextUnder5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 3;
            this.ulHeader2.ColHeaderWidth = 112;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(281, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "RTD 1";
            this.ulHeader2.Text2 = "RTD 2";
            this.ulHeader2.Text3 = "RTD 3";
            this.ulHeader2.Text4 = "RTD 4";
            this.ulHeader2.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1086, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(1069, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.ubMinimize_Click);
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
            this.usTopMax.Size = new System.Drawing.Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 3700-RTD";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleRTD_Max
            // 
            this.usTitleRTD_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleRTD_Max.Controls.Add(this.ulTemperature_Max);
            this.usTitleRTD_Max.Controls.Add(this.ulResistance_Max);
            this.usTitleRTD_Max.Controls.Add(this.ulHeader1);
            this.usTitleRTD_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleRTD_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleRTD_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleRTD_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleRTD_Max.Name = "usTitleRTD_Max";
            this.usTitleRTD_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleRTD_Max.Size = new System.Drawing.Size(299, 110);
            this.usTitleRTD_Max.TabIndex = 3;
            this.usTitleRTD_Max.Title = "RTD Channel Max";
            // 
            // ulTemperature_Max
            // 
            this.ulTemperature_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemperature_Max.AllowNarrowSetWidth = true;
            this.ulTemperature_Max.BackColor = System.Drawing.Color.White;
            this.ulTemperature_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemperature_Max.ColCount = 3;
            this.ulTemperature_Max.ColHeaderWidth = 112;
            this.ulTemperature_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemperature_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulTemperature_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemperature_Max.Location = new System.Drawing.Point(9, 74);
            this.ulTemperature_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemperature_Max.MaxRatio = 0.9F;
            this.ulTemperature_Max.Name = "ulTemperature_Max";
            this.ulTemperature_Max.PortionDistance = 0F;
            this.ulTemperature_Max.Size = new System.Drawing.Size(281, 27);
            this.ulTemperature_Max.TabIndex = 2;
            this.ulTemperature_Max.Text = "Temperature";
            this.ulTemperature_Max.Text1 = "";
            this.ulTemperature_Max.Text2 = "";
            this.ulTemperature_Max.Text3 = "";
            this.ulTemperature_Max.Text4 = "";
            this.ulTemperature_Max.Text5 = null;
            this.ulTemperature_Max.TextUnder1 = null;
            this.ulTemperature_Max.TextUnder2 = null;
            this.ulTemperature_Max.TextUnder3 = null;
            this.ulTemperature_Max.TextUnder4 = null;
            this.ulTemperature_Max.TextUnder5 = null;
            // 
            // ulResistance_Max
            // 
            this.ulResistance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulResistance_Max.AllowNarrowSetWidth = true;
            this.ulResistance_Max.BackColor = System.Drawing.Color.White;
            this.ulResistance_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulResistance_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulResistance_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulResistance_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulResistance_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulResistance_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulResistance_Max.ColCount = 3;
            this.ulResistance_Max.ColHeaderWidth = 112;
            this.ulResistance_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulResistance_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulResistance_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulResistance_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulResistance_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulResistance_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulResistance_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulResistance_Max.Location = new System.Drawing.Point(9, 44);
            this.ulResistance_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulResistance_Max.MaxRatio = 0.9F;
            this.ulResistance_Max.Name = "ulResistance_Max";
            this.ulResistance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulResistance_Max.PortionDistance = 0F;
            this.ulResistance_Max.Size = new System.Drawing.Size(281, 30);
            this.ulResistance_Max.TabIndex = 1;
            this.ulResistance_Max.Text = "Resistance [Ω]";
            this.ulResistance_Max.Text1 = "";
            this.ulResistance_Max.Text2 = "";
            this.ulResistance_Max.Text3 = "";
            this.ulResistance_Max.Text4 = "";
            this.ulResistance_Max.Text5 = null;
            this.ulResistance_Max.TextUnder1 = null;
            this.ulResistance_Max.TextUnder2 = null;
            this.ulResistance_Max.TextUnder3 = null;
            this.ulResistance_Max.TextUnder4 = null;
            this.ulResistance_Max.TextUnder5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 3;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(281, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "RTD 1";
            this.ulHeader1.Text2 = "RTD 2";
            this.ulHeader1.Text3 = "RTD 3";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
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
            this.pSummary.Size = new System.Drawing.Size(1108, 40);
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
            this.ubCloseAlter.Location = new System.Drawing.Point(1086, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.ubCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(1069, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.ubMaximize_Click);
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
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 3700-RTD";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleRTDSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleRTDSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 192);
            this.pMain.ResumeLayout(false);
            this.usTitleRTD_Min.ResumeLayout(false);
            this.usTitleRTD_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
