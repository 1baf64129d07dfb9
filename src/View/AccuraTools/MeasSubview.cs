using LanvoNix.Modbus.AccuraTools;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.AccuraTools
{
    [ToolboxItem(false)]
    public class MeasSubview : UserControl
    {
        private readonly int _hMain;
        private readonly int _hSummary;

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserLabelQuintuple ulV;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserGroupPanel usTitleVLN;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserBoardAlter usbV;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserShape userShape6;
        private LanvoNix.Presentation.UserShape userShape4;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserBoardAlter usbI;
        private LanvoNix.Presentation.UserBoardAlter usbP;
        private LanvoNix.Presentation.UserGroupPanel userGroupPanel1;
        private LanvoNix.Presentation.UserLabelQuintuple ulI;
        private LanvoNix.Presentation.UserLabelQuintuple ulE;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple ulP;
        protected LanvoNix.Presentation.UserBoardAlter usbE;
        private LanvoNix.Presentation.UserMenuTitle usTopMinSub;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;

        private readonly MeasWatch _watch = new MeasWatch();

        /// <summary> 전력량 단위 </summary>
        public EnergyUnit EnergyUnit { get; private set; } = EnergyUnit.kWh;

        /// <summary> 요약 모드 여부 </summary>
        private bool _shrinking = false;
        /// <summary> 모듈 ID </summary>
        public byte DeviceID { get; set; }
        /// <summary> 축약화 모드 여부 </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        /// <summary> 모드 전환 시 </summary>
        public event EventHandler ShrinkingChanged;

        public MeasSubview()
        {
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsCommon.Border);
        }
        private void InitializeBindings()
        {
            /* ### Preprocess ------------------------------ */
            var parserStd = new ProviderSingleStdPrefix(StdPrefix.p1000) { UseNegative = false };
            var parserPower = new ProviderSingleStdPrefix() { UseNegative = false };
            var parserLong = new ProviderLong();
            var parserModule = new Provider<AccuraModule, string>(f => f.ToDisplayString());
            var parserModuleUse = new Provider<AccuraModule, string>(f => f.ToDisplayString(true));

            /* ### Memory to View ------------------------- */
            #region 
            BizBinding.AddBindings(_watch.V1, v => v.Text1, ulV, parserPower);
            BizBinding.AddBindings(_watch.V2, v => v.Text2, ulV, parserPower);
            BizBinding.AddBindings(_watch.V3, v => v.Text3, ulV, parserPower);
            BizBinding.AddBindings(_watch.VAvg, v => v.Text4, ulV, parserPower);

            BizBinding.AddBindings(_watch.I1, v => v.Text1, ulI, parserPower);
            BizBinding.AddBindings(_watch.I2, v => v.Text2, ulI, parserPower);
            BizBinding.AddBindings(_watch.I3, v => v.Text3, ulI, parserPower);
            BizBinding.AddBindings(_watch.IAvg, v => v.Text4, ulI, parserPower);

            BizBinding.AddBindings(_watch.P1, v => v.Text1, ulP, parserStd);
            BizBinding.AddBindings(_watch.P2, v => v.Text2, ulP, parserStd);
            BizBinding.AddBindings(_watch.P3, v => v.Text3, ulP, parserStd);
            BizBinding.AddBindings(_watch.PTot, v => v.Text4, ulP, parserStd);

            BizBinding.AddBindings(_watch.E1, v => v.Text1, ulE, parserLong);
            BizBinding.AddBindings(_watch.E2, v => v.Text2, ulE, parserLong);
            BizBinding.AddBindings(_watch.E3, v => v.Text3, ulE, parserLong);
            BizBinding.AddBindings(_watch.ETot, v => v.Text4, ulE, parserLong);
            #endregion
            #region 
            BizBinding.AddBindings(_watch.VSummary, v => v.Text, usbV, parserPower);
            BizBinding.AddBindings(_watch.ISummary, v => v.Text, usbI, parserPower);
            BizBinding.AddBindings(_watch.PSummary, v => v.Text, usbP, parserStd);
            BizBinding.AddBindings(_watch.ETot, v => v.Text, usbE, parserLong);

            BizBinding.AddBindings(_watch.Module, v => v.Text2nd, usbV, parserModule);
            BizBinding.AddBindings(_watch.Module, v => v.Text2nd, usbI, parserModule);
            BizBinding.AddBindings(_watch.Module, v => v.Text2nd, usbP, parserModuleUse);
            #endregion
        }

        /// <summary> 표시 장치 갱신하기 </summary>
        public void Apply(StuffMeasureData data)
        {
            var title = _ConstantsCommon.GetTitle(data);
            if (string.IsNullOrWhiteSpace(title) == false)
            {
                this.usTopMax.Text = title;
                this.usTopMin.Text = title;
            }

            _watch.ApplyChanges(data);
            DeviceID = data == null ? byte.MaxValue : data.DeviceID;
        }
        /// <summary> 전력량 단위 표시 갱신하기 </summary>
        public void AssignUnit(EnergyUnit unit)
        {
            EnergyUnit = unit;
            usbE.Text3rd = EnergyUnit == EnergyUnit.kWh ? "kWh" : "Wh";
            ulE.Text = (EnergyUnit == EnergyUnit.kWh ? "Energy [kWh]" : "Energy [Wh]") + " Received";
        }
        
        /// <summary> 요약 전환하기 </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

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
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }
        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }
        private void ubMaximize_Click(object sender, EventArgs e) => this.Shrinking = false;
        private void ubMinimize_Click(object sender, EventArgs e) => this.Shrinking = true;
        private void ubClose_Click(object sender, EventArgs e) => this.Visible = false;
        private void ubCloseAlter_Click(object sender, EventArgs e) => this.Visible = false;

        #region Component Designer generated code
        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            pMain = new Panel();
            userGroupPanel1 = new UserGroupPanel();
            ulHeader2 = new UserLabelQuintuple();
            ulE = new UserLabelQuintuple();
            ulP = new UserLabelQuintuple();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleVLN = new UserGroupPanel();
            ulI = new UserLabelQuintuple();
            ulHeader1 = new UserLabelQuintuple();
            ulV = new UserLabelQuintuple();
            pSummary = new Panel();
            usTopMinSub = new UserMenuTitle();
            usTopMin = new UserMenuTitle();
            userShape6 = new UserShape();
            userShape4 = new UserShape();
            userShape1 = new UserShape();
            usbE = new UserBoardAlter();
            usbI = new UserBoardAlter();
            usbP = new UserBoardAlter();
            usbV = new UserBoardAlter();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            userShape3 = new UserShape();
            pMain.SuspendLayout();
            userGroupPanel1.SuspendLayout();
            usTitleVLN.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = System.Drawing.Color.White;
            pMain.Controls.Add(userGroupPanel1);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleVLN);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pMain.Location = new System.Drawing.Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new System.Drawing.Size(772, 112);
            pMain.TabIndex = 1;
            // 
            // userGroupPanel1
            // 
            userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            userGroupPanel1.BandColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userGroupPanel1.Controls.Add(ulHeader2);
            userGroupPanel1.Controls.Add(ulE);
            userGroupPanel1.Controls.Add(ulP);
            userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            userGroupPanel1.Location = new System.Drawing.Point(391, 30);
            userGroupPanel1.Margin = new Padding(5);
            userGroupPanel1.Name = "userGroupPanel1";
            userGroupPanel1.Padding = new Padding(9, 5, 5, 0);
            userGroupPanel1.Size = new System.Drawing.Size(371, 72);
            userGroupPanel1.TabIndex = 4;
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 4;
            ulHeader2.ColHeaderWidth = 85;
            ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader2.Location = new System.Drawing.Point(9, 9);
            ulHeader2.Margin = new Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader2.Size = new System.Drawing.Size(353, 11);
            ulHeader2.TabIndex = 3;
            ulHeader2.Text1 = "A";
            ulHeader2.Text2 = "B";
            ulHeader2.Text3 = "C";
            ulHeader2.Text4 = "Total";
            ulHeader2.Text5 = "";
            // 
            // ulE
            // 
            ulE.Alignment = System.Drawing.StringAlignment.Far;
            ulE.AllowNarrowSetWidth = true;
            ulE.BackColor = System.Drawing.Color.White;
            ulE.BackColor1 = System.Drawing.Color.Empty;
            ulE.BackColor2 = System.Drawing.Color.Empty;
            ulE.BackColor3 = System.Drawing.Color.Empty;
            ulE.BackColor4 = System.Drawing.Color.Empty;
            ulE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulE.ColCount = 4;
            ulE.ColHeaderWidth = 85;
            ulE.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulE.ForeColor1 = System.Drawing.Color.Empty;
            ulE.ForeColor2 = System.Drawing.Color.Empty;
            ulE.ForeColor3 = System.Drawing.Color.Empty;
            ulE.ForeColor4 = System.Drawing.Color.Empty;
            ulE.ForeColor5 = System.Drawing.Color.Empty;
            ulE.IsSplit = true;
            ulE.Location = new System.Drawing.Point(9, 43);
            ulE.Margin = new Padding(0);
            ulE.MaxRatio = 0.9F;
            ulE.MaxRatioSub = 0.9F;
            ulE.Name = "ulE";
            ulE.Padding = new Padding(0, 0, 0, 6);
            ulE.PaddingText = new Padding(0, 4, 0, 6);
            ulE.Size = new System.Drawing.Size(353, 26);
            ulE.TabIndex = 4;
            ulE.Text = "Energy [kWh] Received";
            ulE.Text1 = "";
            ulE.Text2 = "";
            ulE.Text3 = "";
            ulE.Text4 = "";
            ulE.Text5 = null;
            // 
            // ulP
            // 
            ulP.Alignment = System.Drawing.StringAlignment.Far;
            ulP.AllowNarrowSetWidth = true;
            ulP.BackColor = System.Drawing.Color.White;
            ulP.BackColor1 = System.Drawing.Color.Empty;
            ulP.BackColor2 = System.Drawing.Color.Empty;
            ulP.BackColor3 = System.Drawing.Color.Empty;
            ulP.BackColor4 = System.Drawing.Color.Empty;
            ulP.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulP.ColCount = 4;
            ulP.ColHeaderWidth = 85;
            ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulP.ForeColor1 = System.Drawing.Color.Empty;
            ulP.ForeColor2 = System.Drawing.Color.Empty;
            ulP.ForeColor3 = System.Drawing.Color.Empty;
            ulP.ForeColor4 = System.Drawing.Color.Empty;
            ulP.ForeColor5 = System.Drawing.Color.Empty;
            ulP.Location = new System.Drawing.Point(9, 20);
            ulP.Margin = new Padding(0);
            ulP.MaxRatio = 0.9F;
            ulP.Name = "ulP";
            ulP.Padding = new Padding(0, 0, 0, 3);
            ulP.Size = new System.Drawing.Size(353, 23);
            ulP.TabIndex = 4;
            ulP.Text = "Power [W]";
            ulP.Text1 = "";
            ulP.Text2 = "";
            ulP.Text3 = "";
            ulP.Text4 = "";
            ulP.Text5 = null;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubClose.Location = new System.Drawing.Point(750, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new System.Drawing.Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += ubClose_Click;
            // 
            // ubMinimize
            // 
            ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMinimize.BorderCorner = 0;
            ubMinimize.BorderWidth = 0;
            ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new System.Drawing.Point(733, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new System.Drawing.Point(1, 0);
            ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new System.Drawing.Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += ubMinimize_Click;
            // 
            // usTopMax
            // 
            usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            usTopMax.BackColor = System.Drawing.Color.White;
            usTopMax.BorderColor = System.Drawing.Color.White;
            usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMax.Location = new System.Drawing.Point(5, 5);
            usTopMax.Margin = new Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new System.Drawing.Point(8, 0);
            usTopMax.Size = new System.Drawing.Size(762, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "[00] Accura Series";
            usTopMax.MouseDoubleClick += usTopMax_MouseDoubleClick;
            // 
            // usTitleVLN
            // 
            usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
            usTitleVLN.BandColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usTitleVLN.Controls.Add(ulI);
            usTitleVLN.Controls.Add(ulHeader1);
            usTitleVLN.Controls.Add(ulV);
            usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleVLN.Location = new System.Drawing.Point(10, 30);
            usTitleVLN.Margin = new Padding(5);
            usTitleVLN.Name = "usTitleVLN";
            usTitleVLN.Padding = new Padding(9, 5, 5, 0);
            usTitleVLN.Size = new System.Drawing.Size(371, 72);
            usTitleVLN.TabIndex = 3;
            // 
            // ulI
            // 
            ulI.Alignment = System.Drawing.StringAlignment.Far;
            ulI.AllowNarrowSetWidth = true;
            ulI.BackColor = System.Drawing.Color.White;
            ulI.BackColor1 = System.Drawing.Color.Empty;
            ulI.BackColor2 = System.Drawing.Color.Empty;
            ulI.BackColor3 = System.Drawing.Color.Empty;
            ulI.BackColor4 = System.Drawing.Color.Empty;
            ulI.BackColor5 = System.Drawing.Color.Empty;
            ulI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulI.ColCount = 4;
            ulI.ColHeaderWidth = 85;
            ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulI.ForeColor1 = System.Drawing.Color.Empty;
            ulI.ForeColor2 = System.Drawing.Color.Empty;
            ulI.ForeColor3 = System.Drawing.Color.Empty;
            ulI.ForeColor4 = System.Drawing.Color.Empty;
            ulI.ForeColor5 = System.Drawing.Color.Empty;
            ulI.Location = new System.Drawing.Point(9, 43);
            ulI.Margin = new Padding(0);
            ulI.MaxRatio = 0.9F;
            ulI.Name = "ulI";
            ulI.Padding = new Padding(0, 0, 0, 3);
            ulI.Size = new System.Drawing.Size(353, 23);
            ulI.TabIndex = 2;
            ulI.Text = "Current [A]";
            ulI.Text1 = "";
            ulI.Text2 = "";
            ulI.Text3 = "";
            ulI.Text4 = "";
            ulI.Text5 = null;
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor5 = System.Drawing.Color.Gray;
            ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 4;
            ulHeader1.ColHeaderWidth = 85;
            ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader1.Location = new System.Drawing.Point(9, 9);
            ulHeader1.Margin = new Padding(10, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader1.Size = new System.Drawing.Size(353, 11);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "A";
            ulHeader1.Text2 = "B";
            ulHeader1.Text3 = "C";
            ulHeader1.Text4 = "Average";
            ulHeader1.Text5 = "Residual";
            // 
            // ulV
            // 
            ulV.Alignment = System.Drawing.StringAlignment.Far;
            ulV.AllowNarrowSetWidth = true;
            ulV.BackColor = System.Drawing.Color.White;
            ulV.BackColor1 = System.Drawing.Color.Empty;
            ulV.BackColor2 = System.Drawing.Color.Empty;
            ulV.BackColor3 = System.Drawing.Color.Empty;
            ulV.BackColor4 = System.Drawing.Color.Empty;
            ulV.BackColor5 = System.Drawing.Color.Empty;
            ulV.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulV.ColCount = 4;
            ulV.ColHeaderWidth = 85;
            ulV.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulV.ForeColor1 = System.Drawing.Color.Empty;
            ulV.ForeColor2 = System.Drawing.Color.Empty;
            ulV.ForeColor3 = System.Drawing.Color.Empty;
            ulV.ForeColor4 = System.Drawing.Color.Empty;
            ulV.ForeColor5 = System.Drawing.Color.Empty;
            ulV.Location = new System.Drawing.Point(9, 20);
            ulV.Margin = new Padding(0);
            ulV.MaxRatio = 0.9F;
            ulV.Name = "ulV";
            ulV.Padding = new Padding(0, 0, 0, 3);
            ulV.Size = new System.Drawing.Size(353, 23);
            ulV.TabIndex = 1;
            ulV.Text = "Voltage [V]";
            ulV.Text1 = "";
            ulV.Text2 = "";
            ulV.Text3 = "";
            ulV.Text4 = "";
            ulV.Text5 = null;
            // 
            // pSummary
            // 
            pSummary.BackColor = System.Drawing.Color.White;
            pSummary.Controls.Add(usTopMinSub);
            pSummary.Controls.Add(usTopMin);
            pSummary.Controls.Add(userShape6);
            pSummary.Controls.Add(userShape4);
            pSummary.Controls.Add(userShape1);
            pSummary.Controls.Add(usbE);
            pSummary.Controls.Add(usbI);
            pSummary.Controls.Add(usbP);
            pSummary.Controls.Add(usbV);
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(userShape3);
            pSummary.Dock = DockStyle.Top;
            pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pSummary.Location = new System.Drawing.Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new Padding(5);
            pSummary.Size = new System.Drawing.Size(772, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            // 
            // usTopMinSub
            // 
            usTopMinSub.Alignment = System.Drawing.StringAlignment.Near;
            usTopMinSub.BorderColor = System.Drawing.Color.White;
            usTopMinSub.BorderColorAlternative = System.Drawing.Color.White;
            usTopMinSub.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTopMinSub.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMinSub.Location = new System.Drawing.Point(5, 22);
            usTopMinSub.Margin = new Padding(0, 0, 0, 3);
            usTopMinSub.Name = "usTopMinSub";
            usTopMinSub.Offset = new System.Drawing.Point(37, 0);
            usTopMinSub.Size = new System.Drawing.Size(215, 13);
            usTopMinSub.TabIndex = 15;
            usTopMinSub.Text = "~ Description";
            usTopMinSub.Visible = false;
            // 
            // usTopMin
            // 
            usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            usTopMin.BorderColor = System.Drawing.Color.White;
            usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMin.Location = new System.Drawing.Point(5, 5);
            usTopMin.Margin = new Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new System.Drawing.Point(8, 0);
            usTopMin.Size = new System.Drawing.Size(215, 17);
            usTopMin.TabIndex = 16;
            usTopMin.Text = "[00] Accura Series";
            // 
            // userShape6
            // 
            userShape6.Alignment = System.Drawing.StringAlignment.Near;
            userShape6.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            userShape6.BorderCorner = 0;
            userShape6.CustomObject = null;
            userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape6.Location = new System.Drawing.Point(597, 0);
            userShape6.Name = "userShape6";
            userShape6.Padding = new Padding(6, 0, 0, 0);
            userShape6.Shape = UserShape.ShapeType.Label;
            userShape6.Size = new System.Drawing.Size(130, 16);
            userShape6.TabIndex = 13;
            userShape6.Text = "Energy";
            userShape6.UseGraphicPath = true;
            // 
            // userShape4
            // 
            userShape4.Alignment = System.Drawing.StringAlignment.Near;
            userShape4.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            userShape4.BorderCorner = 0;
            userShape4.CustomObject = null;
            userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape4.Location = new System.Drawing.Point(472, 0);
            userShape4.Name = "userShape4";
            userShape4.Padding = new Padding(6, 0, 0, 0);
            userShape4.Shape = UserShape.ShapeType.Label;
            userShape4.Size = new System.Drawing.Size(115, 16);
            userShape4.TabIndex = 11;
            userShape4.Text = "Power";
            userShape4.UseGraphicPath = true;
            // 
            // userShape1
            // 
            userShape1.Alignment = System.Drawing.StringAlignment.Near;
            userShape1.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape1.Location = new System.Drawing.Point(347, 0);
            userShape1.Name = "userShape1";
            userShape1.Padding = new Padding(6, 0, 0, 0);
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new System.Drawing.Size(115, 16);
            userShape1.TabIndex = 9;
            userShape1.Text = "Current";
            userShape1.UseGraphicPath = true;
            // 
            // usbE
            // 
            usbE.Alignment = System.Drawing.StringAlignment.Far;
            usbE.Alignment1st = System.Drawing.StringAlignment.Near;
            usbE.Alignment2nd = System.Drawing.StringAlignment.Near;
            usbE.Alignment3rd = System.Drawing.StringAlignment.Far;
            usbE.Area = new System.Drawing.Rectangle(2, 0, 101, 24);
            usbE.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            usbE.Area3rd = new System.Drawing.Rectangle(103, 0, 25, 24);
            usbE.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usbE.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            usbE.BorderPadding = new Padding(0);
            usbE.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usbE.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usbE.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            usbE.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            usbE.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            usbE.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            usbE.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbE.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbE.Location = new System.Drawing.Point(597, 16);
            usbE.Margin = new Padding(0);
            usbE.Name = "usbE";
            usbE.Size = new System.Drawing.Size(130, 24);
            usbE.TabIndex = 14;
            usbE.TabStop = false;
            usbE.Text = "000000000";
            usbE.Text1st = null;
            usbE.Text2nd = "REC";
            usbE.Text3rd = "kWh";
            usbE.UseGraphicPath = true;
            usbE.UseGraphicPath1st = true;
            // 
            // usbI
            // 
            usbI.Alignment = System.Drawing.StringAlignment.Far;
            usbI.Alignment1st = System.Drawing.StringAlignment.Near;
            usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
            usbI.Alignment3rd = System.Drawing.StringAlignment.Far;
            usbI.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            usbI.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            usbI.Area3rd = new System.Drawing.Rectangle(93, 0, 20, 24);
            usbI.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usbI.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            usbI.BorderPadding = new Padding(0);
            usbI.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            usbI.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usbI.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            usbI.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            usbI.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            usbI.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            usbI.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbI.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbI.Location = new System.Drawing.Point(347, 16);
            usbI.Margin = new Padding(0);
            usbI.Name = "usbI";
            usbI.Size = new System.Drawing.Size(115, 24);
            usbI.TabIndex = 10;
            usbI.TabStop = false;
            usbI.Text = "0.000";
            usbI.Text1st = null;
            usbI.Text2nd = "ㅡ";
            usbI.Text3rd = "A";
            usbI.UseGraphicPath = true;
            usbI.UseGraphicPath1st = true;
            // 
            // usbP
            // 
            usbP.Alignment = System.Drawing.StringAlignment.Far;
            usbP.Alignment1st = System.Drawing.StringAlignment.Near;
            usbP.Alignment2nd = System.Drawing.StringAlignment.Near;
            usbP.Alignment3rd = System.Drawing.StringAlignment.Far;
            usbP.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            usbP.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            usbP.Area3rd = new System.Drawing.Rectangle(93, 0, 20, 24);
            usbP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usbP.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            usbP.BorderPadding = new Padding(0);
            usbP.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            usbP.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usbP.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            usbP.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            usbP.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            usbP.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            usbP.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbP.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbP.Location = new System.Drawing.Point(472, 16);
            usbP.Margin = new Padding(0);
            usbP.Name = "usbP";
            usbP.Size = new System.Drawing.Size(115, 24);
            usbP.TabIndex = 12;
            usbP.TabStop = false;
            usbP.Text = "0.000";
            usbP.Text1st = null;
            usbP.Text2nd = "ㅡ";
            usbP.Text3rd = "W";
            usbP.UseGraphicPath = true;
            usbP.UseGraphicPath1st = true;
            // 
            // usbV
            // 
            usbV.Alignment = System.Drawing.StringAlignment.Far;
            usbV.Alignment1st = System.Drawing.StringAlignment.Near;
            usbV.Alignment2nd = System.Drawing.StringAlignment.Near;
            usbV.Alignment3rd = System.Drawing.StringAlignment.Far;
            usbV.Area = new System.Drawing.Rectangle(2, 0, 91, 24);
            usbV.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            usbV.Area3rd = new System.Drawing.Rectangle(93, 0, 20, 24);
            usbV.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usbV.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            usbV.BorderPadding = new Padding(0);
            usbV.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            usbV.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usbV.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            usbV.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            usbV.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            usbV.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            usbV.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbV.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            usbV.Location = new System.Drawing.Point(222, 16);
            usbV.Margin = new Padding(0);
            usbV.Name = "usbV";
            usbV.Size = new System.Drawing.Size(115, 24);
            usbV.TabIndex = 3;
            usbV.TabStop = false;
            usbV.Text = "0.000";
            usbV.Text1st = null;
            usbV.Text2nd = "ㅡ";
            usbV.Text3rd = "V";
            usbV.UseGraphicPath = true;
            usbV.UseGraphicPath1st = true;
            // 
            // ubCloseAlter
            // 
            ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new System.Drawing.Point(750, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            ubCloseAlter.TabIndex = 7;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += ubCloseAlter_Click;
            // 
            // ubMaximize
            // 
            ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMaximize.BorderCorner = 0;
            ubMaximize.BorderWidth = 0;
            ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new System.Drawing.Point(733, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new System.Drawing.Point(1, 0);
            ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new System.Drawing.Size(16, 16);
            ubMaximize.TabIndex = 6;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += ubMaximize_Click;
            // 
            // userShape3
            // 
            userShape3.Alignment = System.Drawing.StringAlignment.Near;
            userShape3.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            userShape3.BorderCorner = 0;
            userShape3.CustomObject = null;
            userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userShape3.Location = new System.Drawing.Point(222, 0);
            userShape3.Name = "userShape3";
            userShape3.Padding = new Padding(6, 0, 0, 0);
            userShape3.Shape = UserShape.ShapeType.Label;
            userShape3.Size = new System.Drawing.Size(115, 16);
            userShape3.TabIndex = 1;
            userShape3.Text = "Voltage";
            userShape3.UseGraphicPath = true;
            // 
            // MeasSubview
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasSubview";
            Padding = new Padding(1);
            Size = new System.Drawing.Size(774, 154);
            pMain.ResumeLayout(false);
            userGroupPanel1.ResumeLayout(false);
            usTitleVLN.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
