/*
 * A WinForms control that shows twelve analog-input readings for one module and toggles between a
 * full panel and a one-line summary header. At construction, InitializeBindings ties each of the
 * twelve watch values to one cell of four label rows. Apply then sets the module title on both
 * headers and passes the data to that watch. The Shrinking property runs DoShrink, which swaps
 * which panel is docked and visible, resizes the control and raises ShrinkingChanged; the side
 * buttons and header double-clicks set Shrinking or hide the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Measure
{
    [ToolboxItem(false)]
    public class MeasModuleAI2SubView : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Full and summary heights as laid out by the designer; DoShrink adds the control's
        /// padding to these, so they must be read after InitializeComponent and before any shrink
        /// changes layout.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private readonly MeasModuleAI2Watch _watch = new MeasModuleAI2Watch();
        public ushort ModuleID { get; set; }
        public ModuleTypeLIO ModuleType { get { return ModuleTypeLIO.AI2; } }

        public MeasModuleAI2SubView()
        {
            // InitializeComponent must run first: the bindings and the height reads below use
            // controls it creates.
            InitializeComponent();
            InitializeBindings();
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Setting the property runs DoShrink once, so the control starts expanded: Height =
            // 149 + 2 = 151 with Padding(1), and ShrinkingChanged fires.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // Channels map to cells in order: 1–4 to Text1–Text4 of one row, 5–6 to Text1–Text2,
            // 7–10 to Text1–Text4, 11–12 to Text1–Text2; the "AI n" headers sit in separate rows
            // above.
            BizBinding.AddBindings(_watch.AIValue01, f => f.Text1, ulAIStatus1To4);
            BizBinding.AddBindings(_watch.AIValue02, f => f.Text2, ulAIStatus1To4);
            BizBinding.AddBindings(_watch.AIValue03, f => f.Text3, ulAIStatus1To4);
            BizBinding.AddBindings(_watch.AIValue04, f => f.Text4, ulAIStatus1To4);
            BizBinding.AddBindings(_watch.AIValue05, f => f.Text1, ulAIStatus5To6);
            BizBinding.AddBindings(_watch.AIValue06, f => f.Text2, ulAIStatus5To6);
            BizBinding.AddBindings(_watch.AIValue07, f => f.Text1, ulAIStatus7To10);
            BizBinding.AddBindings(_watch.AIValue08, f => f.Text2, ulAIStatus7To10);
            BizBinding.AddBindings(_watch.AIValue09, f => f.Text3, ulAIStatus7To10);
            BizBinding.AddBindings(_watch.AIValue10, f => f.Text4, ulAIStatus7To10);
            BizBinding.AddBindings(_watch.AIValue11, f => f.Text1, ulAIStatus11To12);
            BizBinding.AddBindings(_watch.AIValue12, f => f.Text2, ulAIStatus11To12);
        }

        #region IMeasSubview Member

        public void Apply(StuffMeas data)
        {
            // Data of any other type, or null, gives a null dataInt and ModuleID =
            // ushort.MaxValue; that null is still passed to ApplyChanges.
            var dataInt = data as StuffMeasAI2;
            this.ModuleID = dataInt == null ? ushort.MaxValue : dataInt.ModuleID;
            var moduleName = _ConstantsMeas.GetTitle(this.ModuleType, this.ModuleID);
            // A blank title leaves the header text as it was.
            if (!string.IsNullOrWhiteSpace(moduleName))
            {
                usTopMax.Text = moduleName;
                usTopMin.Text = moduleName;
            }
            _watch.ApplyChanges(dataInt);
        }

        public void Assign(string ipAddr)
        {
            // nothing to do
        }

        #endregion

        #region Shrinking

        private bool _shrinking;
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The hidden panel is docked Bottom so it stops claiming Fill; collapsed height is 40 + 2
        /// = 42.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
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
            // Raised on every assignment, even when the value did not change.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click on the full header collapses; the summary header does the
        /// reverse.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Close only hides the control; it stays in its parent and is not disposed.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }
        #endregion

        #region Component Designer generated code

        private IContainer components = null;

        private Panel pMain;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel userGroupPanel1;
        private UserLabelQuintuple userLabelQuintuple13;
        private UserLabelQuintuple userLabelQuintuple18;
        private UserLabelQuintuple ulAIStatus1To4;
        private UserLabelQuintuple ulAIStatus5To6;
        private UserLabelQuintuple ulAIStatus7To10;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple ulAIStatus11To12;
        private UserLabelQuintuple userLabelQuintuple1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pSummary starts hidden and docked Top; DoShrink re-docks both panels on every toggle.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.userGroupPanel1 = new UserGroupPanel();
            this.ulAIStatus7To10 = new UserLabelQuintuple();
            this.ulAIStatus1To4 = new UserLabelQuintuple();
            this.userLabelQuintuple3 = new UserLabelQuintuple();
            this.userLabelQuintuple13 = new UserLabelQuintuple();
            this.ulAIStatus11To12 = new UserLabelQuintuple();
            this.ulAIStatus5To6 = new UserLabelQuintuple();
            this.userLabelQuintuple1 = new UserLabelQuintuple();
            this.userLabelQuintuple18 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(706, 149);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(684, 6);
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
            this.ubMinimize.Location = new Point(667, 6);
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
            this.usTopMax.Size = new Size(696, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2750IO-AI2";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulAIStatus7To10);
            this.userGroupPanel1.Controls.Add(this.ulAIStatus1To4);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple3);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple13);
            this.userGroupPanel1.Controls.Add(this.ulAIStatus11To12);
            this.userGroupPanel1.Controls.Add(this.ulAIStatus5To6);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple1);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple18);
            this.userGroupPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = StringAlignment.Near;
            this.userGroupPanel1.Location = new Point(10, 30);
            this.userGroupPanel1.Margin = new Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new Size(686, 109);
            this.userGroupPanel1.TabIndex = 3;
            this.userGroupPanel1.Title = "AI Channel";
            // 
            // ulAIStatus7To10
            // 
            this.ulAIStatus7To10.Alignment = StringAlignment.Far;
            this.ulAIStatus7To10.AllowNarrowSetWidth = true;
            this.ulAIStatus7To10.BackColor = Color.White;
            this.ulAIStatus7To10.BackColor1 = Color.Empty;
            this.ulAIStatus7To10.BackColor2 = Color.Empty;
            this.ulAIStatus7To10.BackColor3 = Color.Empty;
            this.ulAIStatus7To10.BackColor4 = Color.Empty;
            this.ulAIStatus7To10.BackColor5 = Color.Empty;
            this.ulAIStatus7To10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulAIStatus7To10.ColCount = 4;
            this.ulAIStatus7To10.ColHeaderWidth = 112;
            this.ulAIStatus7To10.Font = new Font("Segoe UI", 9F);
            this.ulAIStatus7To10.ForeColor1 = Color.Empty;
            this.ulAIStatus7To10.ForeColor2 = Color.Empty;
            this.ulAIStatus7To10.ForeColor3 = Color.Empty;
            this.ulAIStatus7To10.ForeColor4 = Color.Empty;
            this.ulAIStatus7To10.ForeColor5 = Color.Empty;
            this.ulAIStatus7To10.Location = new Point(9, 79);
            this.ulAIStatus7To10.Margin = new Padding(0);
            this.ulAIStatus7To10.MaxRatio = 0.9F;
            this.ulAIStatus7To10.Name = "ulAIStatus7To10";
            this.ulAIStatus7To10.PaddingText = new Padding(0, 2, 0, 0);
            this.ulAIStatus7To10.Size = new Size(481, 20);
            this.ulAIStatus7To10.TabIndex = 5;
            this.ulAIStatus7To10.Text1 = "";
            this.ulAIStatus7To10.Text2 = "";
            this.ulAIStatus7To10.Text3 = "";
            this.ulAIStatus7To10.Text4 = "";
            this.ulAIStatus7To10.Text5 = null;
            // 
            // ulAIStatus1To4
            // 
            this.ulAIStatus1To4.Alignment = StringAlignment.Far;
            this.ulAIStatus1To4.AllowNarrowSetWidth = true;
            this.ulAIStatus1To4.BackColor = Color.White;
            this.ulAIStatus1To4.BackColor1 = Color.Empty;
            this.ulAIStatus1To4.BackColor2 = Color.Empty;
            this.ulAIStatus1To4.BackColor3 = Color.Empty;
            this.ulAIStatus1To4.BackColor4 = Color.Empty;
            this.ulAIStatus1To4.BackColor5 = Color.Empty;
            this.ulAIStatus1To4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulAIStatus1To4.ColCount = 4;
            this.ulAIStatus1To4.ColHeaderWidth = 112;
            this.ulAIStatus1To4.Font = new Font("Segoe UI", 9F);
            this.ulAIStatus1To4.ForeColor1 = Color.Empty;
            this.ulAIStatus1To4.ForeColor2 = Color.Empty;
            this.ulAIStatus1To4.ForeColor3 = Color.Empty;
            this.ulAIStatus1To4.ForeColor4 = Color.Empty;
            this.ulAIStatus1To4.ForeColor5 = Color.Empty;
            this.ulAIStatus1To4.Location = new Point(9, 44);
            this.ulAIStatus1To4.Margin = new Padding(0);
            this.ulAIStatus1To4.MaxRatio = 0.9F;
            this.ulAIStatus1To4.Name = "ulAIStatus1To4";
            this.ulAIStatus1To4.PaddingText = new Padding(0, 2, 0, 0);
            this.ulAIStatus1To4.Size = new Size(481, 20);
            this.ulAIStatus1To4.TabIndex = 5;
            this.ulAIStatus1To4.Text = "Current Input [mA]";
            this.ulAIStatus1To4.Text1 = "";
            this.ulAIStatus1To4.Text2 = "";
            this.ulAIStatus1To4.Text3 = "";
            this.ulAIStatus1To4.Text4 = "";
            this.ulAIStatus1To4.Text5 = null;
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.ColCount = 2;
            this.userLabelQuintuple3.ColHeaderWidth = 0;
            this.userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = Color.Empty;
            this.userLabelQuintuple3.Location = new Point(493, 68);
            this.userLabelQuintuple3.Margin = new Padding(3, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new Size(183, 11);
            this.userLabelQuintuple3.TabIndex = 1;
            this.userLabelQuintuple3.Text1 = "AI 11";
            this.userLabelQuintuple3.Text2 = "AI 12";
            this.userLabelQuintuple3.Text3 = "";
            this.userLabelQuintuple3.Text4 = "";
            this.userLabelQuintuple3.Text5 = "";
            // 
            // userLabelQuintuple13
            // 
            this.userLabelQuintuple13.AllowNarrowSetWidth = true;
            this.userLabelQuintuple13.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple13.ColCount = 2;
            this.userLabelQuintuple13.ColHeaderWidth = 0;
            this.userLabelQuintuple13.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple13.ForeColor1 = Color.Empty;
            this.userLabelQuintuple13.ForeColor2 = Color.Empty;
            this.userLabelQuintuple13.ForeColor3 = Color.Empty;
            this.userLabelQuintuple13.ForeColor4 = Color.Empty;
            this.userLabelQuintuple13.ForeColor5 = Color.Empty;
            this.userLabelQuintuple13.Location = new Point(493, 33);
            this.userLabelQuintuple13.Margin = new Padding(3, 4, 0, 1);
            this.userLabelQuintuple13.Name = "userLabelQuintuple13";
            this.userLabelQuintuple13.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.Size = new Size(183, 11);
            this.userLabelQuintuple13.TabIndex = 1;
            this.userLabelQuintuple13.Text1 = "AI 5";
            this.userLabelQuintuple13.Text2 = "AI 6";
            this.userLabelQuintuple13.Text3 = "";
            this.userLabelQuintuple13.Text4 = "";
            this.userLabelQuintuple13.Text5 = "";
            // 
            // ulAIStatus11To12
            // 
            this.ulAIStatus11To12.Alignment = StringAlignment.Far;
            this.ulAIStatus11To12.AllowNarrowSetWidth = true;
            this.ulAIStatus11To12.BackColor = Color.White;
            this.ulAIStatus11To12.BackColor1 = Color.Empty;
            this.ulAIStatus11To12.BackColor2 = Color.Empty;
            this.ulAIStatus11To12.BackColor3 = Color.Empty;
            this.ulAIStatus11To12.BackColor4 = Color.Empty;
            this.ulAIStatus11To12.BackColor5 = Color.Empty;
            this.ulAIStatus11To12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulAIStatus11To12.ColCount = 2;
            this.ulAIStatus11To12.ColHeaderWidth = 0;
            this.ulAIStatus11To12.Font = new Font("Segoe UI", 9F);
            this.ulAIStatus11To12.ForeColor1 = Color.Empty;
            this.ulAIStatus11To12.ForeColor2 = Color.Empty;
            this.ulAIStatus11To12.ForeColor3 = Color.Empty;
            this.ulAIStatus11To12.ForeColor4 = Color.Empty;
            this.ulAIStatus11To12.ForeColor5 = Color.Empty;
            this.ulAIStatus11To12.Location = new Point(493, 79);
            this.ulAIStatus11To12.Margin = new Padding(0);
            this.ulAIStatus11To12.MaxRatio = 0.9F;
            this.ulAIStatus11To12.Name = "ulAIStatus11To12";
            this.ulAIStatus11To12.PaddingText = new Padding(0, 2, 0, 0);
            this.ulAIStatus11To12.Size = new Size(183, 20);
            this.ulAIStatus11To12.TabIndex = 5;
            this.ulAIStatus11To12.Text = "Duality Error";
            this.ulAIStatus11To12.Text1 = "";
            this.ulAIStatus11To12.Text2 = "";
            this.ulAIStatus11To12.Text3 = "";
            this.ulAIStatus11To12.Text4 = "";
            this.ulAIStatus11To12.Text5 = null;
            // 
            // ulAIStatus5To6
            // 
            this.ulAIStatus5To6.Alignment = StringAlignment.Far;
            this.ulAIStatus5To6.AllowNarrowSetWidth = true;
            this.ulAIStatus5To6.BackColor = Color.White;
            this.ulAIStatus5To6.BackColor1 = Color.Empty;
            this.ulAIStatus5To6.BackColor2 = Color.Empty;
            this.ulAIStatus5To6.BackColor3 = Color.Empty;
            this.ulAIStatus5To6.BackColor4 = Color.Empty;
            this.ulAIStatus5To6.BackColor5 = Color.Empty;
            this.ulAIStatus5To6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulAIStatus5To6.ColCount = 2;
            this.ulAIStatus5To6.ColHeaderWidth = 0;
            this.ulAIStatus5To6.Font = new Font("Segoe UI", 9F);
            this.ulAIStatus5To6.ForeColor1 = Color.Empty;
            this.ulAIStatus5To6.ForeColor2 = Color.Empty;
            this.ulAIStatus5To6.ForeColor3 = Color.Empty;
            this.ulAIStatus5To6.ForeColor4 = Color.Empty;
            this.ulAIStatus5To6.ForeColor5 = Color.Empty;
            this.ulAIStatus5To6.Location = new Point(493, 44);
            this.ulAIStatus5To6.Margin = new Padding(0);
            this.ulAIStatus5To6.MaxRatio = 0.9F;
            this.ulAIStatus5To6.Name = "ulAIStatus5To6";
            this.ulAIStatus5To6.PaddingText = new Padding(0, 2, 0, 0);
            this.ulAIStatus5To6.Size = new Size(183, 20);
            this.ulAIStatus5To6.TabIndex = 5;
            this.ulAIStatus5To6.Text = "Duality Error";
            this.ulAIStatus5To6.Text1 = "";
            this.ulAIStatus5To6.Text2 = "";
            this.ulAIStatus5To6.Text3 = "";
            this.ulAIStatus5To6.Text4 = "";
            this.ulAIStatus5To6.Text5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple1.ColCount = 4;
            this.userLabelQuintuple1.ColHeaderWidth = 112;
            this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = Color.Empty;
            this.userLabelQuintuple1.Location = new Point(9, 68);
            this.userLabelQuintuple1.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new Size(481, 11);
            this.userLabelQuintuple1.TabIndex = 0;
            this.userLabelQuintuple1.Text1 = "AI 7";
            this.userLabelQuintuple1.Text2 = "AI 8";
            this.userLabelQuintuple1.Text3 = "AI 9";
            this.userLabelQuintuple1.Text4 = "AI 10";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // userLabelQuintuple18
            // 
            this.userLabelQuintuple18.AllowNarrowSetWidth = true;
            this.userLabelQuintuple18.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple18.ColCount = 4;
            this.userLabelQuintuple18.ColHeaderWidth = 112;
            this.userLabelQuintuple18.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple18.ForeColor1 = Color.Empty;
            this.userLabelQuintuple18.ForeColor2 = Color.Empty;
            this.userLabelQuintuple18.ForeColor3 = Color.Empty;
            this.userLabelQuintuple18.ForeColor4 = Color.Empty;
            this.userLabelQuintuple18.ForeColor5 = Color.Empty;
            this.userLabelQuintuple18.Location = new Point(9, 33);
            this.userLabelQuintuple18.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple18.Name = "userLabelQuintuple18";
            this.userLabelQuintuple18.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.Size = new Size(481, 11);
            this.userLabelQuintuple18.TabIndex = 0;
            this.userLabelQuintuple18.Text1 = "AI 1";
            this.userLabelQuintuple18.Text2 = "AI 2";
            this.userLabelQuintuple18.Text3 = "AI 3";
            this.userLabelQuintuple18.Text4 = "AI 4";
            this.userLabelQuintuple18.Text5 = "";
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
            this.pSummary.Size = new Size(706, 40);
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
            this.ubCloseAlter.Location = new Point(684, 6);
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
            this.ubMaximize.Location = new Point(667, 6);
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
            this.usTopMin.Text = "[00] Accura 2750IO-AI2";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleAI2SubView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleAI2SubView";
            this.Padding = new Padding(1);
            this.Size = new Size(708, 191);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
