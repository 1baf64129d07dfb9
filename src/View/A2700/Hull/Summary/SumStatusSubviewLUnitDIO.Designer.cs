namespace LanvoNix.View.A2700.Hull.Summary
{
    partial class SumStatusSubviewLUnitDIO
    {
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label userShape4;
        private System.Windows.Forms.Label userShape1;
        private System.Windows.Forms.Label userShape3;
        private System.Windows.Forms.Label userShape2;
        private LanvoNix.Presentation.UserGroupLabel usTitle4;
        private Presentation.A2700.UserBoardSplit usDI10;
        private Presentation.A2700.UserBoardSplit usDI05;
        private Presentation.A2700.UserBoardSplit usDI09;
        private Presentation.A2700.UserBoardSplit usDI04;
        private Presentation.A2700.UserBoardSplit usDI08;
        private Presentation.A2700.UserBoardSplit usDI03;
        private Presentation.A2700.UserBoardSplit usDI07;
        private Presentation.A2700.UserBoardSplit usDI02;
        private Presentation.A2700.UserBoardSplit usDI06;
        private Presentation.A2700.UserBoardSplit usDI11;
        private Presentation.A2700.UserBoardSplit usDI01;
        private Presentation.A2700.UserBoardSplit usDO06;
        private Presentation.A2700.UserBoardSplit usDO03;
        private Presentation.A2700.UserBoardSplit usDO05;
        private Presentation.A2700.UserBoardSplit usDO02;
        private Presentation.A2700.UserBoardSplit usDO04;
        private Presentation.A2700.UserBoardSplit usDO01;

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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usDO06 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO03 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO05 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO02 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO04 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO01 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI10 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI05 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI09 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI04 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI08 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI03 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI07 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI02 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI06 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI11 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI01 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.userShape4 = new System.Windows.Forms.Label();
            this.userShape1 = new System.Windows.Forms.Label();
            this.userShape3 = new System.Windows.Forms.Label();
            this.userShape2 = new System.Windows.Forms.Label();
            this.usTitle4 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usDO06);
            this.panel1.Controls.Add(this.usDO03);
            this.panel1.Controls.Add(this.usDO05);
            this.panel1.Controls.Add(this.usDO02);
            this.panel1.Controls.Add(this.usDO04);
            this.panel1.Controls.Add(this.usDO01);
            this.panel1.Controls.Add(this.usDI10);
            this.panel1.Controls.Add(this.usDI05);
            this.panel1.Controls.Add(this.usDI09);
            this.panel1.Controls.Add(this.usDI04);
            this.panel1.Controls.Add(this.usDI08);
            this.panel1.Controls.Add(this.usDI03);
            this.panel1.Controls.Add(this.usDI07);
            this.panel1.Controls.Add(this.usDI02);
            this.panel1.Controls.Add(this.usDI06);
            this.panel1.Controls.Add(this.usDI11);
            this.panel1.Controls.Add(this.usDI01);
            this.panel1.Controls.Add(this.userShape4);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.userShape3);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.usTitle4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(513, 150);
            this.panel1.TabIndex = 2;
            // 
            // usDO06
            // 
            this.usDO06.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO06.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO06.BackColor = System.Drawing.Color.White;
            this.usDO06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO06.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO06.Location = new System.Drawing.Point(338, 115);
            this.usDO06.Margin = new System.Windows.Forms.Padding(4);
            this.usDO06.MaximumRatio = 1F;
            this.usDO06.Name = "usDO06";
            this.usDO06.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO06.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO06.Size = new System.Drawing.Size(145, 13);
            this.usDO06.TabIndex = 21;
            this.usDO06.TabStop = false;
            this.usDO06.Text = "Closed";
            this.usDO06.TextFront = "DO 06";
            // 
            // usDO03
            // 
            this.usDO03.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO03.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO03.BackColor = System.Drawing.Color.White;
            this.usDO03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO03.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO03.Location = new System.Drawing.Point(338, 67);
            this.usDO03.Margin = new System.Windows.Forms.Padding(4);
            this.usDO03.MaximumRatio = 1F;
            this.usDO03.Name = "usDO03";
            this.usDO03.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO03.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO03.Size = new System.Drawing.Size(145, 13);
            this.usDO03.TabIndex = 18;
            this.usDO03.TabStop = false;
            this.usDO03.Text = "Closed";
            this.usDO03.TextFront = "DO 03";
            // 
            // usDO05
            // 
            this.usDO05.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO05.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO05.BackColor = System.Drawing.Color.White;
            this.usDO05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO05.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO05.Location = new System.Drawing.Point(338, 102);
            this.usDO05.Margin = new System.Windows.Forms.Padding(4);
            this.usDO05.MaximumRatio = 1F;
            this.usDO05.Name = "usDO05";
            this.usDO05.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO05.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO05.Size = new System.Drawing.Size(145, 13);
            this.usDO05.TabIndex = 20;
            this.usDO05.TabStop = false;
            this.usDO05.Text = "Closed";
            this.usDO05.TextFront = "DO 05";
            // 
            // usDO02
            // 
            this.usDO02.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO02.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO02.BackColor = System.Drawing.Color.White;
            this.usDO02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO02.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO02.Location = new System.Drawing.Point(338, 54);
            this.usDO02.Margin = new System.Windows.Forms.Padding(4);
            this.usDO02.MaximumRatio = 1F;
            this.usDO02.Name = "usDO02";
            this.usDO02.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO02.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO02.Size = new System.Drawing.Size(145, 13);
            this.usDO02.TabIndex = 17;
            this.usDO02.TabStop = false;
            this.usDO02.Text = "Closed";
            this.usDO02.TextFront = "DO 02";
            // 
            // usDO04
            // 
            this.usDO04.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO04.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO04.BackColor = System.Drawing.Color.White;
            this.usDO04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO04.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO04.Location = new System.Drawing.Point(338, 89);
            this.usDO04.Margin = new System.Windows.Forms.Padding(4);
            this.usDO04.MaximumRatio = 1F;
            this.usDO04.Name = "usDO04";
            this.usDO04.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO04.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO04.Size = new System.Drawing.Size(145, 13);
            this.usDO04.TabIndex = 19;
            this.usDO04.TabStop = false;
            this.usDO04.Text = "Closed";
            this.usDO04.TextFront = "DO 04";
            // 
            // usDO01
            // 
            this.usDO01.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO01.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO01.BackColor = System.Drawing.Color.White;
            this.usDO01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO01.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO01.Location = new System.Drawing.Point(338, 41);
            this.usDO01.Margin = new System.Windows.Forms.Padding(4);
            this.usDO01.MaximumRatio = 1F;
            this.usDO01.Name = "usDO01";
            this.usDO01.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO01.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO01.Size = new System.Drawing.Size(145, 13);
            this.usDO01.TabIndex = 16;
            this.usDO01.TabStop = false;
            this.usDO01.Text = "Closed";
            this.usDO01.TextFront = "DO 01";
            // 
            // usDI10
            // 
            this.usDI10.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI10.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI10.BackColor = System.Drawing.Color.White;
            this.usDI10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI10.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI10.Location = new System.Drawing.Point(178, 89);
            this.usDI10.Margin = new System.Windows.Forms.Padding(4);
            this.usDI10.MaximumRatio = 1F;
            this.usDI10.Name = "usDI10";
            this.usDI10.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI10.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI10.Size = new System.Drawing.Size(145, 13);
            this.usDI10.TabIndex = 14;
            this.usDI10.TabStop = false;
            this.usDI10.Text = "De-energized";
            this.usDI10.TextFront = "DI 10";
            // 
            // usDI05
            // 
            this.usDI05.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI05.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI05.BackColor = System.Drawing.Color.White;
            this.usDI05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI05.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI05.Location = new System.Drawing.Point(19, 102);
            this.usDI05.Margin = new System.Windows.Forms.Padding(4);
            this.usDI05.MaximumRatio = 1F;
            this.usDI05.Name = "usDI05";
            this.usDI05.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI05.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI05.Size = new System.Drawing.Size(145, 13);
            this.usDI05.TabIndex = 9;
            this.usDI05.TabStop = false;
            this.usDI05.Text = "De-energized";
            this.usDI05.TextFront = "DI 05";
            // 
            // usDI09
            // 
            this.usDI09.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI09.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI09.BackColor = System.Drawing.Color.White;
            this.usDI09.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI09.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI09.Location = new System.Drawing.Point(178, 67);
            this.usDI09.Margin = new System.Windows.Forms.Padding(4);
            this.usDI09.MaximumRatio = 1F;
            this.usDI09.Name = "usDI09";
            this.usDI09.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI09.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI09.Size = new System.Drawing.Size(145, 13);
            this.usDI09.TabIndex = 13;
            this.usDI09.TabStop = false;
            this.usDI09.Text = "De-energized";
            this.usDI09.TextFront = "DI 09";
            // 
            // usDI04
            // 
            this.usDI04.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI04.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI04.BackColor = System.Drawing.Color.White;
            this.usDI04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI04.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI04.Location = new System.Drawing.Point(19, 89);
            this.usDI04.Margin = new System.Windows.Forms.Padding(4);
            this.usDI04.MaximumRatio = 1F;
            this.usDI04.Name = "usDI04";
            this.usDI04.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI04.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI04.Size = new System.Drawing.Size(145, 13);
            this.usDI04.TabIndex = 8;
            this.usDI04.TabStop = false;
            this.usDI04.Text = "De-energized";
            this.usDI04.TextFront = "DI 04";
            // 
            // usDI08
            // 
            this.usDI08.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI08.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI08.BackColor = System.Drawing.Color.White;
            this.usDI08.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI08.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI08.Location = new System.Drawing.Point(178, 54);
            this.usDI08.Margin = new System.Windows.Forms.Padding(4);
            this.usDI08.MaximumRatio = 1F;
            this.usDI08.Name = "usDI08";
            this.usDI08.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI08.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI08.Size = new System.Drawing.Size(145, 13);
            this.usDI08.TabIndex = 12;
            this.usDI08.TabStop = false;
            this.usDI08.Text = "De-energized";
            this.usDI08.TextFront = "DI 08";
            // 
            // usDI03
            // 
            this.usDI03.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI03.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI03.BackColor = System.Drawing.Color.White;
            this.usDI03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI03.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI03.Location = new System.Drawing.Point(19, 67);
            this.usDI03.Margin = new System.Windows.Forms.Padding(4);
            this.usDI03.MaximumRatio = 1F;
            this.usDI03.Name = "usDI03";
            this.usDI03.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI03.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI03.Size = new System.Drawing.Size(145, 13);
            this.usDI03.TabIndex = 7;
            this.usDI03.TabStop = false;
            this.usDI03.Text = "De-energized";
            this.usDI03.TextFront = "DI 03";
            // 
            // usDI07
            // 
            this.usDI07.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI07.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI07.BackColor = System.Drawing.Color.White;
            this.usDI07.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI07.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI07.Location = new System.Drawing.Point(178, 41);
            this.usDI07.Margin = new System.Windows.Forms.Padding(4);
            this.usDI07.MaximumRatio = 1F;
            this.usDI07.Name = "usDI07";
            this.usDI07.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI07.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI07.Size = new System.Drawing.Size(145, 13);
            this.usDI07.TabIndex = 11;
            this.usDI07.TabStop = false;
            this.usDI07.Text = "De-energized";
            this.usDI07.TextFront = "DI 07";
            // 
            // usDI02
            // 
            this.usDI02.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI02.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI02.BackColor = System.Drawing.Color.White;
            this.usDI02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI02.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI02.Location = new System.Drawing.Point(19, 54);
            this.usDI02.Margin = new System.Windows.Forms.Padding(4);
            this.usDI02.MaximumRatio = 1F;
            this.usDI02.Name = "usDI02";
            this.usDI02.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI02.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI02.Size = new System.Drawing.Size(145, 13);
            this.usDI02.TabIndex = 6;
            this.usDI02.TabStop = false;
            this.usDI02.Text = "De-energized";
            this.usDI02.TextFront = "DI 02";
            // 
            // usDI06
            // 
            this.usDI06.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI06.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI06.BackColor = System.Drawing.Color.White;
            this.usDI06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI06.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI06.Location = new System.Drawing.Point(19, 115);
            this.usDI06.Margin = new System.Windows.Forms.Padding(4);
            this.usDI06.MaximumRatio = 1F;
            this.usDI06.Name = "usDI06";
            this.usDI06.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI06.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI06.Size = new System.Drawing.Size(145, 13);
            this.usDI06.TabIndex = 10;
            this.usDI06.TabStop = false;
            this.usDI06.Text = "De-energized";
            this.usDI06.TextFront = "DI 06";
            // 
            // usDI11
            // 
            this.usDI11.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI11.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI11.BackColor = System.Drawing.Color.White;
            this.usDI11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI11.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI11.Location = new System.Drawing.Point(178, 102);
            this.usDI11.Margin = new System.Windows.Forms.Padding(4);
            this.usDI11.MaximumRatio = 1F;
            this.usDI11.Name = "usDI11";
            this.usDI11.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI11.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI11.Size = new System.Drawing.Size(145, 13);
            this.usDI11.TabIndex = 15;
            this.usDI11.TabStop = false;
            this.usDI11.Text = "De-energized";
            this.usDI11.TextFront = "DI 11";
            // 
            // usDI01
            // 
            this.usDI01.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI01.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI01.BackColor = System.Drawing.Color.White;
            this.usDI01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI01.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI01.Location = new System.Drawing.Point(19, 41);
            this.usDI01.Margin = new System.Windows.Forms.Padding(4);
            this.usDI01.MaximumRatio = 1F;
            this.usDI01.Name = "usDI01";
            this.usDI01.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI01.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI01.Size = new System.Drawing.Size(145, 13);
            this.usDI01.TabIndex = 5;
            this.usDI01.TabStop = false;
            this.usDI01.Text = "De-energized";
            this.usDI01.TextFront = "DI 01";
            // 
            // userShape4
            // 
            this.userShape4.BackColor = System.Drawing.Color.White;
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(338, 86);
            this.userShape4.Margin = new System.Windows.Forms.Padding(4);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape4.Size = new System.Drawing.Size(156, 45);
            this.userShape4.TabIndex = 4;
            // 
            // userShape1
            // 
            this.userShape1.BackColor = System.Drawing.Color.White;
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(338, 38);
            this.userShape1.Margin = new System.Windows.Forms.Padding(4);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape1.Size = new System.Drawing.Size(156, 45);
            this.userShape1.TabIndex = 3;
            // 
            // userShape3
            // 
            this.userShape3.BackColor = System.Drawing.Color.White;
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(19, 86);
            this.userShape3.Margin = new System.Windows.Forms.Padding(4);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape3.Size = new System.Drawing.Size(316, 45);
            this.userShape3.TabIndex = 2;
            // 
            // userShape2
            // 
            this.userShape2.BackColor = System.Drawing.Color.White;
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(19, 38);
            this.userShape2.Margin = new System.Windows.Forms.Padding(4);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape2.Size = new System.Drawing.Size(316, 45);
            this.userShape2.TabIndex = 1;
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle4.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Location = new System.Drawing.Point(10, 5);
            this.usTitle4.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle4.Size = new System.Drawing.Size(493, 135);
            this.usTitle4.TabIndex = 0;
            this.usTitle4.Text = "Digital IO Status";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(494, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(513, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750IO-DIO";
            // 
            // SumStatusSubviewLUnitDIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SumStatusSubviewLUnitDIO";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(515, 177);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
