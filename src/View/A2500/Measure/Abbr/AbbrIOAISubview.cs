/*
 * Shows the state of one analog-input IO module as twelve channels, each with a scaled-value label
 * and a range-error label, inside a card that can switch between a full panel and a caption-only
 * summary strip. The constructor builds the designer controls, binds each channel label pair to
 * the watch object, records both panel heights and then forces the expanded layout. Apply takes
 * module data, sets the ID and both captions, and hands the data to the watch that the labels were
 * bound to. Every change of Shrinking re-docks the panels, resizes the card and raises
 * ShrinkingChanged.
 */
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    /// <summary>
    /// IO 입력 모듈 (AI)의 현재 상태를 나타낸다.
    /// </summary>
    [ToolboxItem(false)]
    public class AbbrIOAISubview
        : UserControl, IAbbrSubview, IAbbr
    {
        /// <summary>
        /// Expanded and summary panel heights, read once after the designer layout (237 and 40 as
        /// designed). DoShrink sizes the card from these, so later changes to panel heights are not
        /// picked up.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        /// <summary>
        /// Created at field initialisation so it already exists when the constructor binds labels
        /// to its members.
        /// </summary>
        private readonly AbbrIOAIWatch _watch = new AbbrIOAIWatch();

        private bool _shrinking = false;

        public ushort ModuleID { get; set; }

        /// <summary>
        /// Fixed to IO / AI whatever data is applied, so callers can tell this subview apart
        /// without inspecting the data.
        /// </summary>
        public LanvoNix.Modbus.A2500.ModuleType ModuleType
        {
            get => LanvoNix.Modbus.A2500.ModuleType.IO;
        }

        public LanvoNix.Modbus.A2500.Module.ModuleIOBoard ModuleIOType
        {
            get => LanvoNix.Modbus.A2500.Module.ModuleIOBoard.AI;
        }

        /// <summary>
        /// Raised on every assignment to Shrinking, including one that repeats the current value.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        public bool Shrinking
        {
            get { return _shrinking; }
            // No equality check: assigning the same value still re-runs the layout and raises the
            // event.
            set
            { _shrinking = value; DoShrink(); }
        }

        /// <summary>
        /// Designer에서 추가된 Component 컨테이너.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public AbbrIOAISubview()
        {
            // Must run before InitializeBindings and the height reads, because the labels and
            // panels it binds and measures are created here.
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Applies the expanded layout at construction; no handler can be attached yet, so the
            // event reaches nobody.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        /// <summary>
        /// 값이 변경될때 마다 View에 표시될 내용이 Bind 되도록 Binding 로직을 설정한다.
        /// </summary>
        private void InitializeBindings()
        {
            // Value label AI.n is bound to scaled value n; the four trailing nulls leave the
            // remaining Bind options unset.
            _MethodsMeas.Bind(ulA01, _watch.ScaledValue_01, null, null, null, null);
            _MethodsMeas.Bind(ulA02, _watch.ScaledValue_02, null, null, null, null);
            _MethodsMeas.Bind(ulA03, _watch.ScaledValue_03, null, null, null, null);
            _MethodsMeas.Bind(ulA04, _watch.ScaledValue_04, null, null, null, null);
            _MethodsMeas.Bind(ulA05, _watch.ScaledValue_05, null, null, null, null);
            _MethodsMeas.Bind(ulA06, _watch.ScaledValue_06, null, null, null, null);
            _MethodsMeas.Bind(ulA07, _watch.ScaledValue_07, null, null, null, null);
            _MethodsMeas.Bind(ulA08, _watch.ScaledValue_08, null, null, null, null);
            _MethodsMeas.Bind(ulA09, _watch.ScaledValue_09, null, null, null, null);
            _MethodsMeas.Bind(ulA10, _watch.ScaledValue_10, null, null, null, null);
            _MethodsMeas.Bind(ulA11, _watch.ScaledValue_11, null, null, null, null);
            _MethodsMeas.Bind(ulA12, _watch.ScaledValue_12, null, null, null, null);

            // Detail label n, placed beside value label n, is bound to range error n.
            _MethodsMeas.Bind(ulDetail01, _watch.RangeError_01, null, null, null, null);
            _MethodsMeas.Bind(ulDetail02, _watch.RangeError_02, null, null, null, null);
            _MethodsMeas.Bind(ulDetail03, _watch.RangeError_03, null, null, null, null);
            _MethodsMeas.Bind(ulDetail04, _watch.RangeError_04, null, null, null, null);
            _MethodsMeas.Bind(ulDetail05, _watch.RangeError_05, null, null, null, null);
            _MethodsMeas.Bind(ulDetail06, _watch.RangeError_06, null, null, null, null);
            _MethodsMeas.Bind(ulDetail07, _watch.RangeError_07, null, null, null, null);
            _MethodsMeas.Bind(ulDetail08, _watch.RangeError_08, null, null, null, null);
            _MethodsMeas.Bind(ulDetail09, _watch.RangeError_09, null, null, null, null);
            _MethodsMeas.Bind(ulDetail10, _watch.RangeError_10, null, null, null, null);
            _MethodsMeas.Bind(ulDetail11, _watch.RangeError_11, null, null, null, null);
            _MethodsMeas.Bind(ulDetail12, _watch.RangeError_12, null, null, null, null);
        }

        /// <summary>
        /// ABBREVIATED View 에 내용물을 추가한다.
        /// </summary>
        public void Apply(LanvoNix.Modbus.A2500.Measure.Abbr.IStuffAbbr data)
        {
            LanvoNix.Modbus.A2500.Measure.Abbr.StuffAbbrIOAI stuff;

            // When data is not the AI type, stuff is null, ModuleID becomes ushort.MaxValue
            // (65535) and null is passed to the watch.
            stuff = data as LanvoNix.Modbus.A2500.Measure.Abbr.StuffAbbrIOAI;

            ModuleID = stuff?.ModuleID ?? ushort.MaxValue;

            // Both captions get the same title, so the text is right whichever panel is showing;
            // the title comes from data, not from the cast result.
            usTopMin.Text = _ConstantsAbbr.GetTitle(data);
            usTopMax.Text = _ConstantsAbbr.GetTitle(data);

            _watch.ApplyChanges(stuff);
        }

        /// <summary>
        /// 표시 모드 ( 확장 / 축소 )에 따라 처리한다.
        /// </summary>
        private void DoShrink()
        {
            // In each mode the hidden panel is docked to the bottom and the visible one fills the
            // card. With the designer padding of 1 on every side, Padding.Vertical is 2, so the
            // card is 42 high when shrunk and 239 when expanded.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                // Both branches replace the designer's bottom margin of 10 with 5.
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

            // Raised after the height change, so handlers see the new size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maximize 버튼을 클릭했을 때.
        /// </summary>
        private void UbMaximize_Click(object sender
            , EventArgs e) => Shrinking = false;

        /// <summary>
        /// Minimize 버튼을 클릭했을 때.
        /// </summary>
        private void UbMinimize_Click(object sender
            , EventArgs e) => Shrinking = true;

        /// <summary>
        /// 윈도우 캡션을 더블 클릭하면 폭을 변경한다.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender
            , MouseEventArgs e)
        {
            // Only a left double-click on the expanded caption collapses the card; the summary
            // caption's handler below expands it again.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender
            , MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Each panel has its own close button; both only hide the card, so it stays alive and can
        /// be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;
        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// 컨테이너가 리소스를 정리하는 데 사용됩니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal; child controls are released
            // by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader8 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader7 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail12 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail11 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail09 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail08 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail07 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA12 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA11 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA07 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA08 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA09 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(436, 237);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(414, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(397, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 2;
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
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(426, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2550IO-AI";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulHeader8);
            this.usTitleCurrent.Controls.Add(this.ulHeader7);
            this.usTitleCurrent.Controls.Add(this.ulDetail12);
            this.usTitleCurrent.Controls.Add(this.ulDetail11);
            this.usTitleCurrent.Controls.Add(this.ulDetail10);
            this.usTitleCurrent.Controls.Add(this.ulDetail09);
            this.usTitleCurrent.Controls.Add(this.ulDetail08);
            this.usTitleCurrent.Controls.Add(this.ulDetail07);
            this.usTitleCurrent.Controls.Add(this.ulHeader6);
            this.usTitleCurrent.Controls.Add(this.ulHeader5);
            this.usTitleCurrent.Controls.Add(this.ulDetail06);
            this.usTitleCurrent.Controls.Add(this.ulDetail05);
            this.usTitleCurrent.Controls.Add(this.ulDetail04);
            this.usTitleCurrent.Controls.Add(this.ulDetail03);
            this.usTitleCurrent.Controls.Add(this.ulDetail02);
            this.usTitleCurrent.Controls.Add(this.ulDetail01);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple6);
            this.usTitleCurrent.Controls.Add(this.ulA12);
            this.usTitleCurrent.Controls.Add(this.ulA06);
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Controls.Add(this.ulA11);
            this.usTitleCurrent.Controls.Add(this.ulA05);
            this.usTitleCurrent.Controls.Add(this.ulHeader2);
            this.usTitleCurrent.Controls.Add(this.ulA10);
            this.usTitleCurrent.Controls.Add(this.ulA04);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple5);
            this.usTitleCurrent.Controls.Add(this.ulA07);
            this.usTitleCurrent.Controls.Add(this.ulA08);
            this.usTitleCurrent.Controls.Add(this.ulA01);
            this.usTitleCurrent.Controls.Add(this.ulA09);
            this.usTitleCurrent.Controls.Add(this.ulA02);
            this.usTitleCurrent.Controls.Add(this.ulA03);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(416, 197);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "Analog Input";
            // 
            // ulHeader8
            // 
            this.ulHeader8.AllowNarrowSetWidth = true;
            this.ulHeader8.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader8.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader8.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader8.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader8.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader8.ColCount = 1;
            this.ulHeader8.ColHeaderWidth = 0;
            this.ulHeader8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader8.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader8.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader8.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader8.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader8.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader8.Location = new System.Drawing.Point(332, 43);
            this.ulHeader8.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader8.Name = "ulHeader8";
            this.ulHeader8.Size = new System.Drawing.Size(66, 10);
            this.ulHeader8.TabIndex = 52;
            this.ulHeader8.Text1 = "Error";
            this.ulHeader8.Text2 = "";
            this.ulHeader8.Text3 = "";
            this.ulHeader8.Text4 = "";
            this.ulHeader8.Text5 = "";
            // 
            // ulHeader7
            // 
            this.ulHeader7.AllowNarrowSetWidth = true;
            this.ulHeader7.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader7.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader7.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader7.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader7.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader7.ColCount = 1;
            this.ulHeader7.ColHeaderWidth = 0;
            this.ulHeader7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader7.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader7.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader7.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader7.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader7.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader7.Location = new System.Drawing.Point(332, 33);
            this.ulHeader7.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader7.Name = "ulHeader7";
            this.ulHeader7.Size = new System.Drawing.Size(66, 10);
            this.ulHeader7.TabIndex = 53;
            this.ulHeader7.Text1 = "Range";
            this.ulHeader7.Text2 = "";
            this.ulHeader7.Text3 = "";
            this.ulHeader7.Text4 = "";
            this.ulHeader7.Text5 = "";
            // 
            // ulDetail12
            // 
            this.ulDetail12.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail12.AllowNarrowSetWidth = true;
            this.ulDetail12.BackColor = System.Drawing.Color.White;
            this.ulDetail12.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail12.BackColor2 = System.Drawing.Color.Empty;
            this.ulDetail12.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail12.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail12.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail12.ColCount = 1;
            this.ulDetail12.ColHeaderWidth = 0;
            this.ulDetail12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail12.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail12.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail12.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail12.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail12.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail12.Location = new System.Drawing.Point(332, 168);
            this.ulDetail12.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail12.MaxRatio = 0.9F;
            this.ulDetail12.Name = "ulDetail12";
            this.ulDetail12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail12.Size = new System.Drawing.Size(66, 23);
            this.ulDetail12.TabIndex = 59;
            this.ulDetail12.Text1 = "";
            this.ulDetail12.Text2 = "";
            this.ulDetail12.Text3 = "";
            this.ulDetail12.Text4 = "";
            this.ulDetail12.Text5 = null;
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
            this.ulDetail11.ColCount = 1;
            this.ulDetail11.ColHeaderWidth = 0;
            this.ulDetail11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail11.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail11.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail11.Location = new System.Drawing.Point(332, 145);
            this.ulDetail11.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail11.MaxRatio = 0.9F;
            this.ulDetail11.Name = "ulDetail11";
            this.ulDetail11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail11.Size = new System.Drawing.Size(66, 23);
            this.ulDetail11.TabIndex = 58;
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
            this.ulDetail10.ColCount = 1;
            this.ulDetail10.ColHeaderWidth = 0;
            this.ulDetail10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail10.Location = new System.Drawing.Point(332, 122);
            this.ulDetail10.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail10.MaxRatio = 0.9F;
            this.ulDetail10.Name = "ulDetail10";
            this.ulDetail10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail10.Size = new System.Drawing.Size(66, 23);
            this.ulDetail10.TabIndex = 57;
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
            this.ulDetail09.ColCount = 1;
            this.ulDetail09.ColHeaderWidth = 0;
            this.ulDetail09.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail09.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail09.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail09.Location = new System.Drawing.Point(332, 99);
            this.ulDetail09.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail09.MaxRatio = 0.9F;
            this.ulDetail09.Name = "ulDetail09";
            this.ulDetail09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail09.Size = new System.Drawing.Size(66, 23);
            this.ulDetail09.TabIndex = 56;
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
            this.ulDetail08.ColCount = 1;
            this.ulDetail08.ColHeaderWidth = 0;
            this.ulDetail08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail08.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail08.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail08.Location = new System.Drawing.Point(332, 76);
            this.ulDetail08.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail08.MaxRatio = 0.9F;
            this.ulDetail08.Name = "ulDetail08";
            this.ulDetail08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail08.Size = new System.Drawing.Size(66, 23);
            this.ulDetail08.TabIndex = 55;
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
            this.ulDetail07.ColCount = 1;
            this.ulDetail07.ColHeaderWidth = 0;
            this.ulDetail07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail07.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail07.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail07.Location = new System.Drawing.Point(332, 53);
            this.ulDetail07.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail07.MaxRatio = 0.9F;
            this.ulDetail07.Name = "ulDetail07";
            this.ulDetail07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail07.Size = new System.Drawing.Size(66, 23);
            this.ulDetail07.TabIndex = 54;
            this.ulDetail07.Text1 = "";
            this.ulDetail07.Text2 = "";
            this.ulDetail07.Text3 = "";
            this.ulDetail07.Text4 = "";
            this.ulDetail07.Text5 = null;
            // 
            // ulHeader6
            // 
            this.ulHeader6.AllowNarrowSetWidth = true;
            this.ulHeader6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader6.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader6.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader6.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader6.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader6.ColCount = 1;
            this.ulHeader6.ColHeaderWidth = 0;
            this.ulHeader6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader6.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader6.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader6.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader6.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader6.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader6.Location = new System.Drawing.Point(124, 43);
            this.ulHeader6.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader6.Name = "ulHeader6";
            this.ulHeader6.Size = new System.Drawing.Size(60, 10);
            this.ulHeader6.TabIndex = 44;
            this.ulHeader6.Text1 = "Error";
            this.ulHeader6.Text2 = "";
            this.ulHeader6.Text3 = "";
            this.ulHeader6.Text4 = "";
            this.ulHeader6.Text5 = "";
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader5.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader5.ColCount = 1;
            this.ulHeader5.ColHeaderWidth = 0;
            this.ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.Location = new System.Drawing.Point(124, 33);
            this.ulHeader5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader5.Name = "ulHeader5";
            this.ulHeader5.Size = new System.Drawing.Size(60, 10);
            this.ulHeader5.TabIndex = 45;
            this.ulHeader5.Text1 = "Range";
            this.ulHeader5.Text2 = "";
            this.ulHeader5.Text3 = "";
            this.ulHeader5.Text4 = "";
            this.ulHeader5.Text5 = "";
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
            this.ulDetail06.ColCount = 1;
            this.ulDetail06.ColHeaderWidth = 0;
            this.ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail06.Location = new System.Drawing.Point(124, 168);
            this.ulDetail06.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail06.MaxRatio = 0.9F;
            this.ulDetail06.Name = "ulDetail06";
            this.ulDetail06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail06.Size = new System.Drawing.Size(60, 23);
            this.ulDetail06.TabIndex = 51;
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
            this.ulDetail05.ColCount = 1;
            this.ulDetail05.ColHeaderWidth = 0;
            this.ulDetail05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail05.Location = new System.Drawing.Point(124, 145);
            this.ulDetail05.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail05.MaxRatio = 0.9F;
            this.ulDetail05.Name = "ulDetail05";
            this.ulDetail05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail05.Size = new System.Drawing.Size(60, 23);
            this.ulDetail05.TabIndex = 50;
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
            this.ulDetail04.ColCount = 1;
            this.ulDetail04.ColHeaderWidth = 0;
            this.ulDetail04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail04.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail04.Location = new System.Drawing.Point(124, 122);
            this.ulDetail04.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail04.MaxRatio = 0.9F;
            this.ulDetail04.Name = "ulDetail04";
            this.ulDetail04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail04.Size = new System.Drawing.Size(60, 23);
            this.ulDetail04.TabIndex = 49;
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
            this.ulDetail03.ColCount = 1;
            this.ulDetail03.ColHeaderWidth = 0;
            this.ulDetail03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail03.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail03.Location = new System.Drawing.Point(124, 99);
            this.ulDetail03.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail03.MaxRatio = 0.9F;
            this.ulDetail03.Name = "ulDetail03";
            this.ulDetail03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail03.Size = new System.Drawing.Size(60, 23);
            this.ulDetail03.TabIndex = 48;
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
            this.ulDetail02.ColCount = 1;
            this.ulDetail02.ColHeaderWidth = 0;
            this.ulDetail02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail02.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail02.Location = new System.Drawing.Point(124, 76);
            this.ulDetail02.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail02.MaxRatio = 0.9F;
            this.ulDetail02.Name = "ulDetail02";
            this.ulDetail02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail02.Size = new System.Drawing.Size(60, 23);
            this.ulDetail02.TabIndex = 47;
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
            this.ulDetail01.ColCount = 1;
            this.ulDetail01.ColHeaderWidth = 0;
            this.ulDetail01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail01.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail01.Location = new System.Drawing.Point(124, 53);
            this.ulDetail01.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail01.MaxRatio = 0.9F;
            this.ulDetail01.Name = "ulDetail01";
            this.ulDetail01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail01.Size = new System.Drawing.Size(60, 23);
            this.ulDetail01.TabIndex = 46;
            this.ulDetail01.Text1 = "";
            this.ulDetail01.Text2 = "";
            this.ulDetail01.Text3 = "";
            this.ulDetail01.Text4 = "";
            this.ulDetail01.Text5 = null;
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple6.ColCount = 1;
            this.userLabelQuintuple6.ColHeaderWidth = 46;
            this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.Location = new System.Drawing.Point(217, 33);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.Size = new System.Drawing.Size(108, 10);
            this.userLabelQuintuple6.TabIndex = 9;
            this.userLabelQuintuple6.Text1 = "User Scaled";
            this.userLabelQuintuple6.Text2 = "Range";
            this.userLabelQuintuple6.Text3 = "";
            this.userLabelQuintuple6.Text4 = "";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // ulA12
            // 
            this.ulA12.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA12.AllowNarrowSetWidth = true;
            this.ulA12.BackColor = System.Drawing.Color.White;
            this.ulA12.BackColor1 = System.Drawing.Color.Empty;
            this.ulA12.BackColor2 = System.Drawing.Color.Empty;
            this.ulA12.BackColor3 = System.Drawing.Color.Empty;
            this.ulA12.BackColor4 = System.Drawing.Color.Empty;
            this.ulA12.BackColor5 = System.Drawing.Color.Empty;
            this.ulA12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA12.ColCount = 1;
            this.ulA12.ColHeaderWidth = 46;
            this.ulA12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA12.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA12.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA12.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA12.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA12.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA12.Location = new System.Drawing.Point(217, 169);
            this.ulA12.Margin = new System.Windows.Forms.Padding(0);
            this.ulA12.MaxRatio = 0.9F;
            this.ulA12.Name = "ulA12";
            this.ulA12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA12.Size = new System.Drawing.Size(108, 23);
            this.ulA12.TabIndex = 15;
            this.ulA12.Text = "AI.12";
            this.ulA12.Text1 = "";
            this.ulA12.Text2 = "";
            this.ulA12.Text3 = "";
            this.ulA12.Text4 = "";
            this.ulA12.Text5 = null;
            // 
            // ulA06
            // 
            this.ulA06.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA06.AllowNarrowSetWidth = true;
            this.ulA06.BackColor = System.Drawing.Color.White;
            this.ulA06.BackColor1 = System.Drawing.Color.Empty;
            this.ulA06.BackColor2 = System.Drawing.Color.Empty;
            this.ulA06.BackColor3 = System.Drawing.Color.Empty;
            this.ulA06.BackColor4 = System.Drawing.Color.Empty;
            this.ulA06.BackColor5 = System.Drawing.Color.Empty;
            this.ulA06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06.ColCount = 1;
            this.ulA06.ColHeaderWidth = 46;
            this.ulA06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA06.Location = new System.Drawing.Point(9, 168);
            this.ulA06.Margin = new System.Windows.Forms.Padding(0);
            this.ulA06.MaxRatio = 0.9F;
            this.ulA06.Name = "ulA06";
            this.ulA06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA06.Size = new System.Drawing.Size(108, 23);
            this.ulA06.TabIndex = 7;
            this.ulA06.Text = "AI.6";
            this.ulA06.Text1 = "";
            this.ulA06.Text2 = "";
            this.ulA06.Text3 = "";
            this.ulA06.Text4 = "";
            this.ulA06.Text5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 1;
            this.ulHeader1.ColHeaderWidth = 46;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new System.Drawing.Size(108, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "User Scaled";
            this.ulHeader1.Text2 = "Range";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulA11
            // 
            this.ulA11.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA11.AllowNarrowSetWidth = true;
            this.ulA11.BackColor = System.Drawing.Color.White;
            this.ulA11.BackColor1 = System.Drawing.Color.Empty;
            this.ulA11.BackColor2 = System.Drawing.Color.Empty;
            this.ulA11.BackColor3 = System.Drawing.Color.Empty;
            this.ulA11.BackColor4 = System.Drawing.Color.Empty;
            this.ulA11.BackColor5 = System.Drawing.Color.Empty;
            this.ulA11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA11.ColCount = 1;
            this.ulA11.ColHeaderWidth = 46;
            this.ulA11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA11.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA11.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA11.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA11.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA11.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA11.Location = new System.Drawing.Point(217, 146);
            this.ulA11.Margin = new System.Windows.Forms.Padding(0);
            this.ulA11.MaxRatio = 0.9F;
            this.ulA11.Name = "ulA11";
            this.ulA11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA11.Size = new System.Drawing.Size(108, 23);
            this.ulA11.TabIndex = 14;
            this.ulA11.Text = "AI.11";
            this.ulA11.Text1 = "";
            this.ulA11.Text2 = "";
            this.ulA11.Text3 = "";
            this.ulA11.Text4 = "";
            this.ulA11.Text5 = null;
            // 
            // ulA05
            // 
            this.ulA05.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA05.AllowNarrowSetWidth = true;
            this.ulA05.BackColor = System.Drawing.Color.White;
            this.ulA05.BackColor1 = System.Drawing.Color.Empty;
            this.ulA05.BackColor2 = System.Drawing.Color.Empty;
            this.ulA05.BackColor3 = System.Drawing.Color.Empty;
            this.ulA05.BackColor4 = System.Drawing.Color.Empty;
            this.ulA05.BackColor5 = System.Drawing.Color.Empty;
            this.ulA05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05.ColCount = 1;
            this.ulA05.ColHeaderWidth = 46;
            this.ulA05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA05.Location = new System.Drawing.Point(9, 145);
            this.ulA05.Margin = new System.Windows.Forms.Padding(0);
            this.ulA05.MaxRatio = 0.9F;
            this.ulA05.Name = "ulA05";
            this.ulA05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA05.Size = new System.Drawing.Size(108, 23);
            this.ulA05.TabIndex = 6;
            this.ulA05.Text = "AI.5";
            this.ulA05.Text1 = "";
            this.ulA05.Text2 = "";
            this.ulA05.Text3 = "";
            this.ulA05.Text4 = "";
            this.ulA05.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 1;
            this.ulHeader2.ColHeaderWidth = 46;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 43);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new System.Drawing.Size(108, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "Value";
            this.ulHeader2.Text2 = "Error";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulA10
            // 
            this.ulA10.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA10.AllowNarrowSetWidth = true;
            this.ulA10.BackColor = System.Drawing.Color.White;
            this.ulA10.BackColor1 = System.Drawing.Color.Empty;
            this.ulA10.BackColor2 = System.Drawing.Color.Empty;
            this.ulA10.BackColor3 = System.Drawing.Color.Empty;
            this.ulA10.BackColor4 = System.Drawing.Color.Empty;
            this.ulA10.BackColor5 = System.Drawing.Color.Empty;
            this.ulA10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA10.ColCount = 1;
            this.ulA10.ColHeaderWidth = 46;
            this.ulA10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA10.Location = new System.Drawing.Point(217, 123);
            this.ulA10.Margin = new System.Windows.Forms.Padding(0);
            this.ulA10.MaxRatio = 0.9F;
            this.ulA10.Name = "ulA10";
            this.ulA10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA10.Size = new System.Drawing.Size(108, 23);
            this.ulA10.TabIndex = 13;
            this.ulA10.Text = "AI.10";
            this.ulA10.Text1 = "";
            this.ulA10.Text2 = "";
            this.ulA10.Text3 = "";
            this.ulA10.Text4 = "";
            this.ulA10.Text5 = null;
            // 
            // ulA04
            // 
            this.ulA04.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA04.AllowNarrowSetWidth = true;
            this.ulA04.BackColor = System.Drawing.Color.White;
            this.ulA04.BackColor1 = System.Drawing.Color.Empty;
            this.ulA04.BackColor2 = System.Drawing.Color.Empty;
            this.ulA04.BackColor3 = System.Drawing.Color.Empty;
            this.ulA04.BackColor4 = System.Drawing.Color.Empty;
            this.ulA04.BackColor5 = System.Drawing.Color.Empty;
            this.ulA04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04.ColCount = 1;
            this.ulA04.ColHeaderWidth = 46;
            this.ulA04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA04.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA04.Location = new System.Drawing.Point(9, 122);
            this.ulA04.Margin = new System.Windows.Forms.Padding(0);
            this.ulA04.MaxRatio = 0.9F;
            this.ulA04.Name = "ulA04";
            this.ulA04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA04.Size = new System.Drawing.Size(108, 23);
            this.ulA04.TabIndex = 5;
            this.ulA04.Text = "AI.4";
            this.ulA04.Text1 = "";
            this.ulA04.Text2 = "";
            this.ulA04.Text3 = "";
            this.ulA04.Text4 = "";
            this.ulA04.Text5 = null;
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 1;
            this.userLabelQuintuple5.ColHeaderWidth = 46;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(217, 43);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.Size = new System.Drawing.Size(108, 10);
            this.userLabelQuintuple5.TabIndex = 8;
            this.userLabelQuintuple5.Text1 = "Value";
            this.userLabelQuintuple5.Text2 = "Error";
            this.userLabelQuintuple5.Text3 = "";
            this.userLabelQuintuple5.Text4 = "";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // ulA07
            // 
            this.ulA07.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA07.AllowNarrowSetWidth = true;
            this.ulA07.BackColor = System.Drawing.Color.White;
            this.ulA07.BackColor1 = System.Drawing.Color.Empty;
            this.ulA07.BackColor2 = System.Drawing.Color.Empty;
            this.ulA07.BackColor3 = System.Drawing.Color.Empty;
            this.ulA07.BackColor4 = System.Drawing.Color.Empty;
            this.ulA07.BackColor5 = System.Drawing.Color.Empty;
            this.ulA07.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA07.ColCount = 1;
            this.ulA07.ColHeaderWidth = 46;
            this.ulA07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA07.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA07.Location = new System.Drawing.Point(217, 54);
            this.ulA07.Margin = new System.Windows.Forms.Padding(0);
            this.ulA07.MaxRatio = 0.9F;
            this.ulA07.Name = "ulA07";
            this.ulA07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA07.Size = new System.Drawing.Size(108, 23);
            this.ulA07.TabIndex = 10;
            this.ulA07.Text = "AI.7";
            this.ulA07.Text1 = "";
            this.ulA07.Text2 = "";
            this.ulA07.Text3 = "";
            this.ulA07.Text4 = "";
            this.ulA07.Text5 = null;
            // 
            // ulA08
            // 
            this.ulA08.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA08.AllowNarrowSetWidth = true;
            this.ulA08.BackColor = System.Drawing.Color.White;
            this.ulA08.BackColor1 = System.Drawing.Color.Empty;
            this.ulA08.BackColor2 = System.Drawing.Color.Empty;
            this.ulA08.BackColor3 = System.Drawing.Color.Empty;
            this.ulA08.BackColor4 = System.Drawing.Color.Empty;
            this.ulA08.BackColor5 = System.Drawing.Color.Empty;
            this.ulA08.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA08.ColCount = 1;
            this.ulA08.ColHeaderWidth = 46;
            this.ulA08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA08.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA08.Location = new System.Drawing.Point(217, 77);
            this.ulA08.Margin = new System.Windows.Forms.Padding(0);
            this.ulA08.MaxRatio = 0.9F;
            this.ulA08.Name = "ulA08";
            this.ulA08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA08.Size = new System.Drawing.Size(108, 23);
            this.ulA08.TabIndex = 11;
            this.ulA08.Text = "AI.8";
            this.ulA08.Text1 = "";
            this.ulA08.Text2 = "";
            this.ulA08.Text3 = "";
            this.ulA08.Text4 = "";
            this.ulA08.Text5 = null;
            // 
            // ulA01
            // 
            this.ulA01.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA01.AllowNarrowSetWidth = true;
            this.ulA01.BackColor = System.Drawing.Color.White;
            this.ulA01.BackColor1 = System.Drawing.Color.Empty;
            this.ulA01.BackColor2 = System.Drawing.Color.Empty;
            this.ulA01.BackColor3 = System.Drawing.Color.Empty;
            this.ulA01.BackColor4 = System.Drawing.Color.Empty;
            this.ulA01.BackColor5 = System.Drawing.Color.Empty;
            this.ulA01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01.ColCount = 1;
            this.ulA01.ColHeaderWidth = 46;
            this.ulA01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA01.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA01.Location = new System.Drawing.Point(9, 53);
            this.ulA01.Margin = new System.Windows.Forms.Padding(0);
            this.ulA01.MaxRatio = 0.9F;
            this.ulA01.Name = "ulA01";
            this.ulA01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA01.Size = new System.Drawing.Size(108, 23);
            this.ulA01.TabIndex = 2;
            this.ulA01.Text = "AI.1";
            this.ulA01.Text1 = "";
            this.ulA01.Text2 = "";
            this.ulA01.Text3 = "";
            this.ulA01.Text4 = "";
            this.ulA01.Text5 = null;
            // 
            // ulA09
            // 
            this.ulA09.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA09.AllowNarrowSetWidth = true;
            this.ulA09.BackColor = System.Drawing.Color.White;
            this.ulA09.BackColor1 = System.Drawing.Color.Empty;
            this.ulA09.BackColor2 = System.Drawing.Color.Empty;
            this.ulA09.BackColor3 = System.Drawing.Color.Empty;
            this.ulA09.BackColor4 = System.Drawing.Color.Empty;
            this.ulA09.BackColor5 = System.Drawing.Color.Empty;
            this.ulA09.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA09.ColCount = 1;
            this.ulA09.ColHeaderWidth = 46;
            this.ulA09.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA09.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA09.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA09.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA09.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA09.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA09.Location = new System.Drawing.Point(217, 100);
            this.ulA09.Margin = new System.Windows.Forms.Padding(0);
            this.ulA09.MaxRatio = 0.9F;
            this.ulA09.Name = "ulA09";
            this.ulA09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA09.Size = new System.Drawing.Size(108, 23);
            this.ulA09.TabIndex = 12;
            this.ulA09.Text = "AI.9";
            this.ulA09.Text1 = "";
            this.ulA09.Text2 = "";
            this.ulA09.Text3 = "";
            this.ulA09.Text4 = "";
            this.ulA09.Text5 = null;
            // 
            // ulA02
            // 
            this.ulA02.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA02.AllowNarrowSetWidth = true;
            this.ulA02.BackColor = System.Drawing.Color.White;
            this.ulA02.BackColor1 = System.Drawing.Color.Empty;
            this.ulA02.BackColor2 = System.Drawing.Color.Empty;
            this.ulA02.BackColor3 = System.Drawing.Color.Empty;
            this.ulA02.BackColor4 = System.Drawing.Color.Empty;
            this.ulA02.BackColor5 = System.Drawing.Color.Empty;
            this.ulA02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02.ColCount = 1;
            this.ulA02.ColHeaderWidth = 46;
            this.ulA02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA02.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA02.Location = new System.Drawing.Point(9, 76);
            this.ulA02.Margin = new System.Windows.Forms.Padding(0);
            this.ulA02.MaxRatio = 0.9F;
            this.ulA02.Name = "ulA02";
            this.ulA02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA02.Size = new System.Drawing.Size(108, 23);
            this.ulA02.TabIndex = 3;
            this.ulA02.Text = "AI.2";
            this.ulA02.Text1 = "";
            this.ulA02.Text2 = "";
            this.ulA02.Text3 = "";
            this.ulA02.Text4 = "";
            this.ulA02.Text5 = null;
            // 
            // ulA03
            // 
            this.ulA03.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA03.AllowNarrowSetWidth = true;
            this.ulA03.BackColor = System.Drawing.Color.White;
            this.ulA03.BackColor1 = System.Drawing.Color.Empty;
            this.ulA03.BackColor2 = System.Drawing.Color.Empty;
            this.ulA03.BackColor3 = System.Drawing.Color.Empty;
            this.ulA03.BackColor4 = System.Drawing.Color.Empty;
            this.ulA03.BackColor5 = System.Drawing.Color.Empty;
            this.ulA03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03.ColCount = 1;
            this.ulA03.ColHeaderWidth = 46;
            this.ulA03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA03.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA03.Location = new System.Drawing.Point(9, 99);
            this.ulA03.Margin = new System.Windows.Forms.Padding(0);
            this.ulA03.MaxRatio = 0.9F;
            this.ulA03.Name = "ulA03";
            this.ulA03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA03.Size = new System.Drawing.Size(108, 23);
            this.ulA03.TabIndex = 4;
            this.ulA03.Text = "AI.3";
            this.ulA03.Text1 = "";
            this.ulA03.Text2 = "";
            this.ulA03.Text3 = "";
            this.ulA03.Text4 = "";
            this.ulA03.Text5 = null;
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
            this.pSummary.Size = new System.Drawing.Size(436, 40);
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
            this.ubCloseAlter.Location = new System.Drawing.Point(414, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 3;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(397, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 2;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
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
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550IO-AI";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // AbbrIOAISubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "AbbrIOAISubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(438, 279);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// pMain holds the expanded caption, buttons and channel grid; pSummary holds only its
        /// caption and buttons.
        /// </summary>
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        /// <summary>
        /// Header rows are fixed column captions and are not bound to any data.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulA06;
        private LanvoNix.Presentation.UserLabelQuintuple ulA05;
        private LanvoNix.Presentation.UserLabelQuintuple ulA04;
        private LanvoNix.Presentation.UserLabelQuintuple ulA03;
        private LanvoNix.Presentation.UserLabelQuintuple ulA02;
        private LanvoNix.Presentation.UserLabelQuintuple ulA01;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple6;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple5;
        private LanvoNix.Presentation.UserLabelQuintuple ulA12;
        private LanvoNix.Presentation.UserLabelQuintuple ulA11;
        private LanvoNix.Presentation.UserLabelQuintuple ulA10;
        private LanvoNix.Presentation.UserLabelQuintuple ulA07;
        private LanvoNix.Presentation.UserLabelQuintuple ulA08;
        private LanvoNix.Presentation.UserLabelQuintuple ulA09;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader6;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader5;
        /// <summary>
        /// Detail labels show the range error for the channel with the same number.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail06;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail05;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail04;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail03;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail02;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail01;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader8;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader7;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail12;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail11;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail10;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail09;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail08;
        private LanvoNix.Presentation.UserLabelQuintuple ulDetail07;
    }
}
