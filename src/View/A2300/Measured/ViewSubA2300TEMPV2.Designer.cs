namespace LanvoNix.View.A2300.Measured
{
    partial class ViewSubA2300TEMPV2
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

        private void InitializeComponent()
        {
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.uqDOPulse = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDIPulse = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDIOff = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDIOn = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDO = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqInsideV1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDiff1ry = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqInside1ry = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqOutside = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqOutsideV = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqInside2ry = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDiff2ry = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqInsideV2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqHumidity1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqHumidity2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.SuspendLayout();
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-TEMP [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // uqDOPulse
            // 
            this.uqDOPulse.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDOPulse.AllowNarrowSetWidth = true;
            this.uqDOPulse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDOPulse.BackColor1 = System.Drawing.Color.Empty;
            this.uqDOPulse.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDOPulse.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDOPulse.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDOPulse.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDOPulse.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDOPulse.ColCount = 1;
            this.uqDOPulse.ColHeaderWidth = 85;
            this.uqDOPulse.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDOPulse.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDOPulse.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDOPulse.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDOPulse.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDOPulse.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDOPulse.Location = new System.Drawing.Point(481, 149);
            this.uqDOPulse.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDOPulse.MaxRatio = 0.9F;
            this.uqDOPulse.Name = "uqDOPulse";
            this.uqDOPulse.Size = new System.Drawing.Size(132, 23);
            this.uqDOPulse.TabIndex = 15;
            this.uqDOPulse.Text = "DO Pulse Count";
            this.uqDOPulse.Text1 = "";
            this.uqDOPulse.Text2 = "";
            this.uqDOPulse.Text3 = "";
            this.uqDOPulse.Text4 = "";
            this.uqDOPulse.Text5 = null;
            // 
            // uqDIPulse
            // 
            this.uqDIPulse.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDIPulse.AllowNarrowSetWidth = true;
            this.uqDIPulse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDIPulse.BackColor1 = System.Drawing.Color.Empty;
            this.uqDIPulse.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDIPulse.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDIPulse.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDIPulse.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDIPulse.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDIPulse.ColCount = 1;
            this.uqDIPulse.ColHeaderWidth = 85;
            this.uqDIPulse.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDIPulse.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDIPulse.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDIPulse.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDIPulse.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDIPulse.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDIPulse.Location = new System.Drawing.Point(481, 123);
            this.uqDIPulse.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDIPulse.MaxRatio = 0.9F;
            this.uqDIPulse.Name = "uqDIPulse";
            this.uqDIPulse.Size = new System.Drawing.Size(132, 23);
            this.uqDIPulse.TabIndex = 14;
            this.uqDIPulse.Text = "DI Pulse Count";
            this.uqDIPulse.Text1 = "";
            this.uqDIPulse.Text2 = "";
            this.uqDIPulse.Text3 = "";
            this.uqDIPulse.Text4 = "";
            this.uqDIPulse.Text5 = null;
            // 
            // uqDIOff
            // 
            this.uqDIOff.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDIOff.AllowNarrowSetWidth = true;
            this.uqDIOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDIOff.BackColor1 = System.Drawing.Color.Empty;
            this.uqDIOff.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDIOff.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDIOff.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDIOff.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDIOff.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDIOff.ColCount = 1;
            this.uqDIOff.ColHeaderWidth = 85;
            this.uqDIOff.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDIOff.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDIOff.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDIOff.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDIOff.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDIOff.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDIOff.Location = new System.Drawing.Point(331, 123);
            this.uqDIOff.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDIOff.MaxRatio = 0.9F;
            this.uqDIOff.Name = "uqDIOff";
            this.uqDIOff.Size = new System.Drawing.Size(132, 23);
            this.uqDIOff.TabIndex = 13;
            this.uqDIOff.Text = "DI Off Hold";
            this.uqDIOff.Text1 = "";
            this.uqDIOff.Text2 = "";
            this.uqDIOff.Text3 = "";
            this.uqDIOff.Text4 = "";
            this.uqDIOff.Text5 = null;
            // 
            // uqDIOn
            // 
            this.uqDIOn.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDIOn.AllowNarrowSetWidth = true;
            this.uqDIOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDIOn.BackColor1 = System.Drawing.Color.Empty;
            this.uqDIOn.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDIOn.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDIOn.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDIOn.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDIOn.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDIOn.ColCount = 1;
            this.uqDIOn.ColHeaderWidth = 85;
            this.uqDIOn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDIOn.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDIOn.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDIOn.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDIOn.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDIOn.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDIOn.Location = new System.Drawing.Point(181, 123);
            this.uqDIOn.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDIOn.MaxRatio = 0.9F;
            this.uqDIOn.Name = "uqDIOn";
            this.uqDIOn.Size = new System.Drawing.Size(132, 23);
            this.uqDIOn.TabIndex = 12;
            this.uqDIOn.Text = "DI On Hold";
            this.uqDIOn.Text1 = "";
            this.uqDIOn.Text2 = "";
            this.uqDIOn.Text3 = "";
            this.uqDIOn.Text4 = "";
            this.uqDIOn.Text5 = null;
            // 
            // uqDO
            // 
            this.uqDO.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDO.AllowNarrowSetWidth = true;
            this.uqDO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDO.BackColor1 = System.Drawing.Color.Empty;
            this.uqDO.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDO.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDO.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDO.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDO.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDO.ColCount = 1;
            this.uqDO.ColHeaderWidth = 110;
            this.uqDO.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDO.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDO.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDO.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDO.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDO.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDO.Location = new System.Drawing.Point(6, 149);
            this.uqDO.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDO.MaxRatio = 0.9F;
            this.uqDO.Name = "uqDO";
            this.uqDO.Size = new System.Drawing.Size(157, 23);
            this.uqDO.TabIndex = 5;
            this.uqDO.Text = "DO Status";
            this.uqDO.Text1 = "";
            this.uqDO.Text2 = "";
            this.uqDO.Text3 = "";
            this.uqDO.Text4 = "";
            this.uqDO.Text5 = null;
            // 
            // uqDI
            // 
            this.uqDI.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDI.AllowNarrowSetWidth = true;
            this.uqDI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDI.BackColor1 = System.Drawing.Color.Empty;
            this.uqDI.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDI.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDI.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDI.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDI.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDI.ColCount = 1;
            this.uqDI.ColHeaderWidth = 110;
            this.uqDI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDI.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDI.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDI.Location = new System.Drawing.Point(6, 123);
            this.uqDI.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDI.MaxRatio = 0.9F;
            this.uqDI.Name = "uqDI";
            this.uqDI.Size = new System.Drawing.Size(157, 23);
            this.uqDI.TabIndex = 4;
            this.uqDI.Text = "DI Status";
            this.uqDI.Text1 = "";
            this.uqDI.Text2 = "";
            this.uqDI.Text3 = "";
            this.uqDI.Text4 = "";
            this.uqDI.Text5 = null;
            // 
            // uqInsideV1
            // 
            this.uqInsideV1.AllowNarrowSetWidth = true;
            this.uqInsideV1.BackColor1 = System.Drawing.Color.Empty;
            this.uqInsideV1.BackColor2 = System.Drawing.Color.Empty;
            this.uqInsideV1.BackColor3 = System.Drawing.Color.Empty;
            this.uqInsideV1.BackColor4 = System.Drawing.Color.Empty;
            this.uqInsideV1.BackColor5 = System.Drawing.Color.Empty;
            this.uqInsideV1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqInsideV1.ColCount = 3;
            this.uqInsideV1.ColHeaderWidth = 85;
            this.uqInsideV1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uqInsideV1.ForeColor1 = System.Drawing.Color.Empty;
            this.uqInsideV1.ForeColor2 = System.Drawing.Color.Empty;
            this.uqInsideV1.ForeColor3 = System.Drawing.Color.Empty;
            this.uqInsideV1.ForeColor4 = System.Drawing.Color.Empty;
            this.uqInsideV1.ForeColor5 = System.Drawing.Color.Empty;
            this.uqInsideV1.Location = new System.Drawing.Point(181, 30);
            this.uqInsideV1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.uqInsideV1.Name = "uqInsideV1";
            this.uqInsideV1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uqInsideV1.Size = new System.Drawing.Size(232, 11);
            this.uqInsideV1.TabIndex = 6;
            this.uqInsideV1.Text1 = "TSEN 1";
            this.uqInsideV1.Text2 = "TSEN 2";
            this.uqInsideV1.Text3 = "TSEN 3";
            this.uqInsideV1.Text4 = "TSEN 4";
            this.uqInsideV1.Text5 = "TSEN 5";
            // 
            // uqDiff1ry
            // 
            this.uqDiff1ry.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDiff1ry.AllowNarrowSetWidth = true;
            this.uqDiff1ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDiff1ry.BackColor1 = System.Drawing.Color.Empty;
            this.uqDiff1ry.BackColor2 = System.Drawing.Color.Empty;
            this.uqDiff1ry.BackColor3 = System.Drawing.Color.Empty;
            this.uqDiff1ry.BackColor4 = System.Drawing.Color.Empty;
            this.uqDiff1ry.BackColor5 = System.Drawing.Color.Empty;
            this.uqDiff1ry.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDiff1ry.ColCount = 3;
            this.uqDiff1ry.ColHeaderWidth = 85;
            this.uqDiff1ry.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDiff1ry.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDiff1ry.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDiff1ry.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDiff1ry.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDiff1ry.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDiff1ry.IsSplit = true;
            this.uqDiff1ry.Location = new System.Drawing.Point(181, 67);
            this.uqDiff1ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDiff1ry.MaxRatio = 0.9F;
            this.uqDiff1ry.Name = "uqDiff1ry";
            this.uqDiff1ry.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqDiff1ry.Size = new System.Drawing.Size(232, 23);
            this.uqDiff1ry.TabIndex = 10;
            this.uqDiff1ry.Text = "Temperature Difference";
            this.uqDiff1ry.Text1 = "";
            this.uqDiff1ry.Text2 = "";
            this.uqDiff1ry.Text3 = "";
            this.uqDiff1ry.Text4 = "";
            this.uqDiff1ry.Text5 = null;
            // 
            // uqInside1ry
            // 
            this.uqInside1ry.Alignment = System.Drawing.StringAlignment.Far;
            this.uqInside1ry.AllowNarrowSetWidth = true;
            this.uqInside1ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqInside1ry.BackColor1 = System.Drawing.Color.Empty;
            this.uqInside1ry.BackColor2 = System.Drawing.Color.Empty;
            this.uqInside1ry.BackColor3 = System.Drawing.Color.Empty;
            this.uqInside1ry.BackColor4 = System.Drawing.Color.Empty;
            this.uqInside1ry.BackColor5 = System.Drawing.Color.Empty;
            this.uqInside1ry.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqInside1ry.ColCount = 3;
            this.uqInside1ry.ColHeaderWidth = 85;
            this.uqInside1ry.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqInside1ry.ForeColor1 = System.Drawing.Color.Empty;
            this.uqInside1ry.ForeColor2 = System.Drawing.Color.Empty;
            this.uqInside1ry.ForeColor3 = System.Drawing.Color.Empty;
            this.uqInside1ry.ForeColor4 = System.Drawing.Color.Empty;
            this.uqInside1ry.ForeColor5 = System.Drawing.Color.Empty;
            this.uqInside1ry.IsSplit = true;
            this.uqInside1ry.Location = new System.Drawing.Point(181, 41);
            this.uqInside1ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqInside1ry.MaxRatio = 0.9F;
            this.uqInside1ry.Name = "uqInside1ry";
            this.uqInside1ry.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqInside1ry.Size = new System.Drawing.Size(232, 23);
            this.uqInside1ry.TabIndex = 8;
            this.uqInside1ry.Text = "Temperature Inside";
            this.uqInside1ry.Text1 = "";
            this.uqInside1ry.Text2 = "";
            this.uqInside1ry.Text3 = "";
            this.uqInside1ry.Text4 = "";
            this.uqInside1ry.Text5 = null;
            // 
            // uqOutside
            // 
            this.uqOutside.Alignment = System.Drawing.StringAlignment.Far;
            this.uqOutside.AllowNarrowSetWidth = true;
            this.uqOutside.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqOutside.BackColor1 = System.Drawing.Color.Empty;
            this.uqOutside.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqOutside.ColCount = 1;
            this.uqOutside.ColHeaderWidth = 110;
            this.uqOutside.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqOutside.ForeColor1 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor2 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor3 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor4 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor5 = System.Drawing.Color.Empty;
            this.uqOutside.IsSplit = true;
            this.uqOutside.Location = new System.Drawing.Point(6, 41);
            this.uqOutside.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqOutside.MaxRatio = 0.9F;
            this.uqOutside.Name = "uqOutside";
            this.uqOutside.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqOutside.Size = new System.Drawing.Size(157, 23);
            this.uqOutside.TabIndex = 3;
            this.uqOutside.Text = "Temperature Outside";
            this.uqOutside.Text1 = "";
            this.uqOutside.Text2 = "";
            this.uqOutside.Text3 = "";
            this.uqOutside.Text4 = "";
            this.uqOutside.Text5 = null;
            // 
            // uqOutsideV
            // 
            this.uqOutsideV.AllowNarrowSetWidth = true;
            this.uqOutsideV.BackColor1 = System.Drawing.Color.Empty;
            this.uqOutsideV.BackColor2 = System.Drawing.Color.Empty;
            this.uqOutsideV.BackColor3 = System.Drawing.Color.Empty;
            this.uqOutsideV.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqOutsideV.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqOutsideV.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqOutsideV.ColCount = 1;
            this.uqOutsideV.ColHeaderWidth = 110;
            this.uqOutsideV.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uqOutsideV.ForeColor1 = System.Drawing.Color.Empty;
            this.uqOutsideV.ForeColor2 = System.Drawing.Color.Empty;
            this.uqOutsideV.ForeColor3 = System.Drawing.Color.Empty;
            this.uqOutsideV.ForeColor4 = System.Drawing.Color.Empty;
            this.uqOutsideV.ForeColor5 = System.Drawing.Color.Empty;
            this.uqOutsideV.Location = new System.Drawing.Point(6, 30);
            this.uqOutsideV.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.uqOutsideV.Name = "uqOutsideV";
            this.uqOutsideV.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uqOutsideV.Size = new System.Drawing.Size(157, 11);
            this.uqOutsideV.TabIndex = 2;
            this.uqOutsideV.Text1 = "TEMP";
            this.uqOutsideV.Text2 = "";
            this.uqOutsideV.Text3 = "";
            this.uqOutsideV.Text4 = "";
            this.uqOutsideV.Text5 = "";
            // 
            // uqInside2ry
            // 
            this.uqInside2ry.Alignment = System.Drawing.StringAlignment.Far;
            this.uqInside2ry.AllowNarrowSetWidth = true;
            this.uqInside2ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqInside2ry.BackColor1 = System.Drawing.Color.Empty;
            this.uqInside2ry.BackColor2 = System.Drawing.Color.Empty;
            this.uqInside2ry.BackColor3 = System.Drawing.Color.Empty;
            this.uqInside2ry.BackColor4 = System.Drawing.Color.Empty;
            this.uqInside2ry.BackColor5 = System.Drawing.Color.Empty;
            this.uqInside2ry.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqInside2ry.ColCount = 3;
            this.uqInside2ry.ColHeaderWidth = 0;
            this.uqInside2ry.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqInside2ry.ForeColor1 = System.Drawing.Color.Empty;
            this.uqInside2ry.ForeColor2 = System.Drawing.Color.Empty;
            this.uqInside2ry.ForeColor3 = System.Drawing.Color.Empty;
            this.uqInside2ry.ForeColor4 = System.Drawing.Color.Empty;
            this.uqInside2ry.ForeColor5 = System.Drawing.Color.Empty;
            this.uqInside2ry.IsSplit = true;
            this.uqInside2ry.Location = new System.Drawing.Point(416, 41);
            this.uqInside2ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqInside2ry.MaxRatio = 0.9F;
            this.uqInside2ry.Name = "uqInside2ry";
            this.uqInside2ry.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqInside2ry.Size = new System.Drawing.Size(147, 23);
            this.uqInside2ry.TabIndex = 9;
            this.uqInside2ry.Text1 = "";
            this.uqInside2ry.Text2 = "";
            this.uqInside2ry.Text3 = "";
            this.uqInside2ry.Text4 = "";
            this.uqInside2ry.Text5 = null;
            // 
            // uqDiff2ry
            // 
            this.uqDiff2ry.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDiff2ry.AllowNarrowSetWidth = true;
            this.uqDiff2ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqDiff2ry.BackColor1 = System.Drawing.Color.Empty;
            this.uqDiff2ry.BackColor2 = System.Drawing.Color.Empty;
            this.uqDiff2ry.BackColor3 = System.Drawing.Color.Empty;
            this.uqDiff2ry.BackColor4 = System.Drawing.Color.Empty;
            this.uqDiff2ry.BackColor5 = System.Drawing.Color.Empty;
            this.uqDiff2ry.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDiff2ry.ColCount = 3;
            this.uqDiff2ry.ColHeaderWidth = 0;
            this.uqDiff2ry.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDiff2ry.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDiff2ry.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDiff2ry.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDiff2ry.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDiff2ry.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDiff2ry.IsSplit = true;
            this.uqDiff2ry.Location = new System.Drawing.Point(416, 67);
            this.uqDiff2ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDiff2ry.MaxRatio = 0.9F;
            this.uqDiff2ry.Name = "uqDiff2ry";
            this.uqDiff2ry.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqDiff2ry.Size = new System.Drawing.Size(147, 23);
            this.uqDiff2ry.TabIndex = 11;
            this.uqDiff2ry.Text1 = "";
            this.uqDiff2ry.Text2 = "";
            this.uqDiff2ry.Text3 = "";
            this.uqDiff2ry.Text4 = "";
            this.uqDiff2ry.Text5 = null;
            // 
            // uqInsideV2
            // 
            this.uqInsideV2.AllowNarrowSetWidth = true;
            this.uqInsideV2.BackColor1 = System.Drawing.Color.Empty;
            this.uqInsideV2.BackColor2 = System.Drawing.Color.Empty;
            this.uqInsideV2.BackColor3 = System.Drawing.Color.Empty;
            this.uqInsideV2.BackColor4 = System.Drawing.Color.Empty;
            this.uqInsideV2.BackColor5 = System.Drawing.Color.Empty;
            this.uqInsideV2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqInsideV2.ColCount = 3;
            this.uqInsideV2.ColHeaderWidth = 0;
            this.uqInsideV2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uqInsideV2.ForeColor1 = System.Drawing.Color.Empty;
            this.uqInsideV2.ForeColor2 = System.Drawing.Color.Empty;
            this.uqInsideV2.ForeColor3 = System.Drawing.Color.Empty;
            this.uqInsideV2.ForeColor4 = System.Drawing.Color.Empty;
            this.uqInsideV2.ForeColor5 = System.Drawing.Color.Empty;
            this.uqInsideV2.Location = new System.Drawing.Point(416, 30);
            this.uqInsideV2.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.uqInsideV2.Name = "uqInsideV2";
            this.uqInsideV2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uqInsideV2.Size = new System.Drawing.Size(147, 11);
            this.uqInsideV2.TabIndex = 7;
            this.uqInsideV2.Text1 = "TSEN 4";
            this.uqInsideV2.Text2 = "TSEN 5";
            this.uqInsideV2.Text3 = "TSEN 6";
            this.uqInsideV2.Text4 = "";
            this.uqInsideV2.Text5 = "";
            // 
            // uqHumidity1
            // 
            this.uqHumidity1.Alignment = System.Drawing.StringAlignment.Far;
            this.uqHumidity1.AllowNarrowSetWidth = true;
            this.uqHumidity1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqHumidity1.BackColor1 = System.Drawing.Color.Empty;
            this.uqHumidity1.BackColor2 = System.Drawing.Color.Empty;
            this.uqHumidity1.BackColor3 = System.Drawing.Color.Empty;
            this.uqHumidity1.BackColor4 = System.Drawing.Color.Empty;
            this.uqHumidity1.BackColor5 = System.Drawing.Color.Empty;
            this.uqHumidity1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqHumidity1.ColCount = 3;
            this.uqHumidity1.ColHeaderWidth = 85;
            this.uqHumidity1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqHumidity1.ForeColor1 = System.Drawing.Color.Empty;
            this.uqHumidity1.ForeColor2 = System.Drawing.Color.Empty;
            this.uqHumidity1.ForeColor3 = System.Drawing.Color.Empty;
            this.uqHumidity1.ForeColor4 = System.Drawing.Color.Empty;
            this.uqHumidity1.ForeColor5 = System.Drawing.Color.Empty;
            this.uqHumidity1.Location = new System.Drawing.Point(181, 93);
            this.uqHumidity1.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqHumidity1.MaxRatio = 0.9F;
            this.uqHumidity1.Name = "uqHumidity1";
            this.uqHumidity1.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqHumidity1.Size = new System.Drawing.Size(232, 23);
            this.uqHumidity1.TabIndex = 10;
            this.uqHumidity1.Text = "Humidity [%]";
            this.uqHumidity1.Text1 = "";
            this.uqHumidity1.Text2 = "";
            this.uqHumidity1.Text3 = "";
            this.uqHumidity1.Text4 = "";
            this.uqHumidity1.Text5 = null;
            // 
            // uqHumidity2
            // 
            this.uqHumidity2.Alignment = System.Drawing.StringAlignment.Far;
            this.uqHumidity2.AllowNarrowSetWidth = true;
            this.uqHumidity2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqHumidity2.BackColor1 = System.Drawing.Color.Empty;
            this.uqHumidity2.BackColor2 = System.Drawing.Color.Empty;
            this.uqHumidity2.BackColor3 = System.Drawing.Color.Empty;
            this.uqHumidity2.BackColor4 = System.Drawing.Color.Empty;
            this.uqHumidity2.BackColor5 = System.Drawing.Color.Empty;
            this.uqHumidity2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqHumidity2.ColCount = 3;
            this.uqHumidity2.ColHeaderWidth = 0;
            this.uqHumidity2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqHumidity2.ForeColor1 = System.Drawing.Color.Empty;
            this.uqHumidity2.ForeColor2 = System.Drawing.Color.Empty;
            this.uqHumidity2.ForeColor3 = System.Drawing.Color.Empty;
            this.uqHumidity2.ForeColor4 = System.Drawing.Color.Empty;
            this.uqHumidity2.ForeColor5 = System.Drawing.Color.Empty;
            this.uqHumidity2.IsSplit = true;
            this.uqHumidity2.Location = new System.Drawing.Point(416, 93);
            this.uqHumidity2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqHumidity2.MaxRatio = 0.9F;
            this.uqHumidity2.Name = "uqHumidity2";
            this.uqHumidity2.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqHumidity2.Size = new System.Drawing.Size(147, 23);
            this.uqHumidity2.TabIndex = 11;
            this.uqHumidity2.Text1 = "";
            this.uqHumidity2.Text2 = "";
            this.uqHumidity2.Text3 = "";
            this.uqHumidity2.Text4 = "";
            this.uqHumidity2.Text5 = null;
            // 
            // ViewSubA2300TEMPV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uqHumidity2);
            this.Controls.Add(this.uqDiff2ry);
            this.Controls.Add(this.uqInside2ry);
            this.Controls.Add(this.uqOutsideV);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uqDOPulse);
            this.Controls.Add(this.uqDIPulse);
            this.Controls.Add(this.uqDIOff);
            this.Controls.Add(this.uqDIOn);
            this.Controls.Add(this.uqDO);
            this.Controls.Add(this.uqDI);
            this.Controls.Add(this.uqInsideV2);
            this.Controls.Add(this.uqInsideV1);
            this.Controls.Add(this.uqHumidity1);
            this.Controls.Add(this.uqDiff1ry);
            this.Controls.Add(this.uqInside1ry);
            this.Controls.Add(this.uqOutside);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300TEMPV2";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(695, 180);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserLabelQuintuple uqOutside;
        private LanvoNix.Presentation.UserLabelQuintuple uqInsideV1;
        private LanvoNix.Presentation.UserLabelQuintuple uqDiff1ry;
        private LanvoNix.Presentation.UserLabelQuintuple uqInside1ry;
        private LanvoNix.Presentation.UserLabelQuintuple uqDI;
        private LanvoNix.Presentation.UserLabelQuintuple uqDO;
        private LanvoNix.Presentation.UserLabelQuintuple uqDIOn;
        private LanvoNix.Presentation.UserLabelQuintuple uqDIOff;
        private LanvoNix.Presentation.UserLabelQuintuple uqDIPulse;
        private LanvoNix.Presentation.UserLabelQuintuple uqDOPulse;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserLabelQuintuple uqOutsideV;
        private LanvoNix.Presentation.UserLabelQuintuple uqInside2ry;
        private LanvoNix.Presentation.UserLabelQuintuple uqDiff2ry;
        private LanvoNix.Presentation.UserLabelQuintuple uqInsideV2;
        private LanvoNix.Presentation.UserLabelQuintuple uqHumidity1;
        private LanvoNix.Presentation.UserLabelQuintuple uqHumidity2;
    }
}
