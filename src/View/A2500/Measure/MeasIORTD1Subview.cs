/*
 * A WinForms panel that shows resistance and temperature for four RTD channels of one module.
 * Apply takes a StuffMeas, sets ModuleID and both title texts, and passes the data to a
 * MeasIORTD1Watch whose values are bound to the channel rows. The Shrinking property switches
 * between the full panel pMain and the one-line panel pSummary. DoShrink swaps their docking,
 * visibility and the control height, then raises ShrinkingChanged.
 */
namespace LanvoNix.View.A2500.Measure
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;

    [ToolboxItem(false)]
    public class MeasIORTD1Subview : UserControl, IMeasSubview, IMeasStuff
    {
        public MeasIORTD1Subview()
        {
            // This must run first: the bindings and the height reads below use controls created
            // here.
            InitializeComponent();
            InitializeBindings();

            // The designer heights (191 and 40) are captured before any docking change, so they
            // are the fixed targets DoShrink restores.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // The setter runs DoShrink, so the control starts expanded at 191 + Padding.Vertical 2
            // = 193 pixels.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        #region Public properties...
        /// <summary>
        /// Apply sets this to ushort.MaxValue when the data is not a StuffMeasIORTD1.
        /// </summary>
        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType { get { return MeasModuleType.IO_RTD1; } }

        public VoltageType ModuleVoltage { get; set; }

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter does not compare with the old value, so every assignment re-lays out the
            // control and raises ShrinkingChanged.
            set
            {
                _shrinking = value;
                this.DoShrink();
            }
        }
        #endregion

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Apply feeds this; the bindings made in InitializeBindings read its members.
        /// </summary>
        private readonly MeasIORTD1Watch _watch = new MeasIORTD1Watch();

        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;

        #region Controls declare region...
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitleAI1;
        private LanvoNix.Presentation.UserLabelQuintuple ulA01;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple ulA04;
        private LanvoNix.Presentation.UserLabelQuintuple ulA03;
        private LanvoNix.Presentation.UserLabelQuintuple ulA02;
        #endregion

        #region form action region...
        /// <summary>
        /// Each row's two columns take a channel's resistance and temperature; the header's Text2
        /// starts as the designer text "[°C]" and then follows TempUnitMain.
        /// </summary>
        private void InitializeBindings()
        {
            // Resistance / Temperature
            _MethodsMeas.Bind(ulA01, _watch.Resistance_01, _watch.Temperature_01, null, null, null);
            _MethodsMeas.Bind(ulA02, _watch.Resistance_02, _watch.Temperature_02, null, null, null);
            _MethodsMeas.Bind(ulA03, _watch.Resistance_03, _watch.Temperature_03, null, null, null);
            _MethodsMeas.Bind(ulA04, _watch.Resistance_04, _watch.Temperature_04, null, null, null);

            // Column Header (Temperature Unit)
            BizBinding.AddBindings(
                _watch.TempUnitMain,
                f => f.Text2,
                ulHeader2,
                (IParseProvider)null);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click toggles: on the expanded title it collapses, on the compact
            // title (next handler) it expands.
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Close only hides the control; it stays alive and can be shown again.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        #endregion

        public void Apply(StuffMeas data)
        {
            // guff is null for any other StuffMeas type, and that null still reaches ApplyChanges.
            var guff = data as StuffMeasIORTD1;
            this.ModuleID = guff == null ? ushort.MaxValue : guff.ModuleID;

            // Both titles get the same text, so the caption matches in either state.
            this.usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            this.usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            _watch.ApplyChanges(guff);
        }

        #region Common part region...
        private void DoShrink()
        {
            // In each branch the outgoing panel is hidden before the docks are swapped and the
            // incoming panel shown. Collapsed height is 40 + 2 = 42.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom; //: 후입 보임 균일
                pSummary.Dock = DockStyle.Fill; //: 선입 숨김

                pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom; //: 후입 숨김
                pMain.Dock = DockStyle.Fill; //: 선입 보임

                pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the height is set, so handlers see the new size.
            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; base disposal always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pSummary starts hidden and docked Top, pMain docked Fill; the Marlett texts on the side
        /// buttons draw their glyphs.
        /// </summary>
        private void InitializeComponent()
        {
            pMain = new Panel();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleAI1 = new UserGroupPanel();
            ulHeader1 = new UserLabelQuintuple();
            ulA04 = new UserLabelQuintuple();
            ulA03 = new UserLabelQuintuple();
            ulA02 = new UserLabelQuintuple();
            ulA01 = new UserLabelQuintuple();
            ulHeader2 = new UserLabelQuintuple();
            pSummary = new Panel();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            pMain.SuspendLayout();
            usTitleAI1.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = Color.White;
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleAI1);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(862, 191);
            pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(840, 6);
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
            ubMinimize.Location = new Point(823, 6);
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
            usTopMax.Size = new Size(852, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "Accura 2500IO-RTD1";
            usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            // 
            // usTitleAI1
            // 
            usTitleAI1.Alignment = StringAlignment.Near;
            usTitleAI1.Controls.Add(ulHeader1);
            usTitleAI1.Controls.Add(ulA04);
            usTitleAI1.Controls.Add(ulA03);
            usTitleAI1.Controls.Add(ulA02);
            usTitleAI1.Controls.Add(ulA01);
            usTitleAI1.Controls.Add(ulHeader2);
            usTitleAI1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleAI1.LineAlignment = StringAlignment.Near;
            usTitleAI1.Location = new Point(10, 30);
            usTitleAI1.Margin = new Padding(5);
            usTitleAI1.Name = "usTitleAI1";
            usTitleAI1.Padding = new Padding(9, 7, 5, 0);
            usTitleAI1.Size = new Size(416, 151);
            usTitleAI1.TabIndex = 3;
            usTitleAI1.Title = "RTD Channel";
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = Color.Empty;
            ulHeader1.BackColor4 = Color.Empty;
            ulHeader1.BackColor5 = Color.Empty;
            ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 2;
            ulHeader1.Font = new Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = Color.Empty;
            ulHeader1.ForeColor2 = Color.Empty;
            ulHeader1.ForeColor3 = Color.Empty;
            ulHeader1.ForeColor4 = Color.Empty;
            ulHeader1.ForeColor5 = Color.Empty;
            ulHeader1.Location = new Point(9, 33);
            ulHeader1.Margin = new Padding(10, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.Size = new Size(185, 10);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "Resistance";
            ulHeader1.Text2 = "Temperature";
            ulHeader1.Text3 = "";
            ulHeader1.Text4 = "";
            ulHeader1.Text5 = "";
            // 
            // ulA04
            // 
            ulA04.Alignment = StringAlignment.Far;
            ulA04.AllowNarrowSetWidth = true;
            ulA04.BackColor = Color.White;
            ulA04.BackColor1 = Color.Empty;
            ulA04.BackColor2 = Color.Empty;
            ulA04.BackColor3 = Color.Empty;
            ulA04.BackColor4 = Color.Empty;
            ulA04.BackColor5 = Color.Empty;
            ulA04.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulA04.ColCount = 2;
            ulA04.Font = new Font("Segoe UI", 9F);
            ulA04.ForeColor1 = Color.Empty;
            ulA04.ForeColor2 = Color.Empty;
            ulA04.ForeColor3 = Color.Empty;
            ulA04.ForeColor4 = Color.Empty;
            ulA04.ForeColor5 = Color.Empty;
            ulA04.Location = new Point(9, 122);
            ulA04.Margin = new Padding(0);
            ulA04.MaxRatio = 0.9F;
            ulA04.Name = "ulA04";
            ulA04.Padding = new Padding(0, 0, 0, 3);
            ulA04.Size = new Size(185, 23);
            ulA04.TabIndex = 7;
            ulA04.Text = "RTD.4";
            ulA04.Text1 = "";
            ulA04.Text2 = "";
            ulA04.Text3 = "";
            ulA04.Text4 = "";
            ulA04.Text5 = null;
            // 
            // ulA03
            // 
            ulA03.Alignment = StringAlignment.Far;
            ulA03.AllowNarrowSetWidth = true;
            ulA03.BackColor = Color.White;
            ulA03.BackColor1 = Color.Empty;
            ulA03.BackColor2 = Color.Empty;
            ulA03.BackColor3 = Color.Empty;
            ulA03.BackColor4 = Color.Empty;
            ulA03.BackColor5 = Color.Empty;
            ulA03.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulA03.ColCount = 2;
            ulA03.Font = new Font("Segoe UI", 9F);
            ulA03.ForeColor1 = Color.Empty;
            ulA03.ForeColor2 = Color.Empty;
            ulA03.ForeColor3 = Color.Empty;
            ulA03.ForeColor4 = Color.Empty;
            ulA03.ForeColor5 = Color.Empty;
            ulA03.Location = new Point(9, 99);
            ulA03.Margin = new Padding(0);
            ulA03.MaxRatio = 0.9F;
            ulA03.Name = "ulA03";
            ulA03.Padding = new Padding(0, 0, 0, 3);
            ulA03.Size = new Size(185, 23);
            ulA03.TabIndex = 4;
            ulA03.Text = "RTD.3";
            ulA03.Text1 = "";
            ulA03.Text2 = "";
            ulA03.Text3 = "";
            ulA03.Text4 = "";
            ulA03.Text5 = null;
            // 
            // ulA02
            // 
            ulA02.Alignment = StringAlignment.Far;
            ulA02.AllowNarrowSetWidth = true;
            ulA02.BackColor = Color.White;
            ulA02.BackColor1 = Color.Empty;
            ulA02.BackColor2 = Color.Empty;
            ulA02.BackColor3 = Color.Empty;
            ulA02.BackColor4 = Color.Empty;
            ulA02.BackColor5 = Color.Empty;
            ulA02.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulA02.ColCount = 2;
            ulA02.Font = new Font("Segoe UI", 9F);
            ulA02.ForeColor1 = Color.Empty;
            ulA02.ForeColor2 = Color.Empty;
            ulA02.ForeColor3 = Color.Empty;
            ulA02.ForeColor4 = Color.Empty;
            ulA02.ForeColor5 = Color.Empty;
            ulA02.Location = new Point(9, 76);
            ulA02.Margin = new Padding(0);
            ulA02.MaxRatio = 0.9F;
            ulA02.Name = "ulA02";
            ulA02.Padding = new Padding(0, 0, 0, 3);
            ulA02.Size = new Size(185, 23);
            ulA02.TabIndex = 3;
            ulA02.Text = "RTD.2";
            ulA02.Text1 = "";
            ulA02.Text2 = "";
            ulA02.Text3 = "";
            ulA02.Text4 = "";
            ulA02.Text5 = null;
            // 
            // ulA01
            // 
            ulA01.Alignment = StringAlignment.Far;
            ulA01.AllowNarrowSetWidth = true;
            ulA01.BackColor = Color.White;
            ulA01.BackColor1 = Color.Empty;
            ulA01.BackColor2 = Color.Empty;
            ulA01.BackColor3 = Color.Empty;
            ulA01.BackColor4 = Color.Empty;
            ulA01.BackColor5 = Color.Empty;
            ulA01.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulA01.ColCount = 2;
            ulA01.Font = new Font("Segoe UI", 9F);
            ulA01.ForeColor1 = Color.Empty;
            ulA01.ForeColor2 = Color.Empty;
            ulA01.ForeColor3 = Color.Empty;
            ulA01.ForeColor4 = Color.Empty;
            ulA01.ForeColor5 = Color.Empty;
            ulA01.Location = new Point(9, 53);
            ulA01.Margin = new Padding(0);
            ulA01.MaxRatio = 0.9F;
            ulA01.Name = "ulA01";
            ulA01.Padding = new Padding(0, 0, 0, 3);
            ulA01.Size = new Size(185, 23);
            ulA01.TabIndex = 2;
            ulA01.Text = "RTD.1";
            ulA01.Text1 = "";
            ulA01.Text2 = "";
            ulA01.Text3 = "";
            ulA01.Text4 = "";
            ulA01.Text5 = null;
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = Color.Empty;
            ulHeader2.BackColor4 = Color.Empty;
            ulHeader2.BackColor5 = Color.Empty;
            ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 2;
            ulHeader2.Font = new Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = Color.Empty;
            ulHeader2.ForeColor2 = Color.Empty;
            ulHeader2.ForeColor3 = Color.Empty;
            ulHeader2.ForeColor4 = Color.Empty;
            ulHeader2.ForeColor5 = Color.Empty;
            ulHeader2.Location = new Point(9, 43);
            ulHeader2.Margin = new Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.Size = new Size(185, 10);
            ulHeader2.TabIndex = 1;
            ulHeader2.Text1 = "[Ω]";
            ulHeader2.Text2 = "[°C]";
            ulHeader2.Text3 = "";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = "";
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
            pSummary.Size = new Size(862, 40);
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
            ubCloseAlter.Location = new Point(840, 6);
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
            ubMaximize.Location = new Point(823, 6);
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
            usTopMin.Size = new Size(276, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "Accura 2500IO-RTD1";
            usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
            // 
            // MeasIORTD1Subview
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasIORTD1Subview";
            Padding = new Padding(1);
            Size = new Size(864, 233);
            pMain.ResumeLayout(false);
            usTitleAI1.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

    }
}
