/*
 * A WinForms control that shows three RTD temperature readings for one measurement module and
 * switches between a full panel and a one-line summary. Apply takes a data record, sets ModuleID
 * and both titles, and hands the record to a watch object whose three temperature values are bound
 * to the cells of a single label row. Setting Shrinking swaps which panel fills the control,
 * resizes the control from heights captured at construction, and raises ShrinkingChanged. Both
 * close buttons only hide the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    [ToolboxItem(false)]
    public class MeasModuleRTDSubviewAbbr : UserControl, IMeasSubviewAbbr
    {
        #region FIELDS

        /// <summary>
        /// Designer heights of the two panels, read once in the constructor; DoShrink sizes the
        /// whole control from them.
        /// </summary>
        private int _hMain;
        private int _hSummary;
        private bool _shrinking;
        private MeasModuleRTDWatchAbbr _watch = new MeasModuleRTDWatchAbbr();

        private IContainer components = null;
        private Panel pMain;
        private UserGroupPanel usTitleCurrent;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulTemperature1;

        #endregion FIELDS

        #region PROPERTIES

        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get { return ModuleType.RTD; } }

        /// <summary>
        /// The setter runs DoShrink even when the value is unchanged, so ShrinkingChanged fires on
        /// every assignment, including the one in the constructor.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion PROPERTIES

        #region CONSTRUCTOR

        public MeasModuleRTDSubviewAbbr()
        {
            InitializeComponent();

            InitializeBindings();

            // These heights must be read before Shrinking is set, because DoShrink re-docks the
            // panels and resizes the control, and a docked panel then follows the control's new
            // height.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, System.Drawing.Drawing2D.DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            // All three values bind to the same control, ulTemperature1, filling its cells Text1,
            // Text2 and Text3 in order.
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.Temperature1, f => f.Text1, ulTemperature1);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.Temperature2, f => f.Text2, ulTemperature1);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.Temperature3, f => f.Text3, ulTemperature1);
        }

        #endregion CONSTRUCTOR

        #region METHODS

        public void Apply(StuffMeasAbbr data)
        {
            StuffMeasAbbrRTD stuff = data as StuffMeasAbbrRTD;
            // Null data or a record of another subtype gives 0xFFFF, and the null stuff is still
            // passed to ApplyChanges below.
            ModuleID = stuff == null ? (ushort)0xFFFF : stuff.ModuleID;

            var a = _ConstantsMeas.GetTitle(data);
            // A blank title leaves the previous title text in place.
            if (!String.IsNullOrWhiteSpace(a))
            {
                usTopMax.Text = a;
                usTopMin.Text = a;
            }

            _watch.ApplyChanges(stuff);
        }

        public void Assign(string ipAddr)
        {

        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // With the designer sizes, the summary panel is 40 high and the padding is 1 top
                // and 1 bottom, so the control becomes 42; the main branch gives 113 + 2 = 115.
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

            // Raised after the layout change, so handlers see the new Height.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #endregion METHODS

        #region EVENT_HANDLERS

        private void ubMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void ubMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click toggles: on the full title it collapses, and on the summary
            // title it expands.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void ubCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #endregion EVENT_HANDLERS

        #region EVENTS

        public event EventHandler ShrinkingChanged;

        #endregion EVENTS

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleCurrent = new UserGroupPanel();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulTemperature1 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(896, 113);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(874, 6);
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
            this.ubMinimize.Location = new Point(857, 6);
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
            this.usTopMax.Size = new Size(886, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 3700-RTD";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Controls.Add(this.ulTemperature1);
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(10, 30);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(304, 73);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "RTD Channel";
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
            this.ulHeader1.ColCount = 3;
            this.ulHeader1.ColHeaderWidth = 119;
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
            this.ulHeader1.Size = new Size(286, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "RTD 1";
            this.ulHeader1.Text2 = "RTD 2";
            this.ulHeader1.Text3 = "RTD 3";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulTemperature1
            // 
            this.ulTemperature1.Alignment = StringAlignment.Far;
            this.ulTemperature1.AllowNarrowSetWidth = true;
            this.ulTemperature1.BackColor = Color.White;
            this.ulTemperature1.BackColor1 = Color.Empty;
            this.ulTemperature1.BackColor2 = Color.Empty;
            this.ulTemperature1.BackColor3 = Color.Empty;
            this.ulTemperature1.BackColor4 = Color.Empty;
            this.ulTemperature1.BackColor5 = Color.Empty;
            this.ulTemperature1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulTemperature1.ColCount = 3;
            this.ulTemperature1.ColHeaderWidth = 119;
            this.ulTemperature1.Font = new Font("Segoe UI", 9F);
            this.ulTemperature1.ForeColor1 = Color.Empty;
            this.ulTemperature1.ForeColor2 = Color.Empty;
            this.ulTemperature1.ForeColor3 = Color.Empty;
            this.ulTemperature1.ForeColor4 = Color.Empty;
            this.ulTemperature1.ForeColor5 = Color.Empty;
            this.ulTemperature1.Location = new Point(9, 44);
            this.ulTemperature1.Margin = new Padding(0);
            this.ulTemperature1.MaxRatio = 0.9F;
            this.ulTemperature1.Name = "ulTemperature1";
            this.ulTemperature1.Size = new Size(286, 20);
            this.ulTemperature1.TabIndex = 2;
            this.ulTemperature1.Text = "Temeperature [°C]";
            this.ulTemperature1.Text1 = "";
            this.ulTemperature1.Text2 = "";
            this.ulTemperature1.Text3 = "";
            this.ulTemperature1.Text4 = "";
            this.ulTemperature1.Text5 = null;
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
            this.pSummary.Size = new Size(896, 40);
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
            this.ubCloseAlter.Location = new Point(874, 6);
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
            this.ubMaximize.Location = new Point(857, 6);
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
            this.usTopMin.Text = "[00] Accura 3700-RTD";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleRTDSubviewAbbr
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleRTDSubviewAbbr";
            this.Padding = new Padding(1);
            this.Size = new Size(898, 155);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion DESIGNER
    }

    public class MeasModuleRTDWatchAbbr : Watchable<StuffMeasAbbrRTD>
    {
        public XObject Temperature1 { get; set; }
        public XObject Temperature2 { get; set; }
        public XObject Temperature3 { get; set; }

        public MeasModuleRTDWatchAbbr()
        {
            // All three temperatures share this one converter, so they are formatted the same way.
            var a = _ConstantsMeas.ConvTemperature;
            Temperature1.Converter = a;
            Temperature2.Converter = a;
            Temperature3.Converter = a;
        }
    }
}
