/*
 * Shows one analog-output module's measurements as a card that can collapse to a title bar. The
 * constructor binds twelve rows to fields of one watch object: scaled value and current, plus AO
 * param and over state. Apply then passes each new snapshot to that watch and also sets the module
 * ID and both titles. The Shrinking property swaps the full panel for the summary panel, resizes
 * the control and raises ShrinkingChanged. The buttons and title double-clicks set Shrinking,
 * while the close buttons only hide the control.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

#endregion

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public class MeasIOAO2Subview : UserControl, IMeasSubview, IMeasStuff
    {
        readonly int _hMain;
        readonly int _hSummary;

        /// <summary>
        /// One watch per subview; every row label is bound to it once, so Apply only has to feed it
        /// new data.
        /// </summary>
        readonly MeasIOAO2Watch _watch = new MeasIOAO2Watch();

        bool _shrinking;

        IContainer components = null;

        Panel pMain;
        UserMenuTitle usTopMax;
        Panel pSummary;
        UserMenuTitle usTopMin;
        UserButtonSide ubMaximize;
        UserButtonSide ubMinimize;
        UserButtonSide ubClose;
        UserButtonSide ubCloseAlter;
        UserGroupPanel usTitleAI1;
        UserLabelQuintuple ulA01;
        UserLabelQuintuple ulHeader1;
        UserLabelQuintuple ulHeader2;
        UserLabelQuintuple ulA06;
        UserLabelQuintuple ulA05;
        UserLabelQuintuple ulA04;
        UserLabelQuintuple ulA03;
        UserLabelQuintuple ulA02;
        UserGroupPanel usTitleAI1Alter;
        UserLabelQuintuple ulHeader3;
        UserLabelQuintuple ulA12;
        UserLabelQuintuple ulA11;
        UserLabelQuintuple ulA10;
        UserLabelQuintuple ulA09;
        UserLabelQuintuple ulA08;
        UserLabelQuintuple ulA07;
        UserLabelQuintuple ulHeader4;
        UserLabelQuintuple ulHeader5;
        UserLabelQuintuple ulDetail06;
        UserLabelQuintuple ulDetail05;
        UserLabelQuintuple ulDetail04;
        UserLabelQuintuple ulDetail03;
        UserLabelQuintuple ulDetail02;
        UserLabelQuintuple ulDetail01;
        UserLabelQuintuple ulHeader7;
        UserLabelQuintuple ulDetail12;
        UserLabelQuintuple ulDetail11;
        UserLabelQuintuple ulDetail10;
        UserLabelQuintuple ulDetail09;
        UserLabelQuintuple ulDetail08;
        UserLabelQuintuple ulDetail07;

        public MeasIOAO2Subview()
        {
            InitializeComponent();
            InitializeBindings();

            // Heights are read from the designer sizes (237 and 40) before the first DoShrink
            // re-docks the panels and changes them.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Running the setter here applies the expanded layout and sets the control's height
            // and margin, so the designer's 279-pixel size and 10-pixel margin are replaced.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Must run after InitializeComponent, because the label fields are null until then; each
        /// label's two columns match its group's header texts.
        /// </summary>
        void InitializeBindings()
        {
            // Bind 1st Row
            ulA01.Bind(_watch.ScaledValue_01, _watch.Current_01);
            ulA02.Bind(_watch.ScaledValue_02, _watch.Current_02);
            ulA03.Bind(_watch.ScaledValue_03, _watch.Current_03);
            ulA04.Bind(_watch.ScaledValue_04, _watch.Current_04);
            ulA05.Bind(_watch.ScaledValue_05, _watch.Current_05);
            ulA06.Bind(_watch.ScaledValue_06, _watch.Current_06);

            // Bind 2nd Row
            ulA07.Bind(_watch.ScaledValue_07, _watch.Current_07);
            ulA08.Bind(_watch.ScaledValue_08, _watch.Current_08);
            ulA09.Bind(_watch.ScaledValue_09, _watch.Current_09);
            ulA10.Bind(_watch.ScaledValue_10, _watch.Current_10);
            ulA11.Bind(_watch.ScaledValue_11, _watch.Current_11);
            ulA12.Bind(_watch.ScaledValue_12, _watch.Current_12);

            // Bind (Detail) AO Param 1-6
            ulDetail01.Bind(_watch.AOParam_01, _watch.OverState_01);
            ulDetail02.Bind(_watch.AOParam_02, _watch.OverState_02);
            ulDetail03.Bind(_watch.AOParam_03, _watch.OverState_03);
            ulDetail04.Bind(_watch.AOParam_04, _watch.OverState_04);
            ulDetail05.Bind(_watch.AOParam_05, _watch.OverState_05);
            ulDetail06.Bind(_watch.AOParam_06, _watch.OverState_06);

            // Bind (Detail) AO Param 7-12
            ulDetail07.Bind(_watch.AOParam_07, _watch.OverState_07);
            ulDetail08.Bind(_watch.AOParam_08, _watch.OverState_08);
            ulDetail09.Bind(_watch.AOParam_09, _watch.OverState_09);
            ulDetail10.Bind(_watch.AOParam_10, _watch.OverState_10);
            ulDetail11.Bind(_watch.AOParam_11, _watch.OverState_11);
            ulDetail12.Bind(_watch.AOParam_12, _watch.OverState_12);
        }

        #region IMeasSubview Members

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType => MeasModuleType.IO_AO2;
        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// The setter calls DoShrink and raises ShrinkingChanged even when the value is unchanged.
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

        public event EventHandler ShrinkingChanged;

        public void Apply(LanvoNix.Modbus.A2500.Measure.StuffMeas data)
        {
            // Any data that is not StuffMeasIOAO2, including null, sets ModuleID to 0xffff;
            // ApplyChanges is still called, with null.
            var d = data as StuffMeasIOAO2;
            ModuleID = d == null ? (ushort)0xffff : d.ModuleID;

            // Both titles are set so the text is current whichever panel is showing.
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);
            _watch.ApplyChanges(d);
        }

        #endregion

        /// <summary>
        /// The panel being shown is docked Fill and the other is hidden and docked Bottom. Control
        /// height is the stored panel height plus Padding.Vertical, for example 237 + 2 = 239
        /// expanded and 40 + 2 = 42 collapsed with Padding(1).
        /// </summary>
        void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // Height is set here; the Fill-docked panel takes the space left after padding.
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

            // Listeners are told after the new height is in place, so they see the final size.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click collapses the card; other buttons are ignored.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // Hiding does not change Shrinking or raise ShrinkingChanged, and it does not dispose
            // the control.
            Visible = false;
        }

        void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// pMain holds two group panels of six rows each, channels 1–6 on the left and 7–12 on the
        /// right, with rows 23 pixels apart from y = 53. pSummary holds only the title and two
        /// buttons and starts hidden.
        /// </summary>
        void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTitleAI1Alter = new UserGroupPanel();
            this.ulHeader7 = new UserLabelQuintuple();
            this.ulDetail12 = new UserLabelQuintuple();
            this.ulDetail11 = new UserLabelQuintuple();
            this.ulDetail10 = new UserLabelQuintuple();
            this.ulDetail09 = new UserLabelQuintuple();
            this.ulDetail08 = new UserLabelQuintuple();
            this.ulDetail07 = new UserLabelQuintuple();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ulA12 = new UserLabelQuintuple();
            this.ulA11 = new UserLabelQuintuple();
            this.ulA10 = new UserLabelQuintuple();
            this.ulA09 = new UserLabelQuintuple();
            this.ulA08 = new UserLabelQuintuple();
            this.ulA07 = new UserLabelQuintuple();
            this.ulHeader4 = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleAI1 = new UserGroupPanel();
            this.ulHeader5 = new UserLabelQuintuple();
            this.ulDetail06 = new UserLabelQuintuple();
            this.ulDetail05 = new UserLabelQuintuple();
            this.ulDetail04 = new UserLabelQuintuple();
            this.ulDetail03 = new UserLabelQuintuple();
            this.ulDetail02 = new UserLabelQuintuple();
            this.ulDetail01 = new UserLabelQuintuple();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulA06 = new UserLabelQuintuple();
            this.ulA05 = new UserLabelQuintuple();
            this.ulA04 = new UserLabelQuintuple();
            this.ulA03 = new UserLabelQuintuple();
            this.ulA02 = new UserLabelQuintuple();
            this.ulA01 = new UserLabelQuintuple();
            this.ulHeader2 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAI1Alter.SuspendLayout();
            this.usTitleAI1.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleAI1Alter);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleAI1);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(862, 237);
            this.pMain.TabIndex = 1;
            // 
            // usTitleAI1Alter
            // 
            this.usTitleAI1Alter.Alignment = StringAlignment.Near;
            this.usTitleAI1Alter.Controls.Add(this.ulHeader7);
            this.usTitleAI1Alter.Controls.Add(this.ulDetail12);
            this.usTitleAI1Alter.Controls.Add(this.ulDetail11);
            this.usTitleAI1Alter.Controls.Add(this.ulDetail10);
            this.usTitleAI1Alter.Controls.Add(this.ulDetail09);
            this.usTitleAI1Alter.Controls.Add(this.ulDetail08);
            this.usTitleAI1Alter.Controls.Add(this.ulDetail07);
            this.usTitleAI1Alter.Controls.Add(this.ulHeader3);
            this.usTitleAI1Alter.Controls.Add(this.ulA12);
            this.usTitleAI1Alter.Controls.Add(this.ulA11);
            this.usTitleAI1Alter.Controls.Add(this.ulA10);
            this.usTitleAI1Alter.Controls.Add(this.ulA09);
            this.usTitleAI1Alter.Controls.Add(this.ulA08);
            this.usTitleAI1Alter.Controls.Add(this.ulA07);
            this.usTitleAI1Alter.Controls.Add(this.ulHeader4);
            this.usTitleAI1Alter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAI1Alter.LineAlignment = StringAlignment.Near;
            this.usTitleAI1Alter.Location = new Point(436, 30);
            this.usTitleAI1Alter.Margin = new Padding(5);
            this.usTitleAI1Alter.Name = "usTitleAI1Alter";
            this.usTitleAI1Alter.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAI1Alter.Size = new Size(416, 197);
            this.usTitleAI1Alter.TabIndex = 4;
            this.usTitleAI1Alter.Title = "Analog Output (7-12)";
            // 
            // ulHeader7
            // 
            this.ulHeader7.AllowNarrowSetWidth = true;
            this.ulHeader7.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader7.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader7.BackColor3 = Color.Empty;
            this.ulHeader7.BackColor4 = Color.Empty;
            this.ulHeader7.BackColor5 = Color.Empty;
            this.ulHeader7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader7.ColCount = 2;
            this.ulHeader7.ColHeaderWidth = 0;
            this.ulHeader7.Font = new Font("Segoe UI", 8F);
            this.ulHeader7.ForeColor1 = Color.Empty;
            this.ulHeader7.ForeColor2 = Color.Empty;
            this.ulHeader7.ForeColor3 = Color.Empty;
            this.ulHeader7.ForeColor4 = Color.Empty;
            this.ulHeader7.ForeColor5 = Color.Empty;
            this.ulHeader7.Location = new Point(204, 33);
            this.ulHeader7.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader7.Name = "ulHeader7";
            this.ulHeader7.Size = new Size(135, 20);
            this.ulHeader7.TabIndex = 29;
            this.ulHeader7.Text1 = "AO Param";
            this.ulHeader7.Text2 = "Over State";
            this.ulHeader7.Text3 = "";
            this.ulHeader7.Text4 = "";
            this.ulHeader7.Text5 = "";
            // 
            // ulDetail12
            // 
            this.ulDetail12.Alignment = StringAlignment.Far;
            this.ulDetail12.AllowNarrowSetWidth = true;
            this.ulDetail12.BackColor = Color.White;
            this.ulDetail12.BackColor1 = Color.Empty;
            this.ulDetail12.BackColor2 = Color.Empty;
            this.ulDetail12.BackColor3 = Color.Empty;
            this.ulDetail12.BackColor4 = Color.Empty;
            this.ulDetail12.BackColor5 = Color.Empty;
            this.ulDetail12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail12.ColCount = 2;
            this.ulDetail12.ColHeaderWidth = 0;
            this.ulDetail12.Font = new Font("Segoe UI", 9F);
            this.ulDetail12.ForeColor1 = Color.Empty;
            this.ulDetail12.ForeColor2 = Color.Empty;
            this.ulDetail12.ForeColor3 = Color.Empty;
            this.ulDetail12.ForeColor4 = Color.Empty;
            this.ulDetail12.ForeColor5 = Color.Empty;
            this.ulDetail12.Location = new Point(204, 168);
            this.ulDetail12.Margin = new Padding(0);
            this.ulDetail12.MaxRatio = 0.9F;
            this.ulDetail12.Name = "ulDetail12";
            this.ulDetail12.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail12.Size = new Size(135, 23);
            this.ulDetail12.TabIndex = 36;
            this.ulDetail12.Text1 = "";
            this.ulDetail12.Text2 = "";
            this.ulDetail12.Text3 = "";
            this.ulDetail12.Text4 = "";
            this.ulDetail12.Text5 = null;
            // 
            // ulDetail11
            // 
            this.ulDetail11.Alignment = StringAlignment.Far;
            this.ulDetail11.AllowNarrowSetWidth = true;
            this.ulDetail11.BackColor = Color.White;
            this.ulDetail11.BackColor1 = Color.Empty;
            this.ulDetail11.BackColor2 = Color.Empty;
            this.ulDetail11.BackColor3 = Color.Empty;
            this.ulDetail11.BackColor4 = Color.Empty;
            this.ulDetail11.BackColor5 = Color.Empty;
            this.ulDetail11.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail11.ColCount = 2;
            this.ulDetail11.ColHeaderWidth = 0;
            this.ulDetail11.Font = new Font("Segoe UI", 9F);
            this.ulDetail11.ForeColor1 = Color.Empty;
            this.ulDetail11.ForeColor2 = Color.Empty;
            this.ulDetail11.ForeColor3 = Color.Empty;
            this.ulDetail11.ForeColor4 = Color.Empty;
            this.ulDetail11.ForeColor5 = Color.Empty;
            this.ulDetail11.Location = new Point(204, 145);
            this.ulDetail11.Margin = new Padding(0);
            this.ulDetail11.MaxRatio = 0.9F;
            this.ulDetail11.Name = "ulDetail11";
            this.ulDetail11.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail11.Size = new Size(135, 23);
            this.ulDetail11.TabIndex = 35;
            this.ulDetail11.Text1 = "";
            this.ulDetail11.Text2 = "";
            this.ulDetail11.Text3 = "";
            this.ulDetail11.Text4 = "";
            this.ulDetail11.Text5 = null;
            // 
            // ulDetail10
            // 
            this.ulDetail10.Alignment = StringAlignment.Far;
            this.ulDetail10.AllowNarrowSetWidth = true;
            this.ulDetail10.BackColor = Color.White;
            this.ulDetail10.BackColor1 = Color.Empty;
            this.ulDetail10.BackColor2 = Color.Empty;
            this.ulDetail10.BackColor3 = Color.Empty;
            this.ulDetail10.BackColor4 = Color.Empty;
            this.ulDetail10.BackColor5 = Color.Empty;
            this.ulDetail10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail10.ColCount = 2;
            this.ulDetail10.ColHeaderWidth = 0;
            this.ulDetail10.Font = new Font("Segoe UI", 9F);
            this.ulDetail10.ForeColor1 = Color.Empty;
            this.ulDetail10.ForeColor2 = Color.Empty;
            this.ulDetail10.ForeColor3 = Color.Empty;
            this.ulDetail10.ForeColor4 = Color.Empty;
            this.ulDetail10.ForeColor5 = Color.Empty;
            this.ulDetail10.Location = new Point(204, 122);
            this.ulDetail10.Margin = new Padding(0);
            this.ulDetail10.MaxRatio = 0.9F;
            this.ulDetail10.Name = "ulDetail10";
            this.ulDetail10.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail10.Size = new Size(135, 23);
            this.ulDetail10.TabIndex = 34;
            this.ulDetail10.Text1 = "";
            this.ulDetail10.Text2 = "";
            this.ulDetail10.Text3 = "";
            this.ulDetail10.Text4 = "";
            this.ulDetail10.Text5 = null;
            // 
            // ulDetail09
            // 
            this.ulDetail09.Alignment = StringAlignment.Far;
            this.ulDetail09.AllowNarrowSetWidth = true;
            this.ulDetail09.BackColor = Color.White;
            this.ulDetail09.BackColor1 = Color.Empty;
            this.ulDetail09.BackColor2 = Color.Empty;
            this.ulDetail09.BackColor3 = Color.Empty;
            this.ulDetail09.BackColor4 = Color.Empty;
            this.ulDetail09.BackColor5 = Color.Empty;
            this.ulDetail09.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail09.ColCount = 2;
            this.ulDetail09.ColHeaderWidth = 0;
            this.ulDetail09.Font = new Font("Segoe UI", 9F);
            this.ulDetail09.ForeColor1 = Color.Empty;
            this.ulDetail09.ForeColor2 = Color.Empty;
            this.ulDetail09.ForeColor3 = Color.Empty;
            this.ulDetail09.ForeColor4 = Color.Empty;
            this.ulDetail09.ForeColor5 = Color.Empty;
            this.ulDetail09.Location = new Point(204, 99);
            this.ulDetail09.Margin = new Padding(0);
            this.ulDetail09.MaxRatio = 0.9F;
            this.ulDetail09.Name = "ulDetail09";
            this.ulDetail09.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail09.Size = new Size(135, 23);
            this.ulDetail09.TabIndex = 33;
            this.ulDetail09.Text1 = "";
            this.ulDetail09.Text2 = "";
            this.ulDetail09.Text3 = "";
            this.ulDetail09.Text4 = "";
            this.ulDetail09.Text5 = null;
            // 
            // ulDetail08
            // 
            this.ulDetail08.Alignment = StringAlignment.Far;
            this.ulDetail08.AllowNarrowSetWidth = true;
            this.ulDetail08.BackColor = Color.White;
            this.ulDetail08.BackColor1 = Color.Empty;
            this.ulDetail08.BackColor2 = Color.Empty;
            this.ulDetail08.BackColor3 = Color.Empty;
            this.ulDetail08.BackColor4 = Color.Empty;
            this.ulDetail08.BackColor5 = Color.Empty;
            this.ulDetail08.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail08.ColCount = 2;
            this.ulDetail08.ColHeaderWidth = 0;
            this.ulDetail08.Font = new Font("Segoe UI", 9F);
            this.ulDetail08.ForeColor1 = Color.Empty;
            this.ulDetail08.ForeColor2 = Color.Empty;
            this.ulDetail08.ForeColor3 = Color.Empty;
            this.ulDetail08.ForeColor4 = Color.Empty;
            this.ulDetail08.ForeColor5 = Color.Empty;
            this.ulDetail08.Location = new Point(204, 76);
            this.ulDetail08.Margin = new Padding(0);
            this.ulDetail08.MaxRatio = 0.9F;
            this.ulDetail08.Name = "ulDetail08";
            this.ulDetail08.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail08.Size = new Size(135, 23);
            this.ulDetail08.TabIndex = 32;
            this.ulDetail08.Text1 = "";
            this.ulDetail08.Text2 = "";
            this.ulDetail08.Text3 = "";
            this.ulDetail08.Text4 = "";
            this.ulDetail08.Text5 = null;
            // 
            // ulDetail07
            // 
            this.ulDetail07.Alignment = StringAlignment.Far;
            this.ulDetail07.AllowNarrowSetWidth = true;
            this.ulDetail07.BackColor = Color.White;
            this.ulDetail07.BackColor1 = Color.Empty;
            this.ulDetail07.BackColor2 = Color.Empty;
            this.ulDetail07.BackColor3 = Color.Empty;
            this.ulDetail07.BackColor4 = Color.Empty;
            this.ulDetail07.BackColor5 = Color.Empty;
            this.ulDetail07.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail07.ColCount = 2;
            this.ulDetail07.ColHeaderWidth = 0;
            this.ulDetail07.Font = new Font("Segoe UI", 9F);
            this.ulDetail07.ForeColor1 = Color.Empty;
            this.ulDetail07.ForeColor2 = Color.Empty;
            this.ulDetail07.ForeColor3 = Color.Empty;
            this.ulDetail07.ForeColor4 = Color.Empty;
            this.ulDetail07.ForeColor5 = Color.Empty;
            this.ulDetail07.Location = new Point(204, 53);
            this.ulDetail07.Margin = new Padding(0);
            this.ulDetail07.MaxRatio = 0.9F;
            this.ulDetail07.Name = "ulDetail07";
            this.ulDetail07.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail07.Size = new Size(135, 23);
            this.ulDetail07.TabIndex = 31;
            this.ulDetail07.Text1 = "";
            this.ulDetail07.Text2 = "";
            this.ulDetail07.Text3 = "";
            this.ulDetail07.Text4 = "";
            this.ulDetail07.Text5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor3 = Color.Empty;
            this.ulHeader3.BackColor4 = Color.Empty;
            this.ulHeader3.BackColor5 = Color.Empty;
            this.ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 2;
            this.ulHeader3.Font = new Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = Color.Empty;
            this.ulHeader3.ForeColor2 = Color.Empty;
            this.ulHeader3.ForeColor3 = Color.Empty;
            this.ulHeader3.ForeColor4 = Color.Empty;
            this.ulHeader3.ForeColor5 = Color.Empty;
            this.ulHeader3.Location = new Point(9, 33);
            this.ulHeader3.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.Size = new Size(185, 10);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "User Scaled";
            this.ulHeader3.Text2 = "Current";
            this.ulHeader3.Text3 = "";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulA12
            // 
            this.ulA12.Alignment = StringAlignment.Far;
            this.ulA12.AllowNarrowSetWidth = true;
            this.ulA12.BackColor = Color.White;
            this.ulA12.BackColor1 = Color.Empty;
            this.ulA12.BackColor2 = Color.Empty;
            this.ulA12.BackColor3 = Color.Empty;
            this.ulA12.BackColor4 = Color.Empty;
            this.ulA12.BackColor5 = Color.Empty;
            this.ulA12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA12.ColCount = 2;
            this.ulA12.Font = new Font("Segoe UI", 9F);
            this.ulA12.ForeColor1 = Color.Empty;
            this.ulA12.ForeColor2 = Color.Empty;
            this.ulA12.ForeColor3 = Color.Empty;
            this.ulA12.ForeColor4 = Color.Empty;
            this.ulA12.ForeColor5 = Color.Empty;
            this.ulA12.Location = new Point(9, 168);
            this.ulA12.Margin = new Padding(0);
            this.ulA12.MaxRatio = 0.9F;
            this.ulA12.Name = "ulA12";
            this.ulA12.Padding = new Padding(0, 0, 0, 3);
            this.ulA12.Size = new Size(185, 23);
            this.ulA12.TabIndex = 9;
            this.ulA12.Text = "AO.12";
            this.ulA12.Text1 = "";
            this.ulA12.Text2 = "";
            this.ulA12.Text3 = "";
            this.ulA12.Text4 = "";
            this.ulA12.Text5 = null;
            // 
            // ulA11
            // 
            this.ulA11.Alignment = StringAlignment.Far;
            this.ulA11.AllowNarrowSetWidth = true;
            this.ulA11.BackColor = Color.White;
            this.ulA11.BackColor1 = Color.Empty;
            this.ulA11.BackColor2 = Color.Empty;
            this.ulA11.BackColor3 = Color.Empty;
            this.ulA11.BackColor4 = Color.Empty;
            this.ulA11.BackColor5 = Color.Empty;
            this.ulA11.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA11.ColCount = 2;
            this.ulA11.Font = new Font("Segoe UI", 9F);
            this.ulA11.ForeColor1 = Color.Empty;
            this.ulA11.ForeColor2 = Color.Empty;
            this.ulA11.ForeColor3 = Color.Empty;
            this.ulA11.ForeColor4 = Color.Empty;
            this.ulA11.ForeColor5 = Color.Empty;
            this.ulA11.Location = new Point(9, 145);
            this.ulA11.Margin = new Padding(0);
            this.ulA11.MaxRatio = 0.9F;
            this.ulA11.Name = "ulA11";
            this.ulA11.Padding = new Padding(0, 0, 0, 3);
            this.ulA11.Size = new Size(185, 23);
            this.ulA11.TabIndex = 8;
            this.ulA11.Text = "AO.11";
            this.ulA11.Text1 = "";
            this.ulA11.Text2 = "";
            this.ulA11.Text3 = "";
            this.ulA11.Text4 = "";
            this.ulA11.Text5 = null;
            // 
            // ulA10
            // 
            this.ulA10.Alignment = StringAlignment.Far;
            this.ulA10.AllowNarrowSetWidth = true;
            this.ulA10.BackColor = Color.White;
            this.ulA10.BackColor1 = Color.Empty;
            this.ulA10.BackColor2 = Color.Empty;
            this.ulA10.BackColor3 = Color.Empty;
            this.ulA10.BackColor4 = Color.Empty;
            this.ulA10.BackColor5 = Color.Empty;
            this.ulA10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA10.ColCount = 2;
            this.ulA10.Font = new Font("Segoe UI", 9F);
            this.ulA10.ForeColor1 = Color.Empty;
            this.ulA10.ForeColor2 = Color.Empty;
            this.ulA10.ForeColor3 = Color.Empty;
            this.ulA10.ForeColor4 = Color.Empty;
            this.ulA10.ForeColor5 = Color.Empty;
            this.ulA10.Location = new Point(9, 122);
            this.ulA10.Margin = new Padding(0);
            this.ulA10.MaxRatio = 0.9F;
            this.ulA10.Name = "ulA10";
            this.ulA10.Padding = new Padding(0, 0, 0, 3);
            this.ulA10.Size = new Size(185, 23);
            this.ulA10.TabIndex = 7;
            this.ulA10.Text = "AO.10";
            this.ulA10.Text1 = "";
            this.ulA10.Text2 = "";
            this.ulA10.Text3 = "";
            this.ulA10.Text4 = "";
            this.ulA10.Text5 = null;
            // 
            // ulA09
            // 
            this.ulA09.Alignment = StringAlignment.Far;
            this.ulA09.AllowNarrowSetWidth = true;
            this.ulA09.BackColor = Color.White;
            this.ulA09.BackColor1 = Color.Empty;
            this.ulA09.BackColor2 = Color.Empty;
            this.ulA09.BackColor3 = Color.Empty;
            this.ulA09.BackColor4 = Color.Empty;
            this.ulA09.BackColor5 = Color.Empty;
            this.ulA09.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA09.ColCount = 2;
            this.ulA09.Font = new Font("Segoe UI", 9F);
            this.ulA09.ForeColor1 = Color.Empty;
            this.ulA09.ForeColor2 = Color.Empty;
            this.ulA09.ForeColor3 = Color.Empty;
            this.ulA09.ForeColor4 = Color.Empty;
            this.ulA09.ForeColor5 = Color.Empty;
            this.ulA09.Location = new Point(9, 99);
            this.ulA09.Margin = new Padding(0);
            this.ulA09.MaxRatio = 0.9F;
            this.ulA09.Name = "ulA09";
            this.ulA09.Padding = new Padding(0, 0, 0, 3);
            this.ulA09.Size = new Size(185, 23);
            this.ulA09.TabIndex = 4;
            this.ulA09.Text = "AO.9";
            this.ulA09.Text1 = "";
            this.ulA09.Text2 = "";
            this.ulA09.Text3 = "";
            this.ulA09.Text4 = "";
            this.ulA09.Text5 = null;
            // 
            // ulA08
            // 
            this.ulA08.Alignment = StringAlignment.Far;
            this.ulA08.AllowNarrowSetWidth = true;
            this.ulA08.BackColor = Color.White;
            this.ulA08.BackColor1 = Color.Empty;
            this.ulA08.BackColor2 = Color.Empty;
            this.ulA08.BackColor3 = Color.Empty;
            this.ulA08.BackColor4 = Color.Empty;
            this.ulA08.BackColor5 = Color.Empty;
            this.ulA08.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA08.ColCount = 2;
            this.ulA08.Font = new Font("Segoe UI", 9F);
            this.ulA08.ForeColor1 = Color.Empty;
            this.ulA08.ForeColor2 = Color.Empty;
            this.ulA08.ForeColor3 = Color.Empty;
            this.ulA08.ForeColor4 = Color.Empty;
            this.ulA08.ForeColor5 = Color.Empty;
            this.ulA08.Location = new Point(9, 76);
            this.ulA08.Margin = new Padding(0);
            this.ulA08.MaxRatio = 0.9F;
            this.ulA08.Name = "ulA08";
            this.ulA08.Padding = new Padding(0, 0, 0, 3);
            this.ulA08.Size = new Size(185, 23);
            this.ulA08.TabIndex = 3;
            this.ulA08.Text = "AO.8";
            this.ulA08.Text1 = "";
            this.ulA08.Text2 = "";
            this.ulA08.Text3 = "";
            this.ulA08.Text4 = "";
            this.ulA08.Text5 = null;
            // 
            // ulA07
            // 
            this.ulA07.Alignment = StringAlignment.Far;
            this.ulA07.AllowNarrowSetWidth = true;
            this.ulA07.BackColor = Color.White;
            this.ulA07.BackColor1 = Color.Empty;
            this.ulA07.BackColor2 = Color.Empty;
            this.ulA07.BackColor3 = Color.Empty;
            this.ulA07.BackColor4 = Color.Empty;
            this.ulA07.BackColor5 = Color.Empty;
            this.ulA07.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA07.ColCount = 2;
            this.ulA07.Font = new Font("Segoe UI", 9F);
            this.ulA07.ForeColor1 = Color.Empty;
            this.ulA07.ForeColor2 = Color.Empty;
            this.ulA07.ForeColor3 = Color.Empty;
            this.ulA07.ForeColor4 = Color.Empty;
            this.ulA07.ForeColor5 = Color.Empty;
            this.ulA07.Location = new Point(9, 53);
            this.ulA07.Margin = new Padding(0);
            this.ulA07.MaxRatio = 0.9F;
            this.ulA07.Name = "ulA07";
            this.ulA07.Padding = new Padding(0, 0, 0, 3);
            this.ulA07.Size = new Size(185, 23);
            this.ulA07.TabIndex = 2;
            this.ulA07.Text = "AO.7";
            this.ulA07.Text1 = "";
            this.ulA07.Text2 = "";
            this.ulA07.Text3 = "";
            this.ulA07.Text4 = "";
            this.ulA07.Text5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor3 = Color.Empty;
            this.ulHeader4.BackColor4 = Color.Empty;
            this.ulHeader4.BackColor5 = Color.Empty;
            this.ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.Font = new Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = Color.Empty;
            this.ulHeader4.ForeColor2 = Color.Empty;
            this.ulHeader4.ForeColor3 = Color.Empty;
            this.ulHeader4.ForeColor4 = Color.Empty;
            this.ulHeader4.ForeColor5 = Color.Empty;
            this.ulHeader4.Location = new Point(9, 43);
            this.ulHeader4.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.Size = new Size(185, 10);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "Value";
            this.ulHeader4.Text2 = "[mA]";
            this.ulHeader4.Text3 = "";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(840, 6);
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
            this.ubMinimize.Location = new Point(823, 6);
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
            this.usTopMax.Size = new Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500IO-AO2";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleAI1
            // 
            this.usTitleAI1.Alignment = StringAlignment.Near;
            this.usTitleAI1.Controls.Add(this.ulHeader5);
            this.usTitleAI1.Controls.Add(this.ulDetail06);
            this.usTitleAI1.Controls.Add(this.ulDetail05);
            this.usTitleAI1.Controls.Add(this.ulDetail04);
            this.usTitleAI1.Controls.Add(this.ulDetail03);
            this.usTitleAI1.Controls.Add(this.ulDetail02);
            this.usTitleAI1.Controls.Add(this.ulDetail01);
            this.usTitleAI1.Controls.Add(this.ulHeader1);
            this.usTitleAI1.Controls.Add(this.ulA06);
            this.usTitleAI1.Controls.Add(this.ulA05);
            this.usTitleAI1.Controls.Add(this.ulA04);
            this.usTitleAI1.Controls.Add(this.ulA03);
            this.usTitleAI1.Controls.Add(this.ulA02);
            this.usTitleAI1.Controls.Add(this.ulA01);
            this.usTitleAI1.Controls.Add(this.ulHeader2);
            this.usTitleAI1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAI1.LineAlignment = StringAlignment.Near;
            this.usTitleAI1.Location = new Point(10, 30);
            this.usTitleAI1.Margin = new Padding(5);
            this.usTitleAI1.Name = "usTitleAI1";
            this.usTitleAI1.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAI1.Size = new Size(416, 197);
            this.usTitleAI1.TabIndex = 3;
            this.usTitleAI1.Title = "Analog Output (1-6)";
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor3 = Color.Empty;
            this.ulHeader5.BackColor4 = Color.Empty;
            this.ulHeader5.BackColor5 = Color.Empty;
            this.ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader5.ColCount = 2;
            this.ulHeader5.ColHeaderWidth = 0;
            this.ulHeader5.Font = new Font("Segoe UI", 8F);
            this.ulHeader5.ForeColor1 = Color.Empty;
            this.ulHeader5.ForeColor2 = Color.Empty;
            this.ulHeader5.ForeColor3 = Color.Empty;
            this.ulHeader5.ForeColor4 = Color.Empty;
            this.ulHeader5.ForeColor5 = Color.Empty;
            this.ulHeader5.Location = new Point(201, 33);
            this.ulHeader5.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader5.Name = "ulHeader5";
            this.ulHeader5.Size = new Size(135, 20);
            this.ulHeader5.TabIndex = 29;
            this.ulHeader5.Text1 = "AO Param";
            this.ulHeader5.Text2 = "Over State";
            this.ulHeader5.Text3 = "";
            this.ulHeader5.Text4 = "";
            this.ulHeader5.Text5 = "";
            // 
            // ulDetail06
            // 
            this.ulDetail06.Alignment = StringAlignment.Far;
            this.ulDetail06.AllowNarrowSetWidth = true;
            this.ulDetail06.BackColor = Color.White;
            this.ulDetail06.BackColor1 = Color.Empty;
            this.ulDetail06.BackColor2 = Color.Empty;
            this.ulDetail06.BackColor3 = Color.Empty;
            this.ulDetail06.BackColor4 = Color.Empty;
            this.ulDetail06.BackColor5 = Color.Empty;
            this.ulDetail06.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail06.ColCount = 2;
            this.ulDetail06.ColHeaderWidth = 0;
            this.ulDetail06.Font = new Font("Segoe UI", 9F);
            this.ulDetail06.ForeColor1 = Color.Empty;
            this.ulDetail06.ForeColor2 = Color.Empty;
            this.ulDetail06.ForeColor3 = Color.Empty;
            this.ulDetail06.ForeColor4 = Color.Empty;
            this.ulDetail06.ForeColor5 = Color.Empty;
            this.ulDetail06.Location = new Point(201, 168);
            this.ulDetail06.Margin = new Padding(0);
            this.ulDetail06.MaxRatio = 0.9F;
            this.ulDetail06.Name = "ulDetail06";
            this.ulDetail06.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail06.Size = new Size(135, 23);
            this.ulDetail06.TabIndex = 36;
            this.ulDetail06.Text1 = "";
            this.ulDetail06.Text2 = "";
            this.ulDetail06.Text3 = "";
            this.ulDetail06.Text4 = "";
            this.ulDetail06.Text5 = null;
            // 
            // ulDetail05
            // 
            this.ulDetail05.Alignment = StringAlignment.Far;
            this.ulDetail05.AllowNarrowSetWidth = true;
            this.ulDetail05.BackColor = Color.White;
            this.ulDetail05.BackColor1 = Color.Empty;
            this.ulDetail05.BackColor2 = Color.Empty;
            this.ulDetail05.BackColor3 = Color.Empty;
            this.ulDetail05.BackColor4 = Color.Empty;
            this.ulDetail05.BackColor5 = Color.Empty;
            this.ulDetail05.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail05.ColCount = 2;
            this.ulDetail05.ColHeaderWidth = 0;
            this.ulDetail05.Font = new Font("Segoe UI", 9F);
            this.ulDetail05.ForeColor1 = Color.Empty;
            this.ulDetail05.ForeColor2 = Color.Empty;
            this.ulDetail05.ForeColor3 = Color.Empty;
            this.ulDetail05.ForeColor4 = Color.Empty;
            this.ulDetail05.ForeColor5 = Color.Empty;
            this.ulDetail05.Location = new Point(201, 145);
            this.ulDetail05.Margin = new Padding(0);
            this.ulDetail05.MaxRatio = 0.9F;
            this.ulDetail05.Name = "ulDetail05";
            this.ulDetail05.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail05.Size = new Size(135, 23);
            this.ulDetail05.TabIndex = 35;
            this.ulDetail05.Text1 = "";
            this.ulDetail05.Text2 = "";
            this.ulDetail05.Text3 = "";
            this.ulDetail05.Text4 = "";
            this.ulDetail05.Text5 = null;
            // 
            // ulDetail04
            // 
            this.ulDetail04.Alignment = StringAlignment.Far;
            this.ulDetail04.AllowNarrowSetWidth = true;
            this.ulDetail04.BackColor = Color.White;
            this.ulDetail04.BackColor1 = Color.Empty;
            this.ulDetail04.BackColor2 = Color.Empty;
            this.ulDetail04.BackColor3 = Color.Empty;
            this.ulDetail04.BackColor4 = Color.Empty;
            this.ulDetail04.BackColor5 = Color.Empty;
            this.ulDetail04.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail04.ColCount = 2;
            this.ulDetail04.ColHeaderWidth = 0;
            this.ulDetail04.Font = new Font("Segoe UI", 9F);
            this.ulDetail04.ForeColor1 = Color.Empty;
            this.ulDetail04.ForeColor2 = Color.Empty;
            this.ulDetail04.ForeColor3 = Color.Empty;
            this.ulDetail04.ForeColor4 = Color.Empty;
            this.ulDetail04.ForeColor5 = Color.Empty;
            this.ulDetail04.Location = new Point(201, 122);
            this.ulDetail04.Margin = new Padding(0);
            this.ulDetail04.MaxRatio = 0.9F;
            this.ulDetail04.Name = "ulDetail04";
            this.ulDetail04.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail04.Size = new Size(135, 23);
            this.ulDetail04.TabIndex = 34;
            this.ulDetail04.Text1 = "";
            this.ulDetail04.Text2 = "";
            this.ulDetail04.Text3 = "";
            this.ulDetail04.Text4 = "";
            this.ulDetail04.Text5 = null;
            // 
            // ulDetail03
            // 
            this.ulDetail03.Alignment = StringAlignment.Far;
            this.ulDetail03.AllowNarrowSetWidth = true;
            this.ulDetail03.BackColor = Color.White;
            this.ulDetail03.BackColor1 = Color.Empty;
            this.ulDetail03.BackColor2 = Color.Empty;
            this.ulDetail03.BackColor3 = Color.Empty;
            this.ulDetail03.BackColor4 = Color.Empty;
            this.ulDetail03.BackColor5 = Color.Empty;
            this.ulDetail03.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail03.ColCount = 2;
            this.ulDetail03.ColHeaderWidth = 0;
            this.ulDetail03.Font = new Font("Segoe UI", 9F);
            this.ulDetail03.ForeColor1 = Color.Empty;
            this.ulDetail03.ForeColor2 = Color.Empty;
            this.ulDetail03.ForeColor3 = Color.Empty;
            this.ulDetail03.ForeColor4 = Color.Empty;
            this.ulDetail03.ForeColor5 = Color.Empty;
            this.ulDetail03.Location = new Point(201, 99);
            this.ulDetail03.Margin = new Padding(0);
            this.ulDetail03.MaxRatio = 0.9F;
            this.ulDetail03.Name = "ulDetail03";
            this.ulDetail03.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail03.Size = new Size(135, 23);
            this.ulDetail03.TabIndex = 33;
            this.ulDetail03.Text1 = "";
            this.ulDetail03.Text2 = "";
            this.ulDetail03.Text3 = "";
            this.ulDetail03.Text4 = "";
            this.ulDetail03.Text5 = null;
            // 
            // ulDetail02
            // 
            this.ulDetail02.Alignment = StringAlignment.Far;
            this.ulDetail02.AllowNarrowSetWidth = true;
            this.ulDetail02.BackColor = Color.White;
            this.ulDetail02.BackColor1 = Color.Empty;
            this.ulDetail02.BackColor2 = Color.Empty;
            this.ulDetail02.BackColor3 = Color.Empty;
            this.ulDetail02.BackColor4 = Color.Empty;
            this.ulDetail02.BackColor5 = Color.Empty;
            this.ulDetail02.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail02.ColCount = 2;
            this.ulDetail02.ColHeaderWidth = 0;
            this.ulDetail02.Font = new Font("Segoe UI", 9F);
            this.ulDetail02.ForeColor1 = Color.Empty;
            this.ulDetail02.ForeColor2 = Color.Empty;
            this.ulDetail02.ForeColor3 = Color.Empty;
            this.ulDetail02.ForeColor4 = Color.Empty;
            this.ulDetail02.ForeColor5 = Color.Empty;
            this.ulDetail02.Location = new Point(201, 76);
            this.ulDetail02.Margin = new Padding(0);
            this.ulDetail02.MaxRatio = 0.9F;
            this.ulDetail02.Name = "ulDetail02";
            this.ulDetail02.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail02.Size = new Size(135, 23);
            this.ulDetail02.TabIndex = 32;
            this.ulDetail02.Text1 = "";
            this.ulDetail02.Text2 = "";
            this.ulDetail02.Text3 = "";
            this.ulDetail02.Text4 = "";
            this.ulDetail02.Text5 = null;
            // 
            // ulDetail01
            // 
            this.ulDetail01.Alignment = StringAlignment.Far;
            this.ulDetail01.AllowNarrowSetWidth = true;
            this.ulDetail01.BackColor = Color.White;
            this.ulDetail01.BackColor1 = Color.Empty;
            this.ulDetail01.BackColor2 = Color.Empty;
            this.ulDetail01.BackColor3 = Color.Empty;
            this.ulDetail01.BackColor4 = Color.Empty;
            this.ulDetail01.BackColor5 = Color.Empty;
            this.ulDetail01.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDetail01.ColCount = 2;
            this.ulDetail01.ColHeaderWidth = 0;
            this.ulDetail01.Font = new Font("Segoe UI", 9F);
            this.ulDetail01.ForeColor1 = Color.Empty;
            this.ulDetail01.ForeColor2 = Color.Empty;
            this.ulDetail01.ForeColor3 = Color.Empty;
            this.ulDetail01.ForeColor4 = Color.Empty;
            this.ulDetail01.ForeColor5 = Color.Empty;
            this.ulDetail01.Location = new Point(201, 53);
            this.ulDetail01.Margin = new Padding(0);
            this.ulDetail01.MaxRatio = 0.9F;
            this.ulDetail01.Name = "ulDetail01";
            this.ulDetail01.Padding = new Padding(0, 0, 0, 3);
            this.ulDetail01.Size = new Size(135, 23);
            this.ulDetail01.TabIndex = 31;
            this.ulDetail01.Text1 = "";
            this.ulDetail01.Text2 = "";
            this.ulDetail01.Text3 = "";
            this.ulDetail01.Text4 = "";
            this.ulDetail01.Text5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.Empty;
            this.ulHeader1.BackColor4 = Color.Empty;
            this.ulHeader1.BackColor5 = Color.Empty;
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 2;
            this.ulHeader1.Font = new Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = Color.Empty;
            this.ulHeader1.ForeColor2 = Color.Empty;
            this.ulHeader1.ForeColor3 = Color.Empty;
            this.ulHeader1.ForeColor4 = Color.Empty;
            this.ulHeader1.ForeColor5 = Color.Empty;
            this.ulHeader1.Location = new Point(9, 33);
            this.ulHeader1.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new Size(185, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "User Scaled";
            this.ulHeader1.Text2 = "Current";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulA06
            // 
            this.ulA06.Alignment = StringAlignment.Far;
            this.ulA06.AllowNarrowSetWidth = true;
            this.ulA06.BackColor = Color.White;
            this.ulA06.BackColor1 = Color.Empty;
            this.ulA06.BackColor2 = Color.Empty;
            this.ulA06.BackColor3 = Color.Empty;
            this.ulA06.BackColor4 = Color.Empty;
            this.ulA06.BackColor5 = Color.Empty;
            this.ulA06.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA06.ColCount = 2;
            this.ulA06.Font = new Font("Segoe UI", 9F);
            this.ulA06.ForeColor1 = Color.Empty;
            this.ulA06.ForeColor2 = Color.Empty;
            this.ulA06.ForeColor3 = Color.Empty;
            this.ulA06.ForeColor4 = Color.Empty;
            this.ulA06.ForeColor5 = Color.Empty;
            this.ulA06.Location = new Point(9, 168);
            this.ulA06.Margin = new Padding(0);
            this.ulA06.MaxRatio = 0.9F;
            this.ulA06.Name = "ulA06";
            this.ulA06.Padding = new Padding(0, 0, 0, 3);
            this.ulA06.Size = new Size(185, 23);
            this.ulA06.TabIndex = 9;
            this.ulA06.Text = "AO.6";
            this.ulA06.Text1 = "";
            this.ulA06.Text2 = "";
            this.ulA06.Text3 = "";
            this.ulA06.Text4 = "";
            this.ulA06.Text5 = null;
            // 
            // ulA05
            // 
            this.ulA05.Alignment = StringAlignment.Far;
            this.ulA05.AllowNarrowSetWidth = true;
            this.ulA05.BackColor = Color.White;
            this.ulA05.BackColor1 = Color.Empty;
            this.ulA05.BackColor2 = Color.Empty;
            this.ulA05.BackColor3 = Color.Empty;
            this.ulA05.BackColor4 = Color.Empty;
            this.ulA05.BackColor5 = Color.Empty;
            this.ulA05.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA05.ColCount = 2;
            this.ulA05.Font = new Font("Segoe UI", 9F);
            this.ulA05.ForeColor1 = Color.Empty;
            this.ulA05.ForeColor2 = Color.Empty;
            this.ulA05.ForeColor3 = Color.Empty;
            this.ulA05.ForeColor4 = Color.Empty;
            this.ulA05.ForeColor5 = Color.Empty;
            this.ulA05.Location = new Point(9, 145);
            this.ulA05.Margin = new Padding(0);
            this.ulA05.MaxRatio = 0.9F;
            this.ulA05.Name = "ulA05";
            this.ulA05.Padding = new Padding(0, 0, 0, 3);
            this.ulA05.Size = new Size(185, 23);
            this.ulA05.TabIndex = 8;
            this.ulA05.Text = "AO.5";
            this.ulA05.Text1 = "";
            this.ulA05.Text2 = "";
            this.ulA05.Text3 = "";
            this.ulA05.Text4 = "";
            this.ulA05.Text5 = null;
            // 
            // ulA04
            // 
            this.ulA04.Alignment = StringAlignment.Far;
            this.ulA04.AllowNarrowSetWidth = true;
            this.ulA04.BackColor = Color.White;
            this.ulA04.BackColor1 = Color.Empty;
            this.ulA04.BackColor2 = Color.Empty;
            this.ulA04.BackColor3 = Color.Empty;
            this.ulA04.BackColor4 = Color.Empty;
            this.ulA04.BackColor5 = Color.Empty;
            this.ulA04.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA04.ColCount = 2;
            this.ulA04.Font = new Font("Segoe UI", 9F);
            this.ulA04.ForeColor1 = Color.Empty;
            this.ulA04.ForeColor2 = Color.Empty;
            this.ulA04.ForeColor3 = Color.Empty;
            this.ulA04.ForeColor4 = Color.Empty;
            this.ulA04.ForeColor5 = Color.Empty;
            this.ulA04.Location = new Point(9, 122);
            this.ulA04.Margin = new Padding(0);
            this.ulA04.MaxRatio = 0.9F;
            this.ulA04.Name = "ulA04";
            this.ulA04.Padding = new Padding(0, 0, 0, 3);
            this.ulA04.Size = new Size(185, 23);
            this.ulA04.TabIndex = 7;
            this.ulA04.Text = "AO.4";
            this.ulA04.Text1 = "";
            this.ulA04.Text2 = "";
            this.ulA04.Text3 = "";
            this.ulA04.Text4 = "";
            this.ulA04.Text5 = null;
            // 
            // ulA03
            // 
            this.ulA03.Alignment = StringAlignment.Far;
            this.ulA03.AllowNarrowSetWidth = true;
            this.ulA03.BackColor = Color.White;
            this.ulA03.BackColor1 = Color.Empty;
            this.ulA03.BackColor2 = Color.Empty;
            this.ulA03.BackColor3 = Color.Empty;
            this.ulA03.BackColor4 = Color.Empty;
            this.ulA03.BackColor5 = Color.Empty;
            this.ulA03.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA03.ColCount = 2;
            this.ulA03.Font = new Font("Segoe UI", 9F);
            this.ulA03.ForeColor1 = Color.Empty;
            this.ulA03.ForeColor2 = Color.Empty;
            this.ulA03.ForeColor3 = Color.Empty;
            this.ulA03.ForeColor4 = Color.Empty;
            this.ulA03.ForeColor5 = Color.Empty;
            this.ulA03.Location = new Point(9, 99);
            this.ulA03.Margin = new Padding(0);
            this.ulA03.MaxRatio = 0.9F;
            this.ulA03.Name = "ulA03";
            this.ulA03.Padding = new Padding(0, 0, 0, 3);
            this.ulA03.Size = new Size(185, 23);
            this.ulA03.TabIndex = 4;
            this.ulA03.Text = "AO.3";
            this.ulA03.Text1 = "";
            this.ulA03.Text2 = "";
            this.ulA03.Text3 = "";
            this.ulA03.Text4 = "";
            this.ulA03.Text5 = null;
            // 
            // ulA02
            // 
            this.ulA02.Alignment = StringAlignment.Far;
            this.ulA02.AllowNarrowSetWidth = true;
            this.ulA02.BackColor = Color.White;
            this.ulA02.BackColor1 = Color.Empty;
            this.ulA02.BackColor2 = Color.Empty;
            this.ulA02.BackColor3 = Color.Empty;
            this.ulA02.BackColor4 = Color.Empty;
            this.ulA02.BackColor5 = Color.Empty;
            this.ulA02.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA02.ColCount = 2;
            this.ulA02.Font = new Font("Segoe UI", 9F);
            this.ulA02.ForeColor1 = Color.Empty;
            this.ulA02.ForeColor2 = Color.Empty;
            this.ulA02.ForeColor3 = Color.Empty;
            this.ulA02.ForeColor4 = Color.Empty;
            this.ulA02.ForeColor5 = Color.Empty;
            this.ulA02.Location = new Point(9, 76);
            this.ulA02.Margin = new Padding(0);
            this.ulA02.MaxRatio = 0.9F;
            this.ulA02.Name = "ulA02";
            this.ulA02.Padding = new Padding(0, 0, 0, 3);
            this.ulA02.Size = new Size(185, 23);
            this.ulA02.TabIndex = 3;
            this.ulA02.Text = "AO.2";
            this.ulA02.Text1 = "";
            this.ulA02.Text2 = "";
            this.ulA02.Text3 = "";
            this.ulA02.Text4 = "";
            this.ulA02.Text5 = null;
            // 
            // ulA01
            // 
            this.ulA01.Alignment = StringAlignment.Far;
            this.ulA01.AllowNarrowSetWidth = true;
            this.ulA01.BackColor = Color.White;
            this.ulA01.BackColor1 = Color.Empty;
            this.ulA01.BackColor2 = Color.Empty;
            this.ulA01.BackColor3 = Color.Empty;
            this.ulA01.BackColor4 = Color.Empty;
            this.ulA01.BackColor5 = Color.Empty;
            this.ulA01.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA01.ColCount = 2;
            this.ulA01.Font = new Font("Segoe UI", 9F);
            this.ulA01.ForeColor1 = Color.Empty;
            this.ulA01.ForeColor2 = Color.Empty;
            this.ulA01.ForeColor3 = Color.Empty;
            this.ulA01.ForeColor4 = Color.Empty;
            this.ulA01.ForeColor5 = Color.Empty;
            this.ulA01.Location = new Point(9, 53);
            this.ulA01.Margin = new Padding(0);
            this.ulA01.MaxRatio = 0.9F;
            this.ulA01.Name = "ulA01";
            this.ulA01.Padding = new Padding(0, 0, 0, 3);
            this.ulA01.Size = new Size(185, 23);
            this.ulA01.TabIndex = 2;
            this.ulA01.Text = "AO.1";
            this.ulA01.Text1 = "";
            this.ulA01.Text2 = "";
            this.ulA01.Text3 = "";
            this.ulA01.Text4 = "";
            this.ulA01.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = Color.Empty;
            this.ulHeader2.BackColor4 = Color.Empty;
            this.ulHeader2.BackColor5 = Color.Empty;
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.Empty;
            this.ulHeader2.Location = new Point(9, 43);
            this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new Size(185, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "Value";
            this.ulHeader2.Text2 = "[mA]";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // pSummary
            // 
            this.pSummary.BackColor = Color.White;
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(862, 40);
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
            this.ubCloseAlter.Location = new Point(840, 6);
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
            this.ubMaximize.Location = new Point(823, 6);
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
            this.usTopMin.BackColor = Color.White;
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            this.usTopMin.Size = new Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500IO-AO2";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasIOAO2Subview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasIOAO2Subview";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 279);
            this.pMain.ResumeLayout(false);
            this.usTitleAI1Alter.ResumeLayout(false);
            this.usTitleAI1.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
