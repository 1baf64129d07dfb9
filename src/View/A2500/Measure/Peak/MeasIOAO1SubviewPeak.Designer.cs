namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasIOAO1SubviewPeak
    {
        /// <summary> 
        /// 必需的設計師變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleAO1Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulA06Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA05Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA04Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA03Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA02Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA01Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleAO1Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulA04Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA06Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA05Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA03Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA02Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulA01Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAO1Min.SuspendLayout();
            this.usTitleAO1Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleAO1Min);
            this.pMain.Controls.Add(this.usTitleAO1Max);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 279);
            this.pMain.TabIndex = 1;
            // 
            // usTitleAO1Min
            // 
            this.usTitleAO1Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO1Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleAO1Min.Controls.Add(this.ulA06Min);
            this.usTitleAO1Min.Controls.Add(this.ulA05Min);
            this.usTitleAO1Min.Controls.Add(this.ulA04Min);
            this.usTitleAO1Min.Controls.Add(this.ulHeader3);
            this.usTitleAO1Min.Controls.Add(this.ulA03Min);
            this.usTitleAO1Min.Controls.Add(this.ulA02Min);
            this.usTitleAO1Min.Controls.Add(this.ulA01Min);
            this.usTitleAO1Min.Controls.Add(this.ulHeader4);
            this.usTitleAO1Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAO1Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleAO1Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO1Min.Location = new System.Drawing.Point(238, 30);
            this.usTitleAO1Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAO1Min.Name = "usTitleAO1Min";
            this.usTitleAO1Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAO1Min.Size = new System.Drawing.Size(218, 239);
            this.usTitleAO1Min.TabIndex = 4;
            this.usTitleAO1Min.Title = "Analog Output Min";
            // 
            // ulA06Min
            // 
            this.ulA06Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA06Min.AllowNarrowSetWidth = true;
            this.ulA06Min.BackColor = System.Drawing.Color.White;
            this.ulA06Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulA06Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulA06Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulA06Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06Min.ColCount = 2;
            this.ulA06Min.ColHeaderWidth = 43;
            this.ulA06Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA06Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA06Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA06Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA06Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA06Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA06Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA06Min.Location = new System.Drawing.Point(9, 203);
            this.ulA06Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulA06Min.MaxRatio = 0.9F;
            this.ulA06Min.Name = "ulA06Min";
            this.ulA06Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA06Min.PortionDistance = 0F;
            this.ulA06Min.Size = new System.Drawing.Size(200, 30);
            this.ulA06Min.TabIndex = 9;
            this.ulA06Min.Text = "AO.6";
            this.ulA06Min.Text1 = "";
            this.ulA06Min.Text2 = "";
            this.ulA06Min.Text3 = "";
            this.ulA06Min.Text4 = "";
            this.ulA06Min.Text5 = null;
            this.ulA06Min.TextUnder1 = null;
            this.ulA06Min.TextUnder2 = null;
            this.ulA06Min.TextUnder3 = null;
            this.ulA06Min.TextUnder4 = null;
            this.ulA06Min.TextUnder5 = null;
            // 
            // ulA05Min
            // 
            this.ulA05Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA05Min.AllowNarrowSetWidth = true;
            this.ulA05Min.BackColor = System.Drawing.Color.White;
            this.ulA05Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulA05Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulA05Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulA05Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05Min.ColCount = 2;
            this.ulA05Min.ColHeaderWidth = 43;
            this.ulA05Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA05Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA05Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA05Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA05Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA05Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA05Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA05Min.Location = new System.Drawing.Point(9, 173);
            this.ulA05Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulA05Min.MaxRatio = 0.9F;
            this.ulA05Min.Name = "ulA05Min";
            this.ulA05Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA05Min.PortionDistance = 0F;
            this.ulA05Min.Size = new System.Drawing.Size(200, 30);
            this.ulA05Min.TabIndex = 8;
            this.ulA05Min.Text = "AO.5";
            this.ulA05Min.Text1 = "";
            this.ulA05Min.Text2 = "";
            this.ulA05Min.Text3 = "";
            this.ulA05Min.Text4 = "";
            this.ulA05Min.Text5 = null;
            this.ulA05Min.TextUnder1 = null;
            this.ulA05Min.TextUnder2 = null;
            this.ulA05Min.TextUnder3 = null;
            this.ulA05Min.TextUnder4 = null;
            this.ulA05Min.TextUnder5 = null;
            // 
            // ulA04Min
            // 
            this.ulA04Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA04Min.AllowNarrowSetWidth = true;
            this.ulA04Min.BackColor = System.Drawing.Color.White;
            this.ulA04Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulA04Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulA04Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulA04Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04Min.ColCount = 2;
            this.ulA04Min.ColHeaderWidth = 43;
            this.ulA04Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA04Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA04Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA04Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA04Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA04Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA04Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA04Min.Location = new System.Drawing.Point(9, 143);
            this.ulA04Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulA04Min.MaxRatio = 0.9F;
            this.ulA04Min.Name = "ulA04Min";
            this.ulA04Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA04Min.PortionDistance = 0F;
            this.ulA04Min.Size = new System.Drawing.Size(200, 30);
            this.ulA04Min.TabIndex = 7;
            this.ulA04Min.Text = "AO.4";
            this.ulA04Min.Text1 = "";
            this.ulA04Min.Text2 = "";
            this.ulA04Min.Text3 = "";
            this.ulA04Min.Text4 = "";
            this.ulA04Min.Text5 = null;
            this.ulA04Min.TextUnder1 = null;
            this.ulA04Min.TextUnder2 = null;
            this.ulA04Min.TextUnder3 = null;
            this.ulA04Min.TextUnder4 = null;
            this.ulA04Min.TextUnder5 = null;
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
            this.ulHeader3.ColHeaderWidth = 43;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.Size = new System.Drawing.Size(200, 10);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "User Scaled";
            this.ulHeader3.Text2 = "Current";
            this.ulHeader3.Text3 = "Out of Range";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulA03Min
            // 
            this.ulA03Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA03Min.AllowNarrowSetWidth = true;
            this.ulA03Min.BackColor = System.Drawing.Color.White;
            this.ulA03Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulA03Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulA03Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulA03Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03Min.ColCount = 2;
            this.ulA03Min.ColHeaderWidth = 43;
            this.ulA03Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA03Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA03Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA03Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA03Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA03Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA03Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA03Min.Location = new System.Drawing.Point(9, 113);
            this.ulA03Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulA03Min.MaxRatio = 0.9F;
            this.ulA03Min.Name = "ulA03Min";
            this.ulA03Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA03Min.PortionDistance = 0F;
            this.ulA03Min.Size = new System.Drawing.Size(200, 30);
            this.ulA03Min.TabIndex = 4;
            this.ulA03Min.Text = "AO.3";
            this.ulA03Min.Text1 = "";
            this.ulA03Min.Text2 = "";
            this.ulA03Min.Text3 = "";
            this.ulA03Min.Text4 = "";
            this.ulA03Min.Text5 = null;
            this.ulA03Min.TextUnder1 = null;
            this.ulA03Min.TextUnder2 = null;
            this.ulA03Min.TextUnder3 = null;
            this.ulA03Min.TextUnder4 = null;
            this.ulA03Min.TextUnder5 = null;
            // 
            // ulA02Min
            // 
            this.ulA02Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA02Min.AllowNarrowSetWidth = true;
            this.ulA02Min.BackColor = System.Drawing.Color.White;
            this.ulA02Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulA02Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulA02Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulA02Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02Min.ColCount = 2;
            this.ulA02Min.ColHeaderWidth = 43;
            this.ulA02Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA02Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA02Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA02Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA02Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA02Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA02Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA02Min.Location = new System.Drawing.Point(9, 83);
            this.ulA02Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulA02Min.MaxRatio = 0.9F;
            this.ulA02Min.Name = "ulA02Min";
            this.ulA02Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA02Min.PortionDistance = 0F;
            this.ulA02Min.Size = new System.Drawing.Size(200, 30);
            this.ulA02Min.TabIndex = 3;
            this.ulA02Min.Text = "AO.2";
            this.ulA02Min.Text1 = "";
            this.ulA02Min.Text2 = "";
            this.ulA02Min.Text3 = "";
            this.ulA02Min.Text4 = "";
            this.ulA02Min.Text5 = null;
            this.ulA02Min.TextUnder1 = null;
            this.ulA02Min.TextUnder2 = null;
            this.ulA02Min.TextUnder3 = null;
            this.ulA02Min.TextUnder4 = null;
            this.ulA02Min.TextUnder5 = null;
            // 
            // ulA01Min
            // 
            this.ulA01Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA01Min.AllowNarrowSetWidth = true;
            this.ulA01Min.BackColor = System.Drawing.Color.White;
            this.ulA01Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulA01Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulA01Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulA01Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01Min.ColCount = 2;
            this.ulA01Min.ColHeaderWidth = 43;
            this.ulA01Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA01Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA01Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA01Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA01Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA01Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA01Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA01Min.Location = new System.Drawing.Point(9, 53);
            this.ulA01Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulA01Min.MaxRatio = 0.9F;
            this.ulA01Min.Name = "ulA01Min";
            this.ulA01Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA01Min.PortionDistance = 0F;
            this.ulA01Min.Size = new System.Drawing.Size(200, 30);
            this.ulA01Min.TabIndex = 2;
            this.ulA01Min.Text = "AO.1";
            this.ulA01Min.Text1 = "";
            this.ulA01Min.Text2 = "";
            this.ulA01Min.Text3 = "";
            this.ulA01Min.Text4 = "";
            this.ulA01Min.Text5 = null;
            this.ulA01Min.TextUnder1 = null;
            this.ulA01Min.TextUnder2 = null;
            this.ulA01Min.TextUnder3 = null;
            this.ulA01Min.TextUnder4 = null;
            this.ulA01Min.TextUnder5 = null;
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
            this.ulHeader4.ColHeaderWidth = 43;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(9, 43);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.Size = new System.Drawing.Size(200, 10);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "Value";
            this.ulHeader4.Text2 = "[mA]";
            this.ulHeader4.Text3 = "Error";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // usTitleAO1Max
            // 
            this.usTitleAO1Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO1Max.Controls.Add(this.ulA04Max);
            this.usTitleAO1Max.Controls.Add(this.ulA06Max);
            this.usTitleAO1Max.Controls.Add(this.ulA05Max);
            this.usTitleAO1Max.Controls.Add(this.ulA03Max);
            this.usTitleAO1Max.Controls.Add(this.ulA02Max);
            this.usTitleAO1Max.Controls.Add(this.ulA01Max);
            this.usTitleAO1Max.Controls.Add(this.ulHeader1);
            this.usTitleAO1Max.Controls.Add(this.ulHeader2);
            this.usTitleAO1Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAO1Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO1Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleAO1Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAO1Max.Name = "usTitleAO1Max";
            this.usTitleAO1Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAO1Max.Size = new System.Drawing.Size(218, 239);
            this.usTitleAO1Max.TabIndex = 3;
            this.usTitleAO1Max.Title = "Analog Output Max";
            // 
            // ulA04Max
            // 
            this.ulA04Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA04Max.AllowNarrowSetWidth = true;
            this.ulA04Max.BackColor = System.Drawing.Color.White;
            this.ulA04Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulA04Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulA04Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulA04Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04Max.ColCount = 2;
            this.ulA04Max.ColHeaderWidth = 43;
            this.ulA04Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA04Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA04Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA04Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA04Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA04Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA04Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA04Max.Location = new System.Drawing.Point(9, 143);
            this.ulA04Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulA04Max.MaxRatio = 0.9F;
            this.ulA04Max.Name = "ulA04Max";
            this.ulA04Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA04Max.PortionDistance = 0F;
            this.ulA04Max.Size = new System.Drawing.Size(200, 30);
            this.ulA04Max.TabIndex = 7;
            this.ulA04Max.Text = "AO.4";
            this.ulA04Max.Text1 = "";
            this.ulA04Max.Text2 = "";
            this.ulA04Max.Text3 = "";
            this.ulA04Max.Text4 = "";
            this.ulA04Max.Text5 = null;
            this.ulA04Max.TextUnder1 = null;
            this.ulA04Max.TextUnder2 = null;
            this.ulA04Max.TextUnder3 = null;
            this.ulA04Max.TextUnder4 = null;
            this.ulA04Max.TextUnder5 = null;
            // 
            // ulA06Max
            // 
            this.ulA06Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA06Max.AllowNarrowSetWidth = true;
            this.ulA06Max.BackColor = System.Drawing.Color.White;
            this.ulA06Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulA06Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulA06Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulA06Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06Max.ColCount = 2;
            this.ulA06Max.ColHeaderWidth = 43;
            this.ulA06Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA06Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA06Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA06Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA06Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA06Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA06Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA06Max.Location = new System.Drawing.Point(9, 203);
            this.ulA06Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulA06Max.MaxRatio = 0.9F;
            this.ulA06Max.Name = "ulA06Max";
            this.ulA06Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA06Max.PortionDistance = 0F;
            this.ulA06Max.Size = new System.Drawing.Size(200, 30);
            this.ulA06Max.TabIndex = 9;
            this.ulA06Max.Text = "AO.6";
            this.ulA06Max.Text1 = "";
            this.ulA06Max.Text2 = "";
            this.ulA06Max.Text3 = "";
            this.ulA06Max.Text4 = "";
            this.ulA06Max.Text5 = null;
            this.ulA06Max.TextUnder1 = null;
            this.ulA06Max.TextUnder2 = null;
            this.ulA06Max.TextUnder3 = null;
            this.ulA06Max.TextUnder4 = null;
            this.ulA06Max.TextUnder5 = null;
            // 
            // ulA05Max
            // 
            this.ulA05Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA05Max.AllowNarrowSetWidth = true;
            this.ulA05Max.BackColor = System.Drawing.Color.White;
            this.ulA05Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulA05Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulA05Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulA05Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05Max.ColCount = 2;
            this.ulA05Max.ColHeaderWidth = 43;
            this.ulA05Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA05Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA05Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA05Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA05Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA05Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA05Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA05Max.Location = new System.Drawing.Point(9, 173);
            this.ulA05Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulA05Max.MaxRatio = 0.9F;
            this.ulA05Max.Name = "ulA05Max";
            this.ulA05Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA05Max.PortionDistance = 0F;
            this.ulA05Max.Size = new System.Drawing.Size(200, 30);
            this.ulA05Max.TabIndex = 8;
            this.ulA05Max.Text = "AO.5";
            this.ulA05Max.Text1 = "";
            this.ulA05Max.Text2 = "";
            this.ulA05Max.Text3 = "";
            this.ulA05Max.Text4 = "";
            this.ulA05Max.Text5 = null;
            this.ulA05Max.TextUnder1 = null;
            this.ulA05Max.TextUnder2 = null;
            this.ulA05Max.TextUnder3 = null;
            this.ulA05Max.TextUnder4 = null;
            this.ulA05Max.TextUnder5 = null;
            // 
            // ulA03Max
            // 
            this.ulA03Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA03Max.AllowNarrowSetWidth = true;
            this.ulA03Max.BackColor = System.Drawing.Color.White;
            this.ulA03Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulA03Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulA03Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulA03Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03Max.ColCount = 2;
            this.ulA03Max.ColHeaderWidth = 43;
            this.ulA03Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA03Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA03Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA03Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA03Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA03Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA03Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA03Max.Location = new System.Drawing.Point(9, 113);
            this.ulA03Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulA03Max.MaxRatio = 0.9F;
            this.ulA03Max.Name = "ulA03Max";
            this.ulA03Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA03Max.PortionDistance = 0F;
            this.ulA03Max.Size = new System.Drawing.Size(200, 30);
            this.ulA03Max.TabIndex = 4;
            this.ulA03Max.Text = "AO.3";
            this.ulA03Max.Text1 = "";
            this.ulA03Max.Text2 = "";
            this.ulA03Max.Text3 = "";
            this.ulA03Max.Text4 = "";
            this.ulA03Max.Text5 = null;
            this.ulA03Max.TextUnder1 = null;
            this.ulA03Max.TextUnder2 = null;
            this.ulA03Max.TextUnder3 = null;
            this.ulA03Max.TextUnder4 = null;
            this.ulA03Max.TextUnder5 = null;
            // 
            // ulA02Max
            // 
            this.ulA02Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA02Max.AllowNarrowSetWidth = true;
            this.ulA02Max.BackColor = System.Drawing.Color.White;
            this.ulA02Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulA02Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulA02Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulA02Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02Max.ColCount = 2;
            this.ulA02Max.ColHeaderWidth = 43;
            this.ulA02Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA02Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA02Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA02Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA02Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA02Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA02Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA02Max.Location = new System.Drawing.Point(9, 83);
            this.ulA02Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulA02Max.MaxRatio = 0.9F;
            this.ulA02Max.Name = "ulA02Max";
            this.ulA02Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA02Max.PortionDistance = 0F;
            this.ulA02Max.Size = new System.Drawing.Size(200, 30);
            this.ulA02Max.TabIndex = 3;
            this.ulA02Max.Text = "AO.2";
            this.ulA02Max.Text1 = "";
            this.ulA02Max.Text2 = "";
            this.ulA02Max.Text3 = "";
            this.ulA02Max.Text4 = "";
            this.ulA02Max.Text5 = null;
            this.ulA02Max.TextUnder1 = null;
            this.ulA02Max.TextUnder2 = null;
            this.ulA02Max.TextUnder3 = null;
            this.ulA02Max.TextUnder4 = null;
            this.ulA02Max.TextUnder5 = null;
            // 
            // ulA01Max
            // 
            this.ulA01Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA01Max.AllowNarrowSetWidth = true;
            this.ulA01Max.BackColor = System.Drawing.Color.White;
            this.ulA01Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulA01Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulA01Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulA01Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01Max.ColCount = 2;
            this.ulA01Max.ColHeaderWidth = 43;
            this.ulA01Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA01Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulA01Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA01Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA01Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA01Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA01Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA01Max.Location = new System.Drawing.Point(9, 53);
            this.ulA01Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulA01Max.MaxRatio = 0.9F;
            this.ulA01Max.Name = "ulA01Max";
            this.ulA01Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA01Max.PortionDistance = 0F;
            this.ulA01Max.Size = new System.Drawing.Size(200, 30);
            this.ulA01Max.TabIndex = 2;
            this.ulA01Max.Text = "AO.1";
            this.ulA01Max.Text1 = "";
            this.ulA01Max.Text2 = "";
            this.ulA01Max.Text3 = "";
            this.ulA01Max.Text4 = "";
            this.ulA01Max.Text5 = null;
            this.ulA01Max.TextUnder1 = null;
            this.ulA01Max.TextUnder2 = null;
            this.ulA01Max.TextUnder3 = null;
            this.ulA01Max.TextUnder4 = null;
            this.ulA01Max.TextUnder5 = null;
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
            this.ulHeader1.ColCount = 2;
            this.ulHeader1.ColHeaderWidth = 43;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new System.Drawing.Size(200, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "User Scaled";
            this.ulHeader1.Text2 = "Current";
            this.ulHeader1.Text3 = "Out of Range";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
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
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 43;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 43);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new System.Drawing.Size(200, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "Value";
            this.ulHeader2.Text2 = "[mA]";
            this.ulHeader2.Text3 = "Error";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(900, 6);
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
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(883, 6);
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
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2550IO-AO1";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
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
            this.pSummary.Size = new System.Drawing.Size(922, 40);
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
            this.ubCloseAlter.Location = new System.Drawing.Point(900, 6);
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
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(883, 6);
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
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(303, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2550IO-AO1";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasIOAO1SubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasIOAO1SubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 321);
            this.pMain.ResumeLayout(false);
            this.usTitleAO1Min.ResumeLayout(false);
            this.usTitleAO1Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private Presentation.UserGroupPanel usTitleAO1Max;
        private Presentation.UserLabelQuintuple ulHeader1;
        private Presentation.UserLabelQuintuple ulHeader2;
        private Presentation.UserLabelQuintupleMulti ulA01Max;
        private Presentation.UserGroupPanel usTitleAO1Min;
        private Presentation.UserLabelQuintupleMulti ulA06Min;
        private Presentation.UserLabelQuintupleMulti ulA05Min;
        private Presentation.UserLabelQuintupleMulti ulA04Min;
        private Presentation.UserLabelQuintuple ulHeader3;
        private Presentation.UserLabelQuintupleMulti ulA03Min;
        private Presentation.UserLabelQuintupleMulti ulA02Min;
        private Presentation.UserLabelQuintupleMulti ulA01Min;
        private Presentation.UserLabelQuintuple ulHeader4;
        private Presentation.UserLabelQuintupleMulti ulA04Max;
        private Presentation.UserLabelQuintupleMulti ulA06Max;
        private Presentation.UserLabelQuintupleMulti ulA05Max;
        private Presentation.UserLabelQuintupleMulti ulA03Max;
        private Presentation.UserLabelQuintupleMulti ulA02Max;
    }
}
