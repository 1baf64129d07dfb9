using System;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MeasIOAO1Subview : UserControl, IMeasSubview, IMeasStuff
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

        #region 구성 요소 디자이너에서 생성한 코드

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
            this.usTitleAI1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAI1.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleAI1);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 237);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.usTopMax.Text = "Accura 2500IO-AO1";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleAI1
            // 
            this.usTitleAI1.Alignment = System.Drawing.StringAlignment.Near;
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
            this.usTitleAI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleAI1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI1.Location = new System.Drawing.Point(10, 30);
            this.usTitleAI1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAI1.Name = "usTitleAI1";
            this.usTitleAI1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAI1.Size = new System.Drawing.Size(416, 197);
            this.usTitleAI1.TabIndex = 3;
            this.usTitleAI1.Title = "Analog Output";
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader5.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader5.ColCount = 2;
            this.ulHeader5.ColHeaderWidth = 0;
            this.ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.Location = new System.Drawing.Point(201, 33);
            this.ulHeader5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader5.Name = "ulHeader5";
            this.ulHeader5.Size = new System.Drawing.Size(135, 20);
            this.ulHeader5.TabIndex = 29;
            this.ulHeader5.Text1 = "AO Param";
            this.ulHeader5.Text2 = "Over State";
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
            this.ulDetail06.ColCount = 2;
            this.ulDetail06.ColHeaderWidth = 0;
            this.ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail06.Location = new System.Drawing.Point(201, 168);
            this.ulDetail06.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail06.MaxRatio = 0.9F;
            this.ulDetail06.Name = "ulDetail06";
            this.ulDetail06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail06.Size = new System.Drawing.Size(135, 23);
            this.ulDetail06.TabIndex = 36;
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
            this.ulDetail05.Location = new System.Drawing.Point(201, 145);
            this.ulDetail05.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail05.MaxRatio = 0.9F;
            this.ulDetail05.Name = "ulDetail05";
            this.ulDetail05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail05.Size = new System.Drawing.Size(135, 23);
            this.ulDetail05.TabIndex = 35;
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
            this.ulDetail04.Location = new System.Drawing.Point(201, 122);
            this.ulDetail04.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail04.MaxRatio = 0.9F;
            this.ulDetail04.Name = "ulDetail04";
            this.ulDetail04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail04.Size = new System.Drawing.Size(135, 23);
            this.ulDetail04.TabIndex = 34;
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
            this.ulDetail03.Location = new System.Drawing.Point(201, 99);
            this.ulDetail03.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail03.MaxRatio = 0.9F;
            this.ulDetail03.Name = "ulDetail03";
            this.ulDetail03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail03.Size = new System.Drawing.Size(135, 23);
            this.ulDetail03.TabIndex = 33;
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
            this.ulDetail02.Location = new System.Drawing.Point(201, 76);
            this.ulDetail02.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail02.MaxRatio = 0.9F;
            this.ulDetail02.Name = "ulDetail02";
            this.ulDetail02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail02.Size = new System.Drawing.Size(135, 23);
            this.ulDetail02.TabIndex = 32;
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
            this.ulDetail01.Location = new System.Drawing.Point(201, 53);
            this.ulDetail01.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail01.MaxRatio = 0.9F;
            this.ulDetail01.Name = "ulDetail01";
            this.ulDetail01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail01.Size = new System.Drawing.Size(135, 23);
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
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 2;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new System.Drawing.Size(185, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "User Scaled";
            this.ulHeader1.Text2 = "Current";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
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
            this.ulA06.ColCount = 2;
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
            this.ulA06.Size = new System.Drawing.Size(185, 23);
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
            this.ulA05.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA05.AllowNarrowSetWidth = true;
            this.ulA05.BackColor = System.Drawing.Color.White;
            this.ulA05.BackColor1 = System.Drawing.Color.Empty;
            this.ulA05.BackColor2 = System.Drawing.Color.Empty;
            this.ulA05.BackColor3 = System.Drawing.Color.Empty;
            this.ulA05.BackColor4 = System.Drawing.Color.Empty;
            this.ulA05.BackColor5 = System.Drawing.Color.Empty;
            this.ulA05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05.ColCount = 2;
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
            this.ulA05.Size = new System.Drawing.Size(185, 23);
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
            this.ulA04.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA04.AllowNarrowSetWidth = true;
            this.ulA04.BackColor = System.Drawing.Color.White;
            this.ulA04.BackColor1 = System.Drawing.Color.Empty;
            this.ulA04.BackColor2 = System.Drawing.Color.Empty;
            this.ulA04.BackColor3 = System.Drawing.Color.Empty;
            this.ulA04.BackColor4 = System.Drawing.Color.Empty;
            this.ulA04.BackColor5 = System.Drawing.Color.Empty;
            this.ulA04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04.ColCount = 2;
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
            this.ulA04.Size = new System.Drawing.Size(185, 23);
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
            this.ulA03.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA03.AllowNarrowSetWidth = true;
            this.ulA03.BackColor = System.Drawing.Color.White;
            this.ulA03.BackColor1 = System.Drawing.Color.Empty;
            this.ulA03.BackColor2 = System.Drawing.Color.Empty;
            this.ulA03.BackColor3 = System.Drawing.Color.Empty;
            this.ulA03.BackColor4 = System.Drawing.Color.Empty;
            this.ulA03.BackColor5 = System.Drawing.Color.Empty;
            this.ulA03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03.ColCount = 2;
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
            this.ulA03.Size = new System.Drawing.Size(185, 23);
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
            this.ulA02.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA02.AllowNarrowSetWidth = true;
            this.ulA02.BackColor = System.Drawing.Color.White;
            this.ulA02.BackColor1 = System.Drawing.Color.Empty;
            this.ulA02.BackColor2 = System.Drawing.Color.Empty;
            this.ulA02.BackColor3 = System.Drawing.Color.Empty;
            this.ulA02.BackColor4 = System.Drawing.Color.Empty;
            this.ulA02.BackColor5 = System.Drawing.Color.Empty;
            this.ulA02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02.ColCount = 2;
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
            this.ulA02.Size = new System.Drawing.Size(185, 23);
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
            this.ulA01.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA01.AllowNarrowSetWidth = true;
            this.ulA01.BackColor = System.Drawing.Color.White;
            this.ulA01.BackColor1 = System.Drawing.Color.Empty;
            this.ulA01.BackColor2 = System.Drawing.Color.Empty;
            this.ulA01.BackColor3 = System.Drawing.Color.Empty;
            this.ulA01.BackColor4 = System.Drawing.Color.Empty;
            this.ulA01.BackColor5 = System.Drawing.Color.Empty;
            this.ulA01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01.ColCount = 2;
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
            this.ulA01.Size = new System.Drawing.Size(185, 23);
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
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 43);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new System.Drawing.Size(185, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "Value";
            this.ulHeader2.Text2 = "[mA]";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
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
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.usTopMin.Text = "Accura 2500IO-AO1";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasIOAO1Subview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasIOAO1Subview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 279);
            this.pMain.ResumeLayout(false);
            this.usTitleAI1.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public ushort ModuleID { get; set; }
        public Modbus.A2500.Measure.MeasModuleType ModuleType => Modbus.A2500.Measure.MeasModuleType.IO_AO1;
        public Modbus.A2500.VoltageType ModuleVoltage { get; set; }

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

        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking = false;
        private readonly MeasIOAO1Watch _watch = new MeasIOAO1Watch();

        public MeasIOAO1Subview()
        {
            InitializeComponent();
            InitializeBindings();
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            _MethodsMeas.Bind(ulA01, _watch.ScaledValue_01, _watch.Current_01, null, null, null);
            _MethodsMeas.Bind(ulA02, _watch.ScaledValue_02, _watch.Current_02, null, null, null);
            _MethodsMeas.Bind(ulA03, _watch.ScaledValue_03, _watch.Current_03, null, null, null);
            _MethodsMeas.Bind(ulA04, _watch.ScaledValue_04, _watch.Current_04, null, null, null);
            _MethodsMeas.Bind(ulA05, _watch.ScaledValue_05, _watch.Current_05, null, null, null);
            _MethodsMeas.Bind(ulA06, _watch.ScaledValue_06, _watch.Current_06, null, null, null);

            _MethodsMeas.Bind(ulDetail01, _watch.AOParam_01, _watch.OverState_01, null, null, null);
            _MethodsMeas.Bind(ulDetail02, _watch.AOParam_02, _watch.OverState_02, null, null, null);
            _MethodsMeas.Bind(ulDetail03, _watch.AOParam_03, _watch.OverState_03, null, null, null);
            _MethodsMeas.Bind(ulDetail04, _watch.AOParam_04, _watch.OverState_04, null, null, null);
            _MethodsMeas.Bind(ulDetail05, _watch.AOParam_05, _watch.OverState_05, null, null, null);
            _MethodsMeas.Bind(ulDetail06, _watch.AOParam_06, _watch.OverState_06, null, null, null);
        }

        public void Apply(Modbus.A2500.Measure.StuffMeas data)
        {
            var e = data as Modbus.A2500.Measure.StuffMeasIOAO1;
            ModuleID = e == null ? ushort.MaxValue : e.ModuleID;
            usTopMin.Text = _ConstantsMeas.GetTitle(data);
            usTopMax.Text = _ConstantsMeas.GetTitle(data);
            _watch.ApplyChanges(e);
        }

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
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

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

        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private Panel pMain;
        private Presentation.UserMenuTitle usTopMax;
        private Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private Presentation.UserGroupPanel usTitleAI1;
        private Presentation.UserLabelQuintuple ulA01;
        private Presentation.UserLabelQuintuple ulHeader1;
        private Presentation.UserLabelQuintuple ulHeader2;
        private Presentation.UserLabelQuintuple ulA06;
        private Presentation.UserLabelQuintuple ulA05;
        private Presentation.UserLabelQuintuple ulA04;
        private Presentation.UserLabelQuintuple ulA03;
        private Presentation.UserLabelQuintuple ulA02;
        private Presentation.UserLabelQuintuple ulHeader5;
        private Presentation.UserLabelQuintuple ulDetail06;
        private Presentation.UserLabelQuintuple ulDetail05;
        private Presentation.UserLabelQuintuple ulDetail04;
        private Presentation.UserLabelQuintuple ulDetail03;
        private Presentation.UserLabelQuintuple ulDetail02;
        private Presentation.UserLabelQuintuple ulDetail01;
    }
}
