using System.Windows.Forms;
using LanvoNix.View.A3700N;
using LanvoNix.Presentation;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoNix.View.A3700N.Measure.Peak
{
	partial class MeasModuleAISubviewPeak : UserControl
	{
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleAI_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulInput2_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulUserScale2_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulInput_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulUserScale_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleAI_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulInput2_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulInput_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulUserScale_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulUserScale2_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAI_Min.SuspendLayout();
            this.usTitleAI_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleAI_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleAI_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 150);
            this.pMain.TabIndex = 1;
            // 
            // usTitleAI_Min
            // 
            this.usTitleAI_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleAI_Min.Controls.Add(this.ulInput2_Min);
            this.usTitleAI_Min.Controls.Add(this.ulUserScale2_Min);
            this.usTitleAI_Min.Controls.Add(this.ulInput_Min);
            this.usTitleAI_Min.Controls.Add(this.ulHeader4);
            this.usTitleAI_Min.Controls.Add(this.ulUserScale_Min);
            this.usTitleAI_Min.Controls.Add(this.ulHeader3);
            this.usTitleAI_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAI_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleAI_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI_Min.Location = new System.Drawing.Point(498, 30);
            this.usTitleAI_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAI_Min.Name = "usTitleAI_Min";
            this.usTitleAI_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAI_Min.Size = new System.Drawing.Size(478, 110);
            this.usTitleAI_Min.TabIndex = 4;
            this.usTitleAI_Min.Title = "AI Channel Min";
            // 
            // ulInput2_Min
            // 
            this.ulInput2_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulInput2_Min.AllowNarrowSetWidth = true;
            this.ulInput2_Min.BackColor = System.Drawing.Color.White;
            this.ulInput2_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulInput2_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulInput2_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulInput2_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulInput2_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulInput2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulInput2_Min.ColCount = 2;
            this.ulInput2_Min.ColHeaderWidth = 0;
            this.ulInput2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulInput2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulInput2_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulInput2_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulInput2_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulInput2_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulInput2_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulInput2_Min.Location = new System.Drawing.Point(357, 74);
            this.ulInput2_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulInput2_Min.MaxRatio = 0.9F;
            this.ulInput2_Min.Name = "ulInput2_Min";
            this.ulInput2_Min.PortionDistance = 0F;
            this.ulInput2_Min.Size = new System.Drawing.Size(112, 27);
            this.ulInput2_Min.TabIndex = 5;
            this.ulInput2_Min.Text = "User Scaled Value";
            this.ulInput2_Min.Text1 = "";
            this.ulInput2_Min.Text2 = "";
            this.ulInput2_Min.Text3 = "";
            this.ulInput2_Min.Text4 = "";
            this.ulInput2_Min.Text5 = null;
            this.ulInput2_Min.TextUnder1 = null;
            this.ulInput2_Min.TextUnder2 = null;
            this.ulInput2_Min.TextUnder3 = null;
            this.ulInput2_Min.TextUnder4 = null;
            this.ulInput2_Min.TextUnder5 = null;
            // 
            // ulUserScale2_Min
            // 
            this.ulUserScale2_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulUserScale2_Min.AllowNarrowSetWidth = true;
            this.ulUserScale2_Min.BackColor = System.Drawing.Color.White;
            this.ulUserScale2_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale2_Min.ColCount = 2;
            this.ulUserScale2_Min.ColHeaderWidth = 0;
            this.ulUserScale2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulUserScale2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulUserScale2_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulUserScale2_Min.Location = new System.Drawing.Point(357, 44);
            this.ulUserScale2_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulUserScale2_Min.MaxRatio = 0.9F;
            this.ulUserScale2_Min.Name = "ulUserScale2_Min";
            this.ulUserScale2_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulUserScale2_Min.PortionDistance = 0F;
            this.ulUserScale2_Min.Size = new System.Drawing.Size(112, 30);
            this.ulUserScale2_Min.TabIndex = 3;
            this.ulUserScale2_Min.Text = "User Scaled Value";
            this.ulUserScale2_Min.Text1 = "";
            this.ulUserScale2_Min.Text2 = "";
            this.ulUserScale2_Min.Text3 = "";
            this.ulUserScale2_Min.Text4 = "";
            this.ulUserScale2_Min.Text5 = null;
            this.ulUserScale2_Min.TextUnder1 = null;
            this.ulUserScale2_Min.TextUnder2 = null;
            this.ulUserScale2_Min.TextUnder3 = null;
            this.ulUserScale2_Min.TextUnder4 = null;
            this.ulUserScale2_Min.TextUnder5 = null;
            // 
            // ulInput_Min
            // 
            this.ulInput_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulInput_Min.AllowNarrowSetWidth = true;
            this.ulInput_Min.BackColor = System.Drawing.Color.White;
            this.ulInput_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulInput_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulInput_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulInput_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulInput_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulInput_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulInput_Min.ColCount = 4;
            this.ulInput_Min.ColHeaderWidth = 112;
            this.ulInput_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulInput_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulInput_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulInput_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulInput_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulInput_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulInput_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulInput_Min.Location = new System.Drawing.Point(9, 74);
            this.ulInput_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulInput_Min.MaxRatio = 0.9F;
            this.ulInput_Min.Name = "ulInput_Min";
            this.ulInput_Min.PortionDistance = 0F;
            this.ulInput_Min.Size = new System.Drawing.Size(338, 27);
            this.ulInput_Min.TabIndex = 4;
            this.ulInput_Min.Text = "Current Input [mA]";
            this.ulInput_Min.Text1 = "";
            this.ulInput_Min.Text2 = "";
            this.ulInput_Min.Text3 = "";
            this.ulInput_Min.Text4 = "";
            this.ulInput_Min.Text5 = null;
            this.ulInput_Min.TextUnder1 = null;
            this.ulInput_Min.TextUnder2 = null;
            this.ulInput_Min.TextUnder3 = null;
            this.ulInput_Min.TextUnder4 = null;
            this.ulInput_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.ColHeaderWidth = 0;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(357, 33);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new System.Drawing.Size(112, 11);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "AI 5";
            this.ulHeader4.Text2 = "AI 6";
            this.ulHeader4.Text3 = "AI 7";
            this.ulHeader4.Text4 = "AI 8";
            this.ulHeader4.Text5 = "";
            // 
            // ulUserScale_Min
            // 
            this.ulUserScale_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulUserScale_Min.AllowNarrowSetWidth = true;
            this.ulUserScale_Min.BackColor = System.Drawing.Color.White;
            this.ulUserScale_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale_Min.ColCount = 4;
            this.ulUserScale_Min.ColHeaderWidth = 112;
            this.ulUserScale_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulUserScale_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulUserScale_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.Location = new System.Drawing.Point(9, 44);
            this.ulUserScale_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulUserScale_Min.MaxRatio = 0.9F;
            this.ulUserScale_Min.Name = "ulUserScale_Min";
            this.ulUserScale_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulUserScale_Min.PortionDistance = 0F;
            this.ulUserScale_Min.Size = new System.Drawing.Size(338, 30);
            this.ulUserScale_Min.TabIndex = 2;
            this.ulUserScale_Min.Text = "User Scaled Value";
            this.ulUserScale_Min.Text1 = "";
            this.ulUserScale_Min.Text2 = "";
            this.ulUserScale_Min.Text3 = "";
            this.ulUserScale_Min.Text4 = "";
            this.ulUserScale_Min.Text5 = null;
            this.ulUserScale_Min.TextUnder1 = null;
            this.ulUserScale_Min.TextUnder2 = null;
            this.ulUserScale_Min.TextUnder3 = null;
            this.ulUserScale_Min.TextUnder4 = null;
            this.ulUserScale_Min.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 112;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(338, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "AI 1";
            this.ulHeader3.Text2 = "AI 2";
            this.ulHeader3.Text3 = "AI 3";
            this.ulHeader3.Text4 = "AI 4";
            this.ulHeader3.Text5 = "";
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
            this.usTopMax.Text = "[00] Accura 3700-AI";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleAI_Max
            // 
            this.usTitleAI_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI_Max.Controls.Add(this.ulInput2_Max);
            this.usTitleAI_Max.Controls.Add(this.ulHeader2);
            this.usTitleAI_Max.Controls.Add(this.ulInput_Max);
            this.usTitleAI_Max.Controls.Add(this.ulUserScale_Max);
            this.usTitleAI_Max.Controls.Add(this.ulUserScale2_Max);
            this.usTitleAI_Max.Controls.Add(this.ulHeader1);
            this.usTitleAI_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAI_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleAI_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAI_Max.Name = "usTitleAI_Max";
            this.usTitleAI_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAI_Max.Size = new System.Drawing.Size(478, 110);
            this.usTitleAI_Max.TabIndex = 3;
            this.usTitleAI_Max.Title = "AI Channel Max";
            // 
            // ulInput2_Max
            // 
            this.ulInput2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulInput2_Max.AllowNarrowSetWidth = true;
            this.ulInput2_Max.BackColor = System.Drawing.Color.White;
            this.ulInput2_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulInput2_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulInput2_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulInput2_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulInput2_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulInput2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulInput2_Max.ColCount = 2;
            this.ulInput2_Max.ColHeaderWidth = 0;
            this.ulInput2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulInput2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulInput2_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulInput2_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulInput2_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulInput2_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulInput2_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulInput2_Max.Location = new System.Drawing.Point(357, 74);
            this.ulInput2_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulInput2_Max.MaxRatio = 0.9F;
            this.ulInput2_Max.Name = "ulInput2_Max";
            this.ulInput2_Max.PortionDistance = 0F;
            this.ulInput2_Max.Size = new System.Drawing.Size(112, 27);
            this.ulInput2_Max.TabIndex = 5;
            this.ulInput2_Max.Text = "User Scaled Value";
            this.ulInput2_Max.Text1 = "";
            this.ulInput2_Max.Text2 = "";
            this.ulInput2_Max.Text3 = "";
            this.ulInput2_Max.Text4 = "";
            this.ulInput2_Max.Text5 = null;
            this.ulInput2_Max.TextUnder1 = null;
            this.ulInput2_Max.TextUnder2 = null;
            this.ulInput2_Max.TextUnder3 = null;
            this.ulInput2_Max.TextUnder4 = null;
            this.ulInput2_Max.TextUnder5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(357, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(112, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "AI 5";
            this.ulHeader2.Text2 = "AI 6";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulInput_Max
            // 
            this.ulInput_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulInput_Max.AllowNarrowSetWidth = true;
            this.ulInput_Max.BackColor = System.Drawing.Color.White;
            this.ulInput_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulInput_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulInput_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulInput_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulInput_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulInput_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulInput_Max.ColCount = 4;
            this.ulInput_Max.ColHeaderWidth = 112;
            this.ulInput_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulInput_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulInput_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulInput_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulInput_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulInput_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulInput_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulInput_Max.Location = new System.Drawing.Point(9, 74);
            this.ulInput_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulInput_Max.MaxRatio = 0.9F;
            this.ulInput_Max.Name = "ulInput_Max";
            this.ulInput_Max.PortionDistance = 0F;
            this.ulInput_Max.Size = new System.Drawing.Size(338, 27);
            this.ulInput_Max.TabIndex = 4;
            this.ulInput_Max.Text = "Current Input [mA]";
            this.ulInput_Max.Text1 = "";
            this.ulInput_Max.Text2 = "";
            this.ulInput_Max.Text3 = "";
            this.ulInput_Max.Text4 = "";
            this.ulInput_Max.Text5 = null;
            this.ulInput_Max.TextUnder1 = null;
            this.ulInput_Max.TextUnder2 = null;
            this.ulInput_Max.TextUnder3 = null;
            this.ulInput_Max.TextUnder4 = null;
            this.ulInput_Max.TextUnder5 = null;
            // 
            // ulUserScale_Max
            // 
            this.ulUserScale_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulUserScale_Max.AllowNarrowSetWidth = true;
            this.ulUserScale_Max.BackColor = System.Drawing.Color.White;
            this.ulUserScale_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale_Max.ColCount = 4;
            this.ulUserScale_Max.ColHeaderWidth = 112;
            this.ulUserScale_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulUserScale_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulUserScale_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.Location = new System.Drawing.Point(9, 44);
            this.ulUserScale_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulUserScale_Max.MaxRatio = 0.9F;
            this.ulUserScale_Max.Name = "ulUserScale_Max";
            this.ulUserScale_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulUserScale_Max.PortionDistance = 0F;
            this.ulUserScale_Max.Size = new System.Drawing.Size(338, 30);
            this.ulUserScale_Max.TabIndex = 2;
            this.ulUserScale_Max.Text = "User Scaled Value";
            this.ulUserScale_Max.Text1 = "";
            this.ulUserScale_Max.Text2 = "";
            this.ulUserScale_Max.Text3 = "";
            this.ulUserScale_Max.Text4 = "";
            this.ulUserScale_Max.Text5 = null;
            this.ulUserScale_Max.TextUnder1 = null;
            this.ulUserScale_Max.TextUnder2 = null;
            this.ulUserScale_Max.TextUnder3 = null;
            this.ulUserScale_Max.TextUnder4 = null;
            this.ulUserScale_Max.TextUnder5 = null;
            // 
            // ulUserScale2_Max
            // 
            this.ulUserScale2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulUserScale2_Max.AllowNarrowSetWidth = true;
            this.ulUserScale2_Max.BackColor = System.Drawing.Color.White;
            this.ulUserScale2_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale2_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale2_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale2_Max.ColCount = 2;
            this.ulUserScale2_Max.ColHeaderWidth = 0;
            this.ulUserScale2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulUserScale2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulUserScale2_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulUserScale2_Max.Location = new System.Drawing.Point(357, 44);
            this.ulUserScale2_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulUserScale2_Max.MaxRatio = 0.9F;
            this.ulUserScale2_Max.Name = "ulUserScale2_Max";
            this.ulUserScale2_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulUserScale2_Max.PortionDistance = 0F;
            this.ulUserScale2_Max.Size = new System.Drawing.Size(112, 30);
            this.ulUserScale2_Max.TabIndex = 3;
            this.ulUserScale2_Max.Text = "User Scaled Value";
            this.ulUserScale2_Max.Text1 = "";
            this.ulUserScale2_Max.Text2 = "";
            this.ulUserScale2_Max.Text3 = "";
            this.ulUserScale2_Max.Text4 = "";
            this.ulUserScale2_Max.Text5 = null;
            this.ulUserScale2_Max.TextUnder1 = null;
            this.ulUserScale2_Max.TextUnder2 = null;
            this.ulUserScale2_Max.TextUnder3 = null;
            this.ulUserScale2_Max.TextUnder4 = null;
            this.ulUserScale2_Max.TextUnder5 = null;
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
            this.ulHeader1.ColCount = 4;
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
            this.ulHeader1.Size = new System.Drawing.Size(338, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "AI 1";
            this.ulHeader1.Text2 = "AI 2";
            this.ulHeader1.Text3 = "AI 3";
            this.ulHeader1.Text4 = "AI 4";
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
            this.usTopMin.Text = "[00] Accura 3700-AI";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleAISubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleAISubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 192);
            this.pMain.ResumeLayout(false);
            this.usTitleAI_Min.ResumeLayout(false);
            this.usTitleAI_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
        private Panel pMain;
        private UserGroupPanel usTitleAI_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintupleMulti ulInput_Max;
        private UserLabelQuintupleMulti ulUserScale_Max;
        private UserGroupPanel usTitleAI_Min;
        private UserLabelQuintupleMulti ulInput_Min;
        private UserLabelQuintupleMulti ulUserScale_Min;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintupleMulti ulUserScale2_Max;
        private UserLabelQuintupleMulti ulInput2_Max;
        private UserLabelQuintupleMulti ulInput2_Min;
        private UserLabelQuintupleMulti ulUserScale2_Min;
        private UserLabelQuintuple ulHeader4;
	}
}
