namespace LanvoNix.View.A3700N.Measure.Abbr
{
	partial class MeasMainSubviewAbbr
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pMain = new System.Windows.Forms.Panel();
			this.usTitleMeasred = new LanvoNix.Presentation.UserGroupPanel();
			this.uqQ = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqP = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqIUnbal = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqI = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqFreq = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqVLL = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqTemp = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqPF = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.usTitleFault = new LanvoNix.Presentation.UserGroupPanel();
			this.userShape19 = new LanvoNix.Presentation.UserShape();
			this.usTotalAlarmValue = new LanvoNix.Presentation.UserShape();
			this.userShape20 = new LanvoNix.Presentation.UserShape();
			this.usDipStatusStartValue = new LanvoNix.Presentation.UserShape();
			this.usNtp = new LanvoNix.Presentation.UserShape();
			this.label2 = new System.Windows.Forms.Label();
			this.usLoop = new LanvoNix.Presentation.UserShape();
			this.usEthernet2 = new LanvoNix.Presentation.UserShape();
			this.usTotalAlarm = new LanvoNix.Presentation.UserShape();
			this.usDipStatusValue = new LanvoNix.Presentation.UserShape();
			this.usEthernet1 = new LanvoNix.Presentation.UserShape();
			this.usDipStatusStart = new LanvoNix.Presentation.UserShape();
			this.usDipStatus = new LanvoNix.Presentation.UserShape();
			this.usNetwork = new LanvoNix.Presentation.UserShape();
			this.usColNtp = new LanvoNix.Presentation.UserShape();
			this.usColMeas = new LanvoNix.Presentation.UserShape();
			this.usColLoop = new LanvoNix.Presentation.UserShape();
			this.usCol1 = new LanvoNix.Presentation.UserShape();
			this.usCol3 = new LanvoNix.Presentation.UserShape();
			this.usColEthernet2 = new LanvoNix.Presentation.UserShape();
			this.usCol2 = new LanvoNix.Presentation.UserShape();
			this.usCol4 = new LanvoNix.Presentation.UserShape();
			this.usColEthernet1 = new LanvoNix.Presentation.UserShape();
			this.usModule4 = new LanvoNix.Presentation.UserShape();
			this.usModule3 = new LanvoNix.Presentation.UserShape();
			this.usModule2 = new LanvoNix.Presentation.UserShape();
			this.usModule1 = new LanvoNix.Presentation.UserShape();
			this.usModuleMeas = new LanvoNix.Presentation.UserShape();
			this.usModule = new LanvoNix.Presentation.UserShape();
			this.pSummary = new System.Windows.Forms.Panel();
			this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitleMeasred.SuspendLayout();
			this.usTitleFault.SuspendLayout();
			this.pSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitleMeasred);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleFault);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(896, 228);
			this.pMain.TabIndex = 1;
			// 
			// usTitleMeasred
			// 
			this.usTitleMeasred.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleMeasred.Controls.Add(this.uqQ);
			this.usTitleMeasred.Controls.Add(this.uqP);
			this.usTitleMeasred.Controls.Add(this.uqIUnbal);
			this.usTitleMeasred.Controls.Add(this.uqI);
			this.usTitleMeasred.Controls.Add(this.uqFreq);
			this.usTitleMeasred.Controls.Add(this.uqVLL);
			this.usTitleMeasred.Controls.Add(this.uqTemp);
			this.usTitleMeasred.Controls.Add(this.uqPF);
			this.usTitleMeasred.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleMeasred.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleMeasred.Location = new System.Drawing.Point(439, 30);
			this.usTitleMeasred.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleMeasred.Name = "usTitleMeasred";
			this.usTitleMeasred.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleMeasred.Size = new System.Drawing.Size(377, 188);
			this.usTitleMeasred.TabIndex = 2;
			this.usTitleMeasred.Title = "Measurement";
			// 
			// uqQ
			// 
			this.uqQ.Alignment = System.Drawing.StringAlignment.Far;
			this.uqQ.AllowNarrowSetWidth = true;
			this.uqQ.BackColor = System.Drawing.Color.White;
			this.uqQ.BackColor1 = System.Drawing.Color.Empty;
			this.uqQ.BackColor2 = System.Drawing.Color.Empty;
			this.uqQ.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqQ.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqQ.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqQ.ColCount = 1;
			this.uqQ.ColHeaderWidth = 123;
			this.uqQ.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqQ.ForeColor1 = System.Drawing.Color.Empty;
			this.uqQ.ForeColor2 = System.Drawing.Color.Empty;
			this.uqQ.ForeColor3 = System.Drawing.Color.Empty;
			this.uqQ.ForeColor4 = System.Drawing.Color.Empty;
			this.uqQ.ForeColor5 = System.Drawing.Color.Empty;
			this.uqQ.IsSplit = true;
			this.uqQ.Location = new System.Drawing.Point(9, 159);
			this.uqQ.Margin = new System.Windows.Forms.Padding(0);
			this.uqQ.MaxRatio = 0.9F;
			this.uqQ.Name = "uqQ";
			this.uqQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqQ.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			this.uqQ.Size = new System.Drawing.Size(175, 23);
			this.uqQ.TabIndex = 5;
			this.uqQ.Text = "Reactive Power Total [VAR]";
			this.uqQ.Text1 = "";
			this.uqQ.Text2 = "";
			this.uqQ.Text3 = "";
			this.uqQ.Text4 = "";
			this.uqQ.Text5 = null;
			// 
			// uqP
			// 
			this.uqP.Alignment = System.Drawing.StringAlignment.Far;
			this.uqP.AllowNarrowSetWidth = true;
			this.uqP.BackColor = System.Drawing.Color.White;
			this.uqP.BackColor1 = System.Drawing.Color.Empty;
			this.uqP.BackColor2 = System.Drawing.Color.Empty;
			this.uqP.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqP.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqP.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqP.ColCount = 1;
			this.uqP.ColHeaderWidth = 123;
			this.uqP.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqP.ForeColor1 = System.Drawing.Color.Empty;
			this.uqP.ForeColor2 = System.Drawing.Color.Empty;
			this.uqP.ForeColor3 = System.Drawing.Color.Empty;
			this.uqP.ForeColor4 = System.Drawing.Color.Empty;
			this.uqP.ForeColor5 = System.Drawing.Color.Empty;
			this.uqP.IsSplit = true;
			this.uqP.Location = new System.Drawing.Point(9, 136);
			this.uqP.Margin = new System.Windows.Forms.Padding(0);
			this.uqP.MaxRatio = 0.9F;
			this.uqP.Name = "uqP";
			this.uqP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqP.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			this.uqP.Size = new System.Drawing.Size(175, 23);
			this.uqP.TabIndex = 4;
			this.uqP.Text = "Active Power Total [W]";
			this.uqP.Text1 = "";
			this.uqP.Text2 = "";
			this.uqP.Text3 = "";
			this.uqP.Text4 = "";
			this.uqP.Text5 = null;
			// 
			// uqIUnbal
			// 
			this.uqIUnbal.Alignment = System.Drawing.StringAlignment.Far;
			this.uqIUnbal.AllowNarrowSetWidth = true;
			this.uqIUnbal.BackColor = System.Drawing.Color.White;
			this.uqIUnbal.BackColor1 = System.Drawing.Color.Empty;
			this.uqIUnbal.BackColor2 = System.Drawing.Color.Empty;
			this.uqIUnbal.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqIUnbal.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqIUnbal.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqIUnbal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqIUnbal.ColCount = 1;
			this.uqIUnbal.ColHeaderWidth = 123;
			this.uqIUnbal.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqIUnbal.ForeColor1 = System.Drawing.Color.Empty;
			this.uqIUnbal.ForeColor2 = System.Drawing.Color.Empty;
			this.uqIUnbal.ForeColor3 = System.Drawing.Color.Empty;
			this.uqIUnbal.ForeColor4 = System.Drawing.Color.Empty;
			this.uqIUnbal.ForeColor5 = System.Drawing.Color.Empty;
			this.uqIUnbal.Location = new System.Drawing.Point(9, 113);
			this.uqIUnbal.Margin = new System.Windows.Forms.Padding(0);
			this.uqIUnbal.MaxRatio = 0.9F;
			this.uqIUnbal.Name = "uqIUnbal";
			this.uqIUnbal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqIUnbal.Size = new System.Drawing.Size(175, 23);
			this.uqIUnbal.TabIndex = 3;
			this.uqIUnbal.Text = "Current Unbalance [%]";
			this.uqIUnbal.Text1 = "";
			this.uqIUnbal.Text2 = "";
			this.uqIUnbal.Text3 = "";
			this.uqIUnbal.Text4 = "";
			this.uqIUnbal.Text5 = null;
			// 
			// uqI
			// 
			this.uqI.Alignment = System.Drawing.StringAlignment.Far;
			this.uqI.AllowNarrowSetWidth = true;
			this.uqI.BackColor = System.Drawing.Color.White;
			this.uqI.BackColor1 = System.Drawing.Color.Empty;
			this.uqI.BackColor2 = System.Drawing.Color.Empty;
			this.uqI.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqI.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqI.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqI.ColCount = 1;
			this.uqI.ColHeaderWidth = 123;
			this.uqI.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqI.ForeColor1 = System.Drawing.Color.Empty;
			this.uqI.ForeColor2 = System.Drawing.Color.Empty;
			this.uqI.ForeColor3 = System.Drawing.Color.Empty;
			this.uqI.ForeColor4 = System.Drawing.Color.Empty;
			this.uqI.ForeColor5 = System.Drawing.Color.Empty;
			this.uqI.Location = new System.Drawing.Point(9, 90);
			this.uqI.Margin = new System.Windows.Forms.Padding(0);
			this.uqI.MaxRatio = 0.9F;
			this.uqI.Name = "uqI";
			this.uqI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqI.Size = new System.Drawing.Size(175, 23);
			this.uqI.TabIndex = 2;
			this.uqI.Text = "Current A [A]";
			this.uqI.Text1 = "";
			this.uqI.Text2 = "";
			this.uqI.Text3 = "";
			this.uqI.Text4 = "";
			this.uqI.Text5 = null;
			// 
			// uqFreq
			// 
			this.uqFreq.Alignment = System.Drawing.StringAlignment.Far;
			this.uqFreq.AllowNarrowSetWidth = true;
			this.uqFreq.BackColor = System.Drawing.Color.White;
			this.uqFreq.BackColor1 = System.Drawing.Color.Empty;
			this.uqFreq.BackColor2 = System.Drawing.Color.Empty;
			this.uqFreq.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqFreq.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqFreq.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqFreq.ColCount = 1;
			this.uqFreq.ColHeaderWidth = 123;
			this.uqFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqFreq.ForeColor1 = System.Drawing.Color.Empty;
			this.uqFreq.ForeColor2 = System.Drawing.Color.Empty;
			this.uqFreq.ForeColor3 = System.Drawing.Color.Empty;
			this.uqFreq.ForeColor4 = System.Drawing.Color.Empty;
			this.uqFreq.ForeColor5 = System.Drawing.Color.Empty;
			this.uqFreq.Location = new System.Drawing.Point(193, 67);
			this.uqFreq.Margin = new System.Windows.Forms.Padding(0);
			this.uqFreq.MaxRatio = 0.9F;
			this.uqFreq.Name = "uqFreq";
			this.uqFreq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqFreq.Size = new System.Drawing.Size(175, 23);
			this.uqFreq.TabIndex = 7;
			this.uqFreq.Text = "Frequency [Hz]";
			this.uqFreq.Text1 = "";
			this.uqFreq.Text2 = "";
			this.uqFreq.Text3 = "";
			this.uqFreq.Text4 = "";
			this.uqFreq.Text5 = null;
			// 
			// uqVLL
			// 
			this.uqVLL.Alignment = System.Drawing.StringAlignment.Far;
			this.uqVLL.AllowNarrowSetWidth = true;
			this.uqVLL.BackColor = System.Drawing.Color.White;
			this.uqVLL.BackColor1 = System.Drawing.Color.Empty;
			this.uqVLL.BackColor2 = System.Drawing.Color.Empty;
			this.uqVLL.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqVLL.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqVLL.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqVLL.ColCount = 1;
			this.uqVLL.ColHeaderWidth = 123;
			this.uqVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqVLL.ForeColor1 = System.Drawing.Color.Empty;
			this.uqVLL.ForeColor2 = System.Drawing.Color.Empty;
			this.uqVLL.ForeColor3 = System.Drawing.Color.Empty;
			this.uqVLL.ForeColor4 = System.Drawing.Color.Empty;
			this.uqVLL.ForeColor5 = System.Drawing.Color.Empty;
			this.uqVLL.Location = new System.Drawing.Point(9, 67);
			this.uqVLL.Margin = new System.Windows.Forms.Padding(0);
			this.uqVLL.MaxRatio = 0.9F;
			this.uqVLL.Name = "uqVLL";
			this.uqVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqVLL.Size = new System.Drawing.Size(175, 23);
			this.uqVLL.TabIndex = 1;
			this.uqVLL.Text = "Voltage AB [V]";
			this.uqVLL.Text1 = "";
			this.uqVLL.Text2 = "";
			this.uqVLL.Text3 = "";
			this.uqVLL.Text4 = "";
			this.uqVLL.Text5 = null;
			// 
			// uqTemp
			// 
			this.uqTemp.Alignment = System.Drawing.StringAlignment.Far;
			this.uqTemp.AllowNarrowSetWidth = true;
			this.uqTemp.BackColor = System.Drawing.Color.White;
			this.uqTemp.BackColor1 = System.Drawing.Color.Empty;
			this.uqTemp.BackColor2 = System.Drawing.Color.Empty;
			this.uqTemp.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqTemp.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqTemp.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqTemp.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqTemp.ColCount = 1;
			this.uqTemp.ColHeaderWidth = 123;
			this.uqTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqTemp.ForeColor1 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor2 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor3 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor4 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor5 = System.Drawing.Color.Empty;
			this.uqTemp.Location = new System.Drawing.Point(193, 44);
			this.uqTemp.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uqTemp.MaxRatio = 0.9F;
			this.uqTemp.Name = "uqTemp";
			this.uqTemp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqTemp.Size = new System.Drawing.Size(175, 23);
			this.uqTemp.TabIndex = 6;
			this.uqTemp.Text = "Temperature [℃]";
			this.uqTemp.Text1 = "";
			this.uqTemp.Text2 = "";
			this.uqTemp.Text3 = "";
			this.uqTemp.Text4 = "";
			this.uqTemp.Text5 = null;
			// 
			// uqPF
			// 
			this.uqPF.Alignment = System.Drawing.StringAlignment.Far;
			this.uqPF.AllowNarrowSetWidth = true;
			this.uqPF.BackColor = System.Drawing.Color.White;
			this.uqPF.BackColor1 = System.Drawing.Color.Empty;
			this.uqPF.BackColor2 = System.Drawing.Color.Empty;
			this.uqPF.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPF.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPF.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPF.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPF.ColCount = 1;
			this.uqPF.ColHeaderWidth = 123;
			this.uqPF.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqPF.ForeColor1 = System.Drawing.Color.Empty;
			this.uqPF.ForeColor2 = System.Drawing.Color.Empty;
			this.uqPF.ForeColor3 = System.Drawing.Color.Empty;
			this.uqPF.ForeColor4 = System.Drawing.Color.Empty;
			this.uqPF.ForeColor5 = System.Drawing.Color.Empty;
			this.uqPF.Location = new System.Drawing.Point(9, 44);
			this.uqPF.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
			this.uqPF.MaxRatio = 0.9F;
			this.uqPF.Name = "uqPF";
			this.uqPF.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.uqPF.Size = new System.Drawing.Size(175, 23);
			this.uqPF.TabIndex = 0;
			this.uqPF.Text = "Power Factor";
			this.uqPF.Text1 = "";
			this.uqPF.Text2 = "";
			this.uqPF.Text3 = "";
			this.uqPF.Text4 = "";
			this.uqPF.Text5 = null;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(874, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 4;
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
			this.ubMinimize.Location = new System.Drawing.Point(857, 6);
			this.ubMinimize.Name = "ubMinimize";
			this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
			this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubMinimize.Size = new System.Drawing.Size(16, 16);
			this.ubMinimize.TabIndex = 3;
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
			this.usTopMax.Size = new System.Drawing.Size(886, 17);
			this.usTopMax.TabIndex = 0;
			this.usTopMax.Text = "Accura 3700-Main";
			this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UbTopMax_MouseDoubleClick);
			// 
			// usTitleFault
			// 
			this.usTitleFault.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleFault.Controls.Add(this.userShape19);
			this.usTitleFault.Controls.Add(this.usTotalAlarmValue);
			this.usTitleFault.Controls.Add(this.userShape20);
			this.usTitleFault.Controls.Add(this.usDipStatusStartValue);
			this.usTitleFault.Controls.Add(this.usNtp);
			this.usTitleFault.Controls.Add(this.label2);
			this.usTitleFault.Controls.Add(this.usLoop);
			this.usTitleFault.Controls.Add(this.usEthernet2);
			this.usTitleFault.Controls.Add(this.usTotalAlarm);
			this.usTitleFault.Controls.Add(this.usDipStatusValue);
			this.usTitleFault.Controls.Add(this.usEthernet1);
			this.usTitleFault.Controls.Add(this.usDipStatusStart);
			this.usTitleFault.Controls.Add(this.usDipStatus);
			this.usTitleFault.Controls.Add(this.usNetwork);
			this.usTitleFault.Controls.Add(this.usColNtp);
			this.usTitleFault.Controls.Add(this.usColMeas);
			this.usTitleFault.Controls.Add(this.usColLoop);
			this.usTitleFault.Controls.Add(this.usCol1);
			this.usTitleFault.Controls.Add(this.usCol3);
			this.usTitleFault.Controls.Add(this.usColEthernet2);
			this.usTitleFault.Controls.Add(this.usCol2);
			this.usTitleFault.Controls.Add(this.usCol4);
			this.usTitleFault.Controls.Add(this.usColEthernet1);
			this.usTitleFault.Controls.Add(this.usModule4);
			this.usTitleFault.Controls.Add(this.usModule3);
			this.usTitleFault.Controls.Add(this.usModule2);
			this.usTitleFault.Controls.Add(this.usModule1);
			this.usTitleFault.Controls.Add(this.usModuleMeas);
			this.usTitleFault.Controls.Add(this.usModule);
			this.usTitleFault.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleFault.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleFault.Location = new System.Drawing.Point(10, 30);
			this.usTitleFault.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleFault.Name = "usTitleFault";
			this.usTitleFault.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleFault.Size = new System.Drawing.Size(419, 188);
			this.usTitleFault.TabIndex = 1;
			this.usTitleFault.Title = "Fault";
			// 
			// userShape19
			// 
			this.userShape19.Alignment = System.Drawing.StringAlignment.Far;
			this.userShape19.AllowNarrowSetWidth = true;
			this.userShape19.CustomObject = null;
			this.userShape19.DefaultText = "";
			this.userShape19.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userShape19.ForeColor = System.Drawing.Color.DarkRed;
			this.userShape19.Location = new System.Drawing.Point(96, 138);
			this.userShape19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape19.Name = "userShape19";
			this.userShape19.Offset = new System.Drawing.Point(1, 0);
			this.userShape19.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.userShape19.Size = new System.Drawing.Size(11, 10);
			this.userShape19.TabIndex = 24;
			this.userShape19.Text = "2)";
			// 
			// usTotalAlarmValue
			// 
			this.usTotalAlarmValue.Alignment = System.Drawing.StringAlignment.Far;
			this.usTotalAlarmValue.AllowNarrowSetWidth = true;
			this.usTotalAlarmValue.BackColor = System.Drawing.Color.White;
			this.usTotalAlarmValue.BorderColorAlternative = System.Drawing.Color.White;
			this.usTotalAlarmValue.BorderCorner = 0;
			this.usTotalAlarmValue.CustomObject = null;
			this.usTotalAlarmValue.Enabled = false;
			this.usTotalAlarmValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usTotalAlarmValue.Location = new System.Drawing.Point(128, 159);
			this.usTotalAlarmValue.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			this.usTotalAlarmValue.Name = "usTotalAlarmValue";
			this.usTotalAlarmValue.Offset = new System.Drawing.Point(-2, 1);
			this.usTotalAlarmValue.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usTotalAlarmValue.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usTotalAlarmValue.Size = new System.Drawing.Size(54, 20);
			this.usTotalAlarmValue.TabIndex = 27;
			// 
			// userShape20
			// 
			this.userShape20.Alignment = System.Drawing.StringAlignment.Far;
			this.userShape20.AllowNarrowSetWidth = true;
			this.userShape20.CustomObject = null;
			this.userShape20.DefaultText = "";
			this.userShape20.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userShape20.ForeColor = System.Drawing.Color.DarkRed;
			this.userShape20.Location = new System.Drawing.Point(98, 115);
			this.userShape20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape20.Name = "userShape20";
			this.userShape20.Offset = new System.Drawing.Point(1, 0);
			this.userShape20.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.userShape20.Size = new System.Drawing.Size(11, 10);
			this.userShape20.TabIndex = 21;
			this.userShape20.Text = "1)";
			// 
			// usDipStatusStartValue
			// 
			this.usDipStatusStartValue.Alignment = System.Drawing.StringAlignment.Far;
			this.usDipStatusStartValue.AllowNarrowSetWidth = true;
			this.usDipStatusStartValue.BackColor = System.Drawing.Color.White;
			this.usDipStatusStartValue.BorderColorAlternative = System.Drawing.Color.White;
			this.usDipStatusStartValue.BorderCorner = 0;
			this.usDipStatusStartValue.CustomObject = null;
			this.usDipStatusStartValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usDipStatusStartValue.Location = new System.Drawing.Point(128, 136);
			this.usDipStatusStartValue.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			this.usDipStatusStartValue.Name = "usDipStatusStartValue";
			this.usDipStatusStartValue.Offset = new System.Drawing.Point(-2, 1);
			this.usDipStatusStartValue.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usDipStatusStartValue.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usDipStatusStartValue.Size = new System.Drawing.Size(54, 20);
			this.usDipStatusStartValue.TabIndex = 25;
			this.usDipStatusStartValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UsDipStatusStartValue_MouseClick);
			// 
			// usNtp
			// 
			this.usNtp.Alignment = System.Drawing.StringAlignment.Far;
			this.usNtp.AllowNarrowSetWidth = true;
			this.usNtp.BackColor = System.Drawing.Color.White;
			this.usNtp.BorderColorAlternative = System.Drawing.Color.White;
			this.usNtp.BorderCorner = 0;
			this.usNtp.CustomObject = null;
			this.usNtp.Enabled = false;
			this.usNtp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usNtp.Location = new System.Drawing.Point(299, 82);
			this.usNtp.Margin = new System.Windows.Forms.Padding(1, 0, 8, 1);
			this.usNtp.Name = "usNtp";
			this.usNtp.Offset = new System.Drawing.Point(-2, 1);
			this.usNtp.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usNtp.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usNtp.Size = new System.Drawing.Size(54, 20);
			this.usNtp.TabIndex = 19;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.label2.ForeColor = System.Drawing.Color.DarkRed;
			this.label2.Location = new System.Drawing.Point(240, 149);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 30);
			this.label2.TabIndex = 28;
			this.label2.Text = "1) During the last 2 seconds.\r\n2) After the last clear command.";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// usLoop
			// 
			this.usLoop.Alignment = System.Drawing.StringAlignment.Far;
			this.usLoop.AllowNarrowSetWidth = true;
			this.usLoop.BackColor = System.Drawing.Color.White;
			this.usLoop.BorderColorAlternative = System.Drawing.Color.White;
			this.usLoop.BorderCorner = 0;
			this.usLoop.CustomObject = null;
			this.usLoop.Enabled = false;
			this.usLoop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usLoop.Location = new System.Drawing.Point(242, 82);
			this.usLoop.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usLoop.Name = "usLoop";
			this.usLoop.Offset = new System.Drawing.Point(-2, 1);
			this.usLoop.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usLoop.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usLoop.Size = new System.Drawing.Size(54, 20);
			this.usLoop.TabIndex = 18;
			// 
			// usEthernet2
			// 
			this.usEthernet2.Alignment = System.Drawing.StringAlignment.Far;
			this.usEthernet2.AllowNarrowSetWidth = true;
			this.usEthernet2.BackColor = System.Drawing.Color.White;
			this.usEthernet2.BorderColorAlternative = System.Drawing.Color.White;
			this.usEthernet2.BorderCorner = 0;
			this.usEthernet2.CustomObject = null;
			this.usEthernet2.Enabled = false;
			this.usEthernet2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usEthernet2.Location = new System.Drawing.Point(185, 82);
			this.usEthernet2.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usEthernet2.Name = "usEthernet2";
			this.usEthernet2.Offset = new System.Drawing.Point(-2, 1);
			this.usEthernet2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usEthernet2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usEthernet2.Size = new System.Drawing.Size(54, 20);
			this.usEthernet2.TabIndex = 17;
			// 
			// usTotalAlarm
			// 
			this.usTotalAlarm.Alignment = System.Drawing.StringAlignment.Near;
			this.usTotalAlarm.AllowNarrowSetWidth = true;
			this.usTotalAlarm.CustomObject = null;
			this.usTotalAlarm.Enabled = false;
			this.usTotalAlarm.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usTotalAlarm.Location = new System.Drawing.Point(9, 159);
			this.usTotalAlarm.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			this.usTotalAlarm.Name = "usTotalAlarm";
			this.usTotalAlarm.Offset = new System.Drawing.Point(3, 0);
			this.usTotalAlarm.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTotalAlarm.Size = new System.Drawing.Size(114, 20);
			this.usTotalAlarm.TabIndex = 26;
			this.usTotalAlarm.Text = "Total Alarm";
			// 
			// usDipStatusValue
			// 
			this.usDipStatusValue.Alignment = System.Drawing.StringAlignment.Far;
			this.usDipStatusValue.AllowNarrowSetWidth = true;
			this.usDipStatusValue.BackColor = System.Drawing.Color.White;
			this.usDipStatusValue.BorderColorAlternative = System.Drawing.Color.White;
			this.usDipStatusValue.BorderCorner = 0;
			this.usDipStatusValue.CustomObject = null;
			this.usDipStatusValue.Enabled = false;
			this.usDipStatusValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usDipStatusValue.Location = new System.Drawing.Point(128, 113);
			this.usDipStatusValue.Margin = new System.Windows.Forms.Padding(1, 17, 2, 1);
			this.usDipStatusValue.Name = "usDipStatusValue";
			this.usDipStatusValue.Offset = new System.Drawing.Point(-2, 1);
			this.usDipStatusValue.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usDipStatusValue.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usDipStatusValue.Size = new System.Drawing.Size(54, 20);
			this.usDipStatusValue.TabIndex = 22;
			// 
			// usEthernet1
			// 
			this.usEthernet1.Alignment = System.Drawing.StringAlignment.Far;
			this.usEthernet1.AllowNarrowSetWidth = true;
			this.usEthernet1.BackColor = System.Drawing.Color.White;
			this.usEthernet1.BorderColorAlternative = System.Drawing.Color.White;
			this.usEthernet1.BorderCorner = 0;
			this.usEthernet1.CustomObject = null;
			this.usEthernet1.Enabled = false;
			this.usEthernet1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usEthernet1.Location = new System.Drawing.Point(128, 82);
			this.usEthernet1.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usEthernet1.Name = "usEthernet1";
			this.usEthernet1.Offset = new System.Drawing.Point(-2, 1);
			this.usEthernet1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usEthernet1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usEthernet1.Size = new System.Drawing.Size(54, 20);
			this.usEthernet1.TabIndex = 16;
			// 
			// usDipStatusStart
			// 
			this.usDipStatusStart.Alignment = System.Drawing.StringAlignment.Near;
			this.usDipStatusStart.AllowNarrowSetWidth = true;
			this.usDipStatusStart.CustomObject = null;
			this.usDipStatusStart.Enabled = false;
			this.usDipStatusStart.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usDipStatusStart.Location = new System.Drawing.Point(9, 136);
			this.usDipStatusStart.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			this.usDipStatusStart.Name = "usDipStatusStart";
			this.usDipStatusStart.Offset = new System.Drawing.Point(3, 0);
			this.usDipStatusStart.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usDipStatusStart.Size = new System.Drawing.Size(114, 20);
			this.usDipStatusStart.TabIndex = 23;
			this.usDipStatusStart.Text = "Dip Occurrence";
			// 
			// usDipStatus
			// 
			this.usDipStatus.Alignment = System.Drawing.StringAlignment.Near;
			this.usDipStatus.AllowNarrowSetWidth = true;
			this.usDipStatus.CustomObject = null;
			this.usDipStatus.Enabled = false;
			this.usDipStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usDipStatus.Location = new System.Drawing.Point(9, 113);
			this.usDipStatus.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			this.usDipStatus.Name = "usDipStatus";
			this.usDipStatus.Offset = new System.Drawing.Point(3, 0);
			this.usDipStatus.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usDipStatus.Size = new System.Drawing.Size(114, 20);
			this.usDipStatus.TabIndex = 20;
			this.usDipStatus.Text = "Dip Event Status";
			// 
			// usNetwork
			// 
			this.usNetwork.Alignment = System.Drawing.StringAlignment.Near;
			this.usNetwork.AllowNarrowSetWidth = true;
			this.usNetwork.CustomObject = null;
			this.usNetwork.Enabled = false;
			this.usNetwork.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usNetwork.Location = new System.Drawing.Point(9, 82);
			this.usNetwork.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			this.usNetwork.Name = "usNetwork";
			this.usNetwork.Offset = new System.Drawing.Point(3, 0);
			this.usNetwork.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usNetwork.Size = new System.Drawing.Size(114, 20);
			this.usNetwork.TabIndex = 15;
			this.usNetwork.Text = "Network Fault";
			// 
			// usColNtp
			// 
			this.usColNtp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usColNtp.BorderCorner = 0;
			this.usColNtp.CustomObject = null;
			this.usColNtp.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usColNtp.Location = new System.Drawing.Point(299, 71);
			this.usColNtp.Margin = new System.Windows.Forms.Padding(1, 6, 8, 0);
			this.usColNtp.Name = "usColNtp";
			this.usColNtp.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usColNtp.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usColNtp.Size = new System.Drawing.Size(54, 11);
			this.usColNtp.TabIndex = 14;
			this.usColNtp.Text = "NTP";
			// 
			// usColMeas
			// 
			this.usColMeas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usColMeas.BorderCorner = 0;
			this.usColMeas.CustomObject = null;
			this.usColMeas.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usColMeas.Location = new System.Drawing.Point(128, 33);
			this.usColMeas.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			this.usColMeas.Name = "usColMeas";
			this.usColMeas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usColMeas.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usColMeas.Size = new System.Drawing.Size(54, 11);
			this.usColMeas.TabIndex = 0;
			this.usColMeas.Text = "Measured";
			// 
			// usColLoop
			// 
			this.usColLoop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usColLoop.BorderCorner = 0;
			this.usColLoop.CustomObject = null;
			this.usColLoop.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usColLoop.Location = new System.Drawing.Point(242, 71);
			this.usColLoop.Margin = new System.Windows.Forms.Padding(1, 6, 2, 0);
			this.usColLoop.Name = "usColLoop";
			this.usColLoop.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usColLoop.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usColLoop.Size = new System.Drawing.Size(54, 11);
			this.usColLoop.TabIndex = 13;
			this.usColLoop.Text = "Loop";
			// 
			// usCol1
			// 
			this.usCol1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usCol1.BorderCorner = 0;
			this.usCol1.CustomObject = null;
			this.usCol1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usCol1.Location = new System.Drawing.Point(185, 33);
			this.usCol1.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			this.usCol1.Name = "usCol1";
			this.usCol1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usCol1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usCol1.Size = new System.Drawing.Size(54, 11);
			this.usCol1.TabIndex = 1;
			this.usCol1.Text = "Module 1";
			// 
			// usCol3
			// 
			this.usCol3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usCol3.BorderCorner = 0;
			this.usCol3.CustomObject = null;
			this.usCol3.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usCol3.Location = new System.Drawing.Point(299, 33);
			this.usCol3.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			this.usCol3.Name = "usCol3";
			this.usCol3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usCol3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usCol3.Size = new System.Drawing.Size(54, 11);
			this.usCol3.TabIndex = 3;
			this.usCol3.Text = "Module 3";
			// 
			// usColEthernet2
			// 
			this.usColEthernet2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usColEthernet2.BorderCorner = 0;
			this.usColEthernet2.CustomObject = null;
			this.usColEthernet2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usColEthernet2.Location = new System.Drawing.Point(185, 71);
			this.usColEthernet2.Margin = new System.Windows.Forms.Padding(1, 6, 2, 0);
			this.usColEthernet2.Name = "usColEthernet2";
			this.usColEthernet2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usColEthernet2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usColEthernet2.Size = new System.Drawing.Size(54, 11);
			this.usColEthernet2.TabIndex = 12;
			this.usColEthernet2.Text = "Ethernet 2";
			// 
			// usCol2
			// 
			this.usCol2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usCol2.BorderCorner = 0;
			this.usCol2.CustomObject = null;
			this.usCol2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usCol2.Location = new System.Drawing.Point(242, 33);
			this.usCol2.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			this.usCol2.Name = "usCol2";
			this.usCol2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usCol2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usCol2.Size = new System.Drawing.Size(54, 11);
			this.usCol2.TabIndex = 2;
			this.usCol2.Text = "Module 2";
			// 
			// usCol4
			// 
			this.usCol4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usCol4.BorderCorner = 0;
			this.usCol4.CustomObject = null;
			this.usCol4.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usCol4.Location = new System.Drawing.Point(356, 33);
			this.usCol4.Margin = new System.Windows.Forms.Padding(1, 3, 8, 0);
			this.usCol4.Name = "usCol4";
			this.usCol4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usCol4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usCol4.Size = new System.Drawing.Size(54, 11);
			this.usCol4.TabIndex = 4;
			this.usCol4.Text = "Module 4";
			// 
			// usColEthernet1
			// 
			this.usColEthernet1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usColEthernet1.BorderCorner = 0;
			this.usColEthernet1.CustomObject = null;
			this.usColEthernet1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usColEthernet1.Location = new System.Drawing.Point(128, 71);
			this.usColEthernet1.Margin = new System.Windows.Forms.Padding(1, 6, 2, 0);
			this.usColEthernet1.Name = "usColEthernet1";
			this.usColEthernet1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.usColEthernet1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usColEthernet1.Size = new System.Drawing.Size(54, 11);
			this.usColEthernet1.TabIndex = 11;
			this.usColEthernet1.Text = "Ethernet 1";
			// 
			// usModule4
			// 
			this.usModule4.Alignment = System.Drawing.StringAlignment.Far;
			this.usModule4.AllowNarrowSetWidth = true;
			this.usModule4.BackColor = System.Drawing.Color.White;
			this.usModule4.BorderColorAlternative = System.Drawing.Color.White;
			this.usModule4.BorderCorner = 0;
			this.usModule4.CustomObject = null;
			this.usModule4.Enabled = false;
			this.usModule4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usModule4.Location = new System.Drawing.Point(356, 44);
			this.usModule4.Margin = new System.Windows.Forms.Padding(1, 0, 8, 1);
			this.usModule4.Name = "usModule4";
			this.usModule4.Offset = new System.Drawing.Point(-2, 1);
			this.usModule4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usModule4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usModule4.Size = new System.Drawing.Size(54, 20);
			this.usModule4.TabIndex = 10;
			// 
			// usModule3
			// 
			this.usModule3.Alignment = System.Drawing.StringAlignment.Far;
			this.usModule3.AllowNarrowSetWidth = true;
			this.usModule3.BackColor = System.Drawing.Color.White;
			this.usModule3.BorderColorAlternative = System.Drawing.Color.White;
			this.usModule3.BorderCorner = 0;
			this.usModule3.CustomObject = null;
			this.usModule3.Enabled = false;
			this.usModule3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usModule3.Location = new System.Drawing.Point(299, 44);
			this.usModule3.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usModule3.Name = "usModule3";
			this.usModule3.Offset = new System.Drawing.Point(-2, 1);
			this.usModule3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usModule3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usModule3.Size = new System.Drawing.Size(54, 20);
			this.usModule3.TabIndex = 9;
			// 
			// usModule2
			// 
			this.usModule2.Alignment = System.Drawing.StringAlignment.Far;
			this.usModule2.AllowNarrowSetWidth = true;
			this.usModule2.BackColor = System.Drawing.Color.White;
			this.usModule2.BorderColorAlternative = System.Drawing.Color.White;
			this.usModule2.BorderCorner = 0;
			this.usModule2.CustomObject = null;
			this.usModule2.Enabled = false;
			this.usModule2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usModule2.Location = new System.Drawing.Point(242, 44);
			this.usModule2.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usModule2.Name = "usModule2";
			this.usModule2.Offset = new System.Drawing.Point(-2, 1);
			this.usModule2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usModule2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usModule2.Size = new System.Drawing.Size(54, 20);
			this.usModule2.TabIndex = 8;
			// 
			// usModule1
			// 
			this.usModule1.Alignment = System.Drawing.StringAlignment.Far;
			this.usModule1.AllowNarrowSetWidth = true;
			this.usModule1.BackColor = System.Drawing.Color.White;
			this.usModule1.BorderColorAlternative = System.Drawing.Color.White;
			this.usModule1.BorderCorner = 0;
			this.usModule1.CustomObject = null;
			this.usModule1.Enabled = false;
			this.usModule1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usModule1.Location = new System.Drawing.Point(185, 44);
			this.usModule1.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usModule1.Name = "usModule1";
			this.usModule1.Offset = new System.Drawing.Point(-2, 1);
			this.usModule1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usModule1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usModule1.Size = new System.Drawing.Size(54, 20);
			this.usModule1.TabIndex = 7;
			// 
			// usModuleMeas
			// 
			this.usModuleMeas.Alignment = System.Drawing.StringAlignment.Far;
			this.usModuleMeas.AllowNarrowSetWidth = true;
			this.usModuleMeas.BackColor = System.Drawing.Color.White;
			this.usModuleMeas.BorderColorAlternative = System.Drawing.Color.White;
			this.usModuleMeas.BorderCorner = 0;
			this.usModuleMeas.CustomObject = null;
			this.usModuleMeas.Enabled = false;
			this.usModuleMeas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usModuleMeas.Location = new System.Drawing.Point(128, 44);
			this.usModuleMeas.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			this.usModuleMeas.Name = "usModuleMeas";
			this.usModuleMeas.Offset = new System.Drawing.Point(-2, 1);
			this.usModuleMeas.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.usModuleMeas.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			this.usModuleMeas.Size = new System.Drawing.Size(54, 20);
			this.usModuleMeas.TabIndex = 6;
			// 
			// usModule
			// 
			this.usModule.Alignment = System.Drawing.StringAlignment.Near;
			this.usModule.AllowNarrowSetWidth = true;
			this.usModule.CustomObject = null;
			this.usModule.Enabled = false;
			this.usModule.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usModule.Location = new System.Drawing.Point(9, 44);
			this.usModule.Margin = new System.Windows.Forms.Padding(1);
			this.usModule.Name = "usModule";
			this.usModule.Offset = new System.Drawing.Point(3, 0);
			this.usModule.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usModule.Size = new System.Drawing.Size(114, 20);
			this.usModule.TabIndex = 5;
			this.usModule.Text = "Module Fault";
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
			this.pSummary.Size = new System.Drawing.Size(896, 40);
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
			this.ubCloseAlter.Location = new System.Drawing.Point(874, 6);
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
			this.ubMaximize.Location = new System.Drawing.Point(857, 6);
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
			this.usTopMin.Text = "Accura 3700-Main";
			this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UbTopMin_MouseDoubleClick);
			// 
			// MeasMainSubviewAbbr
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "MeasMainSubviewAbbr";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(898, 270);
			this.pMain.ResumeLayout(false);
			this.usTitleMeasred.ResumeLayout(false);
			this.usTitleFault.ResumeLayout(false);
			this.pSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pMain;
		private LanvoNix.Presentation.UserGroupPanel usTitleFault;
		private LanvoNix.Presentation.UserMenuTitle usTopMax;
		private System.Windows.Forms.Panel pSummary;
		private LanvoNix.Presentation.UserMenuTitle usTopMin;
		private LanvoNix.Presentation.UserButtonSide ubMaximize;
		private LanvoNix.Presentation.UserButtonSide ubMinimize;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
		private LanvoNix.Presentation.UserShape usModule4;
		private LanvoNix.Presentation.UserShape usModule2;
		private LanvoNix.Presentation.UserShape usModule1;
		private LanvoNix.Presentation.UserShape usModuleMeas;
		private LanvoNix.Presentation.UserShape usModule;
		private LanvoNix.Presentation.UserShape usColMeas;
		private LanvoNix.Presentation.UserShape usCol1;
		private LanvoNix.Presentation.UserShape usCol2;
		private LanvoNix.Presentation.UserShape usCol4;
		private LanvoNix.Presentation.UserShape usNtp;
		private LanvoNix.Presentation.UserShape usLoop;
		private LanvoNix.Presentation.UserShape usEthernet2;
		private LanvoNix.Presentation.UserShape usEthernet1;
		private LanvoNix.Presentation.UserShape usNetwork;
		private LanvoNix.Presentation.UserGroupPanel usTitleMeasred;
		private LanvoNix.Presentation.UserShape usCol3;
		private LanvoNix.Presentation.UserShape usModule3;
		private LanvoNix.Presentation.UserLabelQuintuple uqQ;
		private LanvoNix.Presentation.UserLabelQuintuple uqP;
		private LanvoNix.Presentation.UserLabelQuintuple uqIUnbal;
		private LanvoNix.Presentation.UserLabelQuintuple uqI;
		private LanvoNix.Presentation.UserLabelQuintuple uqFreq;
		private LanvoNix.Presentation.UserLabelQuintuple uqVLL;
		private LanvoNix.Presentation.UserLabelQuintuple uqTemp;
		private LanvoNix.Presentation.UserLabelQuintuple uqPF;
		private LanvoNix.Presentation.UserShape usTotalAlarmValue;
		private LanvoNix.Presentation.UserShape usDipStatusStartValue;
		private LanvoNix.Presentation.UserShape usTotalAlarm;
		private LanvoNix.Presentation.UserShape usDipStatusValue;
		private LanvoNix.Presentation.UserShape usColNtp;
		private LanvoNix.Presentation.UserShape usColLoop;
		private LanvoNix.Presentation.UserShape usColEthernet2;
		private LanvoNix.Presentation.UserShape usColEthernet1;
		private LanvoNix.Presentation.UserShape usDipStatusStart;
		private LanvoNix.Presentation.UserShape usDipStatus;
		private System.Windows.Forms.Label label2;
		private LanvoNix.Presentation.UserShape userShape19;
		private LanvoNix.Presentation.UserShape userShape20;
	}
}
