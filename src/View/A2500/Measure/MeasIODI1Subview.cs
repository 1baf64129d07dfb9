/*
 * Displays live readings of a digital input module with eleven channels, in one of two layouts:
 * the full panel pMain, holding a grid of DI rows and a grid of detail rows, or the collapsed
 * panel pSummary, which shows only a title bar. The constructor builds the controls and binds
 * every row to values of the shared _watch object. It then records both panel heights and forces
 * the expanded layout. Apply takes a measurement snapshot, updates the module ID and both titles,
 * and hands the snapshot to _watch. The Shrinking setter switches layouts through DoShrink, which
 * raises ShrinkingChanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox; it is created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasIODI1Subview : UserControl, IMeasSubview, IMeasStuff
    {
        #region Props

        public ushort ModuleID { get; set; }

        /// <summary>
        /// The type is fixed, whatever snapshot Apply later receives.
        /// </summary>
        public MeasModuleType ModuleType
        {
            get { return MeasModuleType.IO_DI1; }
        }

        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// The setter calls DoShrink even when the value has not changed, so every assignment
        /// relayouts the control and raises ShrinkingChanged.
        /// </summary>
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The constructor raises this before any caller can subscribe, so its first firing is
        /// never seen by listeners.
        /// </summary>
        public event System.EventHandler ShrinkingChanged;

        #endregion

        /// <summary>
        /// Created once with the control. InitializeBindings binds rows to its values and Apply
        /// pushes each new snapshot into it.
        /// </summary>
        private readonly MeasIODI1Watch _watch = new MeasIODI1Watch();

        /// <summary>
        /// Taken from the designer sizes: 352 for pMain and 40 for pSummary.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private System.ComponentModel.IContainer components = null;
        private bool _shrinking;

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitleDI1;
        private LanvoNix.Presentation.UserLabelQuintuple ulD01;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail01;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader3;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader4;
        private LanvoNix.Presentation.UserLabelQuintuple ulD06;
        private LanvoNix.Presentation.UserLabelQuintuple ulD05;
        private LanvoNix.Presentation.UserLabelQuintuple ulD04;
        private LanvoNix.Presentation.UserLabelQuintuple ulD03;
        private LanvoNix.Presentation.UserLabelQuintuple ulD02;
        private LanvoNix.Presentation.UserLabelQuintuple ulD11;
        private LanvoNix.Presentation.UserLabelQuintuple ulD10;
        private LanvoNix.Presentation.UserLabelQuintuple ulD09;
        private LanvoNix.Presentation.UserLabelQuintuple ulD08;
        private LanvoNix.Presentation.UserLabelQuintuple ulD07;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail11;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail10;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail09;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail08;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail07;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail06;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail05;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail04;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail03;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail02;

        public MeasIODI1Subview()
        {
            InitializeComponent();
            
            InitializeBindings();

            // This must run after InitializeComponent and before the first DoShrink. Once docking
            // changes, a Fill panel takes the control's height, so reading it later would record
            // the wrong size.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Sets the expanded layout: Height = 352 + Padding.Vertical (1 + 1) = 354.
            Shrinking = false; // 원래대로.

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        #region Binding Methods

        /// <summary>
        /// Each row gets three values in column order, and the two spare slots are null. DI rows
        /// show logical state, physical state and pulse count under ulHeader1/ulHeader2. Detail
        /// rows show rising hold, falling hold and duality error under ulHeader3/ulHeader4. Row
        /// numbers match watch indices 01 to 11.
        /// </summary>
        private void InitializeBindings()
        {
            _MethodsMeas.Bind(ulD01, _watch.Logical_01,    _watch.Physical_01,   _watch.PulseCount_01, null, null);
            _MethodsMeas.Bind(ulD02, _watch.Logical_02,    _watch.Physical_02,   _watch.PulseCount_02, null, null);
            _MethodsMeas.Bind(ulD03, _watch.Logical_03,    _watch.Physical_03,   _watch.PulseCount_03, null, null);
            _MethodsMeas.Bind(ulD04, _watch.Logical_04,    _watch.Physical_04,   _watch.PulseCount_04, null, null);
            _MethodsMeas.Bind(ulD05, _watch.Logical_05,    _watch.Physical_05,   _watch.PulseCount_05, null, null);
            _MethodsMeas.Bind(ulD06, _watch.Logical_06,    _watch.Physical_06,   _watch.PulseCount_06, null, null);
            _MethodsMeas.Bind(ulD07, _watch.Logical_07,    _watch.Physical_07,   _watch.PulseCount_07, null, null);
            _MethodsMeas.Bind(ulD08, _watch.Logical_08,    _watch.Physical_08,   _watch.PulseCount_08, null, null);
            _MethodsMeas.Bind(ulD09, _watch.Logical_09,    _watch.Physical_09,   _watch.PulseCount_09, null, null);
            _MethodsMeas.Bind(ulD10, _watch.Logical_10,    _watch.Physical_10,   _watch.PulseCount_10, null, null);
            _MethodsMeas.Bind(ulD11, _watch.Logical_11,    _watch.Physical_11,   _watch.PulseCount_11, null, null);

            _MethodsMeas.Bind(ulDetail01, _watch.RisingHold_01, _watch.FallingHold_01, _watch.DualityError_01, null, null);
            _MethodsMeas.Bind(ulDetail02, _watch.RisingHold_02, _watch.FallingHold_02, _watch.DualityError_02, null, null);
            _MethodsMeas.Bind(ulDetail03, _watch.RisingHold_03, _watch.FallingHold_03, _watch.DualityError_03, null, null);
            _MethodsMeas.Bind(ulDetail04, _watch.RisingHold_04, _watch.FallingHold_04, _watch.DualityError_04, null, null);
            _MethodsMeas.Bind(ulDetail05, _watch.RisingHold_05, _watch.FallingHold_05, _watch.DualityError_05, null, null);
            _MethodsMeas.Bind(ulDetail06, _watch.RisingHold_06, _watch.FallingHold_06, _watch.DualityError_06, null, null);
            _MethodsMeas.Bind(ulDetail07, _watch.RisingHold_07, _watch.FallingHold_07, _watch.DualityError_07, null, null);
            _MethodsMeas.Bind(ulDetail08, _watch.RisingHold_08, _watch.FallingHold_08, _watch.DualityError_08, null, null);
            _MethodsMeas.Bind(ulDetail09, _watch.RisingHold_09, _watch.FallingHold_09, _watch.DualityError_09, null, null);
            _MethodsMeas.Bind(ulDetail10, _watch.RisingHold_10, _watch.FallingHold_10, _watch.DualityError_10, null, null);
            _MethodsMeas.Bind(ulDetail11, _watch.RisingHold_11, _watch.FallingHold_11, _watch.DualityError_11, null, null);
        }

        #endregion

        #region Implementation of IMeasSubview

        /// <summary>
        /// If data is null or not a StuffMeasIODI1, ModuleID becomes ushort.MaxValue (65535) and
        /// _watch receives null. The title still comes from the original data.
        /// </summary>
        public void Apply(StuffMeas data)
        {
            var actual = data as StuffMeasIODI1;

            ModuleID = (null == actual) ? ushort.MaxValue : actual.ModuleID;

            // Both title labels are updated, so whichever layout is showing has the current title.
            usTopMin.Text = usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            // Runs last, after the ID and titles are set.
            this._watch.ApplyChanges(actual);
        }

        #endregion

        #region Methods

        /// <summary>
        /// In each branch the outgoing panel is hidden before any docking changes, and it is parked
        /// at Bottom. The incoming panel is then docked Fill and shown. Collapsed height is 40 + 2
        /// = 42; expanded is 354. Margin is the same in both branches.
        /// </summary>
        private void DoShrink()
        {
            if(_shrinking)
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

            (ShrinkingChanged)?.Invoke(this, System.EventArgs.Empty);
        }
        #endregion

        #region Event Handling

        #region UbMaximize ------

        /// <summary>
        /// This and UbMinimize_Click only assign Shrinking. All layout work stays in DoShrink.
        /// </summary>
        private void UbMaximize_Click(object sender, System.EventArgs e)
        {
            Shrinking = false;
        }

        #endregion // UbMaximize 

        #region UbMinimize ------

        private void UbMinimize_Click(object sender, System.EventArgs e)
        {
            Shrinking = true;
        }

        #endregion // UbMinimize 

        #region UsTopMax ------

        /// <summary>
        /// A left double-click on the expanded title collapses the control. Other mouse buttons are
        /// ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
                Shrinking = true;
        }

        #endregion // UsTopMax 

        #region UsTopMin ------

        /// <summary>
        /// This mirrors UsTopMax_MouseDoubleClick and restores the expanded layout.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
                Shrinking = false;
        }

        #endregion // UsTopMin 

        #region UbClose ------

        /// <summary>
        /// This only hides the control. It stays alive, and Apply can still update it.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }

        #endregion // UbClose 

        #region UbCloseAlter ------

        /// <summary>
        /// The close button in the collapsed panel behaves the same as ubClose.
        /// </summary>
        private void UbCloseAlter_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }

        #endregion // UbCloseAlter 
        #endregion

        #region Dispose

        /// <summary>
        /// components holds designer-created components and stays null unless the designer adds
        /// some. Child controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: pSummary (862x40) is docked Top and hidden, and pMain (862x352) fills
        /// the rest. The total is 864x394, which is 352 + 40 + 1-pixel padding on each side. The
        /// close and minimize/maximize buttons sit at the same offsets in both panels, so they stay
        /// in place when the layout switches.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleDI1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD11 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD09 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD08 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD07 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail11 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail09 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail08 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail07 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.usTitleDI1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleDI1);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 352);
            this.pMain.TabIndex = 1;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(840, 6);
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
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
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
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Daldadex 2500IO-DI1";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleDI1
            // 
            this.usTitleDI1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI1.Controls.Add(this.ulHeader1);
            this.usTitleDI1.Controls.Add(this.ulD11);
            this.usTitleDI1.Controls.Add(this.ulD10);
            this.usTitleDI1.Controls.Add(this.ulD09);
            this.usTitleDI1.Controls.Add(this.ulD08);
            this.usTitleDI1.Controls.Add(this.ulD07);
            this.usTitleDI1.Controls.Add(this.ulD06);
            this.usTitleDI1.Controls.Add(this.ulD05);
            this.usTitleDI1.Controls.Add(this.ulD04);
            this.usTitleDI1.Controls.Add(this.ulD03);
            this.usTitleDI1.Controls.Add(this.ulD02);
            this.usTitleDI1.Controls.Add(this.ulD01);
            this.usTitleDI1.Controls.Add(this.ulHeader3);
            this.usTitleDI1.Controls.Add(this.ulHeader2);
            this.usTitleDI1.Controls.Add(this.ulHeader4);
            this.usTitleDI1.Controls.Add(this.ulDetail11);
            this.usTitleDI1.Controls.Add(this.ulDetail10);
            this.usTitleDI1.Controls.Add(this.ulDetail09);
            this.usTitleDI1.Controls.Add(this.ulDetail08);
            this.usTitleDI1.Controls.Add(this.ulDetail07);
            this.usTitleDI1.Controls.Add(this.ulDetail06);
            this.usTitleDI1.Controls.Add(this.ulDetail05);
            this.usTitleDI1.Controls.Add(this.ulDetail04);
            this.usTitleDI1.Controls.Add(this.ulDetail03);
            this.usTitleDI1.Controls.Add(this.ulDetail02);
            this.usTitleDI1.Controls.Add(this.ulDetail01);
            this.usTitleDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleDI1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI1.Location = new System.Drawing.Point(10, 30);
            this.usTitleDI1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDI1.Name = "usTitleDI1";
            this.usTitleDI1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDI1.Size = new System.Drawing.Size(416, 312);
            this.usTitleDI1.TabIndex = 3;
            this.usTitleDI1.Title = "Digital Input";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 3;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new System.Drawing.Size(254, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "Logical";
            this.ulHeader1.Text2 = "Physical";
            this.ulHeader1.Text3 = "Number";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulD11
            // 
            this.ulD11.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD11.AllowNarrowSetWidth = true;
            this.ulD11.BackColor = System.Drawing.Color.White;
            this.ulD11.BackColor1 = System.Drawing.Color.Empty;
            this.ulD11.BackColor2 = System.Drawing.Color.Empty;
            this.ulD11.BackColor3 = System.Drawing.Color.Empty;
            this.ulD11.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD11.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD11.ColCount = 3;
            this.ulD11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD11.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD11.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD11.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD11.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD11.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD11.Location = new System.Drawing.Point(9, 283);
            this.ulD11.Margin = new System.Windows.Forms.Padding(0);
            this.ulD11.MaxRatio = 0.9F;
            this.ulD11.Name = "ulD11";
            this.ulD11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD11.Size = new System.Drawing.Size(254, 23);
            this.ulD11.TabIndex = 12;
            this.ulD11.Text = "DI.11";
            this.ulD11.Text1 = "";
            this.ulD11.Text2 = "";
            this.ulD11.Text3 = "";
            this.ulD11.Text4 = "";
            this.ulD11.Text5 = null;
            // 
            // ulD10
            // 
            this.ulD10.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD10.AllowNarrowSetWidth = true;
            this.ulD10.BackColor = System.Drawing.Color.White;
            this.ulD10.BackColor1 = System.Drawing.Color.Empty;
            this.ulD10.BackColor2 = System.Drawing.Color.Empty;
            this.ulD10.BackColor3 = System.Drawing.Color.Empty;
            this.ulD10.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD10.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD10.ColCount = 3;
            this.ulD10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD10.Location = new System.Drawing.Point(9, 260);
            this.ulD10.Margin = new System.Windows.Forms.Padding(0);
            this.ulD10.MaxRatio = 0.9F;
            this.ulD10.Name = "ulD10";
            this.ulD10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD10.Size = new System.Drawing.Size(254, 23);
            this.ulD10.TabIndex = 11;
            this.ulD10.Text = "DI.10";
            this.ulD10.Text1 = "";
            this.ulD10.Text2 = "";
            this.ulD10.Text3 = "";
            this.ulD10.Text4 = "";
            this.ulD10.Text5 = null;
            // 
            // ulD09
            // 
            this.ulD09.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD09.AllowNarrowSetWidth = true;
            this.ulD09.BackColor = System.Drawing.Color.White;
            this.ulD09.BackColor1 = System.Drawing.Color.Empty;
            this.ulD09.BackColor2 = System.Drawing.Color.Empty;
            this.ulD09.BackColor3 = System.Drawing.Color.Empty;
            this.ulD09.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD09.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD09.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD09.ColCount = 3;
            this.ulD09.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD09.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD09.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD09.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD09.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD09.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD09.Location = new System.Drawing.Point(9, 237);
            this.ulD09.Margin = new System.Windows.Forms.Padding(0);
            this.ulD09.MaxRatio = 0.9F;
            this.ulD09.Name = "ulD09";
            this.ulD09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD09.Size = new System.Drawing.Size(254, 23);
            this.ulD09.TabIndex = 10;
            this.ulD09.Text = "DI.9";
            this.ulD09.Text1 = "";
            this.ulD09.Text2 = "";
            this.ulD09.Text3 = "";
            this.ulD09.Text4 = "";
            this.ulD09.Text5 = null;
            // 
            // ulD08
            // 
            this.ulD08.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD08.AllowNarrowSetWidth = true;
            this.ulD08.BackColor = System.Drawing.Color.White;
            this.ulD08.BackColor1 = System.Drawing.Color.Empty;
            this.ulD08.BackColor2 = System.Drawing.Color.Empty;
            this.ulD08.BackColor3 = System.Drawing.Color.Empty;
            this.ulD08.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD08.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD08.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD08.ColCount = 3;
            this.ulD08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD08.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD08.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD08.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD08.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD08.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD08.Location = new System.Drawing.Point(9, 214);
            this.ulD08.Margin = new System.Windows.Forms.Padding(0);
            this.ulD08.MaxRatio = 0.9F;
            this.ulD08.Name = "ulD08";
            this.ulD08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD08.Size = new System.Drawing.Size(254, 23);
            this.ulD08.TabIndex = 9;
            this.ulD08.Text = "DI.8";
            this.ulD08.Text1 = "";
            this.ulD08.Text2 = "";
            this.ulD08.Text3 = "";
            this.ulD08.Text4 = "";
            this.ulD08.Text5 = null;
            // 
            // ulD07
            // 
            this.ulD07.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD07.AllowNarrowSetWidth = true;
            this.ulD07.BackColor = System.Drawing.Color.White;
            this.ulD07.BackColor1 = System.Drawing.Color.Empty;
            this.ulD07.BackColor2 = System.Drawing.Color.Empty;
            this.ulD07.BackColor3 = System.Drawing.Color.Empty;
            this.ulD07.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD07.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD07.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD07.ColCount = 3;
            this.ulD07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD07.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD07.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD07.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD07.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD07.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD07.Location = new System.Drawing.Point(9, 191);
            this.ulD07.Margin = new System.Windows.Forms.Padding(0);
            this.ulD07.MaxRatio = 0.9F;
            this.ulD07.Name = "ulD07";
            this.ulD07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD07.Size = new System.Drawing.Size(254, 23);
            this.ulD07.TabIndex = 8;
            this.ulD07.Text = "DI.7";
            this.ulD07.Text1 = "";
            this.ulD07.Text2 = "";
            this.ulD07.Text3 = "";
            this.ulD07.Text4 = "";
            this.ulD07.Text5 = null;
            // 
            // ulD06
            // 
            this.ulD06.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD06.AllowNarrowSetWidth = true;
            this.ulD06.BackColor = System.Drawing.Color.White;
            this.ulD06.BackColor1 = System.Drawing.Color.Empty;
            this.ulD06.BackColor2 = System.Drawing.Color.Empty;
            this.ulD06.BackColor3 = System.Drawing.Color.Empty;
            this.ulD06.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD06.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD06.ColCount = 3;
            this.ulD06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD06.Location = new System.Drawing.Point(9, 168);
            this.ulD06.Margin = new System.Windows.Forms.Padding(0);
            this.ulD06.MaxRatio = 0.9F;
            this.ulD06.Name = "ulD06";
            this.ulD06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD06.Size = new System.Drawing.Size(254, 23);
            this.ulD06.TabIndex = 7;
            this.ulD06.Text = "DI.6";
            this.ulD06.Text1 = "";
            this.ulD06.Text2 = "";
            this.ulD06.Text3 = "";
            this.ulD06.Text4 = "";
            this.ulD06.Text5 = null;
            // 
            // ulD05
            // 
            this.ulD05.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD05.AllowNarrowSetWidth = true;
            this.ulD05.BackColor = System.Drawing.Color.White;
            this.ulD05.BackColor1 = System.Drawing.Color.Empty;
            this.ulD05.BackColor2 = System.Drawing.Color.Empty;
            this.ulD05.BackColor3 = System.Drawing.Color.Empty;
            this.ulD05.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD05.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD05.ColCount = 3;
            this.ulD05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD05.Location = new System.Drawing.Point(9, 145);
            this.ulD05.Margin = new System.Windows.Forms.Padding(0);
            this.ulD05.MaxRatio = 0.9F;
            this.ulD05.Name = "ulD05";
            this.ulD05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD05.Size = new System.Drawing.Size(254, 23);
            this.ulD05.TabIndex = 6;
            this.ulD05.Text = "DI.5";
            this.ulD05.Text1 = "";
            this.ulD05.Text2 = "";
            this.ulD05.Text3 = "";
            this.ulD05.Text4 = "";
            this.ulD05.Text5 = null;
            // 
            // ulD04
            // 
            this.ulD04.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD04.AllowNarrowSetWidth = true;
            this.ulD04.BackColor = System.Drawing.Color.White;
            this.ulD04.BackColor1 = System.Drawing.Color.Empty;
            this.ulD04.BackColor2 = System.Drawing.Color.Empty;
            this.ulD04.BackColor3 = System.Drawing.Color.Empty;
            this.ulD04.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD04.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD04.ColCount = 3;
            this.ulD04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD04.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD04.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD04.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD04.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD04.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD04.Location = new System.Drawing.Point(9, 122);
            this.ulD04.Margin = new System.Windows.Forms.Padding(0);
            this.ulD04.MaxRatio = 0.9F;
            this.ulD04.Name = "ulD04";
            this.ulD04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD04.Size = new System.Drawing.Size(254, 23);
            this.ulD04.TabIndex = 5;
            this.ulD04.Text = "DI.4";
            this.ulD04.Text1 = "";
            this.ulD04.Text2 = "";
            this.ulD04.Text3 = "";
            this.ulD04.Text4 = "";
            this.ulD04.Text5 = null;
            // 
            // ulD03
            // 
            this.ulD03.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD03.AllowNarrowSetWidth = true;
            this.ulD03.BackColor = System.Drawing.Color.White;
            this.ulD03.BackColor1 = System.Drawing.Color.Empty;
            this.ulD03.BackColor2 = System.Drawing.Color.Empty;
            this.ulD03.BackColor3 = System.Drawing.Color.Empty;
            this.ulD03.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD03.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD03.ColCount = 3;
            this.ulD03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD03.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD03.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD03.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD03.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD03.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD03.Location = new System.Drawing.Point(9, 99);
            this.ulD03.Margin = new System.Windows.Forms.Padding(0);
            this.ulD03.MaxRatio = 0.9F;
            this.ulD03.Name = "ulD03";
            this.ulD03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD03.Size = new System.Drawing.Size(254, 23);
            this.ulD03.TabIndex = 4;
            this.ulD03.Text = "DI.3";
            this.ulD03.Text1 = "";
            this.ulD03.Text2 = "";
            this.ulD03.Text3 = "";
            this.ulD03.Text4 = "";
            this.ulD03.Text5 = null;
            // 
            // ulD02
            // 
            this.ulD02.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD02.AllowNarrowSetWidth = true;
            this.ulD02.BackColor = System.Drawing.Color.White;
            this.ulD02.BackColor1 = System.Drawing.Color.Empty;
            this.ulD02.BackColor2 = System.Drawing.Color.Empty;
            this.ulD02.BackColor3 = System.Drawing.Color.Empty;
            this.ulD02.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD02.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD02.ColCount = 3;
            this.ulD02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD02.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD02.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD02.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD02.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD02.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD02.Location = new System.Drawing.Point(9, 76);
            this.ulD02.Margin = new System.Windows.Forms.Padding(0);
            this.ulD02.MaxRatio = 0.9F;
            this.ulD02.Name = "ulD02";
            this.ulD02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD02.Size = new System.Drawing.Size(254, 23);
            this.ulD02.TabIndex = 3;
            this.ulD02.Text = "DI.2";
            this.ulD02.Text1 = "";
            this.ulD02.Text2 = "";
            this.ulD02.Text3 = "";
            this.ulD02.Text4 = "";
            this.ulD02.Text5 = null;
            // 
            // ulD01
            // 
            this.ulD01.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD01.AllowNarrowSetWidth = true;
            this.ulD01.BackColor = System.Drawing.Color.White;
            this.ulD01.BackColor1 = System.Drawing.Color.Empty;
            this.ulD01.BackColor2 = System.Drawing.Color.Empty;
            this.ulD01.BackColor3 = System.Drawing.Color.Empty;
            this.ulD01.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD01.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD01.ColCount = 3;
            this.ulD01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulD01.ForeColor1 = System.Drawing.Color.Empty;
            this.ulD01.ForeColor2 = System.Drawing.Color.Empty;
            this.ulD01.ForeColor3 = System.Drawing.Color.Empty;
            this.ulD01.ForeColor4 = System.Drawing.Color.Empty;
            this.ulD01.ForeColor5 = System.Drawing.Color.Empty;
            this.ulD01.Location = new System.Drawing.Point(9, 53);
            this.ulD01.Margin = new System.Windows.Forms.Padding(0);
            this.ulD01.MaxRatio = 0.9F;
            this.ulD01.Name = "ulD01";
            this.ulD01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulD01.Size = new System.Drawing.Size(254, 23);
            this.ulD01.TabIndex = 2;
            this.ulD01.Text = "DI.1";
            this.ulD01.Text1 = "";
            this.ulD01.Text2 = "";
            this.ulD01.Text3 = "";
            this.ulD01.Text4 = "";
            this.ulD01.Text5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 2;
            this.ulHeader3.ColHeaderWidth = 0;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(270, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.Size = new System.Drawing.Size(91, 10);
            this.ulHeader3.TabIndex = 13;
            this.ulHeader3.Text1 = "Rising";
            this.ulHeader3.Text2 = "Falling";
            this.ulHeader3.Text3 = "Duality";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 3;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 43);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new System.Drawing.Size(254, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "State";
            this.ulHeader2.Text2 = "State";
            this.ulHeader2.Text3 = "of Pulse";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.ColHeaderWidth = 0;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(270, 43);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.Size = new System.Drawing.Size(91, 10);
            this.ulHeader4.TabIndex = 14;
            this.ulHeader4.Text1 = "Hold";
            this.ulHeader4.Text2 = "Hold";
            this.ulHeader4.Text3 = "Error";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulDetail11
            // 
            this.ulDetail11.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail11.AllowNarrowSetWidth = true;
            this.ulDetail11.BackColor = System.Drawing.Color.White;
            this.ulDetail11.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail11.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail11.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail11.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail11.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail11.ColCount = 2;
            this.ulDetail11.ColHeaderWidth = 0;
            this.ulDetail11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail11.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail11.Location = new System.Drawing.Point(270, 283);
            this.ulDetail11.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail11.MaxRatio = 0.9F;
            this.ulDetail11.Name = "ulDetail11";
            this.ulDetail11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail11.Size = new System.Drawing.Size(91, 23);
            this.ulDetail11.TabIndex = 25;
            this.ulDetail11.Text1 = "";
            this.ulDetail11.Text2 = "";
            this.ulDetail11.Text3 = "";
            this.ulDetail11.Text4 = "";
            this.ulDetail11.Text5 = null;
            // 
            // ulDetail10
            // 
            this.ulDetail10.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail10.AllowNarrowSetWidth = true;
            this.ulDetail10.BackColor = System.Drawing.Color.White;
            this.ulDetail10.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail10.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail10.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail10.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail10.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail10.ColCount = 2;
            this.ulDetail10.ColHeaderWidth = 0;
            this.ulDetail10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail10.Location = new System.Drawing.Point(270, 260);
            this.ulDetail10.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail10.MaxRatio = 0.9F;
            this.ulDetail10.Name = "ulDetail10";
            this.ulDetail10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail10.Size = new System.Drawing.Size(91, 23);
            this.ulDetail10.TabIndex = 24;
            this.ulDetail10.Text1 = "";
            this.ulDetail10.Text2 = "";
            this.ulDetail10.Text3 = "";
            this.ulDetail10.Text4 = "";
            this.ulDetail10.Text5 = null;
            // 
            // ulDetail09
            // 
            this.ulDetail09.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail09.AllowNarrowSetWidth = true;
            this.ulDetail09.BackColor = System.Drawing.Color.White;
            this.ulDetail09.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail09.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail09.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail09.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail09.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail09.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail09.ColCount = 2;
            this.ulDetail09.ColHeaderWidth = 0;
            this.ulDetail09.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail09.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail09.Location = new System.Drawing.Point(270, 237);
            this.ulDetail09.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail09.MaxRatio = 0.9F;
            this.ulDetail09.Name = "ulDetail09";
            this.ulDetail09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail09.Size = new System.Drawing.Size(91, 23);
            this.ulDetail09.TabIndex = 23;
            this.ulDetail09.Text1 = "";
            this.ulDetail09.Text2 = "";
            this.ulDetail09.Text3 = "";
            this.ulDetail09.Text4 = "";
            this.ulDetail09.Text5 = null;
            // 
            // ulDetail08
            // 
            this.ulDetail08.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail08.AllowNarrowSetWidth = true;
            this.ulDetail08.BackColor = System.Drawing.Color.White;
            this.ulDetail08.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail08.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail08.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail08.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail08.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail08.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail08.ColCount = 2;
            this.ulDetail08.ColHeaderWidth = 0;
            this.ulDetail08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail08.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail08.Location = new System.Drawing.Point(270, 214);
            this.ulDetail08.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail08.MaxRatio = 0.9F;
            this.ulDetail08.Name = "ulDetail08";
            this.ulDetail08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail08.Size = new System.Drawing.Size(91, 23);
            this.ulDetail08.TabIndex = 22;
            this.ulDetail08.Text1 = "";
            this.ulDetail08.Text2 = "";
            this.ulDetail08.Text3 = "";
            this.ulDetail08.Text4 = "";
            this.ulDetail08.Text5 = null;
            // 
            // ulDetail07
            // 
            this.ulDetail07.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail07.AllowNarrowSetWidth = true;
            this.ulDetail07.BackColor = System.Drawing.Color.White;
            this.ulDetail07.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail07.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail07.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail07.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail07.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail07.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail07.ColCount = 2;
            this.ulDetail07.ColHeaderWidth = 0;
            this.ulDetail07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail07.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail07.Location = new System.Drawing.Point(270, 191);
            this.ulDetail07.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail07.MaxRatio = 0.9F;
            this.ulDetail07.Name = "ulDetail07";
            this.ulDetail07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail07.Size = new System.Drawing.Size(91, 23);
            this.ulDetail07.TabIndex = 21;
            this.ulDetail07.Text1 = "";
            this.ulDetail07.Text2 = "";
            this.ulDetail07.Text3 = "";
            this.ulDetail07.Text4 = "";
            this.ulDetail07.Text5 = null;
            // 
            // ulDetail06
            // 
            this.ulDetail06.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail06.AllowNarrowSetWidth = true;
            this.ulDetail06.BackColor = System.Drawing.Color.White;
            this.ulDetail06.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail06.ColCount = 2;
            this.ulDetail06.ColHeaderWidth = 0;
            this.ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail06.Location = new System.Drawing.Point(270, 168);
            this.ulDetail06.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail06.MaxRatio = 0.9F;
            this.ulDetail06.Name = "ulDetail06";
            this.ulDetail06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail06.Size = new System.Drawing.Size(91, 23);
            this.ulDetail06.TabIndex = 20;
            this.ulDetail06.Text1 = "";
            this.ulDetail06.Text2 = "";
            this.ulDetail06.Text3 = "";
            this.ulDetail06.Text4 = "";
            this.ulDetail06.Text5 = null;
            // 
            // ulDetail05
            // 
            this.ulDetail05.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail05.AllowNarrowSetWidth = true;
            this.ulDetail05.BackColor = System.Drawing.Color.White;
            this.ulDetail05.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail05.ColCount = 2;
            this.ulDetail05.ColHeaderWidth = 0;
            this.ulDetail05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail05.Location = new System.Drawing.Point(270, 145);
            this.ulDetail05.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail05.MaxRatio = 0.9F;
            this.ulDetail05.Name = "ulDetail05";
            this.ulDetail05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail05.Size = new System.Drawing.Size(91, 23);
            this.ulDetail05.TabIndex = 19;
            this.ulDetail05.Text1 = "";
            this.ulDetail05.Text2 = "";
            this.ulDetail05.Text3 = "";
            this.ulDetail05.Text4 = "";
            this.ulDetail05.Text5 = null;
            // 
            // ulDetail04
            // 
            this.ulDetail04.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail04.AllowNarrowSetWidth = true;
            this.ulDetail04.BackColor = System.Drawing.Color.White;
            this.ulDetail04.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail04.ColCount = 2;
            this.ulDetail04.ColHeaderWidth = 0;
            this.ulDetail04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail04.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail04.Location = new System.Drawing.Point(270, 122);
            this.ulDetail04.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail04.MaxRatio = 0.9F;
            this.ulDetail04.Name = "ulDetail04";
            this.ulDetail04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail04.Size = new System.Drawing.Size(91, 23);
            this.ulDetail04.TabIndex = 18;
            this.ulDetail04.Text1 = "";
            this.ulDetail04.Text2 = "";
            this.ulDetail04.Text3 = "";
            this.ulDetail04.Text4 = "";
            this.ulDetail04.Text5 = null;
            // 
            // ulDetail03
            // 
            this.ulDetail03.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail03.AllowNarrowSetWidth = true;
            this.ulDetail03.BackColor = System.Drawing.Color.White;
            this.ulDetail03.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail03.ColCount = 2;
            this.ulDetail03.ColHeaderWidth = 0;
            this.ulDetail03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail03.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail03.Location = new System.Drawing.Point(270, 99);
            this.ulDetail03.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail03.MaxRatio = 0.9F;
            this.ulDetail03.Name = "ulDetail03";
            this.ulDetail03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail03.Size = new System.Drawing.Size(91, 23);
            this.ulDetail03.TabIndex = 17;
            this.ulDetail03.Text1 = "";
            this.ulDetail03.Text2 = "";
            this.ulDetail03.Text3 = "";
            this.ulDetail03.Text4 = "";
            this.ulDetail03.Text5 = null;
            // 
            // ulDetail02
            // 
            this.ulDetail02.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail02.AllowNarrowSetWidth = true;
            this.ulDetail02.BackColor = System.Drawing.Color.White;
            this.ulDetail02.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail02.ColCount = 2;
            this.ulDetail02.ColHeaderWidth = 0;
            this.ulDetail02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail02.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail02.Location = new System.Drawing.Point(270, 76);
            this.ulDetail02.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail02.MaxRatio = 0.9F;
            this.ulDetail02.Name = "ulDetail02";
            this.ulDetail02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail02.Size = new System.Drawing.Size(91, 23);
            this.ulDetail02.TabIndex = 16;
            this.ulDetail02.Text1 = "";
            this.ulDetail02.Text2 = "";
            this.ulDetail02.Text3 = "";
            this.ulDetail02.Text4 = "";
            this.ulDetail02.Text5 = null;
            // 
            // ulDetail01
            // 
            this.ulDetail01.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail01.AllowNarrowSetWidth = true;
            this.ulDetail01.BackColor = System.Drawing.Color.White;
            this.ulDetail01.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail01.ColCount = 2;
            this.ulDetail01.ColHeaderWidth = 0;
            this.ulDetail01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail01.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail01.Location = new System.Drawing.Point(270, 53);
            this.ulDetail01.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail01.MaxRatio = 0.9F;
            this.ulDetail01.Name = "ulDetail01";
            this.ulDetail01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail01.Size = new System.Drawing.Size(91, 23);
            this.ulDetail01.TabIndex = 15;
            this.ulDetail01.Text1 = "";
            this.ulDetail01.Text2 = "";
            this.ulDetail01.Text3 = "";
            this.ulDetail01.Text4 = "";
            this.ulDetail01.Text5 = null;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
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
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Daldadex 2500IO-DI1";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasIODI1Subview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasIODI1Subview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 394);
            this.pMain.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.usTitleDI1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
